using System;
using System.Globalization;

namespace GARMEVIO.Enterprise.Share.Utility
{
	/// <summary>
	/// This class is for conversion of types for ease of use in code.
	/// </summary>
	public static class ConvertUtility
	{
		/// <summary>
		/// Converts a string to a decimal 
		/// </summary>
		/// <param name="stringValue">The string value</param>
		/// <param name="numberStyle">The style</param>
		/// <param name="decimalValue">The location</param>
		/// <returns></returns>
		public static bool GetDecimalValue(string stringValue, NumberStyles numberStyle, out decimal decimalValue)
		{
			if (stringValue == null)
			{
				decimalValue = default(decimal);
				return false;
			}

			try
			{
				decimalValue = Decimal.Parse(stringValue, numberStyle);
				return true;
			}
			catch
			{
				decimalValue = default(decimal);
				return false;
			}
		}
		public static bool GetIntValue(string stringValue, out int intValue)
		{
			if (stringValue == null)
			{
				intValue = 0;
				return false;
			}

			try
			{
				intValue = Int32.Parse(stringValue);
				return true;
			}
			catch
			{
				intValue = 0;
				return false;
			}
		}
	}
}
