/*
 * Summarises a tag tied to an item, as returned by GetBleTags; its members use lower-case names,
 * unlike the other contracts.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class ToolInfoBleTag
    {
        public Guid tagId { get; set; }
        public string mac { get; set; }
        public string manufacturer { get; set; }
        public string serialNumber { get; set; }
        public string description { get; set; }
        public bool embedded { get; set; }
    }
}
