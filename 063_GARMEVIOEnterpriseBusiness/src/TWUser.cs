/*
 * Holds the signed-in desktop user as a single shared instance. Most profile properties read or
 * write UserInfo, while role permissions, entitlements and the brand theme are loaded after
 * sign-in. A password login runs Authenticate, which splits the email entry, checks the
 * credentials, looks up the user name, records the session and loads the theme. An SSO login runs
 * OnSsoSucces, which also loads the role and entitlements, and GetUserInfo loads them from a
 * LoginResult. The SecureForm, EnableControl and DetermineControlState methods enable or disable
 * WinForms and toolbar items whose Tag carries a "sec" key or a permission handler, so they depend
 * on _role having been loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Library.Logging;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using GARMEVIO.Users.Contracts.Sso;
using GARMEVIO.Users.Client;
using Theme = GARMEVIO.Users.Contracts.Theme;

namespace GARMEVIO.Enterprise.Business
{
    public class TWUser
    {
        private ICoreService _coreService;
        /// <summary>
        /// Application name passed to the user lookup in GetUserByEmail.
        /// </summary>
        private const string TWServicesName = "TWServices";
        private Role _role;
        /// <summary>
        /// Backing field for Instance. HasPermission treats null as meaning no user has been
        /// created.
        /// </summary>
        private static TWUser _instance;

        public string Superuser
        {
            get { return UserInfo.Superuser; }
        }

        public string AuthToken { get; set; }

        public string OrgId
        {
            get { return UserInfo.OrgId; }
        }

        public string OrgName => UserInfo.OrgName;

        public bool OrgIsProduction => UserInfo.OrgIsProduction;

        /// <summary>
        /// Any org that is not production counts as a sandbox, and IsEntitledTo and GetEntitlement
        /// then grant every feature.
        /// </summary>
        public bool OrgIsSandbox => !UserInfo.OrgIsProduction;

        public string Email
        {
            get { return UserInfo.Email; }
            set { UserInfo.Email = value; }
        }

        public string UserName
        {
            get { return UserInfo.UserName; }
            set { UserInfo.UserName = value; }
        }

        public string Password
        {
            get { return UserInfo.Password; }
            set { UserInfo.Password = value; }
        }

        public Guid PermittedStockpointId
        {
            get { return UserInfo.PermittedStockpointId; }
        }

        public Guid EntityId
        {
            get { return UserInfo.EntityId; }
        }

        public string Description
        {
            get { return UserInfo.Description; }
        }

        public Guid CurrentStockpointId
        {
            get { return UserInfo.CurrentStockpointId; }
            set { UserInfo.CurrentStockpointId = value; }
        }

        public Guid RootStockpointId
        {
            get { return UserInfo.RootStockpointId; }
        }

        public string FirstName
        {
            get { return UserInfo.FirstName ?? string.Empty; }
        }

        public string LastName
        {
            get { return UserInfo.LastName ?? string.Empty; }
        }

        /// <summary>
        /// False when no VendorPricingEnabled flag has been stored locally.
        /// </summary>
        public bool VendorPricingEnabled
        {
            get
            {
                return IsolatedStorage.Contains("VendorPricingEnabled") ?
                    IsolatedStorage.GetBool("VendorPricingEnabled") : false;
            }
        }

        public bool IsAdmin
        {
            get { return UserInfo.IsAdmin; }
            set { UserInfo.IsAdmin = value; }
        }

        /// <summary>
        /// Built fresh on every access from the current UserInfo values, with one user as both the
        /// acting and the logged-in identity, so later changes such as CurrentStockpointId reach
        /// later service calls.
        /// </summary>
        private Principal Principal
        {
            get
            {
                var user = new AuthenticatedUser
                {
                    CurrentStockpointId = UserInfo.CurrentStockpointId,
                    OrgId = UserInfo.OrgId,
                    EmployeeId = UserInfo.EntityId
                };

                return new Principal
                {
                    ActingAs = user,
                    LoggedInAs = user
                };
            }
        }

        /// <summary>
        /// Superuser is filled only by Authenticate, and only when the email entry had a prefix
        /// before a '|'.
        /// </summary>
        public bool IsSuperUser { get => !string.IsNullOrWhiteSpace(Superuser); }

        public Guid SessionId { get => UserInfo.SessionId; }

        /// <summary>
        /// Returns null when vendor pricing is off or no vendor list is stored. Otherwise it splits
        /// the stored text on '|' and skips empty pieces and any piece that is not a valid Guid;
        /// for example, "id1||bad|id2" yields only the parseable ids.
        /// </summary>
        public List<Guid> IntegratedVendors
        {
            get
            {
                if (VendorPricingEnabled)
                {
                    if (IsolatedStorage.Contains("VendorPricingVendors"))
                    {
                        string s = IsolatedStorage.GetText("VendorPricingVendors");
                        if (s != null)
                        {
                            List<Guid> shared = new List<Guid>();
                            string[] strings = s.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string s_ in strings)
                            {
                                try
                                {
                                    Guid id = new Guid(s_);
                                    shared.Add(id);
                                }
                                catch
                                {
                                }
                            }
                            return shared;
                        }
                    }
                }
                return null;
            }
        }

        public bool IsActive { get; set; }

        public bool IsOrgContractCancelled { get => Entitlements.ContractIsCancelled; }

        public string OrgProductTier { get => Entitlements.ProductTier; }

        public string DesktopToolBarTitle { get; private set; }

        public string DesktopHomepageUrl { get; private set; }

        public ColorPalette BrandPalette { get; private set; }

        public UserEntitlements Entitlements { get; private set; }

        /// <summary>
        /// Created on first access and then shared for the rest of the process.
        /// </summary>
        public static TWUser Instance => _instance ?? (_instance = new TWUser());

        private TWUser()
        { }

        public IdentityProviderInformation GetIdentityProviderInformation()
        {
            return Ioc.Resolve<IdaLogin>().GetIdentityProviderInformation(_instance.Email);
        }

        /// <summary>
        /// The token is installed first so the Self call is authenticated. A mismatched userId
        /// throws before anything is stored. Only after that are the session id saved and the SSO
        /// login completed, and then the role, entitlements and theme are loaded.
        /// </summary>
        public void OnSsoSucces(Guid sessionId, string token, Guid userId)
        {
            var idaLogin = Ioc.Resolve<IdaLogin>();
            idaLogin.SetSessionToken(token);

            var self = Ioc.Resolve<ISessionsService>().Self(Principal);

            if (userId != self.EntityId)
            {
                throw new ArgumentException("userId");
            }

            UserInfo.SessionId = sessionId;

            idaLogin.CompleteSsoLogin(self.OrgId, self.EntityId);

            _role = new Role();
            _role.LoadPermissions();

            Entitlements = new UserEntitlements();

            SetupAfterLoginSuccess();
        }

        public LoginResult Authenticate()
        {
            var idaLogin = Ioc.Resolve<IdaLogin>();
            // The credentials are checked with the raw email entry, before any superuser prefix is
            // split off.
            var loginResult = idaLogin.GetLoginResult(_instance.Email, Password);
            var emailCollection = _instance.Email.Split('|');
            _instance.Email = emailCollection.Last().Trim();
            UserInfo.Superuser = emailCollection.Count() > 1 ? emailCollection.First().Trim() : "";
            // A failed login throws with the server's message when one was given, and otherwise
            // with a generic message.
            if (!loginResult.Success)
            {
                if (!string.IsNullOrEmpty(loginResult.Message))
                {
                    throw new Exception(loginResult.Message);
                }
                throw new Exception("Email or Password is incorrect");
            }

            GetUserByEmail();
            // An SSO impersonation login may come back without a user name; any other login
            // without one fails.
            if (string.IsNullOrEmpty(UserName) && !loginResult.IsSsoImpersonation)
            {
                throw new Exception("Unable to find user by email");
            }

            UserInfo.SessionId = loginResult.SessionId;

            SetupAfterLoginSuccess();

            return loginResult;
        }

        /// <summary>
        /// Resolves the core service on first use. Any exception is submitted to Errors and turned
        /// into an invalid result with the message "Server Error", so callers always get a result
        /// instead of an exception.
        /// </summary>
        public PasswordValidationDto ChangePassword(string userName, string newPassword)
        {
            if (_coreService == null)
            {
                _coreService = Ioc.Resolve<ICoreService>();
            }

            PasswordValidationDto result;
            try
            {
                result = _coreService.ValidateAndSetPassword(Principal, userName, newPassword);
            }
            catch (Exception ex)
            {
                Errors.Submit(ex);
                result = new PasswordValidationDto
                {
                    IsValid = false,
                    Message = "Server Error"
                };
            }
            return result;
        }

        /// <summary>
        /// Unlike ChangePassword, this lets exceptions from the service reach the caller.
        /// </summary>
        public bool ChangeQuestionAnswer(string password, string question, string answer)
        {
            if (_coreService == null)
            {
                _coreService = Ioc.Resolve<ICoreService>();
            }
            return _coreService.ChangeQuestionAnswer(UserName, password, question, answer);
        }

        /// <summary>
        /// Static, so it can be called without a signed-in instance.
        /// </summary>
        public static string GetPasswordQuestion(string email)
        {
            var syncService = Ioc.Resolve<ISyncService>();
            return syncService.GetPasswordQuestion(email);
        }

        public static bool ResetPassword(string orgId, string email, string passwordAnswer)
        {
            var syncService = Ioc.Resolve<ISyncService>();
            return syncService.SendPassword(orgId, email, passwordAnswer);
        }

        /// <summary>
        /// Passes the login result to the login service, then loads role permissions and a new
        /// entitlements object. Unlike OnSsoSucces, it does not load the theme.
        /// </summary>
        public void GetUserInfo(LoginResult loginResult)
        {
            Ioc.Resolve<IdaLogin>().SetUserData(loginResult);
            _role = new Role();
            _role.LoadPermissions();
            Entitlements = new UserEntitlements();
        }

        /// <summary>
        /// A tool whose Tag starts with "sec" is enabled by checking the eight characters after the
        /// first four against the role; for example, "sec:ABCDEFGH" checks "ABCDEFGH". Other tools
        /// are left as they are. An error on one tool, such as a tag shorter than twelve
        /// characters, is logged and the loop continues.
        /// </summary>
        public void SecureForm(UltraToolbar toolBar)
        {
            for (int i = 0; i < toolBar.Tools.Count; i++)
            {
                ToolBase tool = toolBar.Tools[i];
                try
                {
                    if (tool.Tag != null)
                    {
                        string s = tool.Tag.ToString();
                        if (s.StartsWith("sec"))
                        {
                            tool.SharedProps.Enabled = _role.CheckKey(s.Substring(4, 8));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Ioc.Resolve<ILog>().Error(ex);
                }
            }
        }

        /// <summary>
        /// Secures the control and, by recursion, all its descendants. A string tag uses the same
        /// eight-character key slice as the toolbar overload but has no catch, so a short tag
        /// throws here. An IControlPermissionHandler tag decides with a requested state of true.
        /// </summary>
        public void SecureForm(Control control)
        {
            if (control.Tag != null)
            {
                if (control.Tag is string)
                {
                    string s = control.Tag.ToString();
                    if (s.StartsWith("sec"))
                    {
                        control.Enabled = _role.CheckKey(s.Substring(4, 8));
                    }
                }
                else if (control.Tag is IControlPermissionHandler)
                {
                    var controldHandler = (IControlPermissionHandler)control.Tag;
                    control.Enabled = controldHandler.IsPermitted(control, true);
                }
            }
            if (control.Controls.Count > 0)
            {
                foreach (Control control1 in control.Controls)
                {
                    SecureForm(control1);
                }
            }
        }

        /// <summary>
        /// Each EnableControl overload ANDs the requested state with the permission implied by the
        /// item's Tag, so a permission can only disable an item, never force it on.
        /// </summary>
        public void EnableControl(ToolBase item, bool enabled)
        {
            item.SharedProps.Enabled = DetermineControlState(item.Tag, enabled);
        }

        public void EnableControl(ToolStripItem item, bool enabled)
        {
            item.Enabled = DetermineControlState(item.Tag, enabled);
        }

        public void EnableControl(UltraToolbarsManager item, bool enabled)
        {
            foreach (ToolBase toolBase in item.Tools)
            {
                toolBase.SharedProps.Enabled = DetermineControlState(toolBase.Tag, enabled);
            }
        }

        public void EnableControl(ToolStripMenuItem item, bool enabled)
        {
            item.Enabled = DetermineControlState(item.Tag, enabled);
        }

        public void EnableControl(Control control)
        {
            EnableControl(control, true);
        }

        /// <summary>
        /// Passes the control itself, which picks the Control overload and so also honours
        /// IControlPermissionHandler tags.
        /// </summary>
        public void EnableControl(Control c, bool enabled)
        {
            c.Enabled = DetermineControlState(c, enabled);
        }

        /// <summary>
        /// Unlike SecureForm, this passes the whole tag string to CheckKey. A null or non-"sec" tag
        /// returns state unchanged, and a state of true with a denied key gives false.
        /// </summary>
        public bool DetermineControlState(object tag, bool state)
        {
            if (tag != null && tag is string && tag.ToString().StartsWith("sec"))
            {
                bool perm = _role.CheckKey(tag.ToString());
                return state && perm;
            }
            return state;
        }

        /// <summary>
        /// Returns state when there is no control or tag. A "sec" tag is checked against the role,
        /// a handler tag is asked with the requested state, and the result is ANDed with state, so
        /// false in always gives false out.
        /// </summary>
        public bool DetermineControlState(Control control, bool state)
        {
            if (control == null || control.Tag == null)
            {
                return state;
            }
            var tag = control.Tag;
            var perm = state;
            if (tag is string && tag.ToString().StartsWith("sec"))
            {
                perm = _role.CheckKey(tag.ToString());
            }
            else if (tag is IControlPermissionHandler)
            {
                var controlHandler = (IControlPermissionHandler)tag;
                perm = controlHandler.IsPermitted(control, state);
            }
            return state && perm;
        }

        /// <summary>
        /// A string without the "sec" prefix counts as permitted. A null string throws on
        /// StartsWith.
        /// </summary>
        public bool Permitted(string securityString)
        {
            if (!securityString.StartsWith("sec"))
            {
                return true;
            }
            return _role.CheckKey(securityString);
        }

        /// <summary>
        /// A blank email throws before the lookup. An empty result leaves UserName empty, which
        /// Authenticate treats as an unknown user.
        /// </summary>
        private void GetUserByEmail()
        {
            if (Email.Trim() == "")
            {
                throw (new Exception("Email address is null"));
            }

            IDaASPNet asp = Ioc.Resolve<IDaASPNet>();
            UserName = asp.GetUserByEmail(Email, TWServicesName);
        }

        /// <summary>
        /// Reads the desktop theme for the current principal and copies its toolbar title, homepage
        /// URL and colour palette onto the user.
        /// </summary>
        private void SetupAfterLoginSuccess()
        {
            var service = Ioc.Resolve<IThemeService>();
            Theme theme = service.Get(Principal, licenseSource: LicenseSources.Desktop);
            DesktopToolBarTitle = theme.DesktopTitleBarProductDescription;
            DesktopHomepageUrl = theme.DesktopHomepageUrl;
            BrandPalette = theme.ColorPalette;
        }
        #region VisibleStockpoints

        public List<Guid> VisibleStockpoints(bool includeCurrentStockpoint)
        {
            return Ioc.Resolve<IUserSession>().VisibleStockpoints(includeCurrentStockpoint);
        }

        #endregion
        #region Permission Methods

        /// <summary>
        /// Uses the given user, or the shared instance when none is given. It returns false only
        /// when neither exists, and otherwise defers to the object overload of
        /// DetermineControlState with state true.
        /// </summary>
        public static bool HasPermission(object permission, TWUser user = null)
        {
            if (user == null && _instance == null)
            {
                return false;
            }
            var userToCheck = user ?? _instance;
            return userToCheck.DetermineControlState(permission, true);
        }

        /// <summary>
        /// Sandbox orgs are entitled to everything. Otherwise Entitlements decides, so it must have
        /// been created during sign-in.
        /// </summary>
        public bool IsEntitledTo(string featureKey)
        {
            return OrgIsSandbox || Entitlements.IsEntitledTo(featureKey);
        }

        /// <summary>
        /// Returns null for an unknown key. For a sandbox org, the returned entitlement's Entitled
        /// flag is forced to true.
        /// </summary>
        public UserEntitlement GetEntitlement(string featureKey)
        {
            var entitlement = Entitlements.GetEntitlement(featureKey);
            if (entitlement != null)
            {
                entitlement.Entitled = entitlement.Entitled || OrgIsSandbox;
            }
            return entitlement;
        }
        #endregion
        #region Disable

        public bool DisabledDesktopAccess()
        {
            IdaLogin idaLogin = Ioc.Resolve<IdaLogin>();
            return idaLogin.DisabledDesktopAccess();
        }
        #endregion
    }
}
