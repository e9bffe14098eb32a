/*
 * Holds the stored fields of one pick-ticket header, as passed into the Save overloads and
 * SavePickTicket and extended by HeaderViewDto for reads. Links that must be present are plain
 * Guid, while optional ones are Guid? and may be null. The status travels as a raw byte rather
 * than as the PickTicketStatus enum.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class HeaderDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid CreatedById { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid StockpointId { get; set; }
        public Guid? TemplateId { get; set; }
        public Guid ToId { get; set; }
        public Guid? ToCenterId { get; set; }
        public Guid? ToCodeId { get; set; }
        public Guid FromId { get; set; }
        public Guid? FromCenterId { get; set; }
        public Guid? FromCodeId { get; set; }
        public Guid? RequestedById { get; set; }
        public Guid? AssignedToId { get; set; }
        public int Number { get; set; }
        public string Note { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public Guid? PickedById { get; set; }
        /// <summary>
        /// A byte, so converting to or from PickTicketStatus, which SetStatus takes, needs an
        /// explicit cast.
        /// </summary>
        public byte StatusId { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? ReturnDate { get; set; }
        public Guid? OriginationId { get; set; }
        public string OriginationType { get; set; }
    }
}
