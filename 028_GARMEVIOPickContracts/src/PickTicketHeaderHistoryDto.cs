/*
 * Holds one historical snapshot of a pick-ticket header as returned by GetHeaderHistory. It
 * repeats HeaderDto's stored fields under PickTicketId rather than inheriting them. RecordId
 * identifies the snapshot itself, while RecordTimestamp and RecordIndex are the values a caller
 * passes back as the cursor for the next call.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class PickTicketHeaderHistoryDto
    {
        /// <summary>
        /// Because nothing is inherited, a field added to HeaderDto does not appear here on its
        /// own; ReturnDate and the origination fields are already absent.
        /// </summary>
        public Guid RecordId { get; set; }
        public Guid PickTicketId { get; set; }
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
        public byte StatusId { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTimeOffset RecordTimestamp { get; set; }
        public long RecordIndex { get; set; }
        
    }

}
