/*
 * Signs a user in by trying each known cluster address in turn until one accepts the credentials.
 * It then looks up the account name of the session's user on that same cluster. In debug or test
 * builds only one address on the local machine is tried. A failure at one cluster is written to
 * the console and skipped. Any other failure, or no cluster accepting, comes back as a result that
 * carries only a message rather than an exception.
 */
using System;
using System.Collections.Generic;

using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Library.Http;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Library.Share;

namespace GARMEVIO.CoreApi.Client
{
    public class ClusterLogin
    {
        public ClusterLoginResult TryLoginCluster(string email, string password, Source source)
        {
            // Any exception from the login, such as a failed account lookup after a session was
            // created, becomes a result whose Message is the exception text and whose other fields
            // stay at their defaults.
            try
            {
                return LoginCluster(email, password, source);
            }
            catch (Exception ex)
            {
                return new ClusterLoginResult
                {
                    Message = ex.Message
                };
            }
        }

        private ClusterLoginResult LoginCluster(string email, string password, Source source)
        {
            KeyValuePair<string, string>[] clusterUrls;

            // Each pair holds a base address (Key) and the cluster label (Value) that is copied
            // into the result.
            if (BuildConfiguration.IsDebugOrTestMode)
            {
                clusterUrls = new[]
                {
                    new KeyValuePair<string, string>("http://" + Environment.MachineName + ":3000/", "local")
                };
            }
            else
            {
                clusterUrls = new[]
                {
                    new KeyValuePair<string, string>("https://api-east.example/", "east"), 
                    new KeyValuePair<string, string>("https://api-central.example/", "central"), 
                    new KeyValuePair<string, string>("https://api-west.example/", "west")
                };
            }

            // The first cluster that returns a session wins, and later clusters are not contacted.
            foreach (var clusterUrl in clusterUrls)
            {
                var auth = TryAuth(clusterUrl.Key, email, password, source);
                // A null means the call threw (see TryAuth). A result without a Session also
                // counts as a rejection, and the loop moves on to the next cluster.
                if (auth != null && auth.Session != null)
                {
                    // The account id is the entity's Username, fetched with the new token, while
                    // the result's own Username is the email as typed.
                    var userAccountId = GetUserAccountId(auth.Session.Token, clusterUrl.Key, auth.Session.UserId);

                    return new ClusterLoginResult
                    {
                        Url = clusterUrl.Key,
                        Token = auth.Session.Token,
                        UserAccountId = userAccountId,
                        Cluster = clusterUrl.Value,
                        EmployeeId = auth.Session.UserId,
                        OrgId = auth.Session.OrgId,
                        Username = email,
                        IsImpersonation = auth.Session.IsImpersonation
                    };
                }
            }

            return new ClusterLoginResult
            {
                Message = "No valid user found for provided email"
            };
        }

        private SessionAuthDto TryAuth(string url, string email, string password, Source source)
        {
            try
            {
                return DoAuth(url, email, password, source);
            }
            catch (Exception ex)
            {
                // The exception is swallowed so that one cluster that is unreachable or rejects
                // the login does not stop the loop.
                Console.WriteLine(ex);
                return null;
            }
        }

        private SessionAuthDto DoAuth(string url, string email, string password, Source source)
        {
            var apiUrl = new ApiUrl();
            apiUrl.UpdateUrl(url);
            // The token holder is left unset here, and the token only comes from the session this
            // call returns.
            var apiToken = new ApiAuthToken();

            ISessionsService service = new SessionsServiceRemote(apiUrl, apiToken);

            // Source is sent as its integer value.
            var scd = new SessionCredentialsDto() { Email = email, Password = password, SourceId = (int)source };

            return service.CreateSessionResult(scd);
        }

        private string GetUserAccountId(string token, string url, Guid entityId)
        {
            var apiUrl = new ApiUrl();
            apiUrl.UpdateUrl(url);
            var apiToken = new ApiAuthToken();
            // The session token from DoAuth authorises this lookup.
            apiToken.UpdateAuthToken(token);

            IEntitiesService entitiesService = new EntitiesServiceRemote(apiUrl, apiToken);
            var entity = entitiesService.GetEntityDtoById(null, entityId);
            return entity.Username;
        }
    }

    /// <summary>
    /// On success every field but Message is set, and on failure only Message is set.
    /// </summary>
    public class ClusterLoginResult
    {
        public string Url { get; set; }
        public string Token { get; set; }
        public string Message { get; set; }
        public string UserAccountId { get; set; }
        public string Cluster { get; set; }
        public Guid EmployeeId { get; set; }
        public string OrgId { get; set; }
        public string Username { get; set; }
        public bool IsImpersonation { get; set; }
    }
}
