/*
 * Calendar year offset from the reference year, running from the first of January to the last of
 * December, or a span of years parsed from text; relativeYears -1 gives the previous year.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class CalendarYear : RelativeDateRange
  {
    public CalendarYear(int relativeYears, DateTime? referenceDate = null)
      : base(relativeYears.ToString(), referenceDate)
    {
      var year = ReferenceDate.Year + relativeYears;

      From = new DateTime(year, 1, 1);
      To = new DateTime(year, 12, 31);
    }

    public CalendarYear(string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new CalendarYear(i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
