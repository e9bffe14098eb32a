/*
 * Describes one export column: the key it was created from, its field name, a type label, an
 * optional length and optional notes. The shorter constructor leaves Notes null.
 */
namespace GARMEVIO.Enterprise.Models.Billing.Export
{
	public class ExportColumn
	{
		public string Key;

		public string FieldName;

		public string Type;

		public int? Len;

		public string Notes;

		public ExportColumn(string exportColumnKey, string fieldName, string type, int? len, string notes)
		{
			this.Key = exportColumnKey;
			this.FieldName = fieldName;
			this.Type = type;
			this.Len = len;
			this.Notes = notes;
		}

		public ExportColumn(string exportColumnKey, string fieldName, string type, int? len) : this(exportColumnKey, fieldName, type, len, null)
		{
		}
	}
}
