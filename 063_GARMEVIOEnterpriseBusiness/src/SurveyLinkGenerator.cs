/*
 * Gets a feedback link for a feature from the surveys adapter and passes it to Process.Start to
 * open.
 */
using System.Diagnostics;
using GARMEVIO.Enterprise.Data.Interfaces;

namespace GARMEVIO.Enterprise.Business
{
    public class SurveyLinkGenerator
    {
        ISurveysAdapter _surveys;

        public SurveyLinkGenerator(ISurveysAdapter surveys)
        {
            _surveys = surveys;
        }

        public void SendFeedback(string feature)
        {
            var link = _surveys.GetBetaFeedbackLink(feature);

            Process.Start(link);
        }
    }
}
