/*
 * Describes a tag model by manufacturer and model, with flags for GPS, scannability and whether
 * its unique id equals its MAC.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class TagModelDto
    {
        public Guid TagModelId { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public bool IsGPS { get; set; }
        public bool IsScannable { get; set; }
        public bool UniqueIdMatchesMacAddress { get; set; }
    }
}
