/*
 * Quarter of a fiscal year that starts in fiscalStartMonth, offset from the quarter that holds the
 * reference date, or a span of quarters parsed from text.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class FiscalQuarter : RelativeDateRange
  {
    public FiscalQuarter(int fiscalStartMonth, int relativeQuarters, DateTime? referenceDate = null)
      : base(relativeQuarters.ToString(), referenceDate)
    {
      var fy = new FiscalYear(fiscalStartMonth, 0, referenceDate);
      var refDate = ReferenceDate;

      // Counts whole quarters since the fiscal year start: start month 7 and reference month 2
      // give (2 + 12 - 7) / 3 = 2, so the origin is month 7 plus 6 months, which is month 1.
      var monthOffset = refDate.Month >= fiscalStartMonth
                          ? (refDate.Month - fiscalStartMonth) / 3
                          : (refDate.Month + 12 - fiscalStartMonth) / 3;

      var origin = fy.From.AddMonths(monthOffset * 3);

      From = origin.AddMonths(relativeQuarters * 3);
      To = From.AddMonths(3).AddDays(-1);
    }

    public FiscalQuarter(int fiscalStartMonth, string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new FiscalQuarter(fiscalStartMonth, i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
