/*
 * Holds an item's latitude and longitude as decimals, with retrieval time and an optional
 * transaction reference.
 */
using System;

namespace GARMEVIO.Tracking.Contracts
{
    public class GpsTrackingDto
    {
        public Guid ItemId { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
        public DateTime DataRetrievedOn { get; set; }
        public Guid? TransactionReference { get; set; }
    }
}
