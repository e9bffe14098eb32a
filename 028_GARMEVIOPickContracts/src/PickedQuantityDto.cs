using System;

namespace GARMEVIO.Pick.Contracts
{

    /// <summary>
    /// Reports one inventory quantity on one pick ticket, keyed by MasterId and InvKeyHash so that
    /// results of the GetPickedItemQuantities lookups can be matched back to the keys requested.
    /// </summary>
    public class PickedQuantityDto
    {
        public Guid MasterId { get; set; }
        public int PickTicketNumber { get; set; }
        public int Quantity { get; set; }
        public byte PickTicketStatusId { get; set; }
        public DateTime DatePicked { get; set; }
        public string InvKeyHash { get; set; }
        public Guid PickTicketId { get; set; }
        public Guid PickedListId { get; set; }

        public string State { get; set; }
        public string ItemType { get; set; }

    }
}
