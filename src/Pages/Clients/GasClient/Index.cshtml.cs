/*
 * Page model for the gas client list; its GET handler does no work.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClient
{
    public class IndexModel : GasPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
