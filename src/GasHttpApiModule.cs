/*
 * Empty ABP module whose only effect is to bring the MVC module into the module graph.
 */
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gas;

[DependsOn(typeof(AbpAspNetCoreMvcModule))]
public class GasHttpApiModule : AbpModule;
