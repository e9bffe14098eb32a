/*
 * Turns a nullable decimal measure into display text, including the null case.
 */
namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content.MeasureFormatters
{
	public interface IMeasureFormatter
	{
		string Format(decimal? measure);
	}
}
