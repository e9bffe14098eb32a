/*
 * Fixed range from the first day of 1900 to the first day of 2100, with empty text.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class AllTime : RelativeDateRange
  {
    public AllTime()
      : base("", null)
    {
      From = new DateTime(1900, 1, 1);
      To = new DateTime(2100, 1, 1);
    }
  }
}
