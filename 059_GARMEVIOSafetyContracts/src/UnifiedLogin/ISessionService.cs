namespace GARMEVIO.Safety.Contracts.UnifiedLogin
{
    /// <summary>
    /// Contract for SafetyDb sessions. A single session can hold one user per Source.
    /// </summary>
    public interface ISessionService
    {
        /// <summary>
        /// Builds a session from a JWT that has already been issued.
        /// </summary>
        CreateSessionResponse CreateSessionFromJwt(string jwt);

        /// <summary>
        /// Creates a SafetyDb session with the given session token if that
        /// token is a valid session token.
        /// </summary>
        /// <param name="sessionToken">The token for the session.</param>
        /// <param name="source">The source of the user.</param>
        /// <param name="userId">The ID of the user to add.</param>
        /// <param name="objectId">The object ID of the user to add.</param>
        /// <returns>A SessionDto with the data from the created session.</returns>
        SessionDto AddSsoUserToExistingSession(string sessionToken, Source source, int userId, string objectId, string loginId);

        /// <summary>
        /// Creates a new session in the SafetyDb database, with the given data
        /// for the SSO user.
        /// </summary>
        /// <param name="source">The source of the user.</param>
        /// <param name="userId">The ID of the user to add.</param>
        /// <param name="objectId">The object ID of the user to add.</param>
        /// <returns>A SessionDto with the data from the created session.</returns>
        SessionDto AddSsoUserToNewSession(Source source, int userId, string objectId, string loginId);

        /// <summary>
        /// Checks the session token and returns the outcome instead of throwing.
        /// </summary>
        ValidateSessionResponse ValidateSessionByToken(string token);

        void Delete(string sessionToken);

        /// <summary>
        /// Removes the user's data from the session, completely removing the session if the only data in the session was the user's.
        /// </summary>
        SessionDto RemoveUserFromSession(string sessionToken, Source source);

        /// <summary>
        /// Creates a SafetyDb session with the given session token if that
        /// token is a valid session token.
        /// </summary>
        /// <param name="sessionToken">The token for the session.</param>
        /// <param name="source">The source of the user.</param>
        /// <param name="userId">The ID of the user to add.</param>
        /// <returns>A SessionDto with the data from the created session.</returns>
        SessionDto AddUserToExistingSession(string sessionToken, Source source, int userId, string loginId);

        /// <summary>
        /// Creates a new session in the SafetyDb database, with the given data
        /// for the user.
        /// </summary>
        /// <param name="source">The source of the user.</param>
        /// <param name="userId">The ID of the user to add.</param>
        /// <returns>A SessionDto with the data from the created session.</returns>
        SessionDto AddUserToNewSession(Source source, int userId, string loginId);
    }
}
