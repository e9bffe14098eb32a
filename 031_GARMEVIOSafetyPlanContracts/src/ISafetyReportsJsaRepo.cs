using System.Collections.Generic;

namespace GARMEVIO.SafetyPlan.Contracts
{
    /// <summary>
    /// Repository side of the JSA template lookup, scoped by org id.
    /// </summary>
    public interface ISafetyReportsJsaRepo
    {
        /// <summary>
        /// This method is used to get all the JsaBankTemPlateIds.
        /// </summary>
        /// <param name="orgId">org id of user</param>
        /// <returns> list of JsaBankTemplateDto</returns> 
        List<JsaBankTemplateDto> GetJsaBankTemPlateIds(string orgId);
    }
}
