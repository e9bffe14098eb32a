/*
 * Describes an item gone out of bounds, linking its BleEvent, organisation, item and entity with
 * the item number and time.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class OutOfBoundsEvent
    {
        public Guid BleEventId { get; set; }
        public string OrgId { get; set; }
        public DateTimeOffset? OutOfBoundsOn { get; set; }
        public Guid? ItemId { get; set; }
        public Guid? EntityId { get; set; }
        public string ItemNumber { get; set; }
    }
}
