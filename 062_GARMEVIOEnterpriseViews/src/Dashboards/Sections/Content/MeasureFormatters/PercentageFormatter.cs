/*
 * Shows null as "-"; otherwise the int cast truncates toward zero, so 99.9 becomes "99%".
 */
namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.MeasureFormatters {
    public class PercentageFormatter : IMeasureFormatter {
        public string Format(decimal? measure)
        {
            if (measure == null)
                return "-";

            return ((int) measure.Value) + "%";
        }
    }
}
