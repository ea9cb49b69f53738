/*
 * Base controller that makes localized strings resolve from IndividualCombatResource for every
 * derived controller.
 */
using Zalvotia.Ics.IndividualCombat.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.IndividualCombat;

public abstract class IndividualCombatController : AbpController
{
    protected IndividualCombatController()
    {
        LocalizationResource = typeof(IndividualCombatResource);
    }
}
