/*
 * Single-value criterion holding the current stockpoint Guid, with no attributes or logic.
 */
using System;
namespace GARMEVIO.Enterprise.Models.Common.Criteria
{
    public class CostCenterCustomerViewCriteria
    {
        public Guid currentStockpointId { get; set; }
    }
}
