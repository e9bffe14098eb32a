/*
 * Acts as the root CAB work item of the desktop shell: it shows the login pane, reacts to login
 * results and to expired sessions, docks the side panes, and routes navigation requests to child
 * work items or to a cloud page. Navigation requests reach Navigate, either directly or through
 * EventBroker topics. Navigate first looks in the lazily built Navigation table of NavEntry
 * records and falls back to its switch only for constants missing from that table. A cloud
 * redirect depends on the org's DesktopCloudRedirect flag, on cloud paths that RefreshNavigation
 * pulls during a normal login and on the timer started by InitializeRedirects, and on a one-time
 * session token sent to the browser. Child work items are created on first use, stored in
 * WorkItemRegistry.Instance and then reused. All of them are shown in the workspace passed to
 * Show, so Show must run before any navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using System.Linq;
using System.Data.Common;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Practices.CompositeUI.WinForms;

using GARMEVIO.Enterprise.Views.Home;
using GARMEVIO.Enterprise.Views.Login;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using GARMEVIO.Enterprise.Views.ListMaintenance;
using GARMEVIO.Enterprise.Views.ListMaintenance.UserAdminControl;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Tools.MasterBrowser;
using GARMEVIO.Enterprise.Views.Tools.ToolBrowser;
using GARMEVIO.Enterprise.Views.Transfers;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Sessions;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Data.Interfaces.Purchasing;
using GARMEVIO.Enterprise.Views.Materials.MaterialBrowser;
using GARMEVIO.Enterprise.Views.Materials.MasterMaterialBrowser;
using GARMEVIO.Enterprise.Views.Purchasing;
using GARMEVIO.Enterprise.Views.Retirement;
using GARMEVIO.Enterprise.Views.PickTickets;
using GARMEVIO.Enterprise.Views.Service;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Views.Administration.ActiveSessions;
using GARMEVIO.Enterprise.Views.OrgTree;
using GARMEVIO.Enterprise.Views.Administration.DataLoader;
using GARMEVIO.Enterprise.Views.CustomReports;
using GARMEVIO.Enterprise.Views.KitDetail;
using GARMEVIO.Enterprise.Views.Billing.InvoiceBrowser;
using GARMEVIO.Enterprise.Views.Templates;
using GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser;
using GARMEVIO.Enterprise.Views.LowLevelBrowser;
using GARMEVIO.Enterprise.Views.Dashboards;
using GARMEVIO.Enterprise.Views.Administration.CompanySettings;
using GARMEVIO.Enterprise.Views.DataSource;
using GARMEVIO.Enterprise.Views.Integrations;
using GARMEVIO.Enterprise.Views.Billing.Calendar;
using GARMEVIO.Enterprise.Views.Administration.UserPreferences;
using GARMEVIO.Enterprise.Views.Administration.Users;
using GARMEVIO.Enterprise.Views.Administration.Roles;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Sensors;
using GARMEVIO.Enterprise.Views.Requisitions;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Users.Contracts.Enums;
using GARMEVIO.Enterprise.Views.Properties;
using GARMEVIO.Enterprise.Views.Billing.Browser;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;

namespace GARMEVIO.Enterprise.Views.CAB
{

	public partial class ShellWorkItem : WorkItem
	{

		#region Members
		/// <summary>
		/// Dock workspace given to Show. Every child work item and docked pane in this class is
		/// shown in it, and ShowLogin casts it to UltraDockWorkspace, so it must be an Infragistics
		/// dock workspace.
		/// </summary>
		private IWorkspace _workspace;
		/// <summary>
		/// Pane controls kept from the last CabManager.Show call, so that LoadOrgTree,
		/// LoadExplorerBar and LoadLists can later pass the same instance to PaneCloseRequest. Each
		/// stays null until its pane is loaded for the first time.
		/// </summary>
		private ctrOrgTree _orgTreeView;
		private ctrExplorerBar _explorerBarView;

		/// <summary>
		/// Besides pane closing, _listsView serves ShowListDialog, which needs LoadLists(true) to
		/// have run first, as SetupInitialLayout does at login.
		/// </summary>
		private ctrACTListMaintenance _listsView;
		/// <summary>
		/// _p is built by CreatePrincipal inside InitializeObjects and passed to the preferences
		/// and sessions services in MoveToCloud. It is rebuilt on every IsDesktopCloudRedirect
		/// call.
		/// </summary>
		private Principal _p;

		/// <summary>
		/// These stay null until InitializeObjects resolves them from Ioc. MoveToCloud uses the
		/// preferences and sessions services without resolving them itself.
		/// </summary>
		private GARMEVIO.Users.Contracts.IUserPreferencesService _userPreferencesService;
		private GARMEVIO.Users.Contracts.ISessionsService _sessionsService;
		private GARMEVIO.Users.Contracts.IFlagsService _flagsService;
		/// <summary>
		/// Unlike the other three services, this one is resolved lazily by RefreshNavigation on its
		/// first run.
		/// </summary>
		private GARMEVIO.Users.Contracts.ICloudRedirectService _cloudRedirectService;
		#endregion

		#region Events
		/// <summary>
		/// Events published through the CAB EventBroker under these topic names. Any of them may
		/// have no subscribers, so each raise in this class is guarded by a null check.
		/// </summary>
		[EventPublication("FormTitleChangeEvent")]
		public event EventHandler<DataEventArgs<string>> FormTitleChangeEvent;
		[EventPublication("ProgressChangeEvent")]
		public event EventHandler<DataEventArgs<int>> ProgressChangeEvent;
		/// <summary>
		/// Global scope lets subscribers anywhere in the work item hierarchy receive the request.
		/// LoadOrgTree, LoadExplorerBar and LoadLists raise it through OnPaneCloseRequest to hide
		/// their panes.
		/// </summary>
		[EventPublication("topic://Shell/PaneCloseRequest", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<Control>> PaneCloseRequest;
		[EventPublication("LoginSuccessEvent")]
		public event EventHandler<DataEventArgs<TWUser>> LoginSuccessEvent;
		/// <summary>
		/// Raised only from SessionEnded, when the re-login dialog ends with Cancel.
		/// </summary>
		[EventPublication("ApplicationExitEvent")]
		public event EventHandler ApplicationExitEvent;

		#endregion

		#region Event Subscriptions

		/// <summary>
		/// ThreadOption.UserInterface makes the EventBroker call these handlers on the UI thread,
		/// so they can create and show controls even when the topic is fired from a worker thread.
		/// The bool payload chooses between loading the pane (true) and asking for it to be closed
		/// (false).
		/// </summary>
		[EventSubscription("ShowOrgTree", ThreadOption.UserInterface)]
		public void ShowOrgTreeEvent(object sender, DataEventArgs<bool> e)
		{
			LoadOrgTree(e.Data);
		}

		[EventSubscription("ShowExplorer", ThreadOption.UserInterface)]
		public void ShowExplorerEvent(object sender, DataEventArgs<bool> e)
		{
			LoadExplorerBar(e.Data);
		}

		[EventSubscription("ShowLists", ThreadOption.UserInterface)]
		public void ShowListsEvents(object sender, DataEventArgs<bool> e)
		{
			LoadLists(e.Data);
		}

		/// <summary>
		/// The bool payload is ignored: any firing of this topic shows the new password popup.
		/// </summary>
		[EventSubscription("ShowNewPasswordEvent", ThreadOption.UserInterface)]
		public void ShowNewPasswordEvent(object sender, DataEventArgs<bool> e)
		{
			ShowNewPassword();
		}

		#region TWSC Events

		/// <summary>
		/// The string payload is a navigation constant. It goes to Navigate with no query
		/// parameters, so any cloud redirect for it still depends on the org flag read in
		/// MoveToCloud.
		/// </summary>
		[EventSubscription("topic://TWSCShell/NavigationChangeEvent", ThreadOption.UserInterface)]
		public void NavigationChangeEvent(object sender, DataEventArgs<string> e)
		{
			Navigate(e.Data, null);
		}

		/// <summary>
		/// Forwards the changed list type to ListItemAddedSubject so its observers are notified. A
		/// stockpoint change below goes the same way but passes null as the list type.
		/// </summary>
		[EventSubscription("topic://TWSCShell/ListChangeEvent", ThreadOption.UserInterface)]
		public void ListChangeEvent(object sender, DataEventArgs<ListType> e)
		{
			ListItemAddedSubject.Instance.NotifyListChanged(sender, e.Data);
		}

		[EventSubscription("topic://Core/CurrentStockpointChangeEvent", ThreadOption.UserInterface)]
		public void CurrentStockpointChangeEvent(object sender, DataEventArgs<Guid> e)
		{
			ListItemAddedSubject.Instance.NotifyListChanged(sender, null);
		}

		/// <summary>
		/// Global toolbar topic. The home, dashboard and reporting methods publish a navigation
		/// constant such as Home or T_And_E after showing their view.
		/// </summary>
		[EventPublication("topic://TWSCShell/ToolBarChangeEvent", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<string>> ToolBarChangeEvent;

		/// <summary>
		/// Fired when the session is no longer valid. The payload text becomes the message shown on
		/// the modal login that SessionEnded opens.
		/// </summary>
		[EventSubscription("InvalidSessionEvent", ThreadOption.UserInterface)]
		public void InvalidSessionEvent(object sender, DataEventArgs<string> e)
		{
			SessionEnded(sender, e);
		}

		/// <summary>
		/// An id that does not parse as a GUID is dropped without any feedback. Otherwise the tool
		/// model opens, and if the payload names a tab, that tab is selected with the optional
		/// secondary id.
		/// </summary>
		[EventSubscription("topic://Core/CatalogViewToolMaster", ThreadOption.UserInterface)]
		public void ShowCatalogToolMaster(object sender, DataEventArgs<TNavData> e)
		{
			if (Guid.TryParse(e.Data.id, out Guid masterId))
			{
				CatalogViewToolMaster(masterId, e.Data.tabName, e.Data.secondaryId);
			}
		}

		/// <summary>
		/// Unlike the master handler, the id is passed on as a string, and CatalogViewTool turns it
		/// into an InventoryKey.
		/// </summary>
		[EventSubscription("topic://Core/CatalogViewTool", ThreadOption.UserInterface)]
		public void ShowCatalogTool(object sender, DataEventArgs<TNavData> e)
		{
			CatalogViewTool(e.Data.id, e.Data.tabName, e.Data.secondaryId);
		}

		/// <summary>
		/// Same GUID guard as the tool master handler: an unparseable payload does nothing.
		/// </summary>
		[EventSubscription("topic://Core/CatalogViewMaterialMaster", ThreadOption.UserInterface)]
		public void ShowCatalogMaterialMaster(object sender, DataEventArgs<string> e)
		{
			if (Guid.TryParse(e.Data, out Guid masterId))
			{
				CatalogViewMaterialMaster(masterId);
			}
		}

		/// <summary>
		/// The custom report topics all lazily create the shared reports work item. Edit and new
		/// also show its tab, while export, feedback and run act without showing it.
		/// </summary>
		[EventSubscription("CustomReportEdit", ThreadOption.UserInterface)]
		public void ShowEditCustomReport(object sender, DataEventArgs<Guid> e)
		{
			CustomReportsViewEdit(e.Data);
		}
		[EventSubscription("CustomReportExport", ThreadOption.UserInterface)]
		public void ExportCustomReport(object sender, DataEventArgs<Guid> e)
		{
			CustomReportsExport(e.Data);
		}
		[EventSubscription("CustomReportFeedback", ThreadOption.UserInterface)]
		public void FeedbackCustomReports(object sender, DataEventArgs<string> e)
		{
			CustomReportsFeedback(e.Data);
		}

		[EventSubscription("CustomReportNew", ThreadOption.UserInterface)]
		public void NewCustomReport(object sender, DataEventArgs<Guid> e)
		{
			CustomReportsViewNew(e.Data);
		}
		[EventSubscription("CustomReportResults", ThreadOption.UserInterface)]
		public void RunCustomReport(object sender, DataEventArgs<Guid> e)
		{
			CustomReportsRun(e.Data);
		}

		/// <summary>
		/// Opens an existing work order by id through the public ViewWorkOrder.
		/// </summary>
		[EventSubscription("CatalogViewWorkOrder", ThreadOption.UserInterface)]
		public void ShowWorkOrder(object sender, DataEventArgs<Guid> e)
		{
			ViewWorkOrder(e.Data);
		}
		#endregion
		#endregion

		#region Properties

		/// <summary>
		/// I am torn as to whether or not this pattern is ok...
		/// I like it because anyone asking for this value will always be sure to get the same instance
		/// </summary>
		public static ShellWorkItem Instance { get; set; }

		/// <summary>
		/// Backing field for Navigation; it is null until the property is first read.
		/// </summary>
		private Dictionary<string, NavEntry> _navigation;
		/// <summary>
		/// On first read this calls InitNavigation and caches the result, so the property never
		/// returns null. RefreshNavigation therefore changes the same NavEntry objects that
		/// NavigateToCloud reads later.
		/// </summary>
		private Dictionary<string, NavEntry> Navigation => _navigation ?? (_navigation = InitNavigation());
		#endregion

		#region Constructor
		/// <summary>
		/// Holds the last browser address built by MoveToCloud.
		/// </summary>
		private string navigateUrl = string.Empty;
		/// <summary>
		/// Base address for cloud redirects. MoveToCloud appends the one-time token and the cloud
		/// path to it as query parameters.
		/// </summary>
		private readonly string _domainUrl = "https://cloud.vendor.example/move-to-cloud";
		/// <summary>
		/// Cloud path shared by the switch cases in Navigate. Each redirecting case sets it just
		/// before calling MoveToCloud, so its value matters only for that call.
		/// </summary>
		private string path = string.Empty;
		#endregion

		#region Login
		/// <summary>
		/// Handler for the startup login pane. A failed attempt returns at once and leaves the pane
		/// open for another try. An admin over the license limit gets the seat prompt, and the
		/// input panel is re-enabled, because that path deletes the new session instead of
		/// continuing. A non-admin with LicenseExceeded set falls through to LoginNormally like any
		/// other successful login.
		/// </summary>
		private void ctrLogin_LoginResultsEvent(object sender, LoginResultsArgs e)
		{
			if(!e.Authenticated)
			{
				return;
			}

			if (e.LicenseExceeded && TWUser.Instance.IsAdmin)
			{
				LoginWithLicenseExceeded(sender as IWin32Window);
				EnableLogin();

				return;
			}

			LoginNormally();
		}

		/// <summary>
		/// Whatever the answer, this login is undone. After the optional active sessions dialog,
		/// the session state is set to logged out and the new session is deleted, so the user must
		/// log in again once a seat is free. Answering No goes straight to the logout.
		/// </summary>
		private void LoginWithLicenseExceeded(IWin32Window owner)
		{
			var msgBox = "The number of concurrent users for this organization is at the licensed limit." + Environment.NewLine + Environment.NewLine +
				"Would you like to end another user's session to continue logging in?";
			// The login control passed in as owner makes the message box modal to it; the caption
			// is left empty.
			var res = MessageBox.Show(owner, msgBox, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

			if (res == DialogResult.Yes)
			{
				ShowActiveSessions(owner);
			}

			// ss is a new SessionService. The logout state change is sent before the delete of the
			// session id held by TWUser.Instance.
			var ss = new SessionService();
			ss.StateChange(SessionEventType.LogOut);
			ss.BeginDeleteSession(TWUser.Instance.SessionId);
		}

		/// <summary>
		/// Normal post-login sequence, and the order matters. SetupInitialLayout docks the lists
		/// and navigator panes. ViewHome must run before DisplayHome, because DisplayHome uses
		/// Registry.HomeWI without creating it. Progress goes 60, 70, 80, 100 and then 0 to reset
		/// the bar, but ViewHome and ViewSystemDashboard each also send 0, so the bar drops back to
		/// 0 between 60 and 70.
		/// </summary>
		private void LoginNormally()
		{
			// The wait cursor covers the synchronous work on the UI thread. It is reset at the end
			// whether or not anyone subscribes to LoginSuccessEvent.
			Cursor.Current = Cursors.WaitCursor;
			SetupInitialLayout();
			FireProgressEvent(60);

			ViewHome();
			ViewSystemDashboard();
			DisplayHome();
			FireProgressEvent(70);
			// The title update and the navigation refresh both happen only when LoginSuccessEvent
			// and FormTitleChangeEvent have subscribers.
			if (LoginSuccessEvent != null)
			{
				if (FormTitleChangeEvent != null)
				{
					using (var fthBgWorker = new BackgroundWorker())
					{
						// Runs on the UI thread before the worker starts. It pulls the org's cloud
						// redirects into the Navigation table, so the first menu clicks already
						// use them.
						RefreshNavigation();
						string addOnTitleString = null;
						// DoWork runs on a thread-pool thread and only fills the captured
						// addOnTitleString. The title event is raised from RunWorkerCompleted,
						// which BackgroundWorker posts through the UI thread's synchronization
						// context. Example: an owner description of Main Yard and a user named
						// First Last give the title Main Yard - First Last.
						fthBgWorker.DoWork += (o, args) =>
						{
							Business.Lists.Entities owners = (Business.Lists.Entities)ListItemFactory.GetListItem(ListType.Entities);
							string owner = owners.GetDescription(TWUser.Instance.CurrentStockpointId);
							addOnTitleString = string.Format("{0} - {1} {2}", owner, TWUser.Instance.FirstName, TWUser.Instance.LastName);
						};
						fthBgWorker.RunWorkerCompleted += (o, args) => FormTitleChangeEvent(this, new DataEventArgs<string>(addOnTitleString));
						fthBgWorker.RunWorkerAsync();
					}
				}
				// Raised synchronously right after the worker starts, so subscribers see the login
				// before the title string has been computed.
				LoginSuccessEvent(this, new DataEventArgs<TWUser>(TWUser.Instance));
				
				// Exceptions thrown by progress subscribers are caught and dropped here, so the
				// cursor reset below still runs.
				try
				{
					FireProgressEvent(80);

					FireProgressEvent(100);
					FireProgressEvent(0);
				}
				catch (Exception e)
				{
					e.ToString();
				}
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Re-login flow after the session became invalid. The current session is marked logged
		/// out, and a modal dialog wrapping a new ctrLogin is shown over the sender.
		/// preventLoginFormClose lets the login handler veto one close after a failed login or a
		/// license-limit prompt.
		/// </summary>
		private void SessionEnded(object sender, DataEventArgs<string> e)
		{
			var sessionService = new SessionService();
			sessionService.StateChange(SessionEventType.LogOut);

			var preventLoginFormClose = false;

			var loginControl = new ctrLogin(true) { Message = e.Data };
			// Every login result first flips the state back to logged in, even a failed one. The
			// flag set below then cancels the close that follows, so the dialog stays up for
			// another try.
			loginControl.LoginResultsEvent += (s, lre) =>
			{
				sessionService.StateChange(SessionEventType.LogIn);

				// Admin over the license limit: the seat prompt runs with the login control as
				// owner, and input is re-enabled for the next try, because
				// LoginWithLicenseExceeded deleted the session just created.
				if (lre.Authenticated && lre.LicenseExceeded && TWUser.Instance.IsAdmin)
				{
					preventLoginFormClose = true;

					LoginWithLicenseExceeded(loginControl);

					loginControl.pnlUserInput.Enabled = true;
				}
				else if (!lre.Authenticated)
				{
					preventLoginFormClose = true;
				}
			};

			// ControlBox false hides the title-bar buttons of this ad hoc dialog, which is sized
			// to the login control and fixed in size below.
			var form = new Form
			{
				ControlBox = false
			};
			// The flag cancels exactly one close attempt and is cleared at once, so the next
			// close, such as the one after a good login, goes through.
			form.FormClosing += (s, fce) =>
			{
				fce.Cancel = preventLoginFormClose;
				preventLoginFormClose = false;
			};
			form.ClientSize = loginControl.Size;
			form.Controls.Add(loginControl);
			loginControl.Dock = DockStyle.Fill;
			form.Icon = Resources.ValvoTo;
			form.StartPosition = FormStartPosition.CenterParent;
			form.MinimizeBox = false;
			form.MaximizeBox = false;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;

			// ShowDialog blocks until the form closes. The sender becomes the owner when it is a
			// window.
			var res = form.ShowDialog(sender as IWin32Window);
			// A Cancel result raises ApplicationExitEvent with a null sender. Any other result
			// just returns to the shell with the new login in place.
			if (res == DialogResult.Cancel)
			{
				ApplicationExitEvent?.Invoke(null, EventArgs.Empty);
			}
		}
		#endregion

		#region initialize redirect

		/// <summary>
		/// Resolves the users-service clients from Ioc and builds _p for the current user.
		/// IsDesktopCloudRedirect calls this method on every check, so the services and the
		/// principal are refreshed each time the flag is read.
		/// </summary>
		public void InitializeObjects()
		{
			_userPreferencesService = Ioc.Resolve<GARMEVIO.Users.Contracts.IUserPreferencesService>();
			_sessionsService = Ioc.Resolve<GARMEVIO.Users.Contracts.ISessionsService>();
			_flagsService = Ioc.Resolve<GARMEVIO.Users.Contracts.IFlagsService>();
			_p = CreatePrincipal();
		}

		/// <summary>
		/// Builds a principal from UserInfo in which the acting and logged-in identities are the
		/// same AuthenticatedUser object, carrying the current stockpoint, org and entity ids.
		/// </summary>
		private Principal CreatePrincipal()
		{
			var authenticatedUser = new AuthenticatedUser
			{
				CurrentStockpointId = UserInfo.CurrentStockpointId,
				OrgId = UserInfo.OrgId,
				EmployeeId = UserInfo.EntityId
			};

			return new Principal
			{
				ActingAs = authenticatedUser,
				LoggedInAs = authenticatedUser
			};
		}

		/// <summary>
		/// Pulls the org's cloud redirect settings into the Navigation table. It is called during a
		/// normal login and from the redirect timer.
		/// </summary>
		private void RefreshNavigation()
		{
			if (_cloudRedirectService == null)
			{
				_cloudRedirectService = Ioc.Resolve<ICloudRedirectService>();
			}

			// Only this principal's OrgId is checked. If it is blank, nothing is fetched and the
			// table keeps its current values; otherwise a second principal is built for the
			// service call.
			var p = CreatePrincipal();

			if (string.IsNullOrWhiteSpace(p.ActingAs.OrgId))
			{
				return;
			}

			var orgCloudRedirects = _cloudRedirectService.GetOrgCloudRedirects(CreatePrincipal());

			// Each redirect overwrites both the path and the enabled flag of its entry, so a
			// disabled redirect turns off a MoveToCloud = true default set in InitNavigation.
			// Redirects whose NavConstant has no entry are skipped, and entries with no redirect
			// keep their values. Example: a CompanyCalendar redirect with IsEnabled false makes
			// NavigateToCloud show the desktop calendar.
			foreach (var orgCloudRedirect in orgCloudRedirects)
			{
				if (Navigation.TryGetValue(orgCloudRedirect.NavConstant, out NavEntry entry))
				{
					entry.CloudPath = orgCloudRedirect.CloudPath;
					entry.MoveToCloud = orgCloudRedirect.IsEnabled;

				}
			}
		}

		/// <summary>
		/// Timer created by InitializeRedirects to repeat RefreshNavigation.
		/// </summary>
		System.Timers.Timer _redirectTimer;

		/// <summary>
		/// Starts a repeating refresh of the cloud redirects, 1,800,000 ms apart. The first run
		/// comes only after one full interval.
		/// </summary>
		public void InitializeRedirects()
		{
			_redirectTimer = new System.Timers.Timer
			{
				AutoReset = true,
				Interval = 1000 * 60 * 30, // half hour in milliseconds
			};

			// No SynchronizingObject is set, so Elapsed, and with it RefreshNavigation, runs on a
			// thread-pool thread rather than the UI thread, changing the NavEntry objects in
			// place.
			_redirectTimer.Elapsed += (s, e) => RefreshNavigation();

			_redirectTimer.Start();
		}

		/// <summary>
		/// Modal prompt that returns OK or Cancel. MoveToCloud treats anything other than OK as a
		/// refusal.
		/// </summary>
		public DialogResult ConfirmMoveToCloud()
		{
			var result = MessageBox.Show(
				"This function has been moved to ValvoTo Cloud. Click \"OK\" to proceed to Cloud.",
				"Confirmation",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Information);

			return result;
		}

		/// <summary>
		/// Tries to open path in the cloud web app and returns true only when a browser was
		/// launched; a false result tells callers to show the desktop screen instead. The redirect
		/// goes ahead when query parameters are supplied, or otherwise when the org's
		/// DesktopCloudRedirect flag is on. Users who hid the redirect message go straight to the
		/// browser. Others are asked first and, on OK, get that preference saved so later redirects
		/// skip the prompt.
		/// </summary>
		public bool MoveToCloud(string path, Dictionary<string, string> queryParams = null)
		{
			// The one-time token is requested with a 60-second expiry, so the browser address is
			// good only briefly after launch.
			var oneTimeTokenExpirationInSeconds = 60;

			var moveToCloud = false;

			// Passing query parameters forces the redirect without reading the org flag and also
			// skips InitializeObjects, so _p and the services must already be set up. The
			// parameters are appended to the path by BuildQueryParams.
			if(queryParams != null)
			{
				isDesktopCloudRedirectEnable = true;
				path = BuildQueryParams(path, queryParams);
			}
			else
			{
				isDesktopCloudRedirectEnable = IsDesktopCloudRedirect();
			}

			if (isDesktopCloudRedirectEnable == false)
			{
				return moveToCloud;
			}

			// The preference is read for the principal in _p; HideRedirectMessage decides whether
			// the confirmation dialog is shown.
			var userPreferences = _userPreferencesService.Get(_p);

			if (userPreferences.HideRedirectMessage)
			{
				var token = _sessionsService.CreateOneTimeToken(_p, oneTimeTokenExpirationInSeconds);
				moveToCloud = true;
				// Example: path reports/custom with token T gives the base address followed by
				// ?token=T&path=reports/custom. Process.Start hands that address to the default
				// browser.
				navigateUrl = _domainUrl + "?token=" + token + "&path=" + path;
				System.Diagnostics.Process.Start(navigateUrl);
			}
			else
			{
				var dr = ConfirmMoveToCloud();

				if (dr == DialogResult.OK)
				{
					// The preference is saved before the browser is opened, so from now on the
					// prompt is skipped whether or not this launch works.
					userPreferences.HideRedirectMessage = true;

					_userPreferencesService.Save(_p, userPreferences);

					var token = _sessionsService.CreateOneTimeToken(_p, oneTimeTokenExpirationInSeconds);
					moveToCloud = true;
					navigateUrl = _domainUrl + "?token=" + token + "&path=" + path;
					System.Diagnostics.Process.Start(navigateUrl);
				}
			}

			return moveToCloud;
		}

		// Navigates to a cloud page (if applicable)
		public bool NavigateToCloud(string navConstant, Dictionary<string, string> queryParams = null)
		{
			// Look up how to navigate (on cloud or desktop)
			if (Navigation.TryGetValue(navConstant, out NavEntry entry))
			{
				// The cloud is tried only when the entry's MoveToCloud is true and it has a cloud
				// path. MoveToCloud can still return false (flag off, prompt cancelled), and then
				// the desktop screen and its analytics run instead. True is returned either way,
				// so Navigate's switch is skipped for every constant found in the table.
				if (entry.MoveToCloud && !string.IsNullOrWhiteSpace(entry.CloudPath))
				{
					// Navigate to cloud page if enabled and path is set
					if (!MoveToCloud(entry.CloudPath, queryParams))
					{
						entry.Analytics?.Invoke();
						entry?.ShowDesktop();
					}
					return true;
				}
				else
				{
					// Already on cloud page or cloud redirect not set up so navigate locally
					entry.Analytics?.Invoke();
					entry?.ShowDesktop();
					return true;
				}
			}

			// False only when navConstant has no entry, which lets Navigate try its switch.
			return false;
		}

		// Initializes desktop/cloud redirect mapping and actions
		private Dictionary<string, NavEntry> InitNavigation()
		{
			// Table of the navigation constants known here. Each NavEntry pairs an optional cloud
			// path with the analytics call and the desktop action to run when the cloud is not
			// used. Entries with MoveToCloud = true redirect by default, subject to the checks in
			// MoveToCloud. Entries with an empty CloudPath never redirect unless RefreshNavigation
			// gives them a path and enables them. btnRoles and sec_07_10_00_ViewRoles open the
			// same roles screen. The last two entries have empty desktop actions, so nothing opens
			// if their redirect is declined.
			var items = new Dictionary<string, NavEntry>
			{
				["sec_06_05_01_CompanyDefaults"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "administration/company-settings",
					Analytics = () => TWAnalytics.Instance.Screen("CompanySettings", null, null),
					ShowDesktop = () => ShowCompanySettings()
				},

				["Logout"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Logout", null, null),
					ShowDesktop = () => Logout()
				},

				["sec_00_15_00_BrowseTools"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Tools"),
					ShowDesktop = () => BrowseTools()
				},

				["sec_00_15_00_BrowseKits"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Kits"),
					ShowDesktop = () => BrowseKits()
				},

				["sec_00_10_00_BrowseToolMasters"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Tool Models"),
					ShowDesktop = () => BrowseToolMasters()
				},

				["sec_00_45_00_BrowserLost"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Lost and Found"),
					ShowDesktop = () => BrowseLostAndFound()
				},

				["sec_00_15_01_CreateTool"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateTool()
				},

				["sec_00_10_01_CreateToolMaster"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateToolMaster()
				},

				["sec_00_65_01_AddKit"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateKit()
				},

				["sec_00_30_00_BrowseMaterials"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Materials"),
					ShowDesktop = () => BrowseMaterials()
				},

				["sec_00_25_00_BrowseMaterialsMasters"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Material Models"),
					ShowDesktop = () => BrowseMaterialMasters()
				},

				["sec_00_30_01_CreateMaterial"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateMaterial()
				},

				["sec_00_25_01_CreateMaterialMaster"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateMaterialMaster()
				},

				["sec_00_35_00_BrowserTransfers"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Transfers"),
					ShowDesktop = () => BrowseTransfers()
				},

				["sec_00_75_00_BrowsePickTickets"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Pick Tickets"),
					ShowDesktop = () => BrowsePickTickets()
				},

				["sec_00_35_04_Transfer"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateTransfer()
				},

				["sec_00_75_01_CreatePickTicket"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "tickets/picks/process",
					Analytics = () => TWAnalytics.Instance.Screen("Create Pick Ticket"),
					ShowDesktop = () => CreatePickTicket()
				},

				["sec_01_05_01_CreateServiceRequest"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateServiceRequests()
				},

				["sec_01_00_00_ServiceBrowser"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Service Requests"),
					ShowDesktop = () => BrowseServiceRequests()
				},

				["sec_01_00_00_WorkOrdersBrowser"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Work Orders"),
					ShowDesktop = () => BrowseWorkOrders()
				},

				["sec_01_10_01_WCreateWorkOrder"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreateWorkOrder()
				},

				["sec_00_81_04_ProcessCountInventory"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Inventory Adjustments"),
					ShowDesktop = () => BrowseCounts()
				},

				["sec_00_81_00_BrowseCountTickets"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Count Tickets"),
					ShowDesktop = () => BrowseCountTickets()
				},

				["CompanyCalendar"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "administration/company-calendar",
					Analytics = () => TWAnalytics.Instance.Screen("Company Calendar"),
					ShowDesktop = () => OpenCompanyCalendar()
				},

				["ViewActiveSessions"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Active Sessions"),
					ShowDesktop = () => ShowActiveSessions()
				},

				["sec_07_10_00_ViewRoles"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "administration/configure-user-roles",
					Analytics = () => TWAnalytics.Instance.Screen("Roles"),
					ShowDesktop = () => new ctrUserRoles().ShowDialog("Roles Management", true)
				},

				["btnRoles"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "administration/configure-user-roles",
					Analytics = () => TWAnalytics.Instance.Screen("Roles"),
					ShowDesktop = () => new ctrUserRoles().ShowDialog("Roles Management", true)
				},

				["sec_07_05_00_ViewUsers"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => new ctrUsers().ShowDialog("Users", true)
				},

				["sec_07_20_04_ChangePassword"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "administration/user-preferences",
					Analytics = () => TWAnalytics.Instance.Screen("Change Password"),
					ShowDesktop = () => new ctrChangePassword(UserInfo.UserName, UserInfo.FirstName + ' ' + UserInfo.LastName).ShowDialog("Change Password", true)
				},

                ["sec_00_80_01_CreatePickTicketTemplate"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreatePickTicketTemplate()
				},

				["Home"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Home"),
					ShowDesktop = () => ViewHome()
				},

				["Dashboards"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("System Dashboard"),
					ShowDesktop = () => ViewSystemDashboard()
				},

				["T_And_E"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Tools Dashboard"),
					ShowDesktop = () => ViewToolDashboard()
				},

				["M_And_C"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Materials Dashboard"),
					ShowDesktop = () => ViewMaterialDashboard()
				},

				["PT_And_T"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Assignments Dashboard"),
					ShowDesktop = () => ViewAssignmentsDashboard()
				},

				["Reporting"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Reporting"),
					ShowDesktop = () => ViewReporting()
				},

				["sec_05_50_00_CustomReports"] = new NavEntry
				{
					MoveToCloud = true,
					CloudPath = "reports/custom",
					Analytics = () => TWAnalytics.Instance.Screen("Custom Reports"),
					ShowDesktop = () => ShowCustomReports()
				},

				["sec_05_60_00_ScheduledReports"] = new NavEntry
				{
					CloudPath = "reports/scheduled",
					MoveToCloud = true,
					Analytics = () => TWAnalytics.Instance.Screen("Scheduled Reports"),
					ShowDesktop = () => ShowScheduledReports()
				},

				["Sensors"] = new NavEntry
				{
					CloudPath = "administration/ble-tags",
					MoveToCloud = true,
					Analytics = () => TWAnalytics.Instance.Screen("Sensors"),
					ShowDesktop = () => ShowSensors()
				},

				["P_And_R"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Purchasing Dashboard"),
					ShowDesktop = () => ViewPODashboard()
				},

				["S_And_C"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Service Dashboard"),
					ShowDesktop = () => ViewServiceDashboard()
				},

				["sec_02_05_00_POBrowser"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Purchase Orders"),
					ShowDesktop = () => BrowsePurchaseOrders()
				},

				["TemplateBrowser"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Templates"),
					ShowDesktop = () => BrowseTemplates()
				},

				["sec_07_25_04_btnChangeQA"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Change Security Questions"),
					ShowDesktop = () =>
					{
						// Built on each call, so the dialog gets the current user's name and
						// email.
						var ctrl = new ctrChangeQA(TWUser.Instance.UserName, TWUser.Instance.Email);
						ctrl.ShowDialog("Change reset options...", true);
					}
				},

				["sec_02_10_01_CreatePurchaseOrder"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => { },
					ShowDesktop = () => CreatePurchaseOrder()
				},

				["sec_02_20_00_BrowseReceipts"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Receiving Tickets"),
					ShowDesktop = () => BrowseReceipts()
				},

				["sec_02_30_00_VendorPricing"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Grainger"),
					ShowDesktop = () => BrowseVendorPricing()
				},

				["sec_00_46_00_RecycleBin"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Recycle Bin"),
					ShowDesktop = () => BrowseRecycleBin()
				},

				["sec_08_05_00_ViewRateSheets"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Rate Sheets"),
					ShowDesktop = () => BrowseRateSheets()
				},

				["sec_00_55_00_ViewLowLevels"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Low Levels"),
					ShowDesktop = () => BrowseLowLevel()
				},

				["sec_08_20_00_ViewInvoiceBrowser"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Invoices"),
					ShowDesktop = () => OpenInvoiceBrowser()
				},

                ["sec_08_20_00_ViewBillingBrowser"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Billing Entries"),
					ShowDesktop = () => OpenBillingBrowser()
				},

				["sec_08_15_00_ViewHourlyBilling"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Usage Log"),
					ShowDesktop = () => ViewHourlyBilling()
				},

				["sec_00_25_00_BrowseTemplates"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Templates"),
					ShowDesktop = () => BrowseTemplates()
				},

				["sec_01_00_00_BrowseServiceSchedule"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Service Schedule"),
					ShowDesktop = () => BrowseServiceSchedule()
				},

				["UserPreferences"] = new NavEntry
				{
					CloudPath = "administration/user-preferences",
					MoveToCloud = true,
					Analytics = () => TWAnalytics.Instance.Screen("User Preferences"),
					ShowDesktop = () => ShowUserPreferences()
				},

				["DataLoader"] = new NavEntry
				{
					CloudPath = "administration/data-loader",
					MoveToCloud = true,
					Analytics = () => TWAnalytics.Instance.Screen("DataLoader"),
					ShowDesktop = () => ShowDataLoader()
				},

				["sec_00_97_00_ViewSearchCatalogTools"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("SearchCatalogTools"),
					ShowDesktop = () => ShowSearchCatalogTools()
				},

				["sec_00_97_00_ViewSearchCatalogMaterials"] = new NavEntry
				{
					CloudPath = "catalog",
					MoveToCloud = true,
					Analytics = () => TWAnalytics.Instance.Screen("SearchCatalogMaterials"),
					ShowDesktop = () => ShowSearchCatalogMaterials()
				},

				["Procore"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Procore"),
					ShowDesktop = () => ShowProcore()
				},

				["sec_00_75_00_RequisitionsHome"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Requisitions"),
					ShowDesktop = () => ShowRequisitions("sec_00_75_00_RequisitionsHome")
				},

				["sec_00_75_00_YourRequisitions"] = new NavEntry
				{
					CloudPath = "",
					Analytics = () => TWAnalytics.Instance.Screen("Requisitions"),
					ShowDesktop = () => ShowRequisitions("sec_00_75_00_YourRequisitions")
				},

				["Integrations"] = new NavEntry
				{
					CloudPath = "administration/integration/settings",
					MoveToCloud = true,
					Analytics = () => TWAnalytics.Instance.Screen("Integrations"),
					ShowDesktop = () => ShowIntegrations()
				},

				["sec_04_45_01"] = new NavEntry
				{
					CloudPath = "administration/lists/employees",
					MoveToCloud = true,
					Analytics = () => { },
					ShowDesktop = () => { }
				},

				["sec_09_00_00_AddEditServicePlan"] = new NavEntry
				{
					CloudPath = "catalog/detail",
					MoveToCloud = true,
					Analytics = () => { },
					ShowDesktop = () => { }
				}
			};

			// A new dictionary is built on each call. Navigation caches it, so later changes to
			// its entries last for the life of this work item.
			return items;
		}

		/// <param name="navConstant">Navigation constant for where the menu item is pointing js:keys/_navigation.ts</param>
		/// <param name="queryParams">Key/Value pair for the query parameters to send to cloud, e.g. assetKey=650dc351-4714-4c34-8448-5c7f57e883d7</param>
		public void Navigate(string navConstant, Dictionary<string, string> queryParams = null)
		{
			// The Navigation getter never yields null, so the table lookup always runs first. The
			// switch below is reached only for constants that NavigateToCloud did not find.
			if (Navigation != null)
			{
				if (NavigateToCloud(navConstant, queryParams))
				{
					return;
				}			
			}

			// Specific desktop action mapping based on menu selection
			switch (navConstant)
			{
				// Redirecting cases set the shared path field and run the desktop screen only when
				// MoveToCloud returns false. Analytics is sent only on that desktop branch.
				case "sec_06_05_01_CompanyDefaults":
					path = "administration/company-settings";

					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("CompanySettings");
						ShowCompanySettings();
					}
					break;
				
				// Logout closes every pane and then restarts the whole application.
				case "Logout":
					TWAnalytics.Instance.Screen("Logout");
					Logout();
					break;

				case "sec_00_15_00_BrowseTools":
					TWAnalytics.Instance.Screen("Tools");
					BrowseTools();
					break;

				case "sec_00_15_00_BrowseKits":
					TWAnalytics.Instance.Screen("Kits");
					BrowseKits();
					break;

				case "sec_00_10_00_BrowseToolMasters":
					TWAnalytics.Instance.Screen("Tool Models");
					BrowseToolMasters();
					break;

				case "sec_00_45_00_BrowserLost":
					TWAnalytics.Instance.Screen("Lost and Found");
					BrowseLostAndFound();
					break;

				case "sec_00_15_01_CreateTool":
					CreateTool();
					break;

				case "sec_00_10_01_CreateToolMaster":
					CreateToolMaster();
					break;

				case "sec_00_65_01_AddKit":
					CreateKit();
					break;

				case "sec_00_30_00_BrowseMaterials":
					TWAnalytics.Instance.Screen("Materials");
					BrowseMaterials();
					break;

				case "sec_00_25_00_BrowseMaterialsMasters":
					TWAnalytics.Instance.Screen("Material Models");
					BrowseMaterialMasters();
					break;

				case "sec_00_30_01_CreateMaterial":
					CreateMaterial();
					break;

				case "sec_00_25_01_CreateMaterialMaster":
					CreateMaterialMaster();
					break;

				case "sec_00_35_00_BrowserTransfers":
					TWAnalytics.Instance.Screen("Transfers");
					BrowseTransfers();
					break;

				case "sec_00_75_00_BrowsePickTickets":
					TWAnalytics.Instance.Screen("Pick Tickets");
					BrowsePickTickets();
					break;

				case "sec_00_35_04_Transfer":
					CreateTransfer();
					break;

				case "sec_00_75_01_CreatePickTicket":

					path = "tickets/picks/process";

					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Create Pick Ticket");
						CreatePickTicket();
					}

					break;
				case "sec_01_05_01_CreateServiceRequest":
					CreateServiceRequests();
					break;

				case "sec_01_00_00_ServiceBrowser":
					TWAnalytics.Instance.Screen("Service Requests");
					BrowseServiceRequests();
					break;

				case "sec_01_00_00_WorkOrdersBrowser":
					TWAnalytics.Instance.Screen("Work Orders");
					BrowseWorkOrders();
					break;

				case "sec_01_10_01_WCreateWorkOrder":
					CreateWorkOrder();
					break;

				case "sec_00_81_04_ProcessCountInventory":
					TWAnalytics.Instance.Screen("Inventory Adjustments");
					BrowseCounts();
					break;

				case "sec_00_81_00_BrowseCountTickets":
					TWAnalytics.Instance.Screen("Count Tickets");
					BrowseCountTickets();
					break;

				case "CompanyCalendar":

					path = "administration/company-calendar";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Company Calendar");
						OpenCompanyCalendar();
					}

					break;

				case "ViewActiveSessions":
					TWAnalytics.Instance.Screen("Active Sessions");
					ShowActiveSessions();
					break;

				// Both constants open the same roles screen.
				case "btnRoles":
				case "sec_07_10_00_ViewRoles":
					path = "administration/configure-user-roles";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Roles");
						ctrUserRoles ctrl = new ctrUserRoles();
						ctrl.ShowDialog("Roles Management", true);
					}
					break;

				// Users opens directly as a dialog, with no cloud check and no analytics call.
				case "sec_07_05_00_ViewUsers":
					ctrUsers dc = new ctrUsers();
					dc.ShowDialog("Users", true);
					break;

				case "sec_07_20_04_ChangePassword":

					path = "administration/user-preferences";
					// Unlike the other redirecting cases, no query parameters are passed here, so
					// this redirect always goes through the org flag check.
					if (!MoveToCloud(path))
					{
						TWAnalytics.Instance.Screen("Change Password");

						ctrChangePassword change = new ctrChangePassword(UserInfo.UserName, UserInfo.FirstName + ' ' + UserInfo.LastName);
						change.ShowDialog("Change Password", true);
					}
					break;

				case "sec_00_80_01_CreatePickTicketTemplate":
					CreatePickTicketTemplate();
					break;

				case "Home":
					TWAnalytics.Instance.Screen("Home");
					ViewHome();
					break;

				case "Dashboards":
					TWAnalytics.Instance.Screen("System Dashboard");
					ViewSystemDashboard();
					break;

				case "T_And_E":
					TWAnalytics.Instance.Screen("Tools Dashboard");
					ViewToolDashboard();
					break;

				case "M_And_C":
					TWAnalytics.Instance.Screen("Materials Dashboard");
					ViewMaterialDashboard();
					break;

				case "PT_And_T":
					TWAnalytics.Instance.Screen("Assignments Dashboard");
					ViewAssignmentsDashboard();
					break;

				case "Reporting":
					TWAnalytics.Instance.Screen("Reporting");
					ViewReporting();
					break;

				case "sec_05_50_00_CustomReports":
					path = "reports/custom";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Custom Reports");
						ShowCustomReports();
					}
					break;

				case "sec_05_60_00_ScheduledReports":
					path = "reports/scheduled";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Scheduled Reports");
						ShowScheduledReports();
					}
					break;

				case "Sensors":
					path = "administration/ble-tags";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Sensors");
						ShowSensors();
					}
					break;

				case "P_And_R":
					TWAnalytics.Instance.Screen("Purchasing Dashboard");
					ViewPODashboard();
					break;

				case "S_And_C":
					TWAnalytics.Instance.Screen("Service Dashboard");
					ViewServiceDashboard();
					break;

				case "sec_02_05_00_POBrowser":
					TWAnalytics.Instance.Screen("Purchase Orders");
					BrowsePurchaseOrders();
					break;

				case "TemplateBrowser":
					TWAnalytics.Instance.Screen("Templates");
					BrowseTemplates();
					break;

				// Built with the current user's name and email, as in the matching table entry.
				case "sec_07_25_04_btnChangeQA":
					TWAnalytics.Instance.Screen("Change Security Questions");
					ctrChangeQA qaDialog = new ctrChangeQA(TWUser.Instance.UserName, TWUser.Instance.Email);
					qaDialog.ShowDialog("Change reset options...", true);
					break;

				case "sec_02_10_01_CreatePurchaseOrder":
					CreatePurchaseOrder();
					break;

				case "sec_02_20_00_BrowseReceipts":
					TWAnalytics.Instance.Screen("Receiving Tickets");
					BrowseReceipts();
					break;

				case "sec_02_30_00_VendorPricing":
					TWAnalytics.Instance.Screen("Grainger");
					BrowseVendorPricing();
					break;

				case "sec_00_46_00_RecycleBin":
					TWAnalytics.Instance.Screen("Recycle Bin");
					BrowseRecycleBin();
					break;

				case "sec_08_05_00_ViewRateSheets":
					TWAnalytics.Instance.Screen("Rate Sheets");
					BrowseRateSheets();
					break;

				case "sec_00_55_00_ViewLowLevels":
					TWAnalytics.Instance.Screen("Low Levels");
					BrowseLowLevel();
					break;

				case "sec_08_20_00_ViewInvoiceBrowser":
					TWAnalytics.Instance.Screen("Invoices");
					OpenInvoiceBrowser();
					break;

				case "sec_08_20_00_ViewBillingBrowser":
					TWAnalytics.Instance.Screen("Billing Entries");
					OpenBillingBrowser();
					break;

				case "sec_08_15_00_ViewHourlyBilling":
					TWAnalytics.Instance.Screen("Usage Log");
					ViewHourlyBilling();
					break;

				case "sec_00_25_00_BrowseTemplates":
					TWAnalytics.Instance.Screen("Templates");
					BrowseTemplates();
					break;

				case "sec_01_00_00_BrowseServiceSchedule":
					TWAnalytics.Instance.Screen("Service Schedule");
					BrowseServiceSchedule();
					break;

				case "UserPreferences":
					
					path = "administration/user-preferences";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("User Preferences");
						ShowUserPreferences();
					}
					break;

				case "DataLoader":
					
					path = "administration/data-loader";
					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("DataLoader");
						ShowDataLoader();
					}
					break;

				case "sec_00_97_00_ViewSearchCatalogTools":
					TWAnalytics.Instance.Screen("SearchCatalogTools");
					ShowSearchCatalogTools();
					break;

				case "sec_00_97_00_ViewSearchCatalogMaterials":

					path = "catalog";

					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("SearchCatalogMaterials");
						ShowSearchCatalogMaterials();
					}

					break;

				case "Procore":
					TWAnalytics.Instance.Screen("Procore");
					ShowProcore();
					break;

				// Both requisition constants log the same screen name and pass navConstant on as
				// the path argument of ShowRequisitions.
				case "sec_00_75_00_RequisitionsHome":
				case "sec_00_75_00_YourRequisitions":
					TWAnalytics.Instance.Screen("Requisitions");
					ShowRequisitions(navConstant);
					break;

				case "Integrations":

					path = "administration/integration/settings";

					if (!MoveToCloud(path, queryParams))
					{
						TWAnalytics.Instance.Screen("Integrations");
						ShowIntegrations();
					}
					break;


				// These two cases have no desktop screen. If MoveToCloud returns false, the method
				// returns and nothing is shown.
				case "sec_04_45_01":
					
					path = "administration/lists/employees";

					if (!MoveToCloud(path, queryParams))
					{
						return;
					}
					break;

				case "sec_09_00_00_AddEditServicePlan":

					path = "catalog/detail";

					if (!MoveToCloud(path, queryParams))
					{
						return;
					}
					break;
			}
		}

		/// <summary>
		/// Re-resolves the services and rebuilds _p through InitializeObjects, then reads the
		/// DesktopCloudRedirect flag for the current org and the desktop license source, passing
		/// false as the last argument.
		/// </summary>
		public bool IsDesktopCloudRedirect()
		{
			InitializeObjects();

			return _flagsService.GetFlag(UserInfo.OrgId, LicenseSources.Desktop, "DesktopCloudRedirect", false);
		}

		/// <summary>
		/// Holds the flag decision made by the latest MoveToCloud call. It is overwritten at the
		/// start of every call, so it carries nothing from one redirect to the next.
		/// </summary>
		private bool isDesktopCloudRedirectEnable = false;

		/// <summary>
		/// Appends the query parameters to path in dictionary enumeration order. The first pair is
		/// preceded by /? and each later pair by &amp;, with keys and values written as given.
		/// Example: catalog/detail with assetKey=42 and tab=Service gives
		/// catalog/detail/?assetKey=42&amp;tab=Service; an empty dictionary returns path unchanged.
		/// </summary>
		public string BuildQueryParams(string path, Dictionary<string, string> queryParams)
		{
			StringBuilder queryStringParams = new StringBuilder();

			int counter = 0;

			foreach (var item in queryParams)
			{
				if (counter == 0)
				{
					queryStringParams.Append(@"/?");
				}
				else
				{
					queryStringParams.Append("&");
				}

				queryStringParams.Append($"{item.Key}");
				queryStringParams.Append($"=");
				queryStringParams.Append($"{item.Value}");

				counter++;
			}

			path = path + queryStringParams;

			return path;
		}

		#endregion

		#region Public Methods
		/// <summary>
		/// Entry point for the shell. The workspace must be stored before ShowLogin shows the login
		/// pane in it, and the work item is activated afterwards.
		/// </summary>
		public void Show(IWorkspace dockWorkspace)
		{
			_workspace = dockWorkspace;
			ShowLogin();
			Activate();
		}

		/// <summary>
		/// Both methods expect the ctrLogin item added by ShowLogin and toggle only its input
		/// panel.
		/// </summary>
		public void EnableLogin()
		{
			var login = Items.Get<ctrLogin>("ctrLogin");
			login.pnlUserInput.Enabled = true;
		}
		public void DisableLogin()
		{
			var login = Items.Get<ctrLogin>("ctrLogin");
			login.pnlUserInput.Enabled = false;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Registry holds one reference per child work item. Most methods below follow one pattern.
		/// The first time a registry slot is null, the child is created with WorkItems.AddNew under
		/// a fixed ID and stored. It is then shown in _workspace, so repeated menu clicks reuse the
		/// same work item and its state.
		/// </summary>
		private WorkItemRegistry Registry => WorkItemRegistry.Instance;


		/// <summary>
		/// Resets progress to 0, creates the home work item on first use, then shows its tab and
		/// its home page.
		/// </summary>
		private void ViewHome()
		{
			FireProgressEvent(0);

			if (Registry.HomeWI == null)
			{
				var item = WorkItems.AddNew<HomeWorkItem>("HomeWorkItem");
				Registry.HomeWI = item;
			}
			Registry.HomeWI.ShowTab(_workspace);
			Registry.HomeWI.ShowHome();
		}

		/// <summary>
		/// Assumes ViewHome has already filled Registry.HomeWI. In LoginNormally it runs after
		/// ViewSystemDashboard, showing the home tab again and publishing Home to the toolbar.
		/// </summary>
		private void DisplayHome()
		{
			Registry.HomeWI.ShowTab(_workspace);
			Registry.HomeWI.ShowHome();

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("Home"));
			}
		}

		/// <summary>
		/// One shared DashboardWI hosts every dashboard. Unlike the other dashboard methods, this
		/// one also resets progress to 0, and it publishes Dashboards to the toolbar.
		/// </summary>
		private void ViewSystemDashboard()
		{
			FireProgressEvent(0);

			if (Registry.DashboardWI == null)
			{
				var item = WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");
				Registry.DashboardWI = item;
			}
			Registry.DashboardWI.Show(_workspace);
			Registry.DashboardWI.ShowSystemDashboard();

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("Dashboards"));
			}
		}

		/// <summary>
		/// Both branches show the tools dashboard; the first also creates and registers the shared
		/// DashboardWI. The toolbar then gets T_And_E, the same string as the navigation constant.
		/// </summary>
		private void ViewToolDashboard()
		{
			if (Registry.DashboardWI == null)
			{
				var item = WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");
				Registry.DashboardWI = item;
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowToolsDashboard();
			}
			else
			{
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowToolsDashboard();
			}

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("T_And_E"));
			}
		}

		/// <summary>
		/// Same shape as ViewToolDashboard, showing the purchasing dashboard and publishing
		/// P_And_R.
		/// </summary>
		private void ViewPODashboard()
		{
			if (Registry.DashboardWI == null)
			{
				var item = WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");
				Registry.DashboardWI = item;
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowPurchasingDashboard();
			}
			else
			{
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowPurchasingDashboard();
			}

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("P_And_R"));
			}
		}
		/// <summary>
		/// Same shape again, showing the materials dashboard and publishing M_And_C.
		/// </summary>
		private void ViewMaterialDashboard()
		{
			if (Registry.DashboardWI == null)
			{
				var item = WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");
				Registry.DashboardWI = item;
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowMaterialsDashboard();
			}  
			else
			{
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowMaterialsDashboard();
			}

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("M_And_C"));
			}
		}

		/// <summary>
		/// Same shape, showing the assignments dashboard and publishing PT_And_T.
		/// </summary>
		private void ViewAssignmentsDashboard()
		{
			if (Registry.DashboardWI == null)
			{
				var item = WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");
				Registry.DashboardWI = item;
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowAssignmentDashboard();
			}
			else
			{
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowAssignmentDashboard();
			}

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("PT_And_T"));
			}
		}

		/// <summary>
		/// Same shape, showing the service dashboard and publishing S_And_C.
		/// </summary>
		private void ViewServiceDashboard()
		{
			if (Registry.DashboardWI == null)
			{
				var item = WorkItems.AddNew<DashboardWorkItem>("DashboardWorkItem");
				Registry.DashboardWI = item;
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowServiceDashboard();
			}
			else
			{
				Registry.DashboardWI.Show(_workspace);
				Registry.DashboardWI.ShowServiceDashboard();
			}

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("S_And_C"));
			}
		}

		/// <summary>
		/// Returns the only child work item of type T. If none exists, one is created without an ID
		/// and returned; if more than one exists, TooManyWorkItemsException is thrown. With exactly
		/// one, its enumerator is moved to the first element and that element is returned.
		/// </summary>
		public T GetSingleton<T>() where T : WorkItem
		{
			var workItems = WorkItems.FindByType<T>();
			if (workItems.Count > 1)
				throw new TooManyWorkItemsException();

			if (workItems.Count == 0)
				return WorkItems.AddNew<T>();

			var enumerator = workItems.GetEnumerator();
			enumerator.MoveNext();
			return enumerator.Current;
		}

		/// <summary>
		/// Shows the tool model work item and starts a new, empty tool model in it.
		/// </summary>
		private void CreateToolMaster()
		{
			if (Registry.ToolMasterWI == null)
			{
				Registry.ToolMasterWI = WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
			}

			Registry.ToolMasterWI.Show(_workspace);
			Registry.ToolMasterWI.CreateNewToolMaster();

		}
		/// <summary>
		/// A tool is made from a new tool model, as the tool browser's create button does.
		/// </summary>
		private void CreateTool()
		{
			CreateToolMaster();
		}
		/// <summary>
		/// Opens an existing tool model, passing false to EditToolMaster as given. A blank tabName
		/// leaves the default tab.
		/// </summary>
		private void CatalogViewToolMaster(Guid masterId, string tabName, string secondaryId = null)
		{
			if (Registry.ToolMasterWI == null)
			{
				Registry.ToolMasterWI = WorkItems.AddNew<ToolMasterWorkItem>("ToolMasterWorkItem");
			}
			Registry.ToolMasterWI.Show(_workspace);
			Registry.ToolMasterWI.EditToolMaster(masterId, false);

			if (!string.IsNullOrWhiteSpace(tabName)) Registry.ToolMasterWI.ShowTab(tabName, secondaryId);
		}
		/// <summary>
		/// assetHash is resolved to an InventoryKey through InventoryKeys before the tool is opened
		/// for editing.
		/// </summary>
		private void CatalogViewTool(string assetHash, string tabName, string secondaryId = null)
		{
			if (Registry.ToolWI == null)
			{
				Registry.ToolWI = WorkItems.AddNew<Views.Item.WorkItems.ToolWorkItem>("ToolWorkItem");
			}
			Registry.ToolWI.Show(_workspace);

			InventoryKey invKey = InventoryKeys.GetInventoryKey(assetHash);
			Registry.ToolWI.EditTool(invKey, true);
			if (!string.IsNullOrWhiteSpace(tabName)) Registry.ToolWI.ShowTab(tabName, secondaryId);
		}
		private void BrowseTools()
		{
			if (Registry.ToolBrowserWI == null)
			{
				Registry.ToolBrowserWI = WorkItems.AddNew<ToolBrowserWorkItem>("ToolBrowserWorkItem");
			}
			Registry.ToolBrowserWI.Show(_workspace);
		}

		private void BrowseLowLevel()
		{
			if (Registry.LowLevelWI == null)
			{
				var item = WorkItems.AddNew<LowLevelBrowserWorkItem>("LowLevelBrowserWorkItem");
				Registry.LowLevelWI = item;
			}
			Registry.LowLevelWI.Show(_workspace);
		}

		private void BrowseRateSheets()
		{
			if (Registry.RateSheetBrowserWI == null)
			{
				var item = WorkItems.AddNew<RateSheetBrowserWorkItem>("RateSheetBrowserWorkItem");
				Registry.RateSheetBrowserWI = item;
				Registry.RateSheetBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.RateSheetBrowserWI.Show(_workspace);
			}
		}

        private void OpenInvoiceBrowser()
        {
			if (Registry.InvoiceBrowserWI == null)
			{
				var item = WorkItems.AddNew<Billing.InvoiceBrowser.InvoiceBrowserWorkItem>("InvoiceBrowser");
				Registry.InvoiceBrowserWI = item;
				Registry.InvoiceBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.InvoiceBrowserWI.Show(_workspace);
			}
        }

        private void OpenBillingBrowser()
        {
            if (Registry.BillingBrowserWI == null)
            {
                var item = WorkItems.AddNew<BillingBrowserWorkItem>("BillingBrowserWorkItem");
                Registry.BillingBrowserWI = item;
                Registry.BillingBrowserWI.Show(_workspace);
            }
            else
            {
                Registry.BillingBrowserWI.Show(_workspace);
            }
        }

        /// <summary>
        /// The permission check runs first and explains any missing right to the user. Without that
        /// right, the method returns before the usage log dialog is built.
        /// </summary>
        private void ViewHourlyBilling()
		{
			if (!UIUtility.HasPermissionExplainIfNot("sec_08_15_00_ViewHourlyBilling", "view Equipment Usage Log", "Job Cost & Billing > Hourly Usage Log > View")) return;

			var frm = new Billing.Hourly_Usage.ctrHourlyUsage(_workspace);
			frm.ShowDialog("Equipment Usage Log", true);
		}

		private void BrowsePurchaseOrders()
		{
			if (Registry.PurchaseOrderWI == null)
			{
				var item = WorkItems.AddNew<POBrowserWorkItem>("POBrowserWorkItem");
				Registry.PurchaseOrderWI = item;
				Registry.PurchaseOrderWI.Show(_workspace);
			}
			else
			{
				Registry.PurchaseOrderWI.Show(_workspace);
			}
		}


		/// <summary>
		/// Kits use the tool browser type under its own ID and registry slot, shown through
		/// ShowKit, so the kit browser and the tool browser are separate instances.
		/// </summary>
		private void BrowseKits()
		{
			if (Registry.KitBrowserWI == null)
			{
				Registry.KitBrowserWI = WorkItems.AddNew<ToolBrowserWorkItem>("KitBrowserWorkItem");
				Registry.KitBrowserWI.ShowKit(_workspace);
			}
			else
			{
				Registry.KitBrowserWI.ShowKit(_workspace);
			}
		}

		private void BrowseToolMasters()
		{

			if (Registry.MasterBrowserWI == null)
			{
				Registry.MasterBrowserWI = WorkItems.AddNew<MasterBrowserWorkItem>("MasterBrowserWorkItem");
				Registry.MasterBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.MasterBrowserWI.Show(_workspace);
			}
		}

		private void BrowseLostAndFound()
		{
			if (Registry.LostFoundWI == null)
			{
				Registry.LostFoundWI = WorkItems.AddNew<LostFoundWorkItem>("LostFoundWorkItem");
				Registry.LostFoundWI.Show(_workspace);
			}
			else
			{
				Registry.LostFoundWI.Show(_workspace);
			}
		}

		/// <summary>
		/// Every call, first or later, shows the kit detail in its create mode and starts a new
		/// kit.
		/// </summary>
		private void CreateKit()
		{
			if (Registry.KitDetailWI == null)
			{
				Registry.KitDetailWI = WorkItems.AddNew<KitDetailWorkItem>("KitDetailWorkItem");
				Registry.KitDetailWI.Show(_workspace, true);
				Registry.KitDetailWI.CreateNewKit();
			}
			else
			{
				Registry.KitDetailWI.Show(_workspace, true);
				Registry.KitDetailWI.CreateNewKit();
			}
		}

		/// Maybe this should drain dependency...  Sadly, I don't know how to do that within
		/// CAB architecture...
		public void ViewTool(InventoryKey key, bool show = true)
		{
			// Public so other views can open a tool. show is passed straight to EditTool after the
			// tool work item is shown.
			if (Registry.ToolWI == null)
			{
				Registry.ToolWI = WorkItems.AddNew<Views.Item.WorkItems.ToolWorkItem>("ToolWorkItem");
			}
			Registry.ToolWI.Show(_workspace);
			Registry.ToolWI.EditTool(key, show);
		}
		/// <summary>
		/// The tools and materials catalog searches share one DataSourceWI and differ only in the
		/// letter passed to CreateCatalogSearch.
		/// </summary>
		private void ShowSearchCatalogTools()
		{
			if (Registry.DataSourceWI == null)
			{

				Registry.DataSourceWI = WorkItems.AddNew<DataSourceWorkItem>("DataSource");
			}

			Registry.DataSourceWI.CreateCatalogSearch(_workspace, "T");
		}
		private void BrowseMaterials()
		{
			if (Registry.MaterialBrowserWI == null)
			{
				Registry.MaterialBrowserWI = WorkItems.AddNew<MaterialBrowserWorkItem>("MaterialBrowserWorkItem");
				Registry.MaterialBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.MaterialBrowserWI.Show(_workspace);
			}
		}

		private void BrowseMaterialMasters()
		{
			if (Registry.MaterialMasterBrowserWI == null)
			{
				Registry.MaterialMasterBrowserWI = WorkItems.AddNew<MaterialMasterBrowserWorkItem>("MaterialMasterBrowserWorkItem");
				Registry.MaterialMasterBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.MaterialMasterBrowserWI.Show(_workspace);
			}
		}
		private void CreateMaterial()
		{
			if (Registry.MaterialWI == null)
			{
				Registry.MaterialWI = WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");
			}
			Registry.MaterialWI.Show(_workspace);
			Registry.MaterialWI.CreateNewMaterial();
		}
		private void CreateMaterialMaster()
		{
			if (Registry.MaterialMasterWI == null)
			{
				Registry.MaterialMasterWI = WorkItems.AddNew<MaterialMasterWorkItem>("MaterialMasterWorkItem");
			}
			Registry.MaterialMasterWI.Show(_workspace);
			Registry.MaterialMasterWI.CreateNew();
		}
		/// <summary>
		/// Opens the material model with the given id through EditMaster, passing false as its
		/// second argument.
		/// </summary>
		private void CatalogViewMaterialMaster(Guid masterId)
		{
			if (Registry.MaterialMasterWI == null)
			{
				Registry.MaterialMasterWI = WorkItems.AddNew<MaterialMasterWorkItem>("MaterialMasterWorkItem");
			}
			Registry.MaterialMasterWI.Show(_workspace);
			Registry.MaterialMasterWI.EditMaster(masterId, false);
		}
		private void BrowseTransfers()
		{
			if (Registry.TransferBrowserWI == null)
			{
				Registry.TransferBrowserWI = WorkItems.AddNew<TransferBrowserWorkItem>("TransferBrowserWorkItem");
				Registry.TransferBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.TransferBrowserWI.Show(_workspace);
			}
		}

		private void BrowsePickTickets()
		{
			if (Registry.PickTicketBrowserWI == null)
			{
				Registry.PickTicketBrowserWI = WorkItems.AddNew<PickTicketBrowserWorkItem>("PickTicketBrowserWorkItem");
				Registry.PickTicketBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.PickTicketBrowserWI.Show(_workspace);
			}
		}

		private void CreateTransfer()
		{
			if (Registry.TransferWI == null)
			{
				Registry.TransferWI = WorkItems.AddNew<TransferWorkItem>("TransferWorkItem");
			}

			Registry.TransferWI.Show(_workspace);
			Registry.TransferWI.CreateNewTransfer();
		}


		/// <summary>
		/// Pick tickets open through Show with false; no separate create call follows.
		/// </summary>
		private void CreatePickTicket()
		{
			if (Registry.PickTicketWI == null)
			{
				Registry.PickTicketWI = WorkItems.AddNew<PickTicketWorkItem>("PickTicketWorkItem");
				Registry.PickTicketWI.Show(_workspace, false);
			}
			else
			{
				Registry.PickTicketWI.Show(_workspace, false);
			}
		}

		private void CreatePickTicketTemplate()
		{
		}

		/// <summary>
		/// Starts a new purchase order with a null argument after the detail work item is shown.
		/// </summary>
		private void CreatePurchaseOrder()
		{
			if (Registry.PurchaseOrderDetailWI == null)
			{
				Registry.PurchaseOrderDetailWI = WorkItems.AddNew<PODetailWorkItem>("PODetailWorkItem");

			}

			Registry.PurchaseOrderDetailWI.Show(_workspace);
			Registry.PurchaseOrderDetailWI.CreateNewPurchaseOrder(null);
		}

		private void BrowseReceipts()
		{
			if (Registry.ReceivingBrowserWI == null)
			{
				Registry.ReceivingBrowserWI = WorkItems.AddNew<ReceivingBrowserWorkItem>("ReceivingBrowserWorkItem");
			}
			Registry.ReceivingBrowserWI.Show(_workspace);
		}

		private void BrowseVendorPricing()
		{

			if (Registry.VendorPricingBrowserWI == null)
			{
				Registry.VendorPricingBrowserWI = WorkItems.AddNew<VendorPricingWorkItem>("VendorPricingWorkItem");
			}

			Registry.VendorPricingBrowserWI.Show(_workspace);
		}


		private void BrowseServiceRequests()
		{
			if (Registry.ServiceRequestsBrowserWI == null)
			{
				Registry.ServiceRequestsBrowserWI = WorkItems.AddNew<ServiceRequestsBrowserWorkItem>("ServiceRequestsBrowserWorkItem");
				Registry.ServiceRequestsBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.ServiceRequestsBrowserWI.Show(_workspace);
			}
		}

		private void BrowseServiceSchedule()
		{
			if (Registry.ServiceScheduleWI == null)
			{
				Registry.ServiceScheduleWI = WorkItems.AddNew<ServiceScheduleWI>("ServiceScheduleWI");
			}
			Registry.ServiceScheduleWI.Show(_workspace);
		}

		/// <summary>
		/// The service request work item is not shown in _workspace here; CreateNewServiceRequest
		/// is called on it directly.
		/// </summary>
		private void CreateServiceRequests()
		{
			if (Registry.ServiceRequestsWI == null)
			{
				Registry.ServiceRequestsWI = WorkItems.AddNew<ServiceRequestsWorkItem>("ServiceRequestsWorkItem");
			}

			Registry.ServiceRequestsWI.CreateNewServiceRequest();
		}

		private void BrowseWorkOrders()
		{
			if (Registry.WorkOrdersBrowserWI == null)
			{
				Registry.WorkOrdersBrowserWI = WorkItems.AddNew<WorkOrdersBrowserWorkItem>("WorkOrdersBrowserWorkItem");
				Registry.WorkOrdersBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.WorkOrdersBrowserWI.Show(_workspace);
			}
		}

		private void CreateWorkOrder()
		{
			if (Registry.WorkOrderWI == null)
			{
				Registry.WorkOrderWI = WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderWorkItem");
			}

			Registry.WorkOrderWI.Show(_workspace);
			Registry.WorkOrderWI.ViewNewWorkOrder(null);
		}

		/// <summary>
		/// Public entry also used by the CatalogViewWorkOrder topic; it opens the given work order
		/// in the shared WorkOrderWI.
		/// </summary>
		public void ViewWorkOrder(Guid workOrderId)
		{
			if (Registry.WorkOrderWI == null)
			{
				Registry.WorkOrderWI = WorkItems.AddNew<WorkOrderWorkItem>("WorkOrderWorkItem");
			}
			Registry.WorkOrderWI.Show(_workspace);
			Registry.WorkOrderWI.ViewWorkOrder(workOrderId);
		}

		private void ShowDataLoader()
		{
			if (Registry.DataLoaderWI == null)
			{
				Registry.DataLoaderWI = WorkItems.AddNew<DataLoaderWorkItem>("DataLoaderWorkItem");
				Registry.DataLoaderWI.Show(_workspace);
			}
			else
			{
				Registry.DataLoaderWI.Show(_workspace);
			}
		}

		private void ShowCustomReports()
		{
			if (Registry.ReportsWI == null)
			{
				Registry.ReportsWI = WorkItems.AddNew<ReportBrowserWorkItem>("ReportsWorkItem");
				Registry.ReportsWI.Show(_workspace);
			}
			else
			{
				Registry.ReportsWI.Show(_workspace);
			}
		}
		private void CustomReportsViewEdit(Guid reportId)
		{
			if (Registry.ReportsWI == null)
			{
				Registry.ReportsWI = WorkItems.AddNew<ReportBrowserWorkItem>("ReportsWorkItem");
			}
			Registry.ReportsWI.Show(_workspace);
			Registry.ReportsWI.EditReport(reportId);
		}
		/// <summary>
		/// Export and feedback only need the reports work item to exist; its tab is not shown.
		/// </summary>
		private void CustomReportsExport(Guid reportId)
		{
			if (Registry.ReportsWI == null)
			{
				Registry.ReportsWI = WorkItems.AddNew<ReportBrowserWorkItem>("ReportsWorkItem");
			}
			Registry.ReportsWI.ExportReport(reportId);
		}
		private void CustomReportsFeedback(string feature)
		{
			if (Registry.ReportsWI == null)
			{
				Registry.ReportsWI = WorkItems.AddNew<ReportBrowserWorkItem>("ReportsWorkItem");
			}
			Registry.ReportsWI.SendFeedback(feature);
		}
		private void CustomReportsViewNew(Guid templateGuid)
		{

			if (Registry.ReportsWI == null)
			{
				Registry.ReportsWI = WorkItems.AddNew<ReportBrowserWorkItem>("ReportsWorkItem");
			}
			Registry.ReportsWI.Show(_workspace);
			Registry.ReportsWI.NewReport(templateGuid);
		}
		/// <summary>
		/// BeginRunReport is called without showing the reports tab first.
		/// </summary>
		private void CustomReportsRun(Guid reportId)
		{
			if (Registry.ReportsWI == null)
			{
				Registry.ReportsWI = WorkItems.AddNew<ReportBrowserWorkItem>("ReportsWorkItem");
			}
			Registry.ReportsWI.BeginRunReport(reportId);
		}

		/// <summary>
		/// Integrations, sensors, company settings and scheduled reports build their view through a
		/// Create method that takes the workspace, instead of Show.
		/// </summary>
		private void ShowIntegrations()
		{
			if (Registry.IntegrationWI == null)
			{
				Registry.IntegrationWI = WorkItems.AddNew<IntegrationsWorkItem>("Integrations");

			}

			Registry.IntegrationWI.CreateIntegrations(_workspace);

		}

		private void ShowSensors()
		{
			if (Registry.SensorWI == null)
			{
				Registry.SensorWI = WorkItems.AddNew<SensorsWorkItem>("Sensors");
			}

			Registry.SensorWI.CreateSensors(_workspace);
		}

		private void ShowSearchCatalogMaterials()
		{
			if (Registry.DataSourceWI == null)
			{

				Registry.DataSourceWI = WorkItems.AddNew<DataSourceWorkItem>("DataSource");
			}

			Registry.DataSourceWI.CreateCatalogSearch(_workspace, "M");

		}

		private void ShowCompanySettings()
		{
			if (Registry.CompanySettingsWI == null)
			{
				Registry.CompanySettingsWI = WorkItems.AddNew<CompanySettingsWorkItem>("CompanySettings");
			}

			Registry.CompanySettingsWI.CreateCompanySettings(_workspace);
		}

		private void ShowScheduledReports()
		{
			if (Registry.ScheduledReportsWI == null)
			{
				Registry.ScheduledReportsWI = WorkItems.AddNew<ScheduledReportsWorkItem>("ScheduledRports");
			}

			Registry.ScheduledReportsWI.CreateScheduledReports(_workspace);
		}

		private void BrowseTemplates()
		{
			if (Registry.TemplateBrowserWI == null)
			{
				Registry.TemplateBrowserWI = WorkItems.AddNew<TemplateBrowserWorkItem>("TemplateBrowserWorkItem");
				Registry.TemplateBrowserWI.Show(_workspace);
			}
			else
			{
				Registry.TemplateBrowserWI.Show(_workspace);
			}
		}

		private void ViewReporting()
		{
			if (Registry.ReportingWI == null)
			{
				var item = WorkItems.AddNew<ReportingWorkItem>("ReportingWorkItem");
				Registry.ReportingWI = item;
			}
			Registry.ReportingWI.Show(_workspace);

			if (ToolBarChangeEvent != null)
			{
				ToolBarChangeEvent(this, new DataEventArgs<string>("Dashboards"));
			}
		}

		private void BrowseRecycleBin()
		{
			if (Registry.RecycleBinWI == null)
			{
				var item = WorkItems.AddNew<Administration.RecyclingBin.RecycleBinWorkItem>("RecycleBinWorkItem");
				Registry.RecycleBinWI = item;

			}
			Registry.RecycleBinWI.Show(_workspace);
		}

		/// <summary>
		/// Protected virtual, so a derived work item can change how close requests are published.
		/// </summary>
		protected virtual void OnPaneCloseRequest(DataEventArgs<Control> e)
		{
			if (PaneCloseRequest != null)
			{
				PaneCloseRequest(this, e);
			}
		}
		/// <summary>
		/// Callers pass values from 0 to 100, and 0 also serves as a reset of the bar.
		/// </summary>
		private void FireProgressEvent(int i)
		{
			if (ProgressChangeEvent != null)
			{
				ProgressChangeEvent(this, new DataEventArgs<int>(i));
			}
		}
		/// <summary>
		/// false publishes a close request for the pane from the last load, which is null if it was
		/// never loaded. true shows a new navigator pane docked on the left and keeps it for the
		/// next close.
		/// </summary>
		private void LoadExplorerBar(bool load)
		{
			if (!load)
			{
				OnPaneCloseRequest(new DataEventArgs<Control>(_explorerBarView));

			}
			else
			{
				_explorerBarView = CabManager.Show<ctrExplorerBar>(this, _workspace, "ctrExplorerBar", "Navigator", DockedLocation.DockedLeft);
			}
		}

		/// <summary>
		/// Same as LoadExplorerBar, except that the lists control is also set to fill its pane and
		/// is kept for ShowListDialog.
		/// </summary>
		private void LoadLists(bool load)
		{
			if (!load)
			{
				OnPaneCloseRequest(new DataEventArgs<Control>(_listsView));

			}
			else
			{
				_listsView = CabManager.Show<ctrACTListMaintenance>(this, _workspace, "ctrACTListMaintenance", "Lists", DockedLocation.DockedLeft);
				_listsView.Dock = DockStyle.Fill;
			}
		}

		private void ShowNewPassword()
		{
			if (Registry.NewPWWI == null)
			{
				Registry.NewPWWI = WorkItems.AddNew<NewPasswordDialogWorkItem>("NewPasswordWorkItem");
			}

			Registry.NewPWWI.ShowPopup();
		}

		/// <summary>
		/// Static because it uses no instance state; the calendar dialog is built with a null
		/// argument.
		/// </summary>
		private static void OpenCompanyCalendar()
		{
			var ctrl = new ctrCalendar(null);
			ctrl.ShowDialog("Company Default Calendar", true);
		}

		private void ShowUserPreferences()
		{
			if (Registry.UserPreferencesWI == null)
			{
				Registry.UserPreferencesWI = WorkItems.AddNew<UserPreferencesWorkItem>("UserPreferencesWorkItem");
			}

			Registry.UserPreferencesWI.Show(_workspace);
		}

		/// <summary>
		/// The optional owner lets the license-limit prompt show the sessions list over the login
		/// window. From the menu, the list opens with no owner.
		/// </summary>
		private static void ShowActiveSessions(IWin32Window owner=null)
		{
			var ctrl = new frmActiveSessions();
			ctrl.ShowDialog(owner);
		}

		/// <summary>
		/// Same load-or-close logic as LoadExplorerBar, for the org tree pane.
		/// </summary>
		private void LoadOrgTree(bool load)
		{
			if (!load)
			{
				OnPaneCloseRequest(new DataEventArgs<Control>(_orgTreeView));
			}
			else
			{
				_orgTreeView = CabManager.Show<ctrOrgTree>(this, _workspace, "ctrOrgTree", "Org Tree", DockedLocation.DockedLeft);
			}
		}
		/// <summary>
		/// Runs during LoginNormally. Both panes dock on the left, the lists first and then the
		/// navigator.
		/// </summary>
		private void SetupInitialLayout()
		{
			//We will programatically lay out the screen as we did with the splitcontainers before
			LoadLists(true);
			LoadExplorerBar(true);
		}
		/// <summary>
		/// Adds the login control to Items only once, under the ctrLogin ID that EnableLogin,
		/// DisableLogin and Logout look up. The workspace is cast to UltraDockWorkspace so the
		/// login pane can be made non-closable and non-pinnable; any other workspace type makes the
		/// cast throw.
		/// </summary>
		private void ShowLogin()
		{
			if (!Items.Contains("ctrLogin"))
			{
				Items.AddNew<ctrLogin>("ctrLogin");
			}

			var login = Items.Get<ctrLogin>("ctrLogin");
			login.LoginResultsEvent += ctrLogin_LoginResultsEvent;

			_workspace.Show(login);

			var udw = (UltraDockWorkspace)_workspace;

			udw.ControlPanes[login].Settings.AllowClose = DefaultableBoolean.False;
			udw.ControlPanes[login].Settings.AllowPin = DefaultableBoolean.False;
		}

		/// <summary>
		/// Closes every smart part by always closing the first one until the count reaches 0, since
		/// the collection shrinks with each close. Login input is then re-enabled, and
		/// Application.Restart ends this process and starts a new one.
		/// </summary>
		private void Logout()
		{
			while (_workspace.SmartParts.Count > 0)
			{
				_workspace.Close(_workspace.SmartParts[0]);
			}
			var login = Items.Get<ctrLogin>("ctrLogin");
			login.pnlUserInput.Enabled = true;

			Application.Restart();
		}

		/// <summary>
		/// The count inventory browsers are found by type through LazyGet rather than kept in the
		/// registry.
		/// </summary>
		private void BrowseCounts()
		{
			this.LazyGet<CountInventory.AdjustmentsBrowserWI>().Show(_workspace);
		}
		private void BrowseCountTickets()
		{
			this.LazyGet<CountInventory.CountTicketBrowserWI>().Show(_workspace);
		}

		/// <summary>
		/// Requires _listsView, which exists only after LoadLists(true) has run.
		/// </summary>
		public void ShowListDialog(ListType listType, Guid? specificId)
		{
			_listsView.ShowList(listType, specificId);
		}

		/// <summary>
		/// Like GetSingleton but never throws for duplicates. When none of the type exist, it adds
		/// one without an ID, then returns the first one found, even if there are several.
		/// </summary>
		public TWorkItem LazyGet<TWorkItem>() where TWorkItem : WorkItem
		{
			var items = WorkItems.FindByType<TWorkItem>();
			if (items == null || items.Count == 0)
			{
				WorkItems.AddNew<TWorkItem>();
			}

			var enu = WorkItems.FindByType<TWorkItem>().GetEnumerator();
			enu.MoveNext();
			return enu.Current;
		}
        private void ShowProcore()
        {
			if (Registry.ProcoreWI == null)
            {
				Registry.ProcoreWI = this.WorkItems.AddNew<ProcoreBrowserWorkItem>("ProcoreWorkItem");
				Registry.ProcoreWI.Show(_workspace);
            }
			else
            {
				Registry.ProcoreWI.Show(_workspace);
            }
		}

		/// <summary>
		/// path is the navigation constant passed from Navigate or the table. The requisitions work
		/// item is created under the Requisitions ID on first use and builds its view for that
		/// path.
		/// </summary>
		private void ShowRequisitions(string path)
        {
			if (Registry.RequisitionsWI == null)
            {
				Registry.RequisitionsWI = this.WorkItems.AddNew<RequisitionsWorkItem>("Requisitions");
            }

			Registry.RequisitionsWI.CreateRequisitions(_workspace, path);
        }

        #endregion

    }
}
