/*
 * Describes a tag type's data layout: a total Length and rows that each give an offset, length,
 * CLR type, unit, byte order and whether those bytes form a MAC address.
 */
using System;

namespace GARMEVIO.Tracking.Contracts.DigitalMatter
{
    public class BleTagMetaData
    {
        public DMBleTagType TagType { get; set; }
        public int Length { get; set; }
        public BleTagMetaDataRow[] Rows { get; set; }
        public bool IsMacAvailable { get; set; }
        public bool IsMacAppended { get; set; }
    }

    public class BleTagMetaDataRow
    {
        public int Offset { get; set; }
        public Type DataType { get; set; }
        public int Length { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public bool IsLittleEndian { get; set; }
        public bool IsMacAddress { get; set; }
    }
}
