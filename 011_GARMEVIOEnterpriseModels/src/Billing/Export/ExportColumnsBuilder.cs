/*
 * Turns a BillingExportType into the ordered set of export columns for that layout. Detail and
 * Summary each have a fixed key list, and BuildFromKeys passes each key through
 * ExportColumnFactory.Create into a new ExportColumns. Column order in the result follows the
 * array order, and every call builds new column objects.
 */
using System;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Models.Billing.Export
{
	public class ExportColumnsBuilder
	{
		public static ExportColumns Build(BillingExportType exportType)
		{
			if (exportType == BillingExportType.Detail)
			{
				return ExportColumnsBuilder.BuildDetail();
			}
			if (exportType == BillingExportType.Summary)
			{
				return ExportColumnsBuilder.BuildSummary();
			}
			// Any other enum value, or a number cast to the enum that it does not name, ends here.
			throw new ArgumentException();
		}

		private static ExportColumns BuildDetail()
		{
			// Detail lists the per-entry fields and all three Today's and Cut-off variants. It has
			// none of the summary-only keys such as Record Header, Reference 1, Reference 2,
			// Export Description or End of Record Marker.
			string[] keys = new string[]
			{
				"Item Type",
				"Item Number",
				"Item Description",
				"Transfer Number",
				"Transfer Date",
				"Transfer Time",
				"Cost Center Number",
				"Cost Center Description",
				"Cost Center Extra Number",
				"Cost Code",
				"Cost Code Description",
				"Cost Type",
				"Cost Type Description",
				"Category Description",
				"Charge Account Number",
				"Credit Account Number",
				"Item Quantity",
				"Entry Number",
				"Cut-off DateTime",
				"Cut-off Date",
				"Cut-off Time",
				"Today's DateTime",
				"Today's Date",
				"Today's Time",
				"Total Charge Amount",
				"Total Credit Amount",
				"Transaction Type",
				"Transaction Type Desc",
				"Custom Transaction Type",
				"Date Posted",
				"Time Posted",
				"Posting Employee Number",
				"Posting Employee Name",
				"Posting Number",
				"Billing Method",
				"Billing Entry Type",
				"Amount Each",
				"Assignment",
				"Assignment Number",
				"Item Unit of Measure",
				"Item Purchase Cost",
				"Item Billing Price",
				"Item Base Cost",
				"Cost Center Percent Mar",
				"Date From",
				"Date To",
				"Number of Days",
				"Hourly Rate",
				"Daily Rate per Hour",
				"Number of Weeks",
				"Weekly Rate per Hour",
				"Number of Months",
				"Monthly Rate per Hour",
				"Charge Type",
				"Calculation Method",
				"Billing Entry Description",
				"Inventory Transaction Type",
				"Rate Type",
				"Date Calculated",
				"Time Calculated",
				"Number of Hours",
				"Total Potential Hours",
				"Total Hours",
				"Rate Sheet Type",
				"Billing Rate",
				"Transfer From",
				"Transfer From Cost Center",
				"Transfer From Cost Code",
				"<< Empty >>"
			};
			return ExportColumnsBuilder.BuildFromKeys(keys);
		}

		private static ExportColumns BuildSummary()
		{
			// Summary adds totals and the header, reference and end-of-record keys, and of the
			// cut-off keys it uses only "Cut-off DateTime".
			string[] keys = new string[]
			{
				"Assignment",
				"Assignment Number",
				"Record Header",
				"Cost Center Number",
				"Cost Center Extra Number",
				"Cost Center Description",
				"Cost Code",
				"Cost Code Description",
				"Cost Type",
				"Cost Type Description",
				"Category Description",
				"Transaction Type",
				"Transaction Type Desc",
				"Custom Transaction Type",
				"Billing Entry Type",
				"Cut-off DateTime",
				"Today's DateTime",
				"Today's Date",
				"Today's Time",
				"Export Description",
				"Total Number of Units",
				"Average Unit Cost",
				"Charge Amount",
				"Credit Amount",
				"Charge Account Number",
				"Credit Account Number",
				"Reference 1",
				"Reference 2",
				"End of Record Marker",
				"<< Empty >>"
			};
			return ExportColumnsBuilder.BuildFromKeys(keys);
		}

		/// <summary>
		/// If any key has no factory case, Create throws and the partly filled collection is
		/// dropped, so a build returns either every listed column or nothing.
		/// </summary>
		private static ExportColumns BuildFromKeys(string[] keys)
		{
			ExportColumns columns = new ExportColumns();
			foreach (string key in keys)
			{
				columns.Add(ExportColumnFactory.Create(key));
			}
			return columns;
		}
	}
}
