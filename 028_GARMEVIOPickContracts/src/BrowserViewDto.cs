/*
 * Carries one row of the per-stockpoint pick-ticket list that IPickTicketsService.GetBrowserView
 * returns, mixing display strings for people and places with the nullable ids of the picker and
 * the assignee.
 */
using System;

namespace GARMEVIO.Pick.Contracts
{
    public class BrowserViewDto
    {
        public Guid PickTicketId { get; set; }
        public string AssignedTo { get; set; }
        public string ToCenter { get; set; }
        public string ToCode { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? DueDate { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Number is an int, the same type as HeaderDto.Number, so a browser row can be matched
        /// against a full header by number.
        /// </summary>
        public int Number { get; set; }
        public string To { get; set; }
        public string From { get; set; }
        public string Status { get; set; }
        public Guid? PickedById { get; set; }
        public Guid? AssignedToId { get; set; }
    }
}
