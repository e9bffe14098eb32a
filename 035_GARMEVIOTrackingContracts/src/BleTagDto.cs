/*
 * Describes a tag: its identity, linked item and model, last scan, sensor readings, battery level
 * and position. BleTagView extends it with item number, make, model, description and assignee, so
 * any field added to BleTagDto also appears in every BleTagView that IBleGatewayService returns.
 */
using System;
using GARMEVIO.Library.Wireless;

namespace GARMEVIO.Tracking.Contracts
{
    public class BleTagDto
    {
        public System.Guid BleTagId { get; set; }
        public string OrgId { get; set; }
        public string UniqueId { get; set; }
        public string MacAddress { get; set; }
        public System.Guid? TagModelId { get; set; }
        public System.Guid? ItemId { get; set; }
        /// <summary>
        /// An unset value reads as embedded, the zero member of BleTagType.
        /// </summary>
        public BleTagType TagType { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        /// <summary>
        /// Created and modified stamps are DateTime without an offset, while LastScan is a
        /// DateTimeOffset, so comparing them needs a conversion.
        /// </summary>
        public System.DateTime CreatedOn { get; set; }
        public System.Guid CreatedById { get; set; }
        public System.DateTime ModifiedOn { get; set; }
        public System.Guid ModifiedById { get; set; }
        public bool Deleted { get; set; }
        public DateTimeOffset? LastScan { get; set; }
        public string SerialNumber { get; set; }
        public double? Temperature { get; set; }
        public double? Voltage { get; set; }
        public string CoinCellHealth { get; set; }
        public string FirmwareVersion { get; set; }
        public string HardwareVersion { get; set; }
        public string Image { get; set; }
        public bool IsGPS { get; set; }
        /// <summary>
        /// Same join as BleGatewayDto.MakeModel; two nulls give "-".
        /// </summary>
        public string MakeModel { get { return Manufacturer + "-" + Model; } }
        public string RawData { get; set; }
        public int SignalStrength { get; set; }
        public BleBatteryLevel BatteryLevel { get; set; } = BleBatteryLevel.Unknown;
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }

    public class BleTagView : BleTagDto
    {
        public string ItemNumber { get; set; }
        public string ItemManufacturer { get; set; }
        public string ItemModel { get; set; }
        public string ItemDescription { get; set; }
        public Guid AssignedToId { get; set; }
        public string AssignedTo { get; set; }
    }
}
