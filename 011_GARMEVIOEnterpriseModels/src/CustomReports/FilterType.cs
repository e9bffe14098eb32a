/*
 * Kinds of custom report filter value; None is the zero default.
 */
namespace GARMEVIO.Enterprise.Models.CustomReports {
    public enum FilterType {
        None,
        Bool,
        Date,
        DateTime,
        DateRange,
        Integer,
        Decimal,
        Text,
        ValueList,
        Guid
    }
}
