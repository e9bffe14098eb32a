/*
 * Serializable record of one count taken on a ticket: which inventory key was counted, how many,
 * when, by whom, and a note.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    [Serializable]
    public class CountLine
    {
        public Guid Id { get; set; }
        public Guid CountTicketId { get; set; }
        public InventoryKey Key { get; set; }
        public int Count { get; set; }
        public DateTime CountedOn { get; set; }
        public Guid CountedById { get; set; }
        public string Note { get; set; }
    }
}
