/*
 * One row of a cost-center customer listing; the Selected flag is false unless it is set.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    public class CostCenterCustomerView
    {
        public Guid CostCenterId { get; set; }
        public string CostCenterNumber { get; set; }
        public string CostCenterDescription { get; set; }
        public string CustomerName { get; set; }
        public bool Selected { get; set; }
    }
}
