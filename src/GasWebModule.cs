/*
 * Plugs the gas web layer into the ABP module system: the DependsOn attributes make the listed
 * modules load first, and PreConfigureServices runs before any module's ConfigureServices. The
 * localization and AutoMapper settings made here are what the page models rely on for display
 * names and mapping.
 */
using Bangle.Abp.TagHelperPlus;
using EasyAbp.Abp.TagHelperPlus;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;
using Zalvotia.Ics.Gas.Web.Menus;
using Microsoft.AspNetCore.Mvc.Localization;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Gas.Localization;

namespace Zalvotia.Ics.Gas.Web;

[DependsOn(
    typeof(GasHttpApiModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
    )]
[DependsOn(
    typeof(AbpTagHelperPlusModule)
    )]
[DependsOn(
    typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule)
    )]
[DependsOn(
    typeof(BangleAbpTagHelperPlusModule)
    )]
public class GasWebModule: AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // Display names in this assembly's data annotations, such as the view models' Display(Name
        // = ...) keys, are resolved through GasResource.
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(GasResource),
                typeof(GasWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Without this, MVC would not discover the Razor pages in this assembly.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(GasWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new GasMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<GasWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<GasWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // GasPageModel sets GasWebModule as its mapper context, so its ObjectMapper uses these
            // maps; validate: true makes an unmapped destination member raise an error instead of
            // silently keeping its default.
            options.AddMaps<GasWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });
    }
}
