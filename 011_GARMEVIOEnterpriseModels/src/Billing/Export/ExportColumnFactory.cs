/*
 * Maps an export column key string to a newly built ExportColumn, with one switch case per key. It
 * is the only place shown where a column's field name, type label, length and notes are set.
 * ExportColumnsBuilder calls Create once for each key in its lists, so every key those lists use
 * must have a case here. Type labels are plain strings: most "Char" columns carry a length, while
 * "Num Ndp", "Date" and "Time" columns pass null. Every ExportColumnKeys constant has a case here,
 * and every case matches one constant.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Billing.Export
{
	public static class ExportColumnFactory
	{
		/// <summary>
		/// Matching uses the C# string switch, so it is exact and case-sensitive: "item type" or
		/// "Item Type " falls through to the throw, and so does a null key. Every call returns a
		/// fresh instance, so a caller that edits the public fields of one column does not change
		/// any other.
		/// </summary>
		public static ExportColumn Create(string exportColumnKey)
		{
			switch (exportColumnKey)
			{
			case "Average Unit Cost":
				return new ExportColumn(exportColumnKey, "Average Unit Cost", "Num 2dp", null);
			case "Assignment":
				return new ExportColumn(exportColumnKey, "Assignment", "Char", 50);
			case "Assignment Number":
				return new ExportColumn(exportColumnKey, "Assignment Number", "Char", 10);
			case "Charge Amount":
				return new ExportColumn(exportColumnKey, "Charge Amount", "Num 2dp", null);
			case "Credit Amount":
				return new ExportColumn(exportColumnKey, "Credit Amount", "Num 2dp", null);
			case "End of Record Marker":
				// The Notes strings are stored as given and are not read by any code shown. They
				// only describe the column, for example that this value is entered in the export
				// field values window.
				return new ExportColumn(exportColumnKey, "End of Record Marker", "Char", 3, "Specified in the export field values window");
			case "Export Description":
				return new ExportColumn(exportColumnKey, "Export Description", "Char", 30, "Specified in the export field values window");
			case "Reference 1":
				return new ExportColumn(exportColumnKey, "Reference 1", "Char", 10, "Specified in the export field values window");
			case "Reference 2":
				return new ExportColumn(exportColumnKey, "Reference 2", "Char", 10, "Specified in the export field values window");
			case "Transaction Type":
				// The note points to Custom Transaction Type, which is a separate key with its own
				// case below. Both columns are one character long.
				return new ExportColumn(exportColumnKey, "Transaction Type", "Char", 1, "Transaction type of the record. See 'Custom Transcation Type' for specified export field");
			case "Transaction Type Desc":
				return new ExportColumn(exportColumnKey, "Transaction Type Desc", "Char", 20, "Transaction type description of the record");
			case "Custom Transaction Type":
				return new ExportColumn(exportColumnKey, "Custom Transaction Type", "Char", 1, "Transaction type specified in the export field values window");
			// Key and FieldName differ only in the six Today's and Cut-off cases. Key "Today's
			// DateTime" gives FieldName "Today's Date", which is the text of the next key, and key
			// "Today's Date" gives "Today's Date-Date". ExportColumns looks columns up by
			// FieldName, so the tag "Today's Date" returns this DateTime column, while the
			// date-only column is found under "Today's Date-Date".
			case "Today's DateTime":
				return new ExportColumn(exportColumnKey, "Today's Date", "Date", null);
			case "Today's Date":
				return new ExportColumn(exportColumnKey, "Today's Date-Date", "Date", null);
			// This time-only column keeps the "Date" type label, unlike Transfer Time, Time Posted
			// and Time Calculated, which use "Time".
			case "Today's Time":
				return new ExportColumn(exportColumnKey, "Today's Date-Time", "Date", null);
			case "Total Number of Units":
				return new ExportColumn(exportColumnKey, "Total Number of Units", "Num 0dp", null);
			case "Item Type":
				// The note lists the letter codes this one-character column is described as
				// holding; Create does not check them.
				return new ExportColumn(exportColumnKey, "Item Type", "Char", 1, "T for unique tools, Q for quantity tools, C for consumables");
			case "Item Number":
				return new ExportColumn(exportColumnKey, "Item Number", "Char", 15);
			case "Item Description":
				return new ExportColumn(exportColumnKey, "Item Description", "Char", 30);
			case "Transfer Number":
				return new ExportColumn(exportColumnKey, "Transfer Number", "Num 0dp", null);
			case "Transfer Date":
				return new ExportColumn(exportColumnKey, "Transfer Date", "Date", null);
			case "Transfer From":
				return new ExportColumn(exportColumnKey, "Transfer From", "Char", 50);
			case "Transfer From Cost Center":
				return new ExportColumn(exportColumnKey, "Transfer From Cost Center", "Char", 50);
			case "Transfer From Cost Code":
				return new ExportColumn(exportColumnKey, "Transfer From Cost Code", "Char", 50);
			case "Transfer Time":
				return new ExportColumn(exportColumnKey, "Transfer Time", "Time", null);
			case "Cost Center Number":
				return new ExportColumn(exportColumnKey, "Cost Center Number", "Char", 20);
			case "Cost Center Description":
				return new ExportColumn(exportColumnKey, "Cost Center Description", "Char", 50);
			case "Cost Center Extra Number":
				return new ExportColumn(exportColumnKey, "Cost Center Extra Number", "Char", 10);
			case "Cost Code":
				return new ExportColumn(exportColumnKey, "Cost Code", "Char", 20);
			case "Cost Code Description":
				return new ExportColumn(exportColumnKey, "Cost Code Description", "Char", 50);
			case "Cost Type":
				return new ExportColumn(exportColumnKey, "Cost Type", "Char", 3, "Specified in the export field values window");
			case "Cost Type Description":
				// This is a Char column with a null length: unlike most Char rows, it records no
				// maximum, and Category Description below is the same.
				return new ExportColumn(exportColumnKey, "Cost Type Description", "Char", null, "Specified in the export field values window");
			case "Category Description":
				return new ExportColumn(exportColumnKey, "Category Description", "Char", null, "Specified in the export field values window");
			case "Billing Entry Type":
				return new ExportColumn(exportColumnKey, "Billing Entry Type", "Char", 1);
			case "Charge Account Number":
				return new ExportColumn(exportColumnKey, "Charge Account Number", "Char", 25, "Custom account number set up in the Cost Center");
			case "Credit Account Number":
				return new ExportColumn(exportColumnKey, "Credit Account Number", "Char", 25, "Custom account number set up in the Cost Center");
			case "Item Quantity":
				return new ExportColumn(exportColumnKey, "Item Quantity", "Num 0dp", null);
			case "Entry Number":
				return new ExportColumn(exportColumnKey, "Entry Number", "Num 0dp", null);
			// These follow the same split as the Today's keys: "Cut-off DateTime" becomes
			// FieldName "Cut-off Date", "Cut-off Date" becomes "Cut-off Date-Date" and "Cut-off
			// Time" becomes "Cut-off Date-Time".
			case "Cut-off DateTime":
				return new ExportColumn(exportColumnKey, "Cut-off Date", "Date", null);
			case "Cut-off Date":
				return new ExportColumn(exportColumnKey, "Cut-off Date-Date", "Date", null);
			case "Cut-off Time":
				return new ExportColumn(exportColumnKey, "Cut-off Date-Time", "Date", null);
			case "Total Charge Amount":
				return new ExportColumn(exportColumnKey, "Total Charge Amount", "Num 2dp", null);
			case "Total Credit Amount":
				return new ExportColumn(exportColumnKey, "Total Credit Amount", "Num 2dp", null);
			case "Date Posted":
				return new ExportColumn(exportColumnKey, "Date Posted", "Date", null);
			case "Time Posted":
				return new ExportColumn(exportColumnKey, "Time Posted", "Time", null);
			case "Posting Employee Number":
				return new ExportColumn(exportColumnKey, "Posting Employee Number", "Char", 9);
			case "Posting Employee Name":
				return new ExportColumn(exportColumnKey, "Posting Employee Name", "Char", 30);
			case "Posting Number":
				return new ExportColumn(exportColumnKey, "Posting Number", "Num 0dp", null);
			case "Billing Method":
				// Length 1 holds one of the letter codes in the note, for example "U" for usage;
				// nothing here enforces the list.
				return new ExportColumn(exportColumnKey, "Billing Method", "Char", 1, "F - fixed, U - usage, R - return, L - loss, B - billing price, M - markup");
			case "Amount Each":
				return new ExportColumn(exportColumnKey, "Amount Each", "Num 2dp", null);
			case "Item Unit of Measure":
				return new ExportColumn(exportColumnKey, "Item Unit of Measure", "Char", 3);
			case "Item Purchase Cost":
				return new ExportColumn(exportColumnKey, "Item Purchase Cost", "Num 2dp", null);
			case "Item Billing Price":
				return new ExportColumn(exportColumnKey, "Item Billing Price", "Num 2dp", null);
			case "Item Base Cost":
				return new ExportColumn(exportColumnKey, "Item Base Cost", "Num 2dp", null, "The base cost for this item as defined on the Rate Sheet line");
			case "Cost Center Percent Mar":
				return new ExportColumn(exportColumnKey, "Cost Center Percent Mar", "Num 2dp", null);
			case "Date From":
				return new ExportColumn(exportColumnKey, "Date From", "Date", null);
			case "Date To":
				return new ExportColumn(exportColumnKey, "Date To", "Date", null);
			case "Number of Days":
				return new ExportColumn(exportColumnKey, "Number of Days", "Num 0dp", null);
			case "Hourly Rate":
				return new ExportColumn(exportColumnKey, "Hourly Rate", "Num 2dp", null);
			case "Daily Rate per Hour":
				return new ExportColumn(exportColumnKey, "Daily Rate per Hour", "Num 2dp", null);
			case "Number of Weeks":
				return new ExportColumn(exportColumnKey, "Number of Weeks", "Num 0dp", null);
			case "Weekly Rate per Hour":
				return new ExportColumn(exportColumnKey, "Weekly Rate per Hour", "Num 2dp", null);
			case "Number of Months":
				return new ExportColumn(exportColumnKey, "Number of Months", "Num 0dp", null);
			case "Monthly Rate per Hour":
				return new ExportColumn(exportColumnKey, "Monthly Rate per Hour", "Num 2dp", null);
			case "Record Header":
				return new ExportColumn(exportColumnKey, "Record Header", "Char", 2, "Specified in the export field values window");
			// The placeholder column has the type label "--" and no length, and its note says it
			// exports an empty column. It is the last key in both builder lists.
			case "<< Empty >>":
				return new ExportColumn(exportColumnKey, "<< Empty >>", "--", null, "Use this field to export an empty column of data");
			case "Charge Type":
				return new ExportColumn(exportColumnKey, "Charge Type", "Char", 30, null);
			case "Calculation Method":
				return new ExportColumn(exportColumnKey, "Calculation Method", "Char", 30, null);
			case "Billing Entry Description":
				return new ExportColumn(exportColumnKey, "Billing Entry Description", "Char", 100, null);
			case "Inventory Transaction Type":
				return new ExportColumn(exportColumnKey, "Inventory Transaction Type", "Char", 50, "e.g. \"Transfer\"");
			case "Rate Type":
				return new ExportColumn(exportColumnKey, "Rate Type", "Char", 50, "e.g. \"Job Costing\", \"Billing\"");
			case "Date Calculated":
				return new ExportColumn(exportColumnKey, "Date Calculated", "Date", null);
			case "Time Calculated":
				return new ExportColumn(exportColumnKey, "Time Calculated", "Time", null);
			// Hour figures use four decimal places ("Num 4dp"), while money and rate columns use
			// two and counts use zero.
			case "Number of Hours":
				return new ExportColumn(exportColumnKey, "Number of Hours", "Num 4dp", null);
			case "Total Potential Hours":
				return new ExportColumn(exportColumnKey, "Total Potential Hours", "Num 4dp", null);
			case "Total Hours":
				return new ExportColumn(exportColumnKey, "Total Hours", "Num 4dp", null);
			case "Rate Sheet Type":
				return new ExportColumn(exportColumnKey, "Rate Sheet Type", "Char", 50, "e.g. \"Tools & Equipment\", \"Materials & Consumables\"");
			case "Billing Rate":
				return new ExportColumn(exportColumnKey, "Billing Rate", "Char", 50, "e.g. \"Weekly\", \"Monthly\", \"Daily\"");
			}
			// Reached for any key not listed above, including null; with a null key the
			// concatenation yields the message with nothing after the label.
			throw new ArgumentException("Unknown ExportColumnKey " + exportColumnKey);
		}
	}
}
