/*
 * Contract for user sessions. Sessions are created from credentials, a JWT, an employee API key or
 * a one-time token, and they can be validated, deleted and swapped. A session can also have its
 * TTL, pinned location and time offset set. The service reports active user, desktop, mobile and
 * API counts and app versions. Creation has two result types: the unexported methods return
 * ISessionAuthResult, while the exported CreateSessionResult variants return SessionAuthDto.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Users.Contracts
{
	[TWExport]
	public interface ISessionsService
	{
		ISessionAuthResult CreateSession(SessionCredentialsDto credentials);
		ISessionAuthResult CreateSessionFromJwt(string jwt, SessionCredentialsDto credentials, bool checkSourceClaim);
		ISessionAuthResult CreateSessionFromEmployeeApiKey(Guid employeeApiKeyId, string secretKey);
		/// <summary>
		/// The attribute's last argument is "CreateSessionFromJwt", the name of the three-argument
		/// method above; this form has no checkSourceClaim flag.
		/// </summary>
		[TWExport(null, true, true, false, false, false, null, "CreateSessionFromJwt")]
		SessionAuthDto CreateSessionResultFromJwt(string jwt, SessionCredentialsDto credentials);
		[TWExport(null, false, false, false, false, false, null)]
		SessionAuthDto CreateSessionResult(SessionCredentialsDto credentials);
		[TWExport(null, false, false, false, false, false, null)]
		void SendReset(string email);
        [TWExport]
		SelfDto Self(Principal p);
		[TWExport]
		void Delete(Guid sessionId, Guid? deletedById = null);
		/// <summary>
		/// Token overload of Delete. Its attribute carries "DeleteSessionByToken" and
		/// "DeleteSessionToken", unlike the plain attribute on the Guid overload.
		/// </summary>
		[TWExport("DeleteSessionByToken", true, true, false, false, false, null, "DeleteSessionToken")]
		void Delete(string sessionToken, Guid? deletedById = null);
		[TWExport]
		void BeginDelete(Guid sessionId);
		void DeleteAllSessions(string orgId);
		/// <summary>
		/// Two lookups of a session: by its Guid or by its token string.
		/// </summary>
		SessionDto ValidateSession(Guid sessionGuid);
		SessionDto ValidateSessionByToken(string token);
        /// <summary>
        /// ttlSeconds is an int count of seconds, set for one session within an org.
        /// </summary>
        void SetSessionTtl(string orgId, Guid sessionId, int ttlSeconds);
        /// <summary>
        /// Each count covers a from-to range, with an optional list of org ids that is null by
        /// default. Only the desktop count takes a Principal.
        /// </summary>
        Dictionary<string, int> GetActiveDesktopCounts(Principal p, DateTime from, DateTime to, IList<string> orgIds = null);
        Dictionary<string, int> GetActiveUsersCount(DateTime from, DateTime to, Source source, IList<string> orgIds = null);
        Dictionary<string, int> GetActiveMobileCounts(DateTime from, DateTime to, IList<string> orgIds = null);
		[TWExport]
		List<SessionViewDto> GetActiveSessions(string orgId, Source? source = null);
		Dictionary<string, int> GetApiUserCount();
        Dictionary<string, int> GetApiSessionCount(DateTime startDate, DateTime endDate);
        /// <summary>
        /// Uses LicenseSources, not Source, for both the current and the new session.
        /// </summary>
        ISessionAuthResult SwapSession(string currentToken, Enums.LicenseSources currentLicenseSource, string userEmail, Enums.LicenseSources newLicenseSource);
		/// <summary>
		/// Three ways to set the pinned location: by principal, session token or session id. Guid?
		/// lets pinnedLocationId be null.
		/// </summary>
		[TWExport]
		void SetSessionPinnedLocationId(Principal P, Guid? pinnedLocationId);
		[TWExport]
		void SetSessionPinnedLocation(string sessionToken, Guid? pinnedLocationId);
		[TWExport]
		void SetSessionPinnedLocationById(Guid sessionId, Guid? pinnedLocationId);
        /// <summary>
        /// Source defaults to Desktop; orgId and lastSeenOn are optional.
        /// </summary>
        List<UserAppVersion> GetAppVersion(string orgId = null, Source source = Source.Desktop, DateTime? lastSeenOn = null);
		/// <summary>
		/// expiryMinutes is 60 when omitted.
		/// </summary>
		[TWExport]
		string CreateOneTimeToken(Principal p, int expiryMinutes = 60);
		[TWExport]
		void SetSessionTimeOffset(Principal p, double? timeOffset);
		ISessionAuthResult CreateSessionFromOneTimeToken(SessionCredentialsDto credentials);
        void MarkOldSessionsAsDeleted();
        void AddDeletedSessionsToSessionHistory();
        void DeleteMovedSessions();
		/// <summary>
		/// source is a nullable int here rather than the Source enum.
		/// </summary>
		Guid GetLastPinnedLocation(Guid entityId, string orgId, int? source = null);
	}
}
