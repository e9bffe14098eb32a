/*
 * A combo-box entry that pairs a display label with a relative date range; ToString shows the
 * label, and the entry counts as custom only when its label is exactly "Custom".
 */
using GARMEVIO.Library.Share.RelativeDates;

namespace GARMEVIO.Enterprise.Views.CustomReports
{
    internal class DateRangeComboBoxItem
    {
        public string Label { get; set; }

        public RelativeDateRange Range { get; set; }

        public bool IsLabel { get; set; }

        public bool IsCustom => Label == "Custom";

        public override string ToString()
        {
            return Label;
        }
    }
}
