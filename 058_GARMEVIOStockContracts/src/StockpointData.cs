/*
 * Per-model settings at a stockpoint: stock level thresholds, bin, vendor, cost and MSRP history,
 * count dates and audit fields.
 */
using System;

namespace GARMEVIO.Stock.Contracts{
    public class StockpointData{
        public Guid StockpointId { get; set; }
        public Guid ModelId { get; set; }
        /// <summary>
        /// Thresholds are nullable, so an unset level stays distinct from zero.
        /// </summary>
        public int? LowLevel { get; set; }
        public int? HighLevel { get; set; }
        public int? TargetLevel { get; set; }
        public string Bin { get; set; }
        public Guid? VendorId { get; set; }
        public decimal? AverageCost { get; set; }
        public decimal? LastCost { get; set; }
        public DateTime? LastCostDate { get; set; }
        public DateTime? LastCount { get; set; }
        public Guid RecordId { get; set; }
        public string OrgId { get; set; }
        public int? CurrentLevel { get; set; }
        public DateTime? NextCount { get; set; }
        public Guid? ClassId { get; set; }
        public Guid? CertificationId { get; set; }
        /// <summary>
        /// CycleCount holds a nullable Guid, not a number.
        /// </summary>
        public Guid? CycleCount { get; set; }
        public Decimal? Msrp { get; set; }
        public DateTime? MsrpDate { get; set; }
        public string PartNumber { get; set; }
        /// <summary>
        /// Created and modified fields are non-nullable, so unset dates read as DateTime.MinValue
        /// and unset ids as Guid.Empty.
        /// </summary>
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }
}
