using System;
using System.ComponentModel;
using System.Reflection;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share
{
	/// <summary>
	/// This is a utility class for static information pertaining to enum manipulation and retrieval.
	/// </summary>
	public static class EnumUtil
	{
		/// <summary>
		/// This function gets the string value tied to the Description attribute (if it exists) tied to the passed in
		/// enum or a string version of the actual enum (Enum.ToString()) if it does not.
		/// </summary>
		/// <param name="value">The enum value for which the string is desired.</param>
		/// <returns></returns>
		public static string GetDescription(this Enum value)
		{
			return GetDescriptionAttributeValue(value) ?? value.ToString();
		}

		/// <summary>
		/// Determines if this is a billing related report
		/// </summary>
		/// <param name="viewType">Report type to test</param>
		/// <returns>True if needs billing plug information and false if not.</returns>
		public static bool IsBillingReport(E.View viewType)
		{
			switch (viewType)
			{
				case E.View.UnPostedJobCostAllSummary:
				case E.View.UnPostedJobCostToolsSummary:
				case E.View.UnPostedJobCostMaterialsSummary:
				case E.View.UnPostedJobCostAllDetail:
				case E.View.UnPostedJobCostToolsDetail:
				case E.View.UnPostedJobCostMaterialsDetail:
				case E.View.UnPostedJobCostToolsTransactionsRunDown:
				case E.View.UnPostedJobCostAllTransactions:
				case E.View.UnPostedJobCostToolsTransactions:
				case E.View.UnPostedJobCostMaterialsTransactions:
				case E.View.UnPostedBillingAllSummary:
				case E.View.UnPostedBillingToolsSummary:
				case E.View.UnPostedBillingMaterialsSummary:
				case E.View.UnPostedBillingAllDetail:
				case E.View.UnPostedBillingToolsDetail:
				case E.View.UnPostedBillingMaterialsDetail:
				case E.View.UnPostedBillingToolsTransactionsRunDown:
				case E.View.UnPostedBillingAllTransactions:
				case E.View.UnPostedBillingToolsTransactions:
				case E.View.UnPostedBillingMaterialsTransactions:
				case E.View.PostedJobCostAllSummary:
				case E.View.PostedJobCostToolsSummary:
				case E.View.PostedJobCostMaterialsSummary:
				case E.View.PostedJobCostAllDetail:
				case E.View.PostedJobCostToolsDetail:
				case E.View.PostedJobCostMaterialsDetail:
				case E.View.PostedJobCostToolsTransactionsRunDown:
				case E.View.PostedJobCostAllTransactions:
				case E.View.PostedJobCostToolsTransactions:
				case E.View.PostedJobCostMaterialsTransactions:
				case E.View.PostedBillingAllSummary:
				case E.View.PostedBillingToolsSummary:
				case E.View.PostedBillingMaterialsSummary:
				case E.View.PostedBillingAllDetail:
				case E.View.PostedBillingToolsDetail:
				case E.View.PostedBillingMaterialsDetail:
				case E.View.PostedBillingToolsTransactionsRunDown:
				case E.View.PostedBillingAllTransactions:
				case E.View.PostedBillingToolsTransactions:
				case E.View.PostedBillingMaterialsTransactions:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines if this report is a portrait report by nature.  Put in a separate process because only a few are this way.
		/// </summary>
		/// <param name="viewType">Report to test</param>
		/// <returns>True if portrait. False if landscape</returns>
		public static bool IsPortraitReport(E.View viewType)
		{
			switch (viewType)
			{
			}
			return false;
		}
		
		/// <summary>
		/// This function returns the description attribute value associated with the enum value passed in.
		/// </summary>
		/// <param name="enumValue">The enum value for which the description attribute is desired.</param>
		/// <returns>A string containing the description attribute value.  If a description attribute is not found null is
		/// returned.</returns>
		public static string GetDescriptionAttributeValue(Enum enumValue)
		{
			// Get the field info which corresponds to the value for the enum object that was passed in.
			var fieldInfo = enumValue.GetType().GetField(enumValue.ToString());
			if (fieldInfo == null)
				return null;

			var attributes = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
			return attributes.Length > 0 ?  attributes[0].Description : null;
		}

		/// <summary>
		/// This function will find the enum value whose description attribute matches the description attribute passed in.
		/// </summary>
		/// <param name="description">The description attribute to match.</param>
		/// <param name="enumType">The enum type for which corresponding enum values for all of its values will be processed 
		/// against for a matching description attribute value.</param>
		/// <param name="matchingEnumValue">The enum value whose description attribute match.</param>
		/// <returns>True if a matching description attribute was found.  False if not.</returns>
		public static bool MatchingEnumValueDescriptionAttributeValue(string description, Type enumType, out Enum matchingEnumValue)
		{
			matchingEnumValue = null;

			// Get the enum type that was passed in and iterate through its values obtaining the description attribute as we
			// go looking for a match
			var enumValues = Enum.GetValues(enumType);
			if (enumValues == null)
			{
				System.Diagnostics.Debug.Fail("Could not get enum values for the passed in enum type.  May not be an enum type or no values exist.");
				return false;
			}

			foreach (Enum enumValue in enumValues)
			{
				string desc = GetDescriptionAttributeValue(enumValue);
				if (desc != null && desc.CompareTo(description) == 0)
				{
					matchingEnumValue = enumValue;
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Parse the enumeration type
		/// </summary>
		/// <typeparam name="TTypeEnum">A type to cast to that is an enumeration</typeparam>
		/// <param name="val">the enumeration value to cast</param>
		/// <returns>An typed enumeration either default or populated with a value</returns>
		public static TTypeEnum Parse<TTypeEnum>(object val)
		{
			return val == null || String.IsNullOrEmpty(val.ToString()) ? default(TTypeEnum) : (TTypeEnum)Enum.Parse(typeof(TTypeEnum), val.ToString());
		}
	}
}
