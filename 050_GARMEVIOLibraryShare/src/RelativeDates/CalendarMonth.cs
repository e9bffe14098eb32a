/*
 * Whole calendar month offset from the reference date's month, or a span of such months parsed
 * from text. For reference month 5, relativeMonths -1 gives month 4 from its first to its last
 * day.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class CalendarMonth : RelativeDateRange
  {
    public CalendarMonth(int relativeMonths, DateTime? referenceDate = null)
      : base(relativeMonths.ToString(), referenceDate)
    {
      var refDate = ReferenceDate;
      var origin = new DateTime(refDate.Year, refDate.Month, 1);

      From = origin.AddMonths(relativeMonths);
      To = From.AddMonths(1).AddDays(-1);
    }

    public CalendarMonth(string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new CalendarMonth(i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
