/*
 * Explicit date range, either built from two DateTimes with text made of their short date forms
 * joined by the 'to' delimiter, or parsed back from such text.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class Custom : RelativeDateRange
  {
    public Custom(DateTime from, DateTime to)
      : base(GetText(from, to), null)
    {
      From = from;
      To = to;
    }

    public Custom(string range)
      : base(range, null)
    {
      // Parts past the second are ignored, text without the delimiter fails on dates[1], and both
      // parts parse under the current culture.
      var dates = range.Split(RangeTextParser.Separator, StringSplitOptions.None);

      From = DateTime.Parse(dates[0]);
      To = DateTime.Parse(dates[1]);
    }

    private static string GetText(DateTime from, DateTime to)
    {
      return from.ToShortDateString() + RelativeDateRange.Delimiter + to.ToShortDateString();
    }
  }
}
