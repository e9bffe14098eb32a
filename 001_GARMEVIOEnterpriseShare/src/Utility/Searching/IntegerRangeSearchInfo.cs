/*
 * Range search whose values count as valid only when they parse as an Int32: "12" passes, while
 * "12a", empty and null fail.
 */
namespace GARMEVIO.Enterprise.Share.Utility.Searching
{
	public class IntegerRangeSearchInfo : RangeSearchInfo
	{
		public IntegerRangeSearchInfo(string searchFrom, string searchTo)
			: base(searchFrom, searchTo)
		{ }

		protected override bool IsValidValue(string searchValueStr)
		{
			int searchValueInt;
			return ConvertUtility.GetIntValue(searchValueStr, out searchValueInt);
		}
	}
}
