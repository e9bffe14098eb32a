using System.ComponentModel;

namespace GARMEVIO.Tracking.Contracts
{
    /// <summary>
    /// Backed by a byte and starting at 1, so zero is never a named source. Stored values depend on
    /// these numbers, so existing members must not be renumbered.
    /// </summary>
    public enum TrackingSourceType : byte
    {
        /// <summary>
        /// Scan was triggered from a 'Count' table.
        /// </summary>
        [Description("Count")]
        Count = 1,

        /// <summary>
        /// Scan was triggered from the 'Site Manager' table.
        /// </summary>
        [Description("Site Manager")]
        InventoryManager = 2,

        /// <summary>
        /// Scan was performed through an mobile camera.
        /// </summary>
        [Description("Mobile Camera Scan")]
        MobileCameraScan = 3,

        /// <summary>
        /// Scan was performed through an mobile barcode scanner device.
        /// </summary>
        [Description("Mobile Barcode Scan")]
        MobileBarcodeScan = 4,

        /// <summary>
        /// Scan was performed through an mobile RFID scanner device.
        /// </summary>
        [Description("Mobile RFID Scan")]
        MobileRfIdScan = 5,

        /// <summary>
        /// Scan was initiated from the 'Picked' table.
        /// </summary>
        [Description("Picked")]
        Picked = 6,

        /// <summary>
        /// Scan was initiated from the 'Reinstatement' table.
        /// </summary>
        [Description("Reinstatement")]
        Reinstatement = 7,

        /// <summary>
        /// Scan was initiated from the 'Retirement' table.
        /// </summary>
        [Description("Retirement")]
        Retirement = 8,

        /// <summary>
        /// Scan was initiated from the 'Transfer' table.
        /// </summary>
        [Description("Transfer")]
        Transfer = 9,

        /// <summary>
        /// Scan was initiated from the 'Work Order' table.
        /// </summary>
        [Description("Work Order")]
        WorkOrder = 10,

        /// <summary>
        /// Scan was performed, and recorded by, an INGICS barcode gateway.
        /// </summary>
        [Description("INGICS Gateway Scan")]
        IngicsGatewayScan = 11,

        /// <summary>
        /// Scan was performed, and recorded by, an a device connected to a vehicle.
        /// </summary>
        [Description("Gps Tracker")]
        GpsTracker = 12,

        /// <summary>
        /// Scan was recorded by a mobile device reading wireless tags, as saved through the mobile
        /// wireless scan call.
        /// </summary>
        [Description("Mobile Wireless Scan")]
        MobileWirelessScan = 13,

        /// <summary>
        /// Scan was recorded from data posted by a Digital Matter connector. The description text
        /// is shown to users, so changing it changes displayed labels.
        /// </summary>
        [Description("Digital Matters Scan")]
        DigitalMattersScan = 14
    }
}
