/*
 * Backs the edit dialog for a gas client: GET loads the client by Id and maps it into ViewModel
 * for the form, and POST maps the edited form back to a DTO and updates that same Id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc; 
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Clients.Dtos;
using Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient.ViewModels;
 
namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient
{
    public class EditModalModel : GasPageModel
    {

        /// <summary>
        /// SupportsGet lets the id bind from the GET request, and HiddenInput renders it in the
        /// form so the POST carries it back.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditGasClientViewModel ViewModel { get; set; }

        private readonly IGasClientAppService _service;

        public EditModalModel(IGasClientAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<GasClientDto, CreateEditGasClientViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditGasClientViewModel, CreateUpdateGasClientDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
