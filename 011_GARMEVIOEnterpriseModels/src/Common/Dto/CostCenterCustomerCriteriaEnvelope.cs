/*
 * Bundles the caller's identity data with cost-center customer view criteria as one object.
 */
using GARMEVIO.Enterprise.Models.Common.Criteria;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class CostCenterCustomerCriteriaEnvelope
    {
        public ValvoToUserIdentity UserData { get; set; }
        public CostCenterCustomerViewCriteria Criteria { get; set; }
    }
}
