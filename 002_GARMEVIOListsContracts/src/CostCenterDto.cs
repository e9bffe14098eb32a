/*
 * Plain data carrier for a cost center: organization id, number, suffix and description, optional
 * links to a stockpoint, customer and manager, an optional active date range, and billing and
 * posting settings. It also carries audit fields and separate deleted and inactive flags, and only
 * its constructor sets a value.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    public class CostCenterDto
    {
        public Guid CostCenterId { get; set; }
        public string OrgId { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// StockpointId, CustomerId and ManagerId are nullable, so null stands for no linked record
        /// rather than Guid.Empty.
        /// </summary>
        public Guid? StockpointId { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
        public Guid? CustomerId { get; set; }
        public string Customer { get; set; }
        public Guid? ManagerId { get; set; }
        
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
        
        public string Notes { get; set; }
        public DateTime? CutoffDate { get; set; }
        /// <summary>
        /// LastPostingNumber is a plain int, so a new instance starts at 0.
        /// </summary>
        public Int32 LastPostingNumber { get; set; }
        public DateTime? LastCalcDate { get; set; }
        public Guid? ShippingCostCodeId { get; set; }
        public Guid? TaxCostCodeId { get; set; }
        public bool UseBilling { get; set; }
        public string Suffix { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public string CodeGroup { get; set; }
        public bool AllowSelectGlobalCostCodes { get; set; }

        /// <summary>
        /// AllowSelectGlobalCostCodes starts true instead of the bool default false, so any code or
        /// serializer that builds through this constructor and sets nothing keeps it true.
        /// </summary>
        public CostCenterDto()
        {
            AllowSelectGlobalCostCodes = true;
        }
    }
}
