/*
 * Returns a beta feedback link string for a named feature.
 */
namespace GARMEVIO.Enterprise.Data.Interfaces
{
    public interface ISurveysAdapter
    {
        string GetBetaFeedbackLink(string feature);
    }
}
