/*
 * Pairs a tag id with a BatteryInfo reading.
 */
using System;
using GARMEVIO.Library.Wireless;

namespace GARMEVIO.Tracking.Contracts
{
    public class TagBatteryUpdate
    {
        public Guid BleTagId { get; set; }
        public BatteryInfo Battery { get; set; }
    }
}
