using System;

namespace GARMEVIO.Reservations.Contracts
{
    /// <summary>
    /// Reservation header as it is saved, by ids only; ReservationDto carries the same header with
    /// display names.
    /// </summary>
    public class ReservationHeaderDto
    {
        public Guid ReservationHeaderId { get; set; }
        public string OrgId { get; set; }
        public Guid StockPointId { get; set; }
        public Guid? CostCodeId { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid DeliverFromEntityId { get; set; }
        public Guid DeliverToEntityId { get; set; }
        public Guid RequestedById { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime? DueBy { get; set; }
        public string Note { get; set; }
        public byte StatusId { get; set; }
        public byte SourceId { get; set; }
    }
}
