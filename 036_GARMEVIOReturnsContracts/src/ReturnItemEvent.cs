/*
 * Records one entry in an item's history: status, quantity, time, document and who made it.
 */
using System;

namespace GARMEVIO.Returns.Contracts
{
    public class ReturnItemEvent
    {
        public Guid ItemId { get; set; } 
        public string Status { get; set; }
        public int Quantity { get; set; }
        public DateTime Date { get; set; }
        public string Document { get; set; }
        public string By { get; set; }
    }
}
