/*
 * Represents one condition of a SQL WHERE clause and renders it as text. The text joins an
 * optional leading and trailing junction, optional parentheses, the left operand, an operator and
 * a right operand. Enum values become SQL words through their Description attributes.
 */
using System;
using System.Text;
using System.Diagnostics;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Utility.Database
{
	[Serializable()]
	public class CriteriaProperties
	{
		/// <summary>
		/// Placeholders in order are: prefix junction, opening paren, left operand, operator, right
		/// operand, closing paren, suffix junction. The surrounding spaces keep neighbouring
		/// criteria apart when concatenated.
		/// </summary>
		private const string CriteriaStr = " {0} {1}{2} {3} {4}{5} {6} ";
		private const string SingleQuoteStr = "'";
		private const string LeftParen = "(";
		private const string RightParen = ")";

		public CriteriaJunctionType PrefixJunction { get; set; }
		public string LeftOperand { get; set; }
		public CriteriaOperatorType OperatorType { get; set; }
		public string RightOperand { get; set; }
		public CriteriaJunctionType SuffixJuction { get; set; }
		public bool EnclosingParenthesis { get; set; }
		public bool RightOperandInSingleQuotes { get; set; }

		public CriteriaProperties()
		{
			EnclosingParenthesis = false;
			SuffixJuction = CriteriaJunctionType.None;
			RightOperand = string.Empty;
			PrefixJunction = CriteriaJunctionType.None;
			LeftOperand = string.Empty;
			OperatorType = CriteriaOperatorType.None;
		}

		public override string ToString()
		{
			var queryStr = new StringBuilder();

			string prefixJunctionTypeStr = GetEnumDescriptionAttrValueString(PrefixJunction);
			// With parentheses on, prefix P, left a.X, operator O, right v and suffix S render as
			// " P (a.X O v) S ".
			string enclosingParenthesisStr = EnclosingParenthesis ? LeftParen : string.Empty;
			string closingParenthesisStr = EnclosingParenthesis ? 
				RightParen : string.Empty;
			string operatorTypeStr = GetEnumDescriptionAttrValueString(OperatorType);
			string rightOperandStr = RightOperand;
			if (RightOperandInSingleQuotes)
			{
				// Quoting doubles embedded quotes, so O'Brien becomes 'O''Brien'. A null operand
				// becomes two quotes, ''.
				rightOperandStr = SingleQuoteStr + rightOperandStr?.Replace(SingleQuoteStr, "''") + SingleQuoteStr;
			}
			string suffixJuctionStr = GetEnumDescriptionAttrValueString(SuffixJuction);

			queryStr.AppendFormat(CriteriaStr, prefixJunctionTypeStr, enclosingParenthesisStr, LeftOperand,
				operatorTypeStr,
				rightOperandStr,
				closingParenthesisStr,
				suffixJuctionStr);

			return queryStr.ToString();
		}

		private static string GetEnumDescriptionAttrValueString(Enum enumValue)
		{
			// A missing Description attribute raises a debug assertion, and in release builds
			// quietly falls back to the enum member name.
			string str = EnumUtil.GetDescriptionAttributeValue(enumValue);

			if (str == null)
			{
				Debug.Fail("No description attribute for passed in operator type.");
				str = enumValue.ToString();
			}

			return str;
		}
	}
}
