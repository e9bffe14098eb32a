/*
 * Holds one line on a return ticket: the item and model, quantity, status text and a list of
 * history events for that item.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Returns.Contracts
{
    public class ReturnTicketLineDto
    {
        public Guid LineId { get; set; }
        public Guid ReturnTicketId { get; set; }
        public Guid ItemId { get; set; }
        public Guid ModelId { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public int Quantity { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// The list is not initialised here, so it stays null until a caller assigns it.
        /// </summary>
        public List<ReturnItemEvent> Events { get; set; }
        public string Status { get; set; }
    }
}
