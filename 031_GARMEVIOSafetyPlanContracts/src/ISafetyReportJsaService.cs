/*
 * Declares an exported call that lists Jsa bank template DTOs for the calling Principal.
 */
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.SafetyPlan.Contracts
{
    [TWExport]
    public interface ISafetyReportJsaService
    {
        [TWExport]
        List<JsaBankTemplateDto> GetJsaBankTemPlateIds(Principal p);
    }
}
