/*
 * Records that a user counted one inventory key on a ticket, and when; it holds no quantity.
 */
using System;

namespace GARMEVIO.Count.Contracts
{
    public class CountTicketCounted
    {
        public Guid Id { get; set; }
        public Guid CountTicketId { get; set; }
        public Guid InventoryKeyId { get; set; }
        public Guid CountedById { get; set; }
        public DateTime CountedOn { get; set; }
    }
}
