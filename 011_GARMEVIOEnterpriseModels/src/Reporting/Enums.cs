/*
 * Junctions and operators for reporting criteria; None comes last here, so the zero defaults are
 * And and Equal.
 */
namespace GARMEVIO.Enterprise.Models.Reporting {
    public enum CriteriaJunctionType {
        And,
        Or,
        None
    }

    public enum CriteriaOperatorType {
        Equal,
        NotEqual,
        LessThan,
        GreaterThan,
        LessThanOrEqual,
        GreaterThanOrEqual,
        And,
        Or,
        In,
        None
    }
}
