/*
 * Holds the free-text values for an export. Four are shared: a record header, two references and
 * an end-of-record marker. Fixed-rate tools, usage tools, hourly tools, consumables and service
 * each get a cost type, a transaction type, a description for each, and an export description. All
 * are public string fields that start null, and nothing here checks them against the column
 * lengths the factory records.
 */
namespace GARMEVIO.Enterprise.Models.Billing.Export
{
	public class ExportFieldValues
	{
		public string RecordHeader;

		public string Reference1;

		public string Reference2;

		public string EndOfRecordMarker;

		public string FixedRateToolsCostType;

		public string FixedRateToolsCostTypeDesc;

		public string FixedRateToolsTransactionType;

		public string FixedRateToolsTransactionTypeDesc;

		public string FixedRateToolsExportDesc;

		public string UsageToolsCostType;

		public string UsageToolsCostTypeDesc;

		public string UsageToolsTransactionType;

		public string UsageToolsTransactionTypeDesc;

		public string UsageToolsExportDesc;

		public string HourlyToolsCostType;

		public string HourlyToolsCostTypeDesc;

		public string HourlyToolsTransactionType;

		public string HourlyToolsTransactionTypeDesc;

		public string HourlyToolsExportDesc;

		public string ConsumablesCostType;

		public string ConsumablesCostTypeDesc;

		public string ConsumablesTransactionType;

		public string ConsumablesTransactionTypeDesc;

		public string ConsumablesExportDesc;

		public string ServiceCostType;

		public string ServiceCostTypeDesc;

		public string ServiceTransactionType;

		public string ServiceTransactionTypeDesc;

		public string ServiceExportDesc;
	}
}
