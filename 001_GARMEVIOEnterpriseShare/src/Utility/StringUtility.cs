using System;
using System.Text;
using System.Text.RegularExpressions;

namespace GARMEVIO.Enterprise.Share.Utility
{
	public static class StringUtility
	{
		/// <summary>
		/// This enum type is to label where the space add should occur.  Used for string manipulation.
		/// </summary>
		public enum AddSpaceType
		{
			/// <summary>
			/// The space should be before the string being manipulated.
			/// </summary>
			Prefix,

			/// <summary>
			/// The space should be after the string being manipulated.
			/// </summary>
			Suffix,

			/// <summary>
			/// The space should be before AND after the string being manipulatd.
			/// </summary>
			Both,
		}

		/// <summary>
		/// This constant space string is for convenience for code that uses this string value constantly.
		/// </summary>
		public const string SpaceStr = " ";

		static readonly Random RandomGen = new Random();

		/// <summary>
		/// This function inserts the string to insert to the stringBuilder object that is passed in with a space on the front,
		/// back, or on both the front and back of the string being inserted of the inserting string exists, and proper 
		/// parameters are passed in.
		/// </summary>
		/// <param name="stringBuilder"></param>
		/// <param name="stringToAppend"></param>
		/// <param name="addSpaceType"></param>
		public static void AppendStringWithSpaces(StringBuilder stringBuilder, string stringToAppend, AddSpaceType addSpaceType)
		{
			if (stringBuilder == null || stringToAppend == null)
			{
				System.Diagnostics.Debug.Fail("String builder or string to append passed in is null.");
			}

			if (addSpaceType == AddSpaceType.Prefix || addSpaceType == AddSpaceType.Both)
			{
				stringBuilder.Append(SpaceStr);
			}

			stringBuilder.Append(stringToAppend);

			if (addSpaceType == AddSpaceType.Suffix || addSpaceType == AddSpaceType.Both)
			{
				stringBuilder.Append(SpaceStr);
			}
		}

		/// <summary>
		/// This function will modify the string passed in by adding spaces in the add space type passed in.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="addSpaceType"></param>
		/// <returns></returns>
		public static string GetStringWithSpaces(string str, AddSpaceType addSpaceType)
		{
			var returnStr = new StringBuilder();
			AppendStringWithSpaces(returnStr, str, addSpaceType);
			return returnStr.ToString();
		}

		/// <summary>
		/// Make a random word
		/// </summary>
		/// <param name="length">the size of the word</param>
		/// <returns></returns>
		public static string Random(int length)
		{
			Byte[] bytes = new Byte[length];
			RandomGen.NextBytes(bytes);
			return Convert.ToBase64String(bytes);
		}

		public static string Indent(string input, string indention = "\t")
		{
			return Regex.Replace(input, "^", indention, RegexOptions.Multiline);
		}

		public static string Limit(string input, int maxLength)
		{
			return input != null && input.Length > maxLength ? input.Substring(0, maxLength) : input;
		}
	}
}
