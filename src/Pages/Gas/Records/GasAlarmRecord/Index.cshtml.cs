/*
 * Page model for the gas alarm record list; GET does no work.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Gas.Web.Pages.Gas.Records.GasAlarmRecord
{
    public class IndexModel : GasPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
