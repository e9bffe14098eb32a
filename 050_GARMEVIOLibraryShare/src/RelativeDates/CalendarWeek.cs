/*
 * Sunday-to-Saturday week offset from the week that holds the reference date, or a span of such
 * weeks parsed from text.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class CalendarWeek : RelativeDateRange
  {
    public CalendarWeek(int relativeWeeks, DateTime? referenceDate = null)
      : base(relativeWeeks.ToString(), referenceDate)
    {
      var origin = ReferenceDate;

      // DayOfWeek counts from Sunday as 0, so a Wednesday (3) steps back three days to its Sunday.
      var dayOffset = ((int)origin.DayOfWeek - (int)DayOfWeek.Sunday);

      var startOffset = origin.AddDays(-1 * dayOffset);
      From = startOffset.AddDays(7 * relativeWeeks);
      To = From.AddDays(6);
    }

    public CalendarWeek(string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new CalendarWeek(i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
