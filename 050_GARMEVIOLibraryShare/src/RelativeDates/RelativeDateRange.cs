/*
 * Base for named date ranges: keeps the text a range was made from, a time-stripped reference
 * date, and the From and To bounds each subclass sets. Create parses "Type:value" text into the
 * matching subclass, and ToString writes the same shape, such as "CalendarMonth:-1".
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class RelativeDateRange
  {
    public const string Delimiter = "to";

    protected RelativeDateRange(string text, DateTime? referenceDate)
    {
      Text = text;
      // A null reference date means today in local time, and the time part is dropped so offsets
      // count whole days.
      ReferenceDate = referenceDate == null ? DateTime.Now.Date : referenceDate.Value.Date;
    }

    public static RelativeDateRange Create(string rangeText, int fiscalStartMonth)
    {
      // The text needs a colon even for AllTime, because range[1] is read before the switch;
      // anything after a second colon is dropped, and ranges made here use today as the reference.
      var range = rangeText.Split(new[] { ':' });
      var type = range[0];
      var value = range[1];

      switch (type)
      {
        case "AllTime":
          return new AllTime();
        case "CalendarMonth":
          return new CalendarMonth(value);
        case "CalendarQuarter":
          return new CalendarQuarter(value);
        case "CalendarWeek":
          return new CalendarWeek(value);
        case "CalendarYear":
          return new CalendarYear(value);
        case "Custom":
          return new Custom(value);
        case "Day":
          return new Day(value);
        case "FiscalQuarter":
          return new FiscalQuarter(fiscalStartMonth, value);
        case "FiscalYear":
          return new FiscalYear(fiscalStartMonth, value);
      }

      throw new ArgumentException("Invalid date range text", "rangeText");
    }

    public string Text { get; }
    public DateTime ReferenceDate { get; }

    public DateTime From { get; protected set; }
    public DateTime To { get; protected set; }

    public override string ToString()
    {
      return GetType().Name + ":" + Text;
    }
  }
}
