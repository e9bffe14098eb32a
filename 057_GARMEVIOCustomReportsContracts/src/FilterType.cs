/*
 * Data kinds for filtering a column, used by ColumnDto.FilterType; None is the zero default.
 */
namespace GARMEVIO.CustomReports.Contracts {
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
