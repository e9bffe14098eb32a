/*
 * One export column: key, field name, type text and notes, plus a length that is null when none is
 * set.
 */
namespace GARMEVIO.Billing.Contracts
{
    public class ExportColumnData
    {
        public string Key { get; set; }
        public string FieldName { get; set; }
        public string Type { get; set; }
        public int? Len { get; set; }
        public string Notes { get; set; }
    }
}
