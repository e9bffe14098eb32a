/*
 * Holds a return ticket for display. It has every ReturnTicketDto field plus UserName, Location,
 * Status text and the ticket's lines in Items. GetReturns returns a list of these and GetReturn
 * returns one. Both calls take an isDraft flag matching IsDraft here.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Returns.Contracts
{
    public class ReturnTicketViewDto
    {
        public Guid ReturnTicketId { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public Guid LocationId { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Status is text, set beside the numeric PickTicketStatusId and PickTicketParentStatusId
        /// that ReturnTicketDto also carries.
        /// </summary>
        public string Status { get; set; }
        public String ReturnNumber { get; set; }
        public string Comment { get; set; }
        public Guid? PickTicketId { get; set; }
        public int LineCount { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public DateTimeOffset? SubmittedOn { get; set; }
        /// <summary>
        /// Items is not initialised, so it is null unless set. LineCount is a separate value that
        /// nothing here ties to Items.Count.
        /// </summary>
        public List<ReturnTicketLineDto> Items { get; set; }
        public byte? PickTicketStatusId { get; set; }
        public byte? PickTicketParentStatusId { get; set; }
        public bool AllItemsTransferred { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        public Guid? OriginationId { get; set; }
        public string OriginationType { get; set; }
        public bool IsDraft { get; set; }
        public Guid? ReturnToId { get; set; }
    }
}
