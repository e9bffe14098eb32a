/*
 * Total count recorded against a count ticket, with its own id.
 */
using System;

namespace GARMEVIO.Enterprise.Models.CountInventory
{
    public class CountAdjustment
    {
        public Guid Id { get; set; }
        public Guid CountTicketId { get; set; }
        public int TotalCount { get; set; }

    }
}
