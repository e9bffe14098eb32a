namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    /// <summary>
    /// Reason codes carried in a tag list log entry; values match the single-byte codes in the
    /// device message.
    /// </summary>
    public enum BleTagListLogReason : byte
    {
        Update = 0x00,

        Found = 0x01,

        Lost = 0x02,
    }

    /// <summary>
    /// Tag type codes as sent by the device in one byte. Generic uses 0xFF, so it sits apart from
    /// the sequential codes.
    /// </summary>
    public enum DMBleTagType : byte
    {
        DM_Guppy = 0x00,

        Apple_iBeacon = 0x01,

        Eddystone = 0x02,

        Ingics_iBS01_Basic = 0x03,

        Ingics_iBS01_Temp_Humidity = 0x04,

        DM_SensorNode = 0x05,

        Eddystone_TLM_Frame = 0x06,

        Technoton_ES7_Fuel_Sensor = 0x07,

        Geobox_Ble_TPMS_Sensor = 0x08,

        Escort_Ble_Fuel_Sensor = 0x09,

        Ingics_iBS04 = 0x0A,

        ELA_MAG = 0x0B,

        ELA_MOV = 0x0C,

        ELA_ANG = 0x0D,

        ELA_ID = 0x0E,

        ELA_T = 0x0F,

        ELA_RHT = 0x10,

        Generic = 0xFF,
    }

    /// <summary>
    /// Product codes reported by the device in one byte. The codes are not sequential, so each
    /// member keeps its explicit value.
    /// </summary>
    public enum DeviceType : byte
    {
        Bolt = 0x4B, //75 in decimal
        Bolt2 = 0x58, //88 in decimal
        Dart = 0x22, //34 in decimal
        Dart2 = 0X44, //68 in decimal
        Dart3_2G = 0x5E, //94 in decimal
        Dart3_4G = 0x5B, // 91 in decimal
        Eagle = 0x4E, //78 in decimal
        Falcon = 0x4A, //74 in decimal
        Hawk = 0x64, //100 in decimal
        G50 = 0x04, //4 in decimal
        G52_SOLAR = 0x11, //17 in decimal
        G60 = 0x17, //23 in decimal
        G62_Cellular = 0x43, //67 in decimal
        G70_2G = 0x5D, //93 in decimal
        G70_4G = 0x59, //89 in decimal
        G100 = 0x1C, //28 in decimal
        G120 = 0x4F, //79 in decimal
        G200 = 0x46, //70 in decimal
        Oyster = 0x3A, //58 in decimal
        Oyster2 = 0x4D, //77 in decimal
        Oyster3_4G = 0x57, //87 in decimal
        Oyster3_4G_BLE = 0x66, //102 in decimal
        Remora = 0x21, //33 in decimal
        Remora2 = 0x3E, //62 in decimal
        Remora3 = 0x60, //96 in decimal
        Sting = 0x34, //52 in decimal
        Yabby3 = 0x61, //97 in decimal
        Yabby_Cellular_WiFi = 0x48, //72 in decimal
        Yabby_Cellular_GPS = 0x49, //73 in decimal
        /// <summary>
        /// Written in decimal, unlike the other members, which are written in hex.
        /// </summary>
        Barra = 110
    }

    public enum DriverIdType : byte
    {
        Reserved = 0x00,

        RFIDTag = 0x01,

        iButton = 0x02,

        ASCII_PIN_4_Digit = 0x03,

        ASCII_PIN_5_Digit = 0x04,

        Username = 0x05
    }

    /// <summary>
    /// Field ids that identify each field in a device record. There are gaps in the sequence, such
    /// as between 0x08 and 0x0F, so new members must use their exact codes.
    /// </summary>
    public enum FieldId : byte
    {
        GPS = 0x00,

        Debug = 0x01,

        DigitalField = 0x02,

        DriverId = 0x03,

        SDI_12 = 0x04,

        SDI_12_Measurememnt = 0x05,

        INT_16_AnalogueData = 0x06,

        INT_32_AnalogueData = 0x07,

        BLOBNotification = 0x08,

        TripTypeAndData = 0x0F,

        DeviceProfilingCounters = 0x15,

        HighG_Event = 0x18,

        WiFiLocationScan = 0x19,

        TripOdometerAndRunHours = 0x1A,

        DeviceOdometerAndRunHours = 0x1B,

        CellTowerScan = 0x1C,

        BleTagList = 0x1D,

        BleData = 0x1E,

        ImageData = 0x1F,

        GNSSLocationScan = 0x20,

        DetailedCellTowerScan = 0x21,

        SDI_12_Measurememnt_V2 = 0x22
    }

    /// <summary>
    /// Trip type codes as sent by the device; zero means no trip type.
    /// </summary>
    public enum TripType : byte
    {
        Nonne = 0x00,

        Ignition = 0x01,

        Movement = 0x02,

        RunDetect = 0x03
    }
}
