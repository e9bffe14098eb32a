/*
 * Declares lookups that return plan and PPE records. includeDeleted defaults to true, and unlike
 * the other service interfaces here it carries no TWExport attribute.
 */
using System.Collections.Generic;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    public interface ISafetyPlanNumbersService
    {
        List<SafetyPlanHeaderDto> GetPlanNumbers(Principal p, bool includeDeleted = true);
        List<SafetyPlanPPEDto> GetPpeNumbers(Principal p, bool includeDeleted = true);
    }
}
