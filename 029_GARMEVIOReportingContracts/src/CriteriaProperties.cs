/*
 * Builds one SQL-style criteria fragment from a prefix junction, an optional opening parenthesis,
 * a left operand, an operator, a right operand, a closing parenthesis and a suffix junction.
 * ToString turns the two junction enums and the operator enum into text through their Description
 * attributes, and can wrap the right operand in single quotes. Several instances can be joined
 * through their junctions to build a longer criteria string. A new instance has None junctions and
 * operator, empty operands and no parentheses, so it renders as spaces only.
 */
using System;
using System.Text;
using GARMEVIO.Enterprise.Share;
namespace GARMEVIO.Reporting.Contracts
{
    public class CriteriaProperties
    {
        #region Private Properties

        /// <summary>
        /// Slots run prefix, left paren, left operand, operator, right operand, right paren,
        /// suffix; the paren slots have no space beside their operand, so "(" sits directly against
        /// LeftOperand.
        /// </summary>
        private const string CriteriaStr = " {0} {1}{2} {3} {4}{5} {6} ";
        private const string SingleQuoteStr = "'";
        private const string LeftParen = "(";
        private const string RightParen = ")";
        #endregion

        public CriteriaJunctionType PrefixJunction { get; set; }
        public string LeftOperand { get; set; }
        public CriteriaOperatorType OperatorType { get; set; }
        public string RightOperand { get; set; }
        public CriteriaJunctionType SuffixJunction { get; set; }
        public bool EnclosingParenthesis { get; set; }
        public bool RightOperandInSingleQuotes { get; set; }

        public CriteriaProperties()
        {
            EnclosingParenthesis = false;
            SuffixJunction = CriteriaJunctionType.None;
            RightOperand = string.Empty;
            PrefixJunction = CriteriaJunctionType.None;
            LeftOperand = string.Empty;
            OperatorType = CriteriaOperatorType.None;
        }

        /// <summary>
        /// Example: And, "Status", Equal, quoted "O'Neil", no parens, suffix None gives " AND
        /// Status = 'O''Neil'  ". The doubled quote keeps the value inside one SQL literal. An
        /// empty suffix still leaves its surrounding spaces.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            string prefixType = GetDescription(PrefixJunction);
            string leftParen = EnclosingParenthesis ? LeftParen : string.Empty;
            string rightParen = EnclosingParenthesis ? RightParen : string.Empty;
            string middleStr = GetDescription(OperatorType);
            string rightOperand = RightOperand;
            if (RightOperandInSingleQuotes)
            {
                rightOperand = SingleQuoteStr + (rightOperand ?? string.Empty).Replace("'", "''") + SingleQuoteStr;
            }
            string suffixType = GetDescription(SuffixJunction);
            builder.AppendFormat(CriteriaStr,prefixType,leftParen,LeftOperand,middleStr,rightOperand,rightParen,suffixType);
            return builder.ToString();
        }

        /// <summary>
        /// A missing attribute triggers Debug.Fail only in DEBUG builds. In any build the null is
        /// returned, and AppendFormat writes a null argument as empty text.
        /// </summary>
        private static string GetDescription(Enum enumValue)
        {
            string desc = EnumUtil.GetDescriptionAttributeValue(enumValue);
            if (desc == null)
            {
                System.Diagnostics.Debug.Fail("No description attribute for passed in operator type.");
            }
            return desc;
        }
    }
}
