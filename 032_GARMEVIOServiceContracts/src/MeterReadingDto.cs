/*
 * Same shape as HourReadingDto, for meters: the last reading and its date, both nullable, the
 * Source and SetBy strings, and a proposed NewMeterReading.
 */
using System;

namespace GARMEVIO.Service.Contracts
{
    public class MeterReadingDto
    {
        public Guid ItemId { get; set; }
        public string ItemNumber { get; set; }
        public string Model { get; set; }
        public int? LastMeterReading { get; set; }
        public DateTime? LastMeterDate { get; set; }
        public string Source { get; set; }
        public string SetBy { get; set; }
        public int? NewMeterReading { get; set; }
    }
}
