/*
 * Carries one filtered pick-ticket row as returned by GetPickTicketBrowserViews and by
 * IPickNumbersService, pairing display names with ids and adding item and collaboration counts.
 * Status and state appear both as text and as raw bytes. Unlike BrowserViewDto, the row also
 * includes the return date, the origination and the cost-code descriptions.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class PickTicketBrowserViewDto
    {
        public string Status { get; set; }
        public string State { get; set; }
        public int Number { get; set; }
        public DateTime CreatedOn { get; set; }
        public string PickFor { get; set; }
        public string AssignedTo { get; set; }
        public string PickedBy { get; set; }
        public string PickFrom { get; set; }
        public string RequestedBy { get; set; }
        public DateTime? PickDueDate { get; set; }
        public DateTime? ReturnDate { get; set; }
        public Guid PickForId { get; set; }
        public Guid PickFromId { get; set; }
        public Guid? AssignedToId { get; set; }
        public Guid? RequestedById { get; set; }
        public Guid PickTicketId { get; set; }
        public byte StatusId { get; set; }
        /// <summary>
        /// StatusId and StateId share the byte type of the statusId and stateId filter parameters
        /// of GetPickTicketBrowserViews.
        /// </summary>
        public byte StateId { get; set; }
        public string OrgId { get; set; }
        public Guid? OriginationId { get; set; }
        public string OriginationType { get; set; }
        public string ToCostCodeDescription { get; set; }
        public string FromCostCodeDescription { get; set; }
        public int ItemCount { get; set; }
        public int CollaborateCount { get; set; }
        public int CollaborateReadMessageCount { get; set; }
    }
}
