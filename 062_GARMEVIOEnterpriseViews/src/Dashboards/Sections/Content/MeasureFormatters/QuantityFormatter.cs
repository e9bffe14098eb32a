/*
 * Shows null as "-"; otherwise rounds half to even, so 2.5 gives "2" and 3.5 gives "4".
 */
namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.MeasureFormatters {
    public class QuantityFormatter : IMeasureFormatter {
        public string Format(decimal? measure)
        {
            if (measure == null)
                return "-";

            return decimal.Round(measure.Value)+"";
        }
    }
}
