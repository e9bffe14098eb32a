/*
 * Represents a Geotab vehicle for the external-record mapping. The Geotab id is the external id,
 * while the VIN is the mapping value. The description lists serial number, plate, state and VIN.
 */
using System.Text;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabVehicle : IExternalRecord
    {
        public string id { get; set; }
        public string serialNumber { get; set; }
        public string licenseState { get; set; }
        public string licensePlate { get; set; }
        public string vehicleIdentificationNumber { get; set; }
        public string name { get; set; }
        public int odometer { get; set; }

        public string ExternalId()
        {
            return id;
        }

        public string MappingValue()
        {
            // Returns the VIN rather than the id, so a vehicle with no VIN has a null mapping
            // value.
            return vehicleIdentificationNumber;
        }

        public string MappingEntryDescription()
        {
            // Serial "S1", plate "ABC", state "TX" and VIN "V9" give "serialNumber: S1, license:
            // ABC, state: TX, vin: V9". Nulls format as empty.
            var sb = new StringBuilder();
            sb.AppendFormat("serialNumber: {0}", serialNumber);
            sb.AppendFormat(", license: {0}", licensePlate);
            sb.AppendFormat(", state: {0}", licenseState);
            sb.AppendFormat(", vin: {0}", vehicleIdentificationNumber);

            return sb.ToString();
        }

    }
}
