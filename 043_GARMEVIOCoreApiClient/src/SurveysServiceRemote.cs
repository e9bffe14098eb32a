/*
 * Client-side proxy for the surveys service with two overloads of GetBetaFeedbackLink. Both build
 * a contents object, append their arguments by name, take the request name from GetMethodName and
 * return the service's string reply through SendRequest. The overload marked Obsolete sends no "p"
 * entry and carries only the feature and the session id.
 */
using GARMEVIO.Metrics.Contracts;
using System;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	public class SurveysServiceRemote : ApiClientBase, ISurveysService
	{
		#region Constructors - Begin
		/// <summary>
		/// Passes the URL and token to the base class, then sets ServiceName.
		/// </summary>
		public SurveysServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "SurveysService";
		}// constructor
		#endregion Constructors - End


		#region GetBetaFeedbackLink - Begin
		/// <summary>
		/// Sends p, feature and sessionId under keys matching the parameter names. The returned
		/// string is passed through unchanged, including a null or empty reply.
		/// </summary>
		public string GetBetaFeedbackLink( Principal p, string feature, Guid sessionId )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "p",
			                                 p                              );
			AppendContent(                   contents,
			                                 "feature",
			                                 feature                        );
			AppendContent(                   contents,
			                                 "sessionId",
			                                 sessionId                      );

			var methodName                   = GetMethodName();

			var result                       = SendRequest<string>(           methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // GetBetaFeedbackLink
		#endregion GetBetaFeedbackLink - End

		#region GetBetaFeedbackLink - Begin
		/// <summary>
		/// Omits p entirely, so the request carries two entries instead of three. Whether
		/// GetMethodName gives the same name as the other overload cannot be seen here.
		/// </summary>
		[Obsolete]
		public string GetBetaFeedbackLink( string feature, Guid sessionId )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "feature",
			                                 feature                        );
			AppendContent(                   contents,
			                                 "sessionId",
			                                 sessionId                      );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<string>(           methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // GetBetaFeedbackLink
		#endregion GetBetaFeedbackLink - End
	}// class
}// namespace
