/*
 * Page model for the alarm setting list; its GET handler does nothing itself.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.Gas.Web.Pages.Clients.GasClientAlarmSetting
{
    public class IndexModel : GasPageModel
    {
        public virtual async Task OnGetAsync()
        {
            await Task.CompletedTask;
        }
    }
}
