// Stand-in for ABP's MVC packages: the MVC module, its UI module types and AbpPageModel.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = [];

        public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies) AssemblyResources[assembly] = resourceType;
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc
{
    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var resources = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>().AssemblyResources;
            var mvcBuilder = context.Services.AddMvc().AddDataAnnotationsLocalization(options =>
                options.DataAnnotationLocalizerProvider = (type, factory) =>
                    resources.TryGetValue(type.Assembly, out var resource) ? factory.Create(resource) : null);
            mvcBuilder.AddApplicationPartIfNotExists(GetType().Assembly);
            context.Services.ExecutePreConfiguredActions(mvcBuilder);
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap
{
    /// <summary>
    /// This module and the shared theme module below register nothing here, while ABP's versions
    /// set up UI tag helpers, bundling and theme pages.
    /// </summary>
    public class AbpAspNetCoreMvcUiBootstrapModule : AbpModule;
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule;
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        protected Type LocalizationResourceType { get; set; }

        protected Type ObjectMapperContext { get; set; }

        /// <summary>
        /// With no ObjectMapperContext set, this stub throws, unlike ABP, which then falls back to
        /// the plain IObjectMapper.
        /// </summary>
        protected IObjectMapper ObjectMapper => (IObjectMapper)HttpContext.RequestServices
            .GetRequiredService(typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));

        protected NoContentResult NoContent() => new();

        public override void OnPageHandlerExecuting(PageHandlerExecutingContext context)
        {
            if (!ModelState.IsValid) context.Result = BadRequest(ModelState);
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
                builder.AddApplicationPart(assembly);
        }
    }
}
