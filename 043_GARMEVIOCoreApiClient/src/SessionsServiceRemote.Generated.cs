/*
 * Implements ISessionsService by forwarding every call to a remote service through ApiClientBase.
 * Each method gets a string dictionary from GetContents, calls AppendContent once per argument
 * with the parameter name as key, then passes a fixed remote method name and that dictionary to
 * SendRequest. The generic SendRequest is used when a value comes back, and the non-generic one
 * for void methods. Apart from ServiceName, which the constructor sets, this class keeps no state,
 * and no method here depends on an earlier call. Members marked Obsolete still run the same way,
 * but callers using them get compiler warnings.
 */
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
	public class SessionsServiceRemote : ApiClientBase, ISessionsService
	{
		/// <summary>
		/// Both dependencies go straight to ApiClientBase unchanged. The constructor only adds the
		/// ServiceName assignment, which no method here changes later.
		/// </summary>
		public SessionsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
		    // ServiceName is the one value this class sets on its base. Every request below
		    // supplies only a method name and contents next to it.
		    ServiceName = "SessionsService";
		}

        /// <summary>
        /// Sends the credentials object under the key "credentials" and returns whatever
        /// SendRequest produces as an ISessionAuthResult, with no null or failure check here.
        /// </summary>
        [Obsolete]
        public ISessionAuthResult CreateSession(SessionCredentialsDto credentials)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "credentials", credentials);
            string methodName = "CreateSession";
            // The result is typed as the interface ISessionAuthResult, so SendRequest must yield a
            // value of that type. CreateSessionResult, by contrast, asks for the concrete
            // SessionAuthDto.
            var result = SendRequest<ISessionAuthResult>(methodName, contents);
            return result;
        }

        [Obsolete]
        public ISessionAuthResult CreateSessionFromJwt(string jwt, SessionCredentialsDto credentials, bool checkSourceClaim)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "jwt", jwt);
            AppendContent(contents, "credentials", credentials);
            // checkSourceClaim is appended like any other argument. CreateSessionResultFromJwt
            // sends the same jwt and credentials keys but has no such flag.
            AppendContent(contents, "checkSourceClaim", checkSourceClaim);
            string methodName = "CreateSessionFromJwt";
            var result = SendRequest<ISessionAuthResult>(methodName, contents);
            return result;
        }

        [Obsolete]
        public ISessionAuthResult CreateSessionFromEmployeeApiKey(Guid employeeApiKeyId, string secretKey)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "employeeApiKeyId", employeeApiKeyId);
            // The secret key travels in the same contents dictionary as the key id, under its own
            // parameter name, with no special handling in this method.
            AppendContent(contents, "secretKey", secretKey);
            string methodName = "CreateSessionFromEmployeeApiKey";
            var result = SendRequest<ISessionAuthResult>(methodName, contents);
            return result;
        }

        /// <summary>
        /// Same arguments and keys as the JWT-based CreateSessionFromJwt minus checkSourceClaim,
        /// but it asks SendRequest for a SessionAuthDto.
        /// </summary>
        public SessionAuthDto CreateSessionResultFromJwt(string jwt, SessionCredentialsDto credentials)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "jwt", jwt);
            AppendContent(contents, "credentials", credentials);
            string methodName = "CreateSessionResultFromJwt";
            var result = SendRequest<SessionAuthDto>(methodName, contents);
            return result;
        }

        public SessionAuthDto CreateSessionResult(SessionCredentialsDto credentials)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "credentials", credentials);
            string methodName = "CreateSessionResult";
            // Only this call and SendReset pass an explicit false as a third argument to
            // SendRequest. Every other method uses the two-argument form.
            var result = SendRequest<SessionAuthDto>(methodName, contents,false);
            return result;
        }

        public void SendReset(string email)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "email", email);
            string methodName = "SendReset";
            // Nothing is returned. Like CreateSessionResult, it passes false as the third
            // SendRequest argument.
            SendRequest(methodName, contents,false);
        }

        /// <summary>
        /// The principal is appended under the lowercase key "p", the same key used by
        /// CreateOneTimeToken, SetSessionTimeOffset and GetActiveDesktopCounts.
        /// </summary>
        public SelfDto Self(Principal p)        {
            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "p", p);
            string methodName = "Self";
            var result = SendRequest<SelfDto>(methodName, contents);
            return result;
        }

        /// <summary>
        /// deletedById is nullable and is handed to AppendContent as is, null included. This method
        /// does not check it.
        /// </summary>
        public void Delete(Guid sessionId, Guid? deletedById)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "sessionId", sessionId);
            AppendContent(contents, "deletedById", deletedById);
            string methodName = "Delete";
            SendRequest(methodName, contents);
        }

        public void Delete(string sessionToken, Guid? deletedById)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "sessionToken", sessionToken);
            AppendContent(contents, "deletedById", deletedById);
            // The remote name differs from the C# name because both Delete overloads share one
            // name here. The token overload must be told apart on the remote side by
            // "DeleteSessionByToken".
            string methodName = "DeleteSessionByToken";
            SendRequest(methodName, contents);
        }

        /// <summary>
        /// Sends only the session id under "sessionId". Unlike the Delete overloads, there is no
        /// deletedById argument.
        /// </summary>
        public void BeginDelete(Guid sessionId)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "sessionId", sessionId);
            string methodName = "BeginDelete";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public void DeleteAllSessions(string orgId)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "orgId", orgId);
            string methodName = "DeleteAllSessions";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public SessionDto ValidateSession(Guid sessionGuid)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "sessionGuid", sessionGuid);
            string methodName = "ValidateSession";
            var result = SendRequest<SessionDto>(methodName, contents);
            return result;
        }

        [Obsolete]
        public SessionDto ValidateSessionByToken(string token)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "token", token);
            string methodName = "ValidateSessionByToken";
            var result = SendRequest<SessionDto>(methodName, contents);
            return result;
        }

        [Obsolete]
        public void SetSessionTtl(string orgId, Guid sessionId, int ttlSeconds)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "sessionId", sessionId);
            // ttlSeconds is passed unchanged with no range check. For example, 300 is appended as
            // 300 under "ttlSeconds", and 0 or a negative value would be sent the same way.
            AppendContent(contents, "ttlSeconds", ttlSeconds);
            string methodName = "SetSessionTtl";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public Dictionary<string, int> GetActiveDesktopCounts(Principal p, DateTime from, DateTime to, IList<string> orgIds)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "p", p);
            // from and to are not compared here, so a from later than to is still sent as given.
            // The same holds for the other date-range methods below.
            AppendContent(contents, "from", from);
            AppendContent(contents, "to", to);
            AppendContent(contents, "orgIds", orgIds);
            string methodName = "GetActiveDesktopCounts";
            var result = SendRequest<Dictionary<string, int>>(methodName, contents);
            return result;
        }

        [Obsolete]
        public Dictionary<string, int> GetActiveUsersCount(DateTime from, DateTime to, Source source, IList<string> orgIds)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "from", from);
            AppendContent(contents, "to", to);
            // Here source is the non-nullable Source enum. GetActiveSessions takes Source? and
            // GetLastPinnedLocation takes an int?.
            AppendContent(contents, "source", source);
            AppendContent(contents, "orgIds", orgIds);
            string methodName = "GetActiveUsersCount";
            var result = SendRequest<Dictionary<string, int>>(methodName, contents);
            return result;
        }

        [Obsolete]
        public Dictionary<string, int> GetActiveMobileCounts(DateTime from, DateTime to, IList<string> orgIds)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "from", from);
            AppendContent(contents, "to", to);
            AppendContent(contents, "orgIds", orgIds);
            string methodName = "GetActiveMobileCounts";
            var result = SendRequest<Dictionary<string, int>>(methodName, contents);
            return result;
        }

        /// <summary>
        /// Returns a list of session views for one orgId. The nullable source is appended even when
        /// null, so leaving out the filter still adds a "source" entry.
        /// </summary>
        public List<SessionViewDto> GetActiveSessions(string orgId, Source? source)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "source", source);
            string methodName = "GetActiveSessions";
            var result = SendRequest<List<SessionViewDto>>(methodName, contents);
            return result;
        }

        [Obsolete]
        public Dictionary<string, int> GetApiUserCount()        {



            // Takes no arguments, so the request carries only what GetContents returns. The three
            // parameterless methods further down do the same.
            Dictionary<string, string> contents = this.GetContents();
            string methodName = "GetApiUserCount";
            var result = SendRequest<Dictionary<string, int>>(methodName, contents);
            return result;
        }

        [Obsolete]
        public Dictionary<string, int> GetApiSessionCount(DateTime startDate, DateTime endDate)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "startDate", startDate);
            AppendContent(contents, "endDate", endDate);
            string methodName = "GetApiSessionCount";
            var result = SendRequest<Dictionary<string, int>>(methodName, contents);
            return result;
        }

        /// <summary>
        /// All four arguments are appended in parameter order: the caller's current token and
        /// license source, then the target email and license source.
        /// </summary>
        [Obsolete]
        public ISessionAuthResult SwapSession(string currentToken, LicenseSources currentLicenseSource, string userEmail, LicenseSources newLicenseSource)        {






            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "currentToken", currentToken);
            AppendContent(contents, "currentLicenseSource", currentLicenseSource);
            AppendContent(contents, "userEmail", userEmail);
            AppendContent(contents, "newLicenseSource", newLicenseSource);
            string methodName = "SwapSession";
            var result = SendRequest<ISessionAuthResult>(methodName, contents);
            return result;
        }

        /// <summary>
        /// The principal here is named with a capital P, and the key appended is "P", because keys
        /// follow parameter names exactly.
        /// </summary>
        public void SetSessionPinnedLocationId(Principal P, Guid? pinnedLocationId)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "P", P);
            AppendContent(contents, "pinnedLocationId", pinnedLocationId);
            string methodName = "SetSessionPinnedLocationId";
            SendRequest(methodName, contents);
        }

        /// <summary>
        /// This variant and the two around it send the same pinnedLocationId but name the session
        /// differently: by principal, by session token, or by session id. Each goes to a different
        /// remote method name.
        /// </summary>
        public void SetSessionPinnedLocation(string sessionToken, Guid? pinnedLocationId)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "sessionToken", sessionToken);
            AppendContent(contents, "pinnedLocationId", pinnedLocationId);
            string methodName = "SetSessionPinnedLocation";
            SendRequest(methodName, contents);
        }

        /// <summary>
        /// pinnedLocationId may be null. It is forwarded unchanged, so any meaning given to null is
        /// decided by the remote method.
        /// </summary>
        public void SetSessionPinnedLocationById(Guid sessionId, Guid? pinnedLocationId)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "sessionId", sessionId);
            AppendContent(contents, "pinnedLocationId", pinnedLocationId);
            string methodName = "SetSessionPinnedLocationById";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public List<UserAppVersion> GetAppVersion(string orgId, Source source, DateTime? lastSeenOn)        {




            // lastSeenOn is a nullable DateTime appended even when null, next to a non-nullable
            // Source.
            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "source", source);
            AppendContent(contents, "lastSeenOn", lastSeenOn);
            string methodName = "GetAppVersion";
            var result = SendRequest<List<UserAppVersion>>(methodName, contents);
            return result;
        }

        /// <summary>
        /// The token comes back as the plain string result of SendRequest. expiryMinutes is sent
        /// unchanged; for example, 15 goes out as 15 under "expiryMinutes" with no bounds check.
        /// </summary>
        public string CreateOneTimeToken(Principal p, int expiryMinutes)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "expiryMinutes", expiryMinutes);
            string methodName = "CreateOneTimeToken";
            var result = SendRequest<string>(methodName, contents);
            return result;
        }

        public void SetSessionTimeOffset(Principal p, double? timeOffset)        {



            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "p", p);
            // timeOffset is a nullable double, forwarded unchanged. This method does not interpret
            // it or check its range.
            AppendContent(contents, "timeOffset", timeOffset);
            string methodName = "SetSessionTimeOffset";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public ISessionAuthResult CreateSessionFromOneTimeToken(SessionCredentialsDto credentials)        {



            // Same shape as CreateSession, just a single "credentials" entry, but sent under the
            // remote name "CreateSessionFromOneTimeToken".
            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "credentials", credentials);
            string methodName = "CreateSessionFromOneTimeToken";
            var result = SendRequest<ISessionAuthResult>(methodName, contents);
            return result;
        }

        [Obsolete]
        public void MarkOldSessionsAsDeleted()        {
            // Sends only the GetContents dictionary and returns nothing, so callers learn of a
            // failure only through whatever SendRequest does.
            Dictionary<string, string> contents = this.GetContents();
            string methodName = "MarkOldSessionsAsDeleted";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public void AddDeletedSessionsToSessionHistory()        {
            Dictionary<string, string> contents = this.GetContents();
            string methodName = "AddDeletedSessionsToSessionHistory";
            SendRequest(methodName, contents);
        }

        [Obsolete]
        public void DeleteMovedSessions()        {
            Dictionary<string, string> contents = this.GetContents();
            string methodName = "DeleteMovedSessions";
            SendRequest(methodName, contents);
        }

        /// <summary>
        /// source is an int? here rather than the Source enum the other methods use. It is appended
        /// as given, null included.
        /// </summary>
        [Obsolete]
        public Guid GetLastPinnedLocation(Guid entityId, string orgId, int? source)        {




            Dictionary<string, string> contents = this.GetContents();
            AppendContent(contents, "entityId", entityId);
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "source", source);
            string methodName = "GetLastPinnedLocation";
            // The result is a non-nullable Guid, so this method has no way to return null to its
            // caller for a missing location.
            var result = SendRequest<Guid>(methodName, contents);
            return result;
        }

    }

}
