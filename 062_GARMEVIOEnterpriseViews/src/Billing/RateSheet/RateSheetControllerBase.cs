/*
 * Keeps the linked amount, per-hour and percent cells of a rate sheet grid row in step: each
 * method reads one cell and writes another. Percentages are taken against the row's baseCost, read
 * from the typed dataset row that GetViewRow returns, and those methods change nothing unless
 * baseCost is set and above zero. Amounts and per-hour values convert through an optional hour
 * count that defaults to 1. Percent cells are written as four-decimal percent strings and read
 * back by trimming the trailing percent sign and dividing by 100.
 */
using GARMEVIO.Enterprise.Models.DataSets.Views;
using Infragistics.Win.UltraWinGrid;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public static class RateSheetControllerBase
    {
        public static dsRateSheetView.RateSheetViewRow GetViewRow(UltraGridRow ultraRow)
        {
            // Unwraps the grid row's bound DataRowView to its typed row; a row bound to anything
            // else throws InvalidCastException.
            return (dsRateSheetView.RateSheetViewRow)((System.Data.DataRowView)ultraRow.ListObject).Row;
        }

        public static void CalculatePercentageBasedOnAmount(UltraGridRow ultraRow, string percentKey, string ammountKey)
        {
            // Forwards with no hour count, so the amount is used unchanged as the per-hour value.
            CalculatePercentageBasedOnAmmount(ultraRow, percentKey, ammountKey, null);
        }

        public static void CalculatePercentageBasedOnAmmount(UltraGridRow ultraRow, string percentKey, string ammountKey, int? hoursInA)
        {
            var viewRow = GetViewRow(ultraRow);
            // Skipping when baseCost is null, zero or negative keeps the division below from
            // dividing by zero; the percent cell is then left as it was.
            if (!viewRow.IsbaseCostNull() && viewRow.baseCost.CompareTo(0.0M) > 0)
            {
                // A DBNull cell gives an empty string here and is skipped; non-numeric text makes
                // decimal.Parse throw.
                if (!string.IsNullOrEmpty(ultraRow.Cells[ammountKey].Value.ToString()))
                {
                    var typedValue = decimal.Parse(ultraRow.Cells[ammountKey].Value.ToString());
                    // Example: amount 80 with hoursInA 8 gives 10 per hour; against baseCost 200
                    // that is 0.05, written as 5.0000 percent. A hoursInA of 0 throws
                    // DivideByZeroException.
                    var perHourValue = typedValue/(hoursInA ?? 1);
                    ultraRow.Cells[percentKey].SetValue((perHourValue/viewRow.baseCost).ToString("P4"), false);
                }
            }
        }

        public static void CalculatePercentageBasedOnPerHour(UltraGridRow ultraRow, string perHourKey, string percentKey)
        {
            var viewRow = GetViewRow(ultraRow);
            if (!viewRow.IsbaseCostNull() && viewRow.baseCost.CompareTo(0.0M) > 0)
            {
                // An empty perHourKey is skipped before it is used to index Cells.
                if (!string.IsNullOrEmpty(perHourKey) && !string.IsNullOrEmpty(ultraRow.Cells[perHourKey].Value.ToString()))
                {
                    var typedValue = decimal.Parse(ultraRow.Cells[perHourKey].Value.ToString());
                    // Example: per-hour 10 over baseCost 200 gives 0.05, shown as 5.0000 percent.
                    var resultValue = typedValue/viewRow.baseCost;
                    ultraRow.Cells[percentKey].SetValue(resultValue.ToString("P4"), false);
                }
            }
        }

        public static void CalculateHourlyBasedOnAmount(UltraGridRow ultraRow, string perHourKey, string amountKey, int? hoursInA)
        {
            // Unlike the percent methods this needs no baseCost, and it writes a decimal rather
            // than a formatted string. Example: amount 80 with hoursInA 8 gives 10.
            if (!string.IsNullOrEmpty(ultraRow.Cells[amountKey].Value.ToString()))
            {
                var typedValue = decimal.Parse(ultraRow.Cells[amountKey].Value.ToString());
                var resultValue = typedValue/(hoursInA ?? 1);
                ultraRow.Cells[perHourKey].SetValue((resultValue), false);
            }
        }

        public static void CalculateHourlyBasedOnPercent(UltraGridRow ultraRow, string perHourKey, string percentKey)
        {
            CalculateHourlyBasedOnPercent(ultraRow, perHourKey, percentKey, null);
        }

        public static void CalculateHourlyBasedOnPercent(UltraGridRow ultraRow, string perHourKey, string percentKey, int? hoursInA)
        {
            var viewRow = GetViewRow(ultraRow);
            if (!viewRow.IsbaseCostNull() && viewRow.baseCost.CompareTo(0.0M) > 0)
            {
                if (!string.IsNullOrEmpty(ultraRow.Cells[percentKey].Value.ToString()))
                {
                    decimal typedValue;
                    // The stored text is P4 output such as 5.0000%, so the trailing percent sign
                    // is trimmed before parsing. Example: 5.0000 over 100 is 0.05, times baseCost
                    // 200 gives 10 per hour. If parsing fails, typedValue is 0, so the percent
                    // cell is rewritten as zero percent.
                    if (decimal.TryParse(ultraRow.Cells[percentKey].Value.ToString().TrimEnd('%'), out typedValue))
                    {
                        var typedValueToDecimal = typedValue/decimal.Parse("100.0000");
                        ultraRow.Cells[perHourKey].SetValue((viewRow.baseCost*typedValueToDecimal), false);
                    }
                    else
                        ultraRow.Cells[percentKey].SetValue(typedValue.ToString("P4"), false);
                }
            }
        }


        public static void CalculateAmountBasedOnPerHour(UltraGridRow ultraRow, string perHourKey, string ammountKey)
        {
            CalculateAmountBasedOnPerHour(ultraRow, perHourKey, ammountKey, null);
        }


        public static void CalculateAmountBasedOnPerHour(UltraGridRow ultraRow, string perHourKey, string amountKey,
            int? hoursInA)
        {
            if (!string.IsNullOrEmpty(perHourKey) && !string.IsNullOrEmpty(ultraRow.Cells[perHourKey].Value.ToString()))
            {
                var typedValue = decimal.Parse(ultraRow.Cells[perHourKey].Value.ToString());
                // Example: per-hour 10 with hoursInA 8 gives an amount of 80; with no hour count
                // the per-hour value is copied across as is.
                ultraRow.Cells[amountKey].SetValue((typedValue*(hoursInA ?? 1)), false);
            }
        }

        public static void CalculateAmountBasedOnPercent(UltraGridRow ultraRow, string percentKey, string ammountKey)
        {
            CalculateAmountBasedOnPercent(null, ultraRow, percentKey, ammountKey);
        }

        public static void CalculateAmountBasedOnPercent(dsRateSheetView.RateSheetViewRow viewRow, UltraGridRow ultraRow,
            string percentKey, string ammountKey)
        {
            // Callers that already hold the typed row can pass it in; null makes the method look
            // it up from the grid row.
            if (viewRow == null)
            {
                viewRow = GetViewRow(ultraRow);
            }
            if (!viewRow.IsbaseCostNull() && viewRow.baseCost.CompareTo(0.0M) > 0)
            {
                if (!string.IsNullOrEmpty(ultraRow.Cells[percentKey].Value.ToString()))
                {
                    decimal typedValue;
                    // Parses the same way as CalculateHourlyBasedOnPercent: 5.0000% becomes 0.05,
                    // and baseCost 200 then gives an amount of 200 × 0.05 = 10. Unparseable text
                    // is reset to zero percent.
                    if (decimal.TryParse(ultraRow.Cells[percentKey].Value.ToString().TrimEnd('%'), out typedValue))
                    {
                        var typedValueToDecimal = typedValue/decimal.Parse("100.0000");
                        var valueByPercent = viewRow.baseCost*typedValueToDecimal;
                        ultraRow.Cells[ammountKey].SetValue((valueByPercent), false);
                    }
                    else
                        ultraRow.Cells[percentKey].SetValue(typedValue.ToString("P4"), false);
                }
            }
        }
    }
}
