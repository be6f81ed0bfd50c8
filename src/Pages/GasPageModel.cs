/*
 * Base for the module's page models: sets GasResource for localization and GasWebModule as the
 * object-mapping context.
 */
using Zalvotia.Ics.Gas.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.Gas.Web.Pages;

public abstract class GasPageModel : AbpPageModel
{
    protected GasPageModel()
    {
        LocalizationResourceType = typeof(GasResource);
        ObjectMapperContext = typeof(GasWebModule);
    }
}
