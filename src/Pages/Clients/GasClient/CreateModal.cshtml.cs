/*
 * Backs the create dialog for a gas client: the posted form binds to ViewModel, which is mapped to
 * a create/update DTO and passed to the client app service.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc; 
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Clients.Dtos;
using Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient.ViewModels;
 
namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient
{
    public class CreateModalModel : GasPageModel
    {

        [BindProperty]
        public CreateEditGasClientViewModel ViewModel { get; set; }

        private readonly IGasClientAppService _service;

        public CreateModalModel(IGasClientAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditGasClientViewModel, CreateUpdateGasClientDto>(ViewModel);
            await _service.CreateAsync(dto);
            // Replies 204 with no body, so no page is rendered after a successful create.
            return NoContent();
        }
    }
}
