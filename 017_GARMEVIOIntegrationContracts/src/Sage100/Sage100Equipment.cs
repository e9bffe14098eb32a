/*
 * Sage 100 equipment as an external record: the Guid is the external key, EquipmentNumber as text
 * is the mapping value, and the short name is the description. Status and Inactive are both
 * stored, and neither is derived from the other.
 */
using System;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Sage100
{
    public class Sage100Equipment : IExternalRecord
    {
        public Guid EquipmentId { get; set; }
        public int EquipmentNumber { get; set; }
        public string EquipmentName { get; set; }
        public string EquipmentShortName { get; set; }
        public string SerialNumber { get; set; }
        public string LicenseNumber { get; set; }
        public int EquipmentTypeNumber { get; set; }
        public string EquipmentTypeName { get; set; }
        public string Notes { get; set; }
        public int Status { get; set; }
        public bool Inactive { get; set; }

        public string ExternalId()
        {
            // Guid.Empty throws ArgumentException with "EquipmentId" as its message, so an
            // unloaded record cannot produce a key.
            if(EquipmentId == Guid.Empty)
            {
                throw new ArgumentException("EquipmentId");
            }
            return EquipmentId.ToString();
        }

        public string MappingEntryDescription()
        {
            return EquipmentShortName;
        }

        public string MappingValue()
        {
            // The number is returned as text, e.g. 1050 maps as "1050".
            return EquipmentNumber.ToString();
        }
    }
}
