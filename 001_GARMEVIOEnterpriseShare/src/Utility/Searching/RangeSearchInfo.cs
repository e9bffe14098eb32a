/*
 * Turns a from/to input pair into flags that say how to apply the search, using the subclass's
 * IsValidValue to judge each value. The constructor clears every flag first, then sets only the
 * flags the first matching case needs.
 */
namespace GARMEVIO.Enterprise.Share.Utility.Searching
{
	/// <summary>
	/// Validates a from/to range search and describes how it should be applied.
	/// </summary>
	public abstract class RangeSearchInfo
	{
		protected abstract bool IsValidValue(string value);

		private const string RangeAlphaCharactersErrorMsg = "You can not search by range using non-numeric characters";

		/// <summary>
		/// IsValidValue runs here, during base construction, before any subclass constructor body,
		/// so an override can't rely on state that constructor sets.
		/// </summary>
		internal RangeSearchInfo(string searchFrom, string searchTo)
		{
			InitializeProperties();
			SetProperties(searchFrom, searchTo);
		}

		public bool MatchExactSearchFromString { get; private set; }

		public bool MatchExactSearchToString { get; private set; }

		public bool GreaterThanEqualToSearchFrom { get; private set; }

		public bool LessThanEqualToSearchTo { get; private set; }

		public bool IsValidSearch { get; private set; }

		public string InvalidMsg { get; private set; }

		private void SetProperties(string searchFrom, string searchTo)
		{
			bool bothSearchValuesEmpty = string.IsNullOrEmpty(searchFrom) && string.IsNullOrEmpty(searchTo);
			if (bothSearchValuesEmpty)
			{
				IsValidSearch = true;
			}
			else
			{
				// Both values are checked even when empty, so IsValidValue must return false, not
				// throw, for null or empty input.
				bool validSearchFrom = IsValidValue(searchFrom);
				bool validSearchTo = IsValidValue(searchTo);

				// Cases are tried in order and the first match wins; with integers, ("5","") sets
				// only GreaterThanEqualToSearchFrom, and ("5","9") sets both range flags.
				if (validSearchFrom && string.IsNullOrEmpty(searchTo))
				{
					IsValidSearch = true;
					GreaterThanEqualToSearchFrom = true;
				}
				else if (validSearchFrom && !validSearchTo)
				{
					IsValidSearch = false;
					InvalidMsg = RangeAlphaCharactersErrorMsg;
				}
				else if (string.IsNullOrEmpty(searchFrom) && validSearchTo)
				{
					IsValidSearch = true;
					LessThanEqualToSearchTo = true;
				}
				else if (validSearchFrom == false && validSearchTo)
				{
					IsValidSearch = false;
					InvalidMsg = RangeAlphaCharactersErrorMsg;
				}
				else if (validSearchFrom && validSearchTo)
				{
					IsValidSearch = true;
					LessThanEqualToSearchTo = true;
					GreaterThanEqualToSearchFrom = true;
				}
				else if (string.IsNullOrEmpty(searchFrom) == false && string.IsNullOrEmpty(searchTo) == false && searchFrom.CompareTo(searchTo) == 0)
				{
					IsValidSearch = true;
					MatchExactSearchFromString = true;
				}
				else if (string.IsNullOrEmpty(searchFrom) == false && string.IsNullOrEmpty(searchTo) == false)
				{
					IsValidSearch = false;
					InvalidMsg = RangeAlphaCharactersErrorMsg;
				}
				else if (string.IsNullOrEmpty(searchFrom) == false)
				{
					IsValidSearch = true;
					MatchExactSearchFromString = true;
				}
				else if (string.IsNullOrEmpty(searchTo) == false)
				{
					IsValidSearch = true;
					MatchExactSearchToString = true;
				}

			}
		}

		private void InitializeProperties()
		{
			IsValidSearch = false;
			InvalidMsg = string.Empty;
			MatchExactSearchFromString = false;
			MatchExactSearchToString = false;
			GreaterThanEqualToSearchFrom = false;
			LessThanEqualToSearchTo = false;
		}
	}
}
