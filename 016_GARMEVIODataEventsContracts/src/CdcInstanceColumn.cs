/*
 * Describes one column of an object: its name, type text and required ordinal, plus a nullable
 * column id and computed flag.
 */
namespace GARMEVIO.DataEvents.Contracts
{
    public class CdcInstanceColumn
    {
        public int ObjectId { get; set; }
        public string ColumnName { get; set; }
        public int? ColumnId { get; set; }
        public string ColumnType { get; set; }
        public int ColumnOrdinal { get; set; }
        public bool? IsComputed { get; set; }
    }
}
