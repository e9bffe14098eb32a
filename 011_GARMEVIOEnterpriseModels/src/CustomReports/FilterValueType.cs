/*
 * Two ways a filter value is supplied; Constant is the zero default.
 */
namespace GARMEVIO.Enterprise.Models.CustomReports {
    public enum FilterValueType {
        Constant,
        Runtime
    }
}
