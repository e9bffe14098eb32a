/*
 * Vehicle details of one item: license tag, state, expiration, fuel card, meter and VIN; only the
 * item id is non-nullable.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class VehicleResponseDto {
        public Guid ItemId { get; set; }
        public string LicenseTag { get; set; }
        public int? StateId { get; set; }
        public DateTime? Expiration { get; set; }
        public string FuelCard { get; set; }
        public string MeterLevel { get; set; }
        public Guid? MeterUomId { get; set; }
        public string Vin { get; set; }
    }
}
