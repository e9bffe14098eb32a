/*
 * A report filter pairs a column with a comparison Operator and a Value kept as a string.
 * FilterValueType marks that value as Constant or Runtime. CustomReportDto and ReportTemplate hold
 * lists of these.
 */
using GARMEVIO.Users.Client;

namespace GARMEVIO.CustomReports.Contracts {
    public class FilterDto {
        public string Label { get; set; }
        public ColumnDto Column { get; set; }
        public Operator Operator { get; set; }
        public string Value { get; set; }
        public FilterValueType FilterValueType { get; set; }
    }

    public enum Operator {
        Equals,
        NotEqualTo,
        LessThan,
        GreaterThan,
        LessOrEqual,
        GreaterOrEqual,
        Contains,
        DoesNotContain,
        StartsWith,
        EndsWith,
        IsBlank
    }

    public enum FilterValueType {
        Constant,
        Runtime
    }
}
