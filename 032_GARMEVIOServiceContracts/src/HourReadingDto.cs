/*
 * Pairs an item's last hour reading and its date with a proposed NewHourReading; both readings are
 * nullable ints, so either may be absent.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class HourReadingDto
    {
        public Guid ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string Model { get; set; }
        public int?  LastHourReading { get; set; }
        public DateTime? LastHourDate { get; set; }
        public string Source { get; set; }
        public string SetBy { get; set; }
        public int? NewHourReading { get; set; }
    }
}
