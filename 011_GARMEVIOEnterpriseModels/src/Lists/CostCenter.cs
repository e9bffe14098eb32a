/*
 * Plain data holder for one cost center record, with only settable properties and no validation or
 * behavior, so any rule on these values lives in the code that fills or reads it.
 */
namespace GARMEVIO.Enterprise.Models.Lists
{
    using System;

    public class CostCenter
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        public Guid? StockpointId { get; set; }
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// Keeps the customer twice, as a nullable id and as separate text; nothing here keeps the
        /// two in agreement.
        /// </summary>
        public Guid? CustomerId { get; set; }
        public string Customer { get; set; }
        public Guid? ManagerId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Notes { get; set; }
        public string CodeGroup { get; set; }
        public DateTime? CutoffDate { get; set; }
        /// <summary>
        /// A non-nullable counter, so a new instance starts at 0.
        /// </summary>
        public int LastPostingNumber { get; set; }
        public DateTime? LastCalcDate { get; set; }
        public Guid? ShippingCostCodeId { get; set; }
        public Guid? TaxCostCodeId { get; set; }
        public bool UseBilling { get; set; }
        public string Suffix { get; set; }
        /// <summary>
        /// A non-nullable timestamp: an instance that is never assigned holds DateTime.MinValue
        /// here and in ModifiedOn.
        /// </summary>
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid ModifiedById { get; set; }
        public bool AllowSelectGlobalCostCodes { get; set; }
    }
}
