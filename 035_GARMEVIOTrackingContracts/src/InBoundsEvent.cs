/*
 * Describes an item back in bounds, linking its BleEvent, organisation, item and entity with the
 * item's number, description and time.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class InBoundsEvent
    {
        public Guid BleEventId { get; set; }
        public string OrgId { get; set; }
        public Guid? ItemId { get; set; }
        public Guid? EntityId { get; set; }
        public string ItemNumber{ get; set; }
        public string ItemDescription { get; set; }
        public DateTimeOffset? InBoundsOn { get; set; }
    }
}
