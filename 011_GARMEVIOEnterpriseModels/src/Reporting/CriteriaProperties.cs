/*
 * Describes one condition: left operand, operator and right operand, junctions before and after
 * it, and flags for wrapping it in parentheses and quoting the right operand.
 */
namespace GARMEVIO.Enterprise.Models.Reporting
{
	public class CriteriaProperties
	{
        public CriteriaJunctionType PrefixJunction { get; set; }
        public string LeftOperand { get; set; }
        public CriteriaOperatorType OperatorType { get; set; }
        public string RightOperand { get; set; }
        public CriteriaJunctionType SuffixJuction { get; set; }
        public bool EnclosingParenthesis { get; set; }
        public bool RightOperandInSingleQuotes { get; set; }
    }
}
