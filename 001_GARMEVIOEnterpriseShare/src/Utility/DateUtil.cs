using System;

namespace GARMEVIO.Enterprise.Share.Utility
{
	/// <summary>
	/// This class contains utility methods for dealing with DateTime objects. 
	/// </summary>
	public class DateUtil
	{
		/// <summary>
		/// This method gets a date as a datatime with only the precision components of the date, and the rest of the date
		/// time returned with zero for each element over the precision given. 
		/// </summary>
		/// <param name="date">The date for which the precision is desired.</param>
		/// <param name="precision">An enum value representing the precision that the user wishes to obtain for the given date.</param>
		public static DateTime ToPrecision(DateTime date, DatePrecision precision)
		{
			return new DateTime(
				date.Year,
				(int)precision >= (int)DatePrecision.Months ? date.Month : 1,
				(int)precision >= (int)DatePrecision.Days ? date.Day : 1,
				(int)precision >= (int)DatePrecision.Hours ? date.Hour : 0,
				(int)precision >= (int)DatePrecision.Minutes ? date.Minute : 0,
				(int)precision >= (int)DatePrecision.Seconds ? date.Second : 0,
				(int)precision >= (int)DatePrecision.Milliseconds ? date.Millisecond : 0);
		}

		public static DateTime? ToStartOfDay(DateTime? dateTime)
		{
			return dateTime == null ? (DateTime?)null : new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day, 0, 0, 0);
		}

		/// <summary>
		/// This method takes in a date and calculates the last date/time of the said date.  
		/// 23:59:59.999
		/// </summary>
		/// <param name="dateTime">The date to find the last date/time of.</param>
		/// <returns>A Nullable DateTime object.  Null is returned if the passed in dateTime is null.  If the parameter is non-null the DateTime returned is the last date/time of the passed in date.</returns>
		public static DateTime? ToEndOfDay(DateTime? dateTime)
		{
			return dateTime == null ? (DateTime?)null : new DateTime(dateTime.Value.Year, dateTime.Value.Month, dateTime.Value.Day, 23, 59, 59, 999);
		}

		/// <summary>
		/// This method will compare the two dates to see if they are equal to the precision specified.
		/// </summary>
		/// <param name="a">One date to compare.</param>
		/// <param name="b">The other date to compare.</param>
		/// <param name="precision">The precision to use for the day comparison.</param>
		/// <returns>True if the dates are equal to the precision specified, false if they are not.</returns>
		public static bool Equal(DateTime a, DateTime b, DatePrecision precision)
		{
			return ToPrecision(a, precision) == ToPrecision(b, precision);
		}
	}
}
