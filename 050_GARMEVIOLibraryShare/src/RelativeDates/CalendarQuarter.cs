/*
 * Calendar quarter offset from the quarter that holds the reference date, or a span of quarters
 * parsed from text.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class CalendarQuarter : RelativeDateRange
  {
    public CalendarQuarter(int relativeQuarters, DateTime? referenceDate = null)
      : base(relativeQuarters.ToString(), referenceDate)
    {
      var refDate = ReferenceDate;
      // Rounds down to the quarter's first month: month 8 gives (7 / 3) * 3 + 1 = 7, so
      // relativeQuarters 1 starts at month 10 and ends on the last day of month 12.
      var month = (refDate.Month - 1) / 3 * 3 + 1;
      var origin = new DateTime(refDate.Year, month, 1);

      From = origin.AddMonths(relativeQuarters * 3);
      To = From.AddMonths(3).AddDays(-1);
    }

    public CalendarQuarter(string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new CalendarQuarter(i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
