/*
 * Adds this assembly's controllers to MVC and makes the module's localization resource inherit ABP
 * UI texts, after the contracts module supplies the service interfaces those controllers
 * implement.
 */
using Microsoft.Extensions.DependencyInjection;
using Localization.Resources.AbpUi;
using Zalvotia.Ics.IndividualCombat.Localization;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.IndividualCombat;


[DependsOn(
    typeof(IndividualCombatApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class IndividualCombatHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // This runs in PreConfigure so the assembly is added before the MVC builder is used;
            // without it the controllers here would not be discovered.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(IndividualCombatHttpApiModule).Assembly);
        });
    }
    
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<IndividualCombatResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
