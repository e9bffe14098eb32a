using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    /// <summary>
    /// A report filter as a row of the filters grid shows it: the label a dialog gave it (a named
    /// date range), or the column, operator and value.
    /// </summary>
    public class FilterPresenter : Filter
    {
        public override string ToString()
        {
            string condition = string.IsNullOrWhiteSpace(Label) ? Value : Label;
            return $"{Column} {EnumUtil.GetDescription(Operator)} {condition}";
        }
    }
}
