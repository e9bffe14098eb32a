/*
 * Logs a desktop user in against a list of API endpoints, then loads the user's entity and
 * organization details into the static UserInfo. Login and identity-provider lookups try the saved
 * endpoint first and then each deployment endpoint. Before every call they repoint both the
 * deployment and the API URL holder, and they save the endpoint that answered. The credentials
 * sent describe this machine, this install and this app build. After a successful login,
 * SetUserData or CompleteSsoLogin fills UserInfo; DisabledDesktopAccess reads UserInfo.OrgId, so
 * its answer depends on that having run.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Dto;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Library.Serialization;
using GARMEVIO.Orgs.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using GARMEVIO.Users.Contracts.Sso;
using GARMEVIO.Library.Share;
using UserInfo = GARMEVIO.Enterprise.Models.UserInfo;


namespace GARMEVIO.Enterprise.Data
{
    public class daLogin : IdaLogin
    {
        private readonly IEmailService _email;
        private readonly IEntitiesService _entities;
        private readonly ISessionsService _sessions;
        private readonly IApiAuthToken _authToken;
        private readonly IRegistryUtil _registryUtil;
        private readonly IApiUrl _apiUrl;
        private readonly IOrgsService _orgs;
        private readonly ISsoService _ssoService;
        private readonly IFlagsService _flagsService;

        public daLogin(IEmailService email, IEntitiesService entities, ISessionsService sessionsService, IApiAuthToken authToken, IRegistryUtil registryUtil, IApiUrl apiUrl, IOrgsService orgs, ISsoService ssoService, IFlagsService flagsService)
        {
            _email = email;
            _entities = entities;
            _sessions = sessionsService;
            _authToken = authToken;
            _registryUtil = registryUtil;
            _apiUrl = apiUrl;
            _orgs = orgs;
            _ssoService = ssoService;
            _flagsService = flagsService;
        }

        public bool IsUserEmailAvailable(string email, Guid? entityId = null)
        {
            return _email.IsEmailAvailable(email, entityId);
        }

        public bool DisabledDesktopAccess()
        {
            // Looks up the organization's flag under the desktop license source, passing false as
            // the flag's default value.
            return _flagsService.GetFlag(UserInfo.OrgId, LicenseSources.Desktop, "DisableDesktopAccess", false);
        }

        public IdentityProviderInformation GetIdentityProviderInformation(string username)
        {
            // Returned as this empty object when there are no endpoints. If no endpoint gives a
            // redirect, the last endpoint's answer is returned instead.
            var idpInfo = new IdentityProviderInformation();

            var endpoints = Deployment.Instance.ApiUrls;
            var savedEndpoint = _registryUtil.ApiUrl;

            // Puts a previously working endpoint at the front. For example, with saved B and list
            // [A, B], the order tried is B, A, B.
            if (!String.IsNullOrEmpty(savedEndpoint))
                endpoints.Insert(0, savedEndpoint);

            var credentials = GenerateCredentials();

            foreach (var endpoint in endpoints)
            {
                Deployment.Instance.ApiUri = endpoint;
                _apiUrl.UpdateUrl(endpoint);

                idpInfo = _ssoService.GetIdentityProviderInformation(username, credentials);

                // A non-blank SAML redirect URL marks the first endpoint that answered usefully.
                // That endpoint is saved for next time and the search stops.
                if (!idpInfo.SamlRedirectUrl.IsNullOrWhitespace())
                {
                    _registryUtil.ApiUrl = endpoint;
                    break;
                }
            }

            return idpInfo;
        }

        public void SetSessionToken(String token)
        {
            _authToken.UpdateAuthToken(token);
        }

        public LoginResult GetLoginResult (String username, string password)
        {
            var result = new LoginResult();
            var credentials = GenerateCredentials();

            // The email and password are layered on top of the machine fields that
            // GenerateCredentials fills in.
            credentials.Email = username;
            credentials.Password = password;

            var endpoints = Deployment.Instance.ApiUrls;
            var savedEndpoint = _registryUtil.ApiUrl;

            if (!String.IsNullOrEmpty(savedEndpoint))
                endpoints.Insert(0, savedEndpoint);

            foreach (var endpoint in endpoints)
            {
                Deployment.Instance.ApiUri = endpoint;
                _apiUrl.UpdateUrl(endpoint);

                var sessionAuth = _sessions.CreateSessionResult(credentials);

                // There is no session here. A Found response means this endpoint knows the user
                // but refused the login, so its message is returned and no further endpoint is
                // tried. Any other response moves on to the next endpoint.
                if (sessionAuth.Session == null)
                {
                    if (sessionAuth.Found)
                    {
                        result.Message = sessionAuth.Message;
                        break;
                    }
                    continue;
                }

                // The session token goes to the shared auth-token holder before the result is
                // filled, and the working endpoint is saved afterwards.
                _authToken.UpdateAuthToken(sessionAuth.Session.Token);
                result.Success = true;
                result.SessionId = sessionAuth.Session.SessionId;
                result.LicenseExceeded = sessionAuth.LicenseExceeded;
                result.IsSsoImpersonation = sessionAuth.Session.IsSsoImpersonation;
                result.UserId = sessionAuth.Session.UserId;

                _registryUtil.ApiUrl = endpoint;
                break;
            }

            // If no endpoint produced a session or a Found response, Success keeps the value it
            // had in the new LoginResult and Message stays unset.
            return result;
        }

        public void CompleteSsoLogin(String orgId, Guid entityId)
        {
            // Fetches the entity, its organization's root stockpoint and the organization before
            // any check is made.
            var entity = _entities.GetEntityDto(orgId, entityId);
            var rootStockPoint = _entities.GetRootStockpoint(entity.OrgId);
            var org = _orgs.FindOrgById(entity.OrgId);

            // The check runs before any UserInfo field is written, so a parentless entity leaves
            // UserInfo untouched.
            if (entity.ParentId == null)
                throw new InvalidOperationException("Attempted to impersonate a root stockpoint");

            UserInfo.EntityId = entity.Id;
            UserInfo.Description = entity.Description;
            UserInfo.OrgId = entity.OrgId;
            UserInfo.OrgName = org.Name.Trim();
            UserInfo.OrgIsProduction = org.IsProduction;
            // The entity's parent becomes both the permitted and the current stockpoint, so the
            // user starts at the stockpoint they belong to.
            UserInfo.PermittedStockpointId = entity.ParentId.Value;
            UserInfo.CurrentStockpointId = entity.ParentId.Value;
            UserInfo.FirstName = entity.FirstName;
            UserInfo.LastName = entity.LastName;
            UserInfo.RootStockpointId = rootStockPoint.Value;
        }

        public void SetUserData(LoginResult loginResult)
        {
            // Loads UserInfo the same way as CompleteSsoLogin. The difference is that the entity
            // is found by the UserId from a successful login, using a null principal instead of an
            // org id.
            var entity = _entities.GetEntityDto((Principal)null, loginResult.UserId);
            var rootStockPoint = _entities.GetRootStockpoint(entity.OrgId);
            var org = _orgs.FindOrgById(entity.OrgId);

            if (entity.ParentId == null)
                throw new InvalidOperationException("Attempted to impersonate a root stockpoint");

            UserInfo.EntityId = entity.Id;
            UserInfo.Description = entity.Description;
            UserInfo.OrgId = entity.OrgId;
            UserInfo.OrgName = org.Name.Trim();
            UserInfo.OrgIsProduction = org.IsProduction;
            UserInfo.PermittedStockpointId = entity.ParentId.Value;
            UserInfo.CurrentStockpointId = entity.ParentId.Value;
            UserInfo.FirstName = entity.FirstName;
            UserInfo.LastName = entity.LastName;
            UserInfo.RootStockpointId = rootStockPoint.Value;
        }

        public async Task<Version> GetMinimumRequiredAppVersion()
        {
            // Fetches a JSON description of the desktop app and reads the minimum version from it.
            var url = "https://sessions-api.example/desktopappinfo";
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var response = await httpClient.GetStringAsync(url);
                    var info = Json.Deserialize<DesktopAppInfoDto>(response);
                    return new Version(info.MinimumRequiredVersion);
                }
            }
            catch
            {
                return null;
            }
        }

        private SessionCredentialsDto GenerateCredentials()
        {
            // Turns a 64-bit flag into "64" or "32". For example, a 32-bit process on a 64-bit OS
            // reports OsBitness "64" and AppBitness "32".
            var userBitness = new Func<bool, String>(b => b ? "64" : "32");

            // The device id, OS product and framework version come from the registry helper. The
            // machine name and app version come from the environment and the deployment.
            return new SessionCredentialsDto
            {
                LicenseType = "Desktop",
                SourceId = 0,
                DeviceId = _registryUtil.InstallationId,
                OsVersion = _registryUtil.WindowsProduct,
                AppVersion = Deployment.Instance.CurrentVersion,
                ResourceName = Environment.MachineName,
                FrameworkVersion = _registryUtil.FrameworkVersion,
                OsBitness = userBitness(Environment.Is64BitOperatingSystem),
                AppBitness = userBitness(Environment.Is64BitProcess)
            };
        }
    }
}
