/*
 * Puts an inventory key on a count ticket's list of items to count, with an optional record of who
 * verified it and when.
 */
using System;

namespace GARMEVIO.Count.Contracts
{
    public class ToCount
    {
        public Guid Id { get; set; }
        public Guid TicketId { get; set; }
        public Guid InventoryKeyId { get; set; }
        public bool? IsVerified { get; set; }
        public Guid? VerifiedById { get; set; }
        public DateTime? VerifyDate { get; set; }
    }
}
