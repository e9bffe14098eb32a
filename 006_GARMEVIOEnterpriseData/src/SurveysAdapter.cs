/*
 * Fetches a beta feedback link for a feature from the surveys service, tied to the current session
 * through UserInfo.SessionId.
 */
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Metrics.Contracts;

namespace GARMEVIO.Enterprise.Data
{
	public class SurveysAdapter : ISurveysAdapter
	{
		private readonly ISurveysService _surveys;

		public SurveysAdapter(ISurveysService surveys)
		{
			_surveys = surveys;
		}

		public string GetBetaFeedbackLink(string feature)
		{
			return _surveys.GetBetaFeedbackLink(feature, UserInfo.SessionId);
		}

	}
}
