/*
 * Holds one gateway's stored configuration and status: its organisation, location, area, type,
 * key, RSSI threshold, model and latest battery reading, along with creation, modification and
 * deletion fields.
 */
using System;
using GARMEVIO.Library.Wireless;

namespace GARMEVIO.Tracking.Contracts
{
    public class BleGatewayDto
    {
        public System.Guid BleGatewayId { get; set; }
        public string OrgId { get; set; }
        public string MacAddress { get; set; }
        public System.Guid LocationId { get; set; }
        public string LocationDescription { get; set; }
        public string Area { get; set; }
        public string GatewayType { get; set; }
        public string ApiKey { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public Guid CreatedById { get; set; }
        public DateTimeOffset ModifiedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public bool IsActive { get; set; }
        public bool Deleted { get; set; }
        public int? MinRssi { get; set; }
        public bool WriteBleTagLog { get; set; }
        public decimal? BatteryVoltage { get; set; } = null;
        /// <summary>
        /// Computed on each read; string concatenation treats null as empty, so a null Manufacturer
        /// with Model "X1" gives "-X1".
        /// </summary>
        public string MakeModel { get { return Manufacturer + "-" + Model; } }
        public Guid? GatewayModelId { get; set; }
        /// <summary>
        /// Defaults to Unknown until a reading is applied, while BatteryVoltage stays null.
        /// </summary>
        public BleBatteryLevel BatteryLevel { get; set; } = BleBatteryLevel.Unknown;

    }
}
