/*
 * Extra per-item data held as plain properties: plate, expiration, fuel card, VIN, organization
 * and optional state and country ids.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class ItemAddendumDto
    {
        public Guid ItemId { get; set; }
        public string LicensePlate { get; set; }
        public DateTime? Expiration { get; set; }
        public string FuelCard { get; set; }
        public int? StateId { get; set; }

        public int? CountryId { get; set; }        
        public string OrgId { get; set; }

        public string Vin { get; set; }
    }
}
