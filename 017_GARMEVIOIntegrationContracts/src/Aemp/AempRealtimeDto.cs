/*
 * Carries one odometer reading, an assignment value and separate timestamps for the odometer and
 * position readings.
 */
using System;

namespace GARMEVIO.Integration.Contracts.Aemp
{
    public class AempRealtimeDto
    {
        public string Id { get; set; }
        public decimal Odometer { get; set; }
        public string TwAssignment { get; set; }
        public DateTime TimeStampOdometer { get; set; }
        public DateTime TimeStampPosition { get; set; }
    }
}
