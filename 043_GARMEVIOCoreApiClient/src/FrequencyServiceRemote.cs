/*
 * Forwards IFrequencyService calls to the remote FrequencyService, with one SendRequest per method
 * and arguments packed by GetContents and AppendContent under literal keys. SaveFrequency returns
 * the Guid given back in the reply, and GetFrequency takes a Guid as frequencyScheduleId.
 */
using System;
using GARMEVIO.Users.Client;
using GARMEVIO.SafetyPlan.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	public class FrequencyServiceRemote : ApiClientBase, IFrequencyService {
		public FrequencyServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) {
			ServiceName = "FrequencyService";
		}

		public Guid SaveFrequency(Principal p, FrequencyDto frequency) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "frequency", frequency);

			const string action = "SaveFrequency";
			var result = SendRequest<Guid>(action, contents, true);
			return result;
		}

		public FrequencyDto GetFrequency(Principal p, Guid frequencyScheduleId) {
			var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "frequencyScheduleId", frequencyScheduleId);

			const string action = "GetFrequency";
			var result = SendRequest<FrequencyDto>(action, contents, true);
			return result;
		}

		/// <summary>
		/// The int is passed through unchanged. Turning the pattern into text is left entirely to
		/// the remote action, and the string reply is returned as given.
		/// </summary>
		public string LoadDays(int patternDaysOfWeek) {
			var contents = GetContents();
			AppendContent(contents, "patternDaysOfWeek", patternDaysOfWeek);

			const string action = "LoadDays";
			var result = SendRequest<string>(action, contents, true);
			return result;
		}

		/// <summary>
		/// Sends its int under the patternDaysOfWeek key, the same key LoadDays uses, so the two
		/// requests differ only in action name.
		/// </summary>
		public string LoadMonths(int patternDaysOfWeek) {
			var contents = GetContents();
			AppendContent(contents, "patternDaysOfWeek", patternDaysOfWeek);

			const string action = "LoadMonths";
			var result = SendRequest<string>(action, contents, true);
			return result;
		}
	}
}
