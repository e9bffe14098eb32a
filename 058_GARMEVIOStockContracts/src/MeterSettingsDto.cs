/*
 * Meter settings for one master, with an optional interval and last reading.
 */
using System;
namespace GARMEVIO.Stock.Contracts
{
    public class MeterSettingsDto
    {
        public Guid MasterId { get; set; }
        public bool MeterRequiredOnTransfer { get; set; }
        public int? MeterInterval { get; set; }
        public DateTime? LastMeterReading { get; set; }
    }
}
