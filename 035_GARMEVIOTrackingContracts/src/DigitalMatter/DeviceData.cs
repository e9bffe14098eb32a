/*
 * Models a device upload. DeviceData carries the device identity and a list of DeviceRecord. Each
 * record carries a sequence number, timestamp, reason byte and a list of DataField. DataField is
 * one flat class with members for every kind of field, and FType tells the kinds apart. APInfo,
 * CellTowerInfo and BleTagRecord are the element types of its nested lists.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    public class DeviceData
    {
        public uint SerNo { get; set; }
        public string IMEI { get; set; }
        public string ICCID { get; set; }
        public DeviceType ProdId { get; set; }
        public string FW { get; set; }
        public List<DeviceRecord> Records { get; set; }
    }

    public class DeviceRecord
    {
        public uint SeqNo { get; set; }
        public DateTime DateUTC { get; set; }
        public byte Reason { get; set; }
        /// <summary>
        /// Looked up through LogReason on every read rather than stored; a Reason above 50 has no
        /// table entry, so reading this property throws KeyNotFoundException.
        /// </summary>
        public string ReasonDescription { get { return LogReason.GetReason(Reason); } }
        public List<DataField> Fields { get; set; }
    }

    public class DataField
    {
        public FieldId FType { get; set; }
        public uint Dur { get; set; }
        public byte TT { get; set; }
        public string Data { get; set; }
        public DateTime DateUTC { get; set; }
        public DateTime GpsUTC { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
        public short Alt { get; set; }
        public ushort Spd { get; set; }
        public byte SpdAcc { get; set; }
        public byte Head { get; set; }
        public byte PDOP { get; set; }
        public byte PosAcc { get; set; }
        public byte GpsStat { get; set; }
        /// <summary>
        /// Nullable, unlike the other numeric members, so a missing digital input, output or status
        /// value can be told apart from zero.
        /// </summary>
        public uint? DIn { get; set; }
        public uint? DOut { get; set; }
        public ushort? DevStat { get; set; }
        public byte DType { get; set; }
        public byte DevAddr { get; set; }
        public string DevId { get; set; }
        public byte MType { get; set; }
        public int[] Ms { get; set; }
        public Dictionary<int, int> AnalogueData { get; set; }
        public ushort Trim { get; set; }
        public KeyValuePair<byte, int>[] CounterData { get; set; }
        public ushort Peack { get; set; }
        public ushort Avg { get; set; }
        public List<APInfo> APs { get; set; }
        public uint Dist { get; set; }
        public uint Odo { get; set; }
        public uint RH { get; set; }
        public uint RH2 { get; set; }
        public List<CellTowerInfo> Towers { get; set; }
        public byte Reason { get; set; }
        public int RSSI { get; set; }
        public List<BleTagRecord> Tags { get; set; }
    }

    public class APInfo
    {
        public string MAC { get; set; }
        public int Sig { get; set; }
        public byte Ch { get; set; }
    }

    public class CellTowerInfo
    {
        public uint CID { get; set; }
        public short LAC { get; set; }
        public short MCC { get; set; }
        public short MNC { get; set; }
    }
}
