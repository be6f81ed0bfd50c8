/*
 * Backs the edit dialog for a client alarm setting: GET fetches the setting by Id and maps it into
 * ViewModel, and POST maps the edited form back to a DTO and updates the setting under that Id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc; 
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Clients.Dtos;
using Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting.ViewModels;
 
namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting
{
    public class EditModalModel : GasPageModel
    {

        /// <summary>
        /// Bound on GET from the request and posted back as a hidden field, so both handlers work
        /// on the same record.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditGasClientAlarmSettingViewModel ViewModel { get; set; }

        private readonly IGasClientAlarmSettingAppService _service;

        public EditModalModel(IGasClientAlarmSettingAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<GasClientAlarmSettingDto, CreateEditGasClientAlarmSettingViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditGasClientAlarmSettingViewModel, CreateUpdateGasClientAlarmSettingDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
