/*
 * Eight precision values numbered 0 to 7 in the order they are declared.
 */
namespace GARMEVIO.Metrics.Contracts
{
	public enum DatePrecision
	{
		Day,
		Week,
		Month,
		Year,
		HourOfDay,
		DayOfWeek,
		MonthOfYear,
		QuarterOfYear
	}
}
