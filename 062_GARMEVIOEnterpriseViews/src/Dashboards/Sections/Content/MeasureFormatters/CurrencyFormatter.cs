/*
 * Shows null as "-"; otherwise rounds half to even (2.5 becomes 2) and formats as whole currency.
 */
namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.MeasureFormatters {
    public class CurrencyFormatter : IMeasureFormatter {
        public string Format(decimal? measure) {
            if (measure == null)
                return "-";

            return decimal.Round(measure.Value).ToString("c0");
        }
    }
}
