/*
 * Single day offset from the reference date, with From equal to To, or a span of days parsed from
 * text such as "-6to0" for the last seven days.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class Day : RelativeDateRange
  {
    public Day(int relativeDays, DateTime? referenceDate = null)
      : base(relativeDays.ToString(), referenceDate)
    {
      From = ReferenceDate.AddDays(relativeDays);
      To = From;
    }

    public Day(string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new Day(i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
