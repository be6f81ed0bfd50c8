/*
 * Backs the create dialog for a client alarm setting: the bound form is mapped through the
 * GasWebModule maps to a create/update DTO, handed to the alarm setting service, and answered with
 * 204 and no body.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc; 
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Clients.Dtos;
using Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting.ViewModels;
 
namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting
{
    public class CreateModalModel : GasPageModel
    {

        [BindProperty]
        public CreateEditGasClientAlarmSettingViewModel ViewModel { get; set; }

        private readonly IGasClientAlarmSettingAppService _service;

        public CreateModalModel(IGasClientAlarmSettingAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditGasClientAlarmSettingViewModel, CreateUpdateGasClientAlarmSettingDto>(ViewModel);
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
}
