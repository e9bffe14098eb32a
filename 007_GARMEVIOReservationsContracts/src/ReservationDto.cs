/*
 * Holds one reservation header: identifiers, number, status, stock point, cost assignment, note,
 * the from and to entities, requester, creator, source and the reserved date range.
 */
using System;

namespace GARMEVIO.Reservations.Contracts
{
    public class ReservationDto
    {
        public Guid ReservationHeaderId { get; set; }
        public Guid PickTicketId { get; set; }
        public int Number { get; set; }
        public DateTime? DueBy { get; set; }
        /// <summary>
        /// StatusId and Status travel side by side as a byte code and its text.
        /// </summary>
        public byte StatusId { get; set; }
        public string Status { get; set; }
        public Guid StockPointId { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// Cost code and cost center ids are optional, and each travels with its name.
        /// </summary>
        public Guid? CostCodeId { get; set; }
        public string CostCodeName { get; set; }
        public Guid? CostCenterId { get; set; }
        public string CostCenterName { get; set; }
        public String Note { get; set; }
        public Guid DeliverFromEntityId { get; set; }
        public string DeliverFromEntityName { get; set; }
        public Guid DeliverToEntityId { get; set; }
        public string DeliverToEntityName { get; set; }
        public Guid RequestedById { get; set; }
        public string RequestedByName { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Guid CreatedById { get; set; }
        public byte SourceId { get; set; }
    }
}
