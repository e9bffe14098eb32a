using System;
using System.Linq;

namespace GARMEVIO.Count.Contracts
{
    /// <summary>
    /// A count line that represents asset counts on an InventoryKey. This specifies the inventory key,
    /// not the number counted. The number counted comes from Count Ticket Counted lines.
    /// </summary>
    public class CountLine
    {
        /// <summary>
        /// Lines keep their own Id, so one key can appear on several lines of the same ticket.
        /// </summary>
        public Guid Id { get; set; }
        public Guid CountTicketId { get; set; }
        public Guid InventoryKeyId { get; set; }
        public int Count { get; set; }
        public DateTime CountedOn { get; set; }
        public Guid CountedById { get; set; }
        public String Note { get; set; }
    }
}
