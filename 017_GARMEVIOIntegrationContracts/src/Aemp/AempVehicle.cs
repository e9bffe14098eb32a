/*
 * Wraps a deserialized equipment record so that the external-record mapping keys on its header
 * serial number. ExternalId and MappingValue both return that serial. The description prefixes it
 * with a label. Distance carries the odometer value and its units.
 */
using System.Text;
using GARMEVIO.Integration.Contracts.Common;

namespace GARMEVIO.Integration.Contracts.Aemp
{
    public class AempVehicle: IExternalRecord
    {
        public Equipment Equipment { get; set; }

        /// <summary>
        /// Dereferences Equipment and then EquipmentHeader, so a null at either level throws
        /// NullReferenceException. The same holds for the other two methods.
        /// </summary>
        public string ExternalId()
        {
            return this.Equipment.EquipmentHeader.SerialNumber;
        }

        public string MappingValue()
        {
            return this.Equipment.EquipmentHeader.SerialNumber;
        }

        public string MappingEntryDescription()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("serialNumber: {0}", this.Equipment.EquipmentHeader.SerialNumber);

            return sb.ToString();
        }
    }

    public class EquipmentHeader
    {
        public string SerialNumber{ get; set; }
    }

    public class Distance
    {
        public string OdometerUnits { get; set; }
        public decimal Odometer { get; set; }
    }
    public class Equipment
    {
        public EquipmentHeader EquipmentHeader { get; set; }
        public Distance Distance { get; set; }
    }


}
