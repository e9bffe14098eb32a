/*
 * Supplies one custom report filter: a fixed label and filter type, plus an editable operator,
 * value and value type.
 */
using GARMEVIO.Enterprise.Models.CustomReports;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public interface IFilterValuesProvider
    {
        string FilterLabel { get; }

        Operator Operator { set; get; }

        string FilterValue { set; get; }

        FilterType FilterType { get; }

        FilterValueType FilterValueType { set; get; }
    }
}
