/*
 * Holds one cost center and item group calculation request as listed by
 * ICalcHistoryRepo.GetRecent, with its batch, cutoff date, requester, what to calculate and its
 * timing.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Billing.Contracts.Enums;
using System.Xml.Serialization;

namespace GARMEVIO.Billing.Contracts.Dtos
{
    [TWExport]
    public class CalcHistoryDto {
		/// <summary>
		/// BatchId and CostCenterId, together with an item group id, are the keys GetTraceJson and
		/// GetMetricsJson take.
		/// </summary>
		public Guid BatchId { get; set; }
		public bool PendingPost { get; set; }
		public bool IncludeHaul { get; set; }
		public DateTime CutOffDate { get; set; }
		public DateTime? RunDate { get; set; }
		public byte? Priority { get; set; }
		public Guid? RequestedBy { get; set; }
		public DateTime? RequestedOnUtc { get; set; }
		public Guid CostCenterId { get; set; }
		public int? CostCenterCode { get; set; }
		public string CostCenterName { get; set; }
		public int? ItemGroupId { get; set; }
		public bool Calculate { get; set; }
		public bool? CalculateTools { get; set; }
		public bool? CalculateMaterials { get; set; }
		public DateTime? Started { get; set; }
		public DateTime? Finished { get; set; }
		public int WaitSeconds { get; set; }
		public int ExecutionSeconds { get; set; }
        public int TotalSeconds { get; set; }
    }
}
