/*
 * A settable record of one billing calculation run for a cost center, cut-off date and item group,
 * with the request, start and completion times and duration counters.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class CalcHistoryDto
    {
        public Guid CalcHistoryId { get; set; }

        public string OrgId { get; set; }

        public Guid BatchId { get; set; }

        public Guid CostCenterId { get; set; }
        public DateTime CutOffDate { get; set; }

        public byte ItemGroupId { get; set; }

        public Guid RequestedById { get; set; }

        public DateTimeOffset RequestedOn { get; set; }

        public DateTimeOffset StartedOn { get; set; }

        public DateTimeOffset CompletedOn { get; set; }

        public DateTimeOffset CreatedOn { get; set; }

        /// <summary>
        /// These are plain ints, and nothing here derives them from the timestamps above.
        /// </summary>
        public int TotalSeconds { get; set; }

        public int ExecutionSeconds { get; set; }
    }
}
