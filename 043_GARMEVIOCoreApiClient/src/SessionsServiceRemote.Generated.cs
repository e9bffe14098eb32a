using System;
using GARMEVIO.Library.Http;
using System.Collections.Generic;
using Ninject;
using GARMEVIO.Library.Data;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts.Enums;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// Client-side proxy for ISessionsService: every method packs its arguments into a string
	/// dictionary and forwards them as one named call to the remote service, so argument names and
	/// method names must match what the service expects.
	/// </summary>
	public class SessionsServiceRemote : ApiClientBase, ISessionsService
	{
		/// <summary>
		/// The URL and auth token go to ApiClientBase; ServiceName is set in the body, after the
		/// base constructor has run, and names the remote service that each methodName below is
		/// resolved against.
		/// </summary>
		public SessionsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
		    ServiceName = "SessionsService";
		}

        /// <summary>
        /// Members marked Obsolete still forward to their remote method; the attribute only warns
        /// callers at compile time and does not change what is sent.
        /// </summary>
        [Obsolete]
        public ISessionAuthResult CreateSession(SessionCredentialsDto credentials)        {



            // Each call starts from GetContents() and adds its own arguments; the dictionary's
            // keys are the parameter names the remote method binds to, so renaming a key breaks
            // the call even though it still compiles.
            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "credentials", credentials);
            string methodName = "CreateSession";
            var __result = SendRequest<ISessionAuthResult>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public ISessionAuthResult CreateSessionFromJwt(string jwt, SessionCredentialsDto credentials, bool checkSourceClaim)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "jwt", jwt);
            AppendContent(__content, "credentials", credentials);
            AppendContent(__content, "checkSourceClaim", checkSourceClaim);
            string methodName = "CreateSessionFromJwt";
            var __result = SendRequest<ISessionAuthResult>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public ISessionAuthResult CreateSessionFromEmployeeApiKey(Guid employeeApiKeyId, string secretKey)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "employeeApiKeyId", employeeApiKeyId);
            AppendContent(__content, "secretKey", secretKey);
            string methodName = "CreateSessionFromEmployeeApiKey";
            var __result = SendRequest<ISessionAuthResult>(methodName, __content);
            return __result;
        }

        /// <summary>
        /// Returns the concrete SessionAuthDto instead of the ISessionAuthResult returned by the
        /// obsolete CreateSessionFromJwt, and sends no checkSourceClaim argument.
        /// </summary>
        public SessionAuthDto CreateSessionResultFromJwt(string jwt, SessionCredentialsDto credentials)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "jwt", jwt);
            AppendContent(__content, "credentials", credentials);
            string methodName = "CreateSessionResultFromJwt";
            var __result = SendRequest<SessionAuthDto>(methodName, __content);
            return __result;
        }

        public SessionAuthDto CreateSessionResult(SessionCredentialsDto credentials)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "credentials", credentials);
            string methodName = "CreateSessionResult";
            // Unlike most calls here, this one passes false as the third SendRequest argument;
            // sign-in from credentials goes out with that flag cleared, so keep it when editing or
            // copying this method.
            var __result = SendRequest<SessionAuthDto>(methodName, __content,false);
            return __result;
        }

        public void SendReset(string email)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "email", email);
            string methodName = "SendReset";
            // Password reset is also sent with the flag set to false, matching
            // CreateSessionResult; the other calls use the default SendRequest overload.
            SendRequest(methodName, __content,false);
        }

        public SelfDto Self(Principal p)        {
            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "p", p);
            string methodName = "Self";
            var __result = SendRequest<SelfDto>(methodName, __content);
            return __result;
        }

        public void Delete(Guid sessionId, Guid? deletedById)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "sessionId", sessionId);
            // deletedById is nullable; the null case is still appended under the same key, and the
            // remote side decides what an absent deleter means.
            AppendContent(__content, "deletedById", deletedById);
            string methodName = "Delete";
            SendRequest(methodName, __content);
        }

        public void Delete(string sessionToken, Guid? deletedById)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "sessionToken", sessionToken);
            AppendContent(__content, "deletedById", deletedById);
            // The remote method name differs from the C# name here: both Delete overloads are
            // "Delete" locally, so the token variant is routed to "DeleteSessionByToken" to keep
            // the two calls distinct on the wire.
            string methodName = "DeleteSessionByToken";
            SendRequest(methodName, __content);
        }

        public void BeginDelete(Guid sessionId)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "sessionId", sessionId);
            string methodName = "BeginDelete";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public void DeleteAllSessions(string orgId)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "orgId", orgId);
            string methodName = "DeleteAllSessions";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public SessionDto ValidateSession(Guid sessionGuid)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "sessionGuid", sessionGuid);
            string methodName = "ValidateSession";
            var __result = SendRequest<SessionDto>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public SessionDto ValidateSessionByToken(string token)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "token", token);
            string methodName = "ValidateSessionByToken";
            var __result = SendRequest<SessionDto>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public void SetSessionTtl(string orgId, Guid sessionId, int ttlSeconds)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "orgId", orgId);
            AppendContent(__content, "sessionId", sessionId);
            // ttlSeconds is sent as given; this client applies no range check, so zero or negative
            // values reach the remote service unchanged.
            AppendContent(__content, "ttlSeconds", ttlSeconds);
            string methodName = "SetSessionTtl";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public Dictionary<string, int> GetActiveDesktopCounts(Principal p, DateTime from, DateTime to, IList<string> orgIds)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "p", p);
            AppendContent(__content, "from", from);
            AppendContent(__content, "to", to);
            // orgIds is appended as a whole list under one key; the result is a dictionary of
            // counts keyed by string, returned as the remote service built it.
            AppendContent(__content, "orgIds", orgIds);
            string methodName = "GetActiveDesktopCounts";
            var __result = SendRequest<Dictionary<string, int>>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public Dictionary<string, int> GetActiveUsersCount(DateTime from, DateTime to, Source source, IList<string> orgIds)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "from", from);
            AppendContent(__content, "to", to);
            AppendContent(__content, "source", source);
            AppendContent(__content, "orgIds", orgIds);
            string methodName = "GetActiveUsersCount";
            var __result = SendRequest<Dictionary<string, int>>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public Dictionary<string, int> GetActiveMobileCounts(DateTime from, DateTime to, IList<string> orgIds)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "from", from);
            AppendContent(__content, "to", to);
            AppendContent(__content, "orgIds", orgIds);
            string methodName = "GetActiveMobileCounts";
            var __result = SendRequest<Dictionary<string, int>>(methodName, __content);
            return __result;
        }

        public List<SessionViewDto> GetActiveSessions(string orgId, Source? source)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "orgId", orgId);
            // source is nullable here, while GetActiveUsersCount and GetAppVersion take a non-null
            // Source; a null value is still sent under the "source" key.
            AppendContent(__content, "source", source);
            string methodName = "GetActiveSessions";
            var __result = SendRequest<List<SessionViewDto>>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public Dictionary<string, int> GetApiUserCount()        {



            Dictionary<string, string> __content = this.GetContents();
            string methodName = "GetApiUserCount";
            var __result = SendRequest<Dictionary<string, int>>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public Dictionary<string, int> GetApiSessionCount(DateTime startDate, DateTime endDate)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "startDate", startDate);
            AppendContent(__content, "endDate", endDate);
            string methodName = "GetApiSessionCount";
            var __result = SendRequest<Dictionary<string, int>>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public ISessionAuthResult SwapSession(string currentToken, LicenseSources currentLicenseSource, string userEmail, LicenseSources newLicenseSource)        {






            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "currentToken", currentToken);
            AppendContent(__content, "currentLicenseSource", currentLicenseSource);
            AppendContent(__content, "userEmail", userEmail);
            AppendContent(__content, "newLicenseSource", newLicenseSource);
            string methodName = "SwapSession";
            var __result = SendRequest<ISessionAuthResult>(methodName, __content);
            return __result;
        }

        public void SetSessionPinnedLocationId(Principal P, Guid? pinnedLocationId)        {



            Dictionary<string, string> __content = this.GetContents();
            // The key is "P" in capitals, unlike the "p" used by Self, CreateOneTimeToken and
            // SetSessionTimeOffset; it follows this method's parameter name and must stay as is
            // for the remote binding.
            AppendContent(__content, "P", P);
            // A null pinnedLocationId is forwarded unchanged, so the same call that pins a
            // location is also the way to send an empty pin.
            AppendContent(__content, "pinnedLocationId", pinnedLocationId);
            string methodName = "SetSessionPinnedLocationId";
            SendRequest(methodName, __content);
        }

        /// <summary>
        /// Three pinning variants select the session differently, by principal, by session token or
        /// by session id; all three forward the same optional location id.
        /// </summary>
        public void SetSessionPinnedLocation(string sessionToken, Guid? pinnedLocationId)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "sessionToken", sessionToken);
            AppendContent(__content, "pinnedLocationId", pinnedLocationId);
            string methodName = "SetSessionPinnedLocation";
            SendRequest(methodName, __content);
        }

        public void SetSessionPinnedLocationById(Guid sessionId, Guid? pinnedLocationId)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "sessionId", sessionId);
            AppendContent(__content, "pinnedLocationId", pinnedLocationId);
            string methodName = "SetSessionPinnedLocationById";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public List<UserAppVersion> GetAppVersion(string orgId, Source source, DateTime? lastSeenOn)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "orgId", orgId);
            AppendContent(__content, "source", source);
            AppendContent(__content, "lastSeenOn", lastSeenOn);
            string methodName = "GetAppVersion";
            var __result = SendRequest<List<UserAppVersion>>(methodName, __content);
            return __result;
        }

        public string CreateOneTimeToken(Principal p, int expiryMinutes)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "p", p);
            // expiryMinutes is forwarded without validation; the token string that comes back is
            // whatever the remote service issues for principal p.
            AppendContent(__content, "expiryMinutes", expiryMinutes);
            string methodName = "CreateOneTimeToken";
            var __result = SendRequest<string>(methodName, __content);
            return __result;
        }

        public void SetSessionTimeOffset(Principal p, double? timeOffset)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "p", p);
            // timeOffset is a nullable double and is forwarded as is, so null travels to the
            // service rather than being replaced by zero here.
            AppendContent(__content, "timeOffset", timeOffset);
            string methodName = "SetSessionTimeOffset";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public ISessionAuthResult CreateSessionFromOneTimeToken(SessionCredentialsDto credentials)        {



            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "credentials", credentials);
            string methodName = "CreateSessionFromOneTimeToken";
            var __result = SendRequest<ISessionAuthResult>(methodName, __content);
            return __result;
        }

        [Obsolete]
        public void MarkOldSessionsAsDeleted()        {
            // Methods without parameters still call GetContents(), so whatever base content it
            // supplies is sent with every request, including these maintenance calls.
            Dictionary<string, string> __content = this.GetContents();
            string methodName = "MarkOldSessionsAsDeleted";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public void AddDeletedSessionsToSessionHistory()        {
            Dictionary<string, string> __content = this.GetContents();
            string methodName = "AddDeletedSessionsToSessionHistory";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public void DeleteMovedSessions()        {
            Dictionary<string, string> __content = this.GetContents();
            string methodName = "DeleteMovedSessions";
            SendRequest(methodName, __content);
        }

        [Obsolete]
        public Guid GetLastPinnedLocation(Guid entityId, string orgId, int? source)        {




            Dictionary<string, string> __content = this.GetContents();
            AppendContent(__content, "entityId", entityId);
            AppendContent(__content, "orgId", orgId);
            AppendContent(__content, "source", source);
            string methodName = "GetLastPinnedLocation";
            // The Guid result comes straight from the remote response; no empty-value check is
            // made on this side.
            var __result = SendRequest<Guid>(methodName, __content);
            return __result;
        }

    }

}
