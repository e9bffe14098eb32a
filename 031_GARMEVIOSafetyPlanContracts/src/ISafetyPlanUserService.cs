/*
 * Declares an exported lookup that returns a plan header's creator or last-modifier details as a
 * UserInfoDto.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyPlanUserService
    {

        [TWExport]
        UserInfoDto GetCreatedOrLastModifiedByDetailsForPlan(Principal p, Guid headerId);
    }
}
