/*
 * Granularity levels for dates, from coarsest (years) to finest (milliseconds).
 */
namespace GARMEVIO.Library.Share
{
  public enum DatePrecision
  {
    Years,
    Months,
    Days,
    Hours,
    Minutes,
    Seconds,
    Milliseconds
  }
}
