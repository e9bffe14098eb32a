/*
 * Reads and stores a user's preferences through ApiClientBase: Get sends the principal and returns
 * the result of SendRequest<UserPreferences>, while Save sends both principal and userPreferences
 * and returns nothing.
 */
using System.Net.Http;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class UserPreferencesServiceRemote : ApiClientBase, IUserPreferencesService
    {
        public UserPreferencesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "UserPreferencesService";
        }

        public UserPreferences Get(Principal principal)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            const string target = "Get";
            var response = SendRequest<UserPreferences>(target, contents);
            return response;
        }

        /// <summary>
        /// Both keys go into one request, and Save does not call Get first, so no read happens
        /// before the write.
        /// </summary>
        public void Save(Principal principal, UserPreferences userPreferences)
        {
            var contents = GetContents();
            AppendContent(contents, "principal", principal);
            AppendContent(contents, "userPreferences", userPreferences);
            const string target = "Save";
            SendRequest(target, contents);
        }
    }
}
