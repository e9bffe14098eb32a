/*
 * Carries one schedule header together with its lines. It holds the dates, origination, delivery
 * and stock point, number, submitter, audit fields and a soft-delete flag. Each nested line also
 * repeats ScheduleHeaderId, so the link is held on both sides.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Scheduling.Contracts
{
    public class ScheduleHeadersDto
    {
        public Guid ScheduleHeaderId { get; set; }
        public string OrgId { get; set; }
        public DateTimeOffset StartDate { get; set; }
        public DateTimeOffset EndDate { get; set; }
        public Guid OriginationId { get; set; }
        public string OriginationType { get; set; }
        public Guid DeliverToId { get; set; }
        /// <summary>
        /// CostCenterId is nullable here. SchedulingLineBrowserDto holds it as a plain Guid, which
        /// cannot keep a null.
        /// </summary>
        public Guid? CostCenterId { get; set; }
        public Guid StockPointId { get; set; }
        public Guid UserId { get; set; }
        public int Number { get; set; }
        public DateTimeOffset SubmittedOn { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public bool Deleted { get; set; }
        public DateTimeOffset DateNeeded { get; set; }
        public DateTimeOffset ReturnDate { get; set; }
        public Guid SubmitToId { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// The class has no initializer, so this list is null until set. Callers must check it
        /// before iterating.
        /// </summary>
        public List<ScheduleLinesDto> ScheduleLines { get; set; }
    }
}
