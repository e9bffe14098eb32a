/*
 * Holds no members, and its private constructor stops other code from creating instances.
 */
namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.MeasureFormatters {
    public class MeasureFormatterFactory {
        private MeasureFormatterFactory() {
            
        }
    }
}
