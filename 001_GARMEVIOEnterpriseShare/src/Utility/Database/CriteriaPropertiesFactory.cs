/*
 * Builds an IN criterion from an InClause, taking its junction and full field name and putting its
 * comma-joined values in parentheses.
 */
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Share.Utility.Database
{
    public static class CriteriaPropertiesFactory
    {
        public static CriteriaProperties CreateInClause(InClause inClause)
        {
            CriteriaProperties criteria = new CriteriaProperties();

            criteria.PrefixJunction = inClause.ConditionalOperator;
            criteria.LeftOperand = inClause.FullFieldName;
            criteria.OperatorType = CriteriaOperatorType.In;
            // RightOperandInSingleQuotes stays false, so the list text is used exactly as
            // CommaDelimitedList returns it.
            criteria.RightOperand = "(" + InClause.CommaDelimitedList(inClause.Values) + ")";

            return criteria;
        }
    }
}
