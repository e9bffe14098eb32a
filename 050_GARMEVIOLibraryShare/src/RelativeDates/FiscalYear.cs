/*
 * Fiscal year beginning on the first of fiscalStartMonth and ending the day before that date a
 * year later, offset by relativeYears, or a span parsed from text.
 */
using System;

namespace GARMEVIO.Library.Share.RelativeDates
{
  public class FiscalYear : RelativeDateRange
  {
    public FiscalYear(int fiscalStartMonth, int relativeYears, DateTime? referenceDate = null)
      : base(relativeYears.ToString(), referenceDate)
    {
      var refDate = ReferenceDate;
      // Start month 7 with reference month 3 means the fiscal year began in month 7 of the
      // previous calendar year.
      var year = refDate.Month >= fiscalStartMonth ? refDate.Year : refDate.Year - 1;

      From = new DateTime(year + relativeYears, fiscalStartMonth, 1);
      To = From.AddYears(1).AddDays(-1);
    }

    public FiscalYear(int fiscalStartMonth, string range, DateTime? referenceDate = null)
      : base(range, referenceDate)
    {
      var parser = new RangeTextParser(range, i => new FiscalYear(fiscalStartMonth, i, ReferenceDate));

      From = parser.From;
      To = parser.To;
    }
  }
}
