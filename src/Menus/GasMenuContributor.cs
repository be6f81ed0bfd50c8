/*
 * Adds the three gas pages to the application menu. Each menu name is looked up in the GasResource
 * localizer for its display text and paired with its page URL.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.UI.Navigation;
using Zalvotia.Ics.Gas.Localization;

namespace Zalvotia.Ics.Gas.Web.Menus;

public class GasMenuContributor : IMenuContributor
{
    public Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // A key missing from the resource comes back from the localizer as the key itself, so an
        // item still gets text.
        var l = context.ServiceProvider.GetRequiredService<IStringLocalizer<GasResource>>();
        foreach (var (name, url) in new[] {
            (GasMenus.GasClient, "/Clients/GasClient"),
            (GasMenus.GasClientAlarmSetting, "/Clients/GasClientAlarmSetting"),
            (GasMenus.GasAlarmRecord, "/Gas/Records/GasAlarmRecord") })
            context.Menu.Items.Add(new ApplicationMenuItem(name, l[name], url));
        return Task.CompletedTask;
    }
}
