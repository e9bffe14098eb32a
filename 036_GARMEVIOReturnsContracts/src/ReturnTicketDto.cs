/*
 * Holds a return ticket's header: who created it, where, its pick ticket link, timestamps and line
 * count. It carries no item lines, no display names and no status text. ReturnTicketViewDto
 * repeats these fields and adds those.
 */
using System;

namespace GARMEVIO.Returns.Contracts {

    public class ReturnTicketDto
    {
        public Guid ReturnTicketId { get; set; }
        public Guid UserId { get; set; }
        public Guid LocationId { get; set; }
        public Guid? PickTicketId { get; set; }
        public String ReturnNumber { get; set; }
        public string Comment { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public DateTimeOffset? SubmittedOn { get; set; }
        public bool AllItemsTransferred { get; set; }
        public int LineCount { get; set; }
        /// <summary>
        /// These are numeric pick-ticket codes held as nullable bytes. Readable status text appears
        /// only on ReturnTicketViewDto.Status.
        /// </summary>
        public byte? PickTicketStatusId { get; set; }
        public byte? PickTicketParentStatusId { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        public Guid? OriginationId { get; set; }
        public string OriginationType { get; set; }
        public bool IsDraft { get; set; }
        public Guid? ReturnToId { get; set; }
    }
}
