using ValvoTo.AboutPop;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;

using ValvoTo.Properties;
using System.Threading;
using System.Diagnostics;
using System.IO;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Sessions;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Data.TableAdapters.Utility;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Billing.Export;
using GARMEVIO.Enterprise.Views.Meter;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Storage;
using GARMEVIO.Users.Contracts;
using Squirrel;
using Ioc = GARMEVIO.Enterprise.Business.Ioc;
using GARMEVIO.Enterprise.Business.ImageCache;
using GARMEVIO.Enterprise.Data.Interfaces;

using GARMEVIO.Enterprise.Share.Deployment;
using Deployment = GARMEVIO.Enterprise.Share.Deployment.Deployment;
using EnvLocation = GARMEVIO.Enterprise.Models.Common.E.Location;
using Microsoft.Win32;

namespace ValvoTo
{
    public class ShellForm : Form
    {
        private ILog logger = Ioc.Resolve<ILog>();

        #region Private variables and objects
        private Process _helpViewer;
        private ActivityMonitor _monitor;
        private string _titleBarUserInfo;

        private SquirrelInstallController _appUpdateController;
        private DateTime _lastAppUpdateCheck;
        private AppUpdateWaitForm _appUpdateWaitForm;
        #endregion

        #region UI Elements
        private System.ComponentModel.IContainer components = null;
        private UltraDockWorkspace ultraDockWorkspace;
        private AutoHideControl _ShellFormAutoHideControl;
        private UnpinnedTabArea _ShellFormUnpinnedTabAreaTop;
        private UnpinnedTabArea _ShellFormUnpinnedTabAreaBottom;
        private UnpinnedTabArea _ShellFormUnpinnedTabAreaLeft;
        private UnpinnedTabArea _ShellFormUnpinnedTabAreaRight;
        private MenuStrip menuStripPostLogin;
        private ToolStripMenuItem layoutToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutValvoToToolStripMenuItem;
        private ToolStripMenuItem goToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem materialsToolStripMenuItem;
        private ToolStripMenuItem browseToolsToolStripMenuItem;
        private ToolStripMenuItem createToolToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem browseMastersToolStripMenuItem;
        private ToolStripMenuItem createMasterToolStripMenuItem;
        private ToolStripMenuItem browseKitsToolStripMenuItem;
        private ToolStripMenuItem createKitToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem browseLostFoundToolStripMenuItem;
        private ToolStripMenuItem browseMaterialsToolStripMenuItem;
        private ToolStripMenuItem createMaterialToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem browseMaterialMastersToolStripMenuItem;
        private ToolStripMenuItem createMaterialMasterToolStripMenuItem;
        private ToolStripMenuItem transfersToolStripMenuItem;
        private ToolStripMenuItem browseTransfersToolStripMenuItem;
        private ToolStripMenuItem createTransferToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem browsePickTicketsToolStripMenuItem;
        private ToolStripMenuItem createPickTicketsToolStripMenuItem;
        private ToolStripMenuItem showOrgTreeToolStripMenuItem;
        private ToolStripMenuItem exploreToolStripMenuItem;
        private ToolStripMenuItem showListsToolStripMenuItem;
        private StatusStrip statusStrip;
        private ToolStripProgressBar progressBar;
        private ToolStripStatusLabel lbStatus;
        private ToolStripMenuItem serviceCalibrationToolStripMenuItem;
        private ToolStripMenuItem browseServiceRequestsToolStripMenuItem;
        private ToolStripMenuItem createServiceRequestToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem browseWorkORdersToolStripMenuItem;
        private ToolStripMenuItem createWorkOrderToolStripMenuItem;
        private ToolStripMenuItem purchasingReceivingToolStripMenuItem;
        private ToolStripMenuItem broToolStripMenuItem;
        private ToolStripMenuItem createPurchaseOrderToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem browseReceiptsToolStripMenuItem;
        private ToolStripMenuItem logoutToolStripMenuItem;
        private ToolStripMenuItem jobCostingBillingToolStripMenuItem;
        private ToolStripMenuItem rateSheetsToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem exportJobCostAndBillingDataTsmi;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem rebuildCachesToolStripMenuItem;
        private MenuStrip menuStripPreLogin;
        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem onlineDocumentationTsmi;
        private ToolStripMenuItem environmentToolStripMenuItem;
        private StatusStrip statusStripEnvironment;
        private ToolStripStatusLabel lblEnvironmentStatus;
        private ToolStripMenuItem menuItemSentEnvProduction;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem importMeterToolStripMenuItem;
        private ToolStripMenuItem menuItemSetEnvTest;
        private ToolStripMenuItem needHelpToolStripMenuItem;
        private ToolStripStatusLabel syncStatusLabel;
        private StatusStrip sandboxStrip;
        private StatusStrip superUserStrip;
        private ToolStripStatusLabel superUserLabel;
        private ToolStripStatusLabel sandboxLabel;
        private ToolStripMenuItem homeToolStripMenuItem;
        private ToolStripMenuItem menuItemSetEnvLocalhost;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem refreshListsToolStripMenuItem;
        private ToolStripMenuItem refreshOrgTreeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem releaseNotesToolStripMenuItem;
        private ToolStripMenuItem integrationsToolStripMenuItem;
        private ToolStripMenuItem procoreToolStripMenuItem;
        #endregion

        public ShellForm()
        {
            logger.Trace("ShellForm contructor");
            
            InitializeComponent();

            SetNavConstantTags();

            logger.Trace("Init");
            Deployment.Instance.SetInternalName(InternalName);
            Deployment.Instance.Platform = GetPlatformDescription();
            SetEnvironmentStatus();
            UncheckAllSetEnvMenuItems();
            ShowLists();
            ShowModulesExplorer();         

            if (Deployment.Instance.IsInstrumentationEnabled)
            {
                InitializeDebugMenu();
            }

            var build = Ioc.Resolve<IBuild>();

            if (!Deployment.Instance.IsInstrumentationEnabled)
            {
                menuStripPreLogin.Hide();
            }

            Deployment.Instance.DeploymentTargetChanged += (sender, args) =>
            {
                MessageBox.Show(this, "The environment has changed.  The app must be restarted");
                Close();
            };

            importMeterToolStripMenuItem.Click += (s, e) => importMeterToolStripMenuItem_Click();

            Subsytems.Instance.OnShuttingDown += (s, e) => 
            {
                Close();
            };

            _appUpdateController = new SquirrelInstallController();
            _appUpdateController.UpdateComplete += (s, e) =>
            {
                if (_appUpdateWaitForm != null)
                {
                    _appUpdateWaitForm.Close();
                    _appUpdateWaitForm.Dispose();
                    _appUpdateWaitForm = null;
                }
            };

            Program.InvalidSessionEvent += OnInvalidSession;
        }

        public string InternalName
        {
            get
            {
                var ass =  System.Reflection.Assembly.GetExecutingAssembly();
                var fileVersionInfo = FileVersionInfo.GetVersionInfo(ass.Location);
                var internalName = fileVersionInfo.InternalName;
                return internalName;
            }            
        }

        [EventPublication("topic://Core/StockpointListChangedEvent", PublicationScope.Global)]
        public event EventHandler<EventArgs> RefreshOrgTree;
        [EventPublication("topic://TWSCShell/ListChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<ListType>> ListChanged;

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            ShellWorkItem.Instance.DisableLogin();

            _appUpdateController.MeetsMinVersion += MeetsMinVersion;
            _appUpdateController.UpdateStarted += MinVersionUpdateStarted;
            _appUpdateController.UpdateComplete += MinVersionUpdateComplete;
            _appUpdateController.EnsureMinimumVersion();
        }
        #region Shell Subscribers and Publishers

        [EventPublication("topic://TWSCShell/NavigationChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<string>> NavigationChangeEvent;

        [EventPublication("ShowOrgTree", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Boolean>> ShowOrgTreeEvent;

        [EventPublication("ShowExplorer", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Boolean>> ShowExplorerEvent;

        [EventPublication("ShowLists", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Boolean>> ShowListsEvent;

        [EventSubscription("LoginSuccessEvent", Thread = ThreadOption.UserInterface)]
        public void OnLoginSuccessEvent(object sender, DataEventArgs<TWUser> e)
        {
            LogIn(e.Data);
        }

        [EventSubscription("FormTitleChangeEvent", Thread = ThreadOption.UserInterface)]
        public void OnFormTitleChangeEvent(object sender, DataEventArgs<string> e)
        {
            _titleBarUserInfo = e.Data;
            SetTitleBar();
        }

        [EventSubscription("ProgressChangeEvent", Thread = ThreadOption.UserInterface)]
        public void ProgressChangeEvent(object sender, DataEventArgs<int> e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<DataEventArgs<int>>(ProgressChangeEvent), sender, e);
            }
            else
            {
                if (progressBar == null) return;

                if (e.Data == 0)
                {
                    progressBar.Visible = false;
                }
                else
                {
                    if (!progressBar.Visible)
                    {
                        progressBar.Visible = true;
                    }

                    progressBar.Value = e.Data;
                }
            }
        }

        [EventSubscription("StatusLabelChangeEvent", Thread = ThreadOption.UserInterface)]
        public void StatusLabelChangeEvent(object sender, DataEventArgs<string> e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<DataEventArgs<string>>(StatusLabelChangeEvent), sender, e);
            }
            else
            {
                lbStatus.Text = e.Data;
                statusStrip.Update();
                SetTitleBar();
            }
        }
        
        [EventSubscription("topic://Shell/PaneCloseRequest", Thread = ThreadOption.UserInterface)]
        public void PaneCloseRequest(object sender, DataEventArgs<Control> e)
        {
            DockableControlPane pane = ultraDockWorkspace.PaneFromControl(e.Data);
            if (pane != null)
            {
                pane.Close();
            }
        }

        [EventSubscription("topic://Shell/PaneActivateRequest", Thread = ThreadOption.UserInterface)]
        public void PaneActivateRequest(object sender, DataEventArgs<System.Windows.Forms.UserControl> e)
        {
            DockableControlPane pane = ultraDockWorkspace.PaneFromControl(e.Data);
            if (pane != null && !pane.IsActive)
                pane.Activate();
        }

        [EventSubscription("ApplicationExitEvent", Thread = ThreadOption.UserInterface)]
        public void ApplicationExitEvent(object sender, EventArgs e)
        {
            Close();
        }

        [EventPublication("InvalidSessionEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<string>> InvalidSessionEvent;
        void OnInvalidSession(object sender, DataEventArgs<string> e)
        {
            InvalidSessionEvent?.Invoke(this, e);
        }

        #endregion

        #region Event Handlers

        private void refreshListsToolStripMenuItemClick(object sender, EventArgs e)
        {
            Action<ListType> updateStatus = (type) => 
            {
                ListChanged?.Invoke(this, new DataEventArgs<ListType>(type));
            };

            ListCache.Refresh();
            StartPrecacheLists(TWUser.Instance, updateStatus);
            RefreshOrgTree?.Invoke(this, EventArgs.Empty);
        }

        private void refreshOrgTreeToolStripMenuItemClick(object sender, EventArgs e)
        {
            ListCache.ClearByType(ListType.Entities);
            RefreshOrgTree?.Invoke(this, EventArgs.Empty);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void exportJobCostAndBillingDataTsmi_Click(object sender, EventArgs e)
        {
            ctrExport view = new ctrExport();
            view.ShowDialog();
        }

        private void showOrgTreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowOrgTree();
        }

        private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowModulesExplorer();
        }

        private void showListsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLists();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelpContents();
        }

        private void aboutValvoToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frmAboutDialog = new frmAbout(_appUpdateController);
            frmAboutDialog.ShowDialog();
        }

        private void rebuildCachesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("This will cause you to be immediately logged out of ValvoTo.  The caches will be rebuilt when you log back in.  This process can take several minutes. You will not lose any data during this process.  Would you like to proceed?",
                "Log Out and Rebuild Caches?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr != DialogResult.Yes) return;
            LogOut();
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogOut();
        }

        private void ShellForm_Load(object sender, EventArgs e)
        {
            LoadWindowState();
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
            if(sender is ToolStripMenuItem)
            {
                var menuItem = (ToolStripMenuItem)sender;
                if(menuItem.Tag != null)
                {
                    ChangeNavigation(menuItem.Tag.ToString());
                }
            }

        }    

        private void ShellForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (TWUser.Instance.OrgId != null)
                {
                    var sessionService = new SessionService();
                    sessionService.StateChange(SessionEventType.LogOut);
                    sessionService.BeginDeleteSession(TWUser.Instance.SessionId);

                    //need to null this out so when we navigate to the login screen we don't cause errors when we refresh things.
                    UserInfo.OrgId = null;
                }
            }
            catch (Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
            ImageCache.Instance.StopImageCache();
            PrepareToExit();

        }

        private void onlineDocumentationTsmi_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/support/docs/");
        }

        #endregion

        #region Private Methods

        private string GetPlatformDescription()
        {
            try
            {
                this.GetType()
                    .Module
                    .GetPEKind(out var peKind, out var machine);
                var requires32BitProcess = (peKind & System.Reflection.PortableExecutableKinds.Required32Bit) != 0;
                var mayBeAnyCpu = (peKind & System.Reflection.PortableExecutableKinds.PE32Plus) != 0;
                if (requires32BitProcess) return "32-bit";
                if (mayBeAnyCpu) return "64-bit";
                return "Any CPU";
            }
            catch
            {
                return "Unknown CPU";
            }
        }

        private void InitializeDebugMenu()
        {
            logger.Trace("Initialize Debug Menu");
            var debugMenu = new ToolStripMenuItem()
            {
                Text = "Debug",
                Visible = true,
                Font = new Font("Tahoma", 8.25f, FontStyle.Bold),
                ForeColor = Color.White
            };

            menuStripPostLogin.Items.Add(debugMenu);

            AddMenu(debugMenu, "Show Data Path", (e, s) =>
            {
                Process.Start(Deployment.Instance.BaseDataPath);
            });

            var blobMenu = new ToolStripMenuItem("Blobs");
            debugMenu.DropDownItems.Add(blobMenu);

            AddMenu(blobMenu, "Show Blobs", (e, s) =>
            {
                var relativePath = Path.Combine("Blobs", UserInfo.OrgId);
                var fullPath = Path.Combine(Deployment.Instance.BaseDataPath, relativePath);
                Process.Start(fullPath);
            });
            AddMenu(blobMenu, "Clear image cache (in-memory)", (e, s) =>
            {
                ImageCache.Instance.RemoveAll(UserInfo.OrgId);
            });

            AddMenu(debugMenu, "Throw Exception", (e, s) =>
            {
                throw new Exception("You clicked on throw exception.");
            });
        }

        private static void AddMenu(ToolStripDropDownItem parent, string text, EventHandler clickHandler)
        {
            var item = new ToolStripMenuItem(text);
            item.Click += clickHandler;
            parent.DropDownItems.Add(item);
        }

        private void ChangeNavigation(string navConstant)
        {
            NavigationChangeEvent?.Invoke(this, new DataEventArgs<string>(navConstant));
        }

        private void LogIn(TWUser user)
        {
            RecolorControls();
            StartActivityMonitor();
            StartUpdateChecks();
            StartPrecacheLists(user);

            SessionService ss = new SessionService();
            ss.StateChange(SessionEventType.LogIn);


            menuStripPreLogin.Hide();
            menuStripPostLogin.Show();

            superUserLabel.Text = $"Impersonating user {user.Email}";
            superUserStrip.Visible = user.IsSuperUser;

            sandboxStrip.Visible = user.OrgIsSandbox;
                
            user.SecureForm(this);

            ImageCache.Instance.StartImagesDownload(4);

            user.Entitlements.ProductTierChanged += (s, e) => SetTitleBar();
            var flagsAdapter = Ioc.Resolve<IFlagsAdapter>();
            integrationsToolStripMenuItem.Visible = flagsAdapter.GetFlag("ProcoreIntegration", false);
            createTransferToolStripMenuItem.Enabled = TWUser.Instance.Permitted("sec_00_35_04_Transfer");
        }

        private void SetTitleBar()
        {
            Text = TWUser.Instance.DesktopToolBarTitle + "  -  " + _titleBarUserInfo;
        }

        private void StartPrecacheLists(TWUser user, Action<ListType> updateCacheStatus = null)
        {
            var t = new Task(() =>
            {
                var domain = Ioc.Resolve<IDaListItem>();
                var storage = GARMEVIO.Enterprise.Business.Ioc.Resolve<IStorageService>("cacheStorage");
                domain.PrecacheLists(storage, user.OrgId, user.CurrentStockpointId, updateCacheStatus);
            });
            t.Start();
        }

        private void StartUpdateChecks()
        {
            var aTimer = new System.Windows.Forms.Timer();
            // Hook up the Tick event for the timer
            aTimer.Interval = 3600000; // every hour
            aTimer.Tick += (s, e) =>
            {
                _lastAppUpdateCheck = DateTime.Now;
                _appUpdateController.CheckForUpdates();
            };
            aTimer.Start();
            components.Add(aTimer); // dispose of this on shutdown

            // Check for updates shortly after starting up, so the user experience has
            // already begun. From the user's perspective, the app is already usable.
            // From a developer perspective, it's easier to test when the local api
            // is already running.
            _lastAppUpdateCheck = DateTime.Now;
#if !DEBUG
            _appUpdateController.CheckForUpdates(TimeSpan.FromSeconds(30));
#endif
        }

        private void MeetsMinVersion(object sender, EventArgs e)
        {
            // only need to handle once; not every time the event is raised
            // (in case user starts update from the about screen)
            _appUpdateController.MeetsMinVersion -= MeetsMinVersion;

            // this event is always on a background thread
            this.Invoke((MethodInvoker)(() =>
            {
                ShellWorkItem.Instance.EnableLogin();
            }));
        }

        private void MinVersionUpdateStarted(object sender, SquirrelUpdateStartedEventArgs e)
        {
            // if this began from Login.cs, then there is already a wait form already showing
            if (e.IsMinVersionUpdate)
            {
                // Only show this one time
                _appUpdateController.UpdateStarted -= MinVersionUpdateStarted;

                // Show a form that informs the user of later needed actions
                _appUpdateWaitForm = new AppUpdateWaitForm(_appUpdateController, 
                    "Please wait while ValvoTo updates to the latest version.");

                // show non-modal to ShellForm. Must stay open until MinVersionUpdateComplete
                _appUpdateWaitForm.Show(this);
            }
        }

        private void MinVersionUpdateComplete(object sender, SquirrelUpdateCompleteEventArgs e)
        {
            if (e.IsMinVersionUpdate)
            {
                // only notify once
                _appUpdateController.UpdateComplete -= MinVersionUpdateComplete;

                this.Invoke((MethodInvoker)(() =>
                {
                    var message = "ValvoTo is up-to-date." + Environment.NewLine + "Restart to use the latest version.";
                    MessageBox.Show(this, message, "Application Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }));
            }
        }

        private void StartActivityMonitor()
        {
            TWUser.Instance.IsActive = true;

            _monitor = new ActivityMonitor();
            _monitor.MaxSeconds = 240; // some upstream boxes timeout around 4 minutes
            _monitor.StateChanged += (sender, e) =>
            {
                var isActive = e.CurrentState == ActivityState.Active;
                TWUser.Instance.IsActive = isActive;
                var ss = new SessionService();
                ss.StateChange(isActive ? SessionEventType.ActivityLogIn : SessionEventType.IdleLogOut);
            };
            _monitor.Start();
        }

        private void StopActivityMonitor()
        {
            try
            {
                if (_monitor != null)
                {
                    _monitor.Stop();
                    _monitor.Dispose();
                }
            }
            catch (Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
        }

        private void PrepareToExit()
        {
            StopActivityMonitor();
            SaveWindowState();
            Subsytems.Instance.ShutDown();
        }

        private void LogOut()
        {
            PrepareToExit();
            ClearRememberedUser();
            ShowLogIn();
        }

        private void ClearRememberedUser()
        {
        }

        private void ShowLogIn()
        {
            this.menuStripPostLogin.Hide();
            
            var build = Ioc.Resolve<IBuild>();
            if (BuildUtility.IsBeta(build) || BuildUtility.IsRelease(build))
            {
                menuStripPreLogin.Hide();
            }
            else
            {
                menuStripPreLogin.Show();
            }

            ChangeNavigation("Logout");
        }

        private void LoadWindowState()
        {
            try
            {
                if (Settings.Default.WindowState != FormWindowState.Minimized)
                {
                    if (Settings.Default.WindowSize != default(Size)
                        && Settings.Default.WindowLocation != default(Point))
                    {
                        Size = Settings.Default.WindowSize;
                        Location = Settings.Default.WindowLocation;
                        WindowState = Settings.Default.WindowState;
                    }
                }
            }
            catch (Exception ex)
            {                
                Ioc.Resolve<ILog>().Error(ex);
            }
        }

        private void ShowHelpContents()
        {
            if (_helpViewer == null || _helpViewer.HasExited)
            {
                _helpViewer = System.Diagnostics.Process.Start(Path.Combine(System.Windows.Forms.Application.StartupPath, @"Help\Help.chm"));
            }
        }

        private void ShowLists()
        {
            Cursor.Current = Cursors.WaitCursor;
            showListsToolStripMenuItem.Checked = false;


            if (ShowListsEvent != null)
            {
                ShowListsEvent(this, new DataEventArgs<Boolean>(true));
            }
            Cursor.Current = Cursors.Default;
        }

        private void ShowModulesExplorer()
        {
            Cursor.Current = Cursors.WaitCursor;
            exploreToolStripMenuItem.Checked = false;

            if (ShowExplorerEvent != null)
            {
                ShowExplorerEvent(this, new DataEventArgs<bool>(true));
            }

            Cursor.Current = Cursors.Default;
        }

        private void ShowOrgTree()
        {
            using (new WaitCursorChanger(this))
            {
                showOrgTreeToolStripMenuItem.Checked = false;


                if (ShowOrgTreeEvent != null)
                {
                    ShowOrgTreeEvent(this, new DataEventArgs<bool>(true));
                }
            }

        }

        private void SaveWindowState()
        {
            try
            {
                Settings.Default.WindowState = WindowState;
                if (WindowState != FormWindowState.Maximized)
                {
                    Settings.Default.WindowSize = Size;
                    Settings.Default.WindowLocation = Location;
                }

                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }
        }


        private void SetNavConstantTags()
        {
            toolsToolStripMenuItem.Tag = "T_And_E";
            materialsToolStripMenuItem.Tag = "M_And_C";
            transfersToolStripMenuItem.Tag = "PT_And_T";
            serviceCalibrationToolStripMenuItem.Tag = "S_And_C";
            purchasingReceivingToolStripMenuItem.Tag = "P_And_R";
            browseToolsToolStripMenuItem.Tag = "sec_00_15_00_BrowseTools";
            createToolToolStripMenuItem.Tag = "sec_00_10_01_CreateToolMaster";
            browseMastersToolStripMenuItem.Tag = "sec_00_10_00_BrowseToolMasters";
            createMasterToolStripMenuItem.Tag = "sec_00_10_01_CreateToolMaster";
            browseKitsToolStripMenuItem.Tag = "sec_00_15_00_BrowseKits";
            createKitToolStripMenuItem.Tag = "sec_00_65_01_AddKit";
            browseLostFoundToolStripMenuItem.Tag = "sec_00_45_00_BrowserLost";
            browseMaterialMastersToolStripMenuItem.Tag = "sec_00_25_00_BrowseMaterialsMasters";
            createMaterialToolStripMenuItem.Tag = "sec_00_30_01_CreateMaterial";
            createMaterialMasterToolStripMenuItem.Tag = "sec_00_25_01_CreateMaterialMaster";
            browseMaterialsToolStripMenuItem.Tag = "sec_00_30_00_BrowseMaterials";
            browseTransfersToolStripMenuItem.Tag = "sec_00_35_00_BrowserTransfers";
            createTransferToolStripMenuItem.Tag = "sec_00_35_04_Transfer";
            browsePickTicketsToolStripMenuItem.Tag = "sec_00_75_00_BrowsePickTickets";
            createPickTicketsToolStripMenuItem.Tag = "sec_00_75_01_CreatePickTicket";
            browseServiceRequestsToolStripMenuItem.Tag = "sec_01_00_00_ServiceBrowser";
            createServiceRequestToolStripMenuItem.Tag = "sec_01_05_01_CreateServiceRequest";
            browseWorkORdersToolStripMenuItem.Tag = "sec_01_00_00_WorkOrdersBrowser";
            createWorkOrderToolStripMenuItem.Tag = "sec_01_10_01_WCreateWorkOrder";
            broToolStripMenuItem.Tag = "sec_02_05_00_POBrowser";
            createPurchaseOrderToolStripMenuItem.Tag = "sec_02_10_01_CreatePurchaseOrder";
            browseReceiptsToolStripMenuItem.Tag = "sec_02_20_00_BrowseReceipts";
            rateSheetsToolStripMenuItem.Tag = "sec_08_05_00_ViewRateSheets";
            jobCostingBillingToolStripMenuItem.Visible = true;

            homeToolStripMenuItem.Tag = "Home";
            homeToolStripMenuItem.Visible = true;  // We plan on making this available to accounts without the new feature.  It is main page now.
        }

        #region Environment switching

        private void menuItemSentEnvProduction_Click(object sender, EventArgs e)
        {
            logger.Trace("Production click");
            if (!menuItemSentEnvProduction.Checked)
            {
                Deployment.Instance.Redirect(EnvLocation.Production);
            }
        }

        private void menuItemSetEnvTest_Click(object sender, EventArgs e)
        {
            logger.Trace("Testi click");
            if (!menuItemSetEnvTest.Checked)
            {
                Deployment.Instance.Redirect(EnvLocation.Test);
            }
        }

        private void SetEnvironmentStatus()
        {
            logger.Trace("SetEnvironmentStatus");

            var nameBase = Deployment.Instance.Is == EnvLocation.Test ? "Staging" : Deployment.Instance.Is.ToString();
            lblEnvironmentStatus.Text = new StringBuilder().Insert(0, nameBase + "  /  ", 20).ToString();

            statusStripEnvironment.BackColor = Deployment.Instance.CustomerInstall
                ? Color.FromArgb(255, 128, 0) : Color.Gray;

            statusStripEnvironment.Visible = Deployment.Instance.Is != EnvLocation.Production;

        }

        private void UncheckAllSetEnvMenuItems()
        {
            menuItemSentEnvProduction.Checked = false;
            menuItemSetEnvTest.Checked = false;

            switch (Deployment.Instance.Is)
            {
                case EnvLocation.Test:
                    menuItemSetEnvTest.Checked = true;
                    break;
                case EnvLocation.Production:
                    menuItemSentEnvProduction.Checked = true;
                    break;
            }
        }

        #endregion

        private void importMeterToolStripMenuItem_Click()
        {
            ctrMeterImport view = new ctrMeterImport();
            view.ShowDialog();
        }

        private void menuItemSetEnvLocalhost_Click(object sender, EventArgs e)
        {
            logger.Trace("localhost click");
            if (!menuItemSetEnvLocalhost.Checked)
            {
                Deployment.Instance.Redirect(EnvLocation.Localhost);
            }
        }

        #endregion

        private void RecolorControls()
        {
            ColorPalette palette = TWUser.Instance.BrandPalette;
            if (palette.IsDefault() == false)
            {
                needHelpToolStripMenuItem.ForeColor = palette.Base;

                ultraDockWorkspace.DefaultPaneSettings.ActiveTabAppearance.BackColor = palette.GradientStart;
                ultraDockWorkspace.DefaultPaneSettings.ActiveTabAppearance.BackColor2 = palette.GradientEnd;
                ultraDockWorkspace.DefaultPaneSettings.ActiveTabAppearance.ForeColor = palette.ForeColor;

                ultraDockWorkspace.DefaultPaneSettings.HotTrackingTabAppearance.BackColor = palette.GradientStart;
                ultraDockWorkspace.DefaultPaneSettings.HotTrackingTabAppearance.BackColor2 = palette.GradientEnd;
                ultraDockWorkspace.DefaultPaneSettings.HotTrackingTabAppearance.ForeColor = palette.ForeColor;

                ultraDockWorkspace.DefaultPaneSettings.SelectedTabAppearance.BackColor = palette.GradientStart;
                ultraDockWorkspace.DefaultPaneSettings.SelectedTabAppearance.BackColor2 = palette.GradientEnd;
                ultraDockWorkspace.DefaultPaneSettings.SelectedTabAppearance.ForeColor = palette.ForeColor;
            }
        }

        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://developer.vendor.example/ReleaseNotes");
        }

        private void procoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeNavigation("Procore");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code        

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellForm));
            this.ultraDockWorkspace = new Infragistics.Practices.CompositeUI.WinForms.UltraDockWorkspace(this.components);
            this._ShellFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ShellFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ShellFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ShellFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._ShellFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.menuStripPostLogin = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportJobCostAndBillingDataTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshOrgTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.goToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.browseMastersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.browseKitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createKitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.browseLostFoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseMaterialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMaterialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.browseMaterialMastersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMaterialMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transfersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseTransfersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.browsePickTicketsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createPickTicketsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseServiceRequestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createServiceRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.browseWorkORdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createWorkOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchasingReceivingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.broToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createPurchaseOrderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.browseReceiptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jobCostingBillingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rateSheetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOrgTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exploreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showListsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineDocumentationTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutValvoToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.needHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rebuildCachesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.syncStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStripPreLogin = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.environmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSentEnvProduction = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSetEnvTest = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSetEnvLocalhost = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripEnvironment = new System.Windows.Forms.StatusStrip();
            this.lblEnvironmentStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.sandboxStrip = new System.Windows.Forms.StatusStrip();
            this.sandboxLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.superUserStrip = new System.Windows.Forms.StatusStrip();
            this.superUserLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.integrationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.procoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockWorkspace)).BeginInit();
            this.menuStripPostLogin.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStripPreLogin.SuspendLayout();
            this.statusStripEnvironment.SuspendLayout();
            this.sandboxStrip.SuspendLayout();
            this.superUserStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraDockWorkspace
            // 
            this.ultraDockWorkspace.AnimationSpeed = Infragistics.Win.UltraWinDock.AnimationSpeed.Medium;
            this.ultraDockWorkspace.AutoHideDelay = 150;
            this.ultraDockWorkspace.CompressUnpinnedTabs = false;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ultraDockWorkspace.DefaultPaneSettings.ActiveCaptionAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(176)))), ((int)(((byte)(71)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraDockWorkspace.DefaultPaneSettings.ActiveTabAppearance = appearance2;
            appearance3.FontData.Name = "Tahoma";
            this.ultraDockWorkspace.DefaultPaneSettings.CaptionAppearance = appearance3;
            this.ultraDockWorkspace.DefaultPaneSettings.DoubleClickAction = Infragistics.Win.UltraWinDock.PaneDoubleClickAction.FloatAtOriginalLocation;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(176)))), ((int)(((byte)(71)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraDockWorkspace.DefaultPaneSettings.HotTrackingTabAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(176)))), ((int)(((byte)(71)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraDockWorkspace.DefaultPaneSettings.SelectedTabAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(182)))), ((int)(((byte)(170)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ultraDockWorkspace.DefaultPaneSettings.TabAppearance = appearance6;
            this.ultraDockWorkspace.DragWindowColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.ultraDockWorkspace.HostControl = this;
            this.ultraDockWorkspace.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FixedPanes;
            this.ultraDockWorkspace.SettingsKey = "ShellForm.ultraDockWorkspace";
            this.ultraDockWorkspace.SplitterBarWidth = 3;
            this.ultraDockWorkspace.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockWorkspace.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VS2005;
            this.ultraDockWorkspace.WorkspaceName = "dockWorkspace";
            // 
            // _ShellFormUnpinnedTabAreaLeft
            // 
            this._ShellFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._ShellFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ShellFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
            this._ShellFormUnpinnedTabAreaLeft.Name = "_ShellFormUnpinnedTabAreaLeft";
            this._ShellFormUnpinnedTabAreaLeft.Owner = this.ultraDockWorkspace;
            this._ShellFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 674);
            this._ShellFormUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _ShellFormUnpinnedTabAreaRight
            // 
            this._ShellFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._ShellFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ShellFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(1016, 48);
            this._ShellFormUnpinnedTabAreaRight.Name = "_ShellFormUnpinnedTabAreaRight";
            this._ShellFormUnpinnedTabAreaRight.Owner = this.ultraDockWorkspace;
            this._ShellFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 674);
            this._ShellFormUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _ShellFormUnpinnedTabAreaTop
            // 
            this._ShellFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._ShellFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ShellFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
            this._ShellFormUnpinnedTabAreaTop.Name = "_ShellFormUnpinnedTabAreaTop";
            this._ShellFormUnpinnedTabAreaTop.Owner = this.ultraDockWorkspace;
            this._ShellFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(1016, 0);
            this._ShellFormUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _ShellFormUnpinnedTabAreaBottom
            // 
            this._ShellFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._ShellFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ShellFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 722);
            this._ShellFormUnpinnedTabAreaBottom.Name = "_ShellFormUnpinnedTabAreaBottom";
            this._ShellFormUnpinnedTabAreaBottom.Owner = this.ultraDockWorkspace;
            this._ShellFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1016, 0);
            this._ShellFormUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _ShellFormAutoHideControl
            // 
            this._ShellFormAutoHideControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ShellFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._ShellFormAutoHideControl.Name = "_ShellFormAutoHideControl";
            this._ShellFormAutoHideControl.Owner = this.ultraDockWorkspace;
            this._ShellFormAutoHideControl.Size = new System.Drawing.Size(268, 722);
            this._ShellFormAutoHideControl.TabIndex = 5;
            // 
            // menuStripPostLogin
            // 
            this.menuStripPostLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.menuStripPostLogin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.goToolStripMenuItem,
            this.layoutToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.needHelpToolStripMenuItem});
            this.menuStripPostLogin.Location = new System.Drawing.Point(0, 24);
            this.menuStripPostLogin.Name = "menuStripPostLogin";
            this.menuStripPostLogin.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStripPostLogin.Size = new System.Drawing.Size(1016, 24);
            this.menuStripPostLogin.TabIndex = 61;
            this.menuStripPostLogin.Text = "menuStrip1";
            this.menuStripPostLogin.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.importToolStripMenuItem,
            this.toolStripMenuItem4,
            this.refreshToolStripMenuItem,
            this.toolStripSeparator6,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fileToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportJobCostAndBillingDataTsmi});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // exportJobCostAndBillingDataTsmi
            // 
            this.exportJobCostAndBillingDataTsmi.Name = "exportJobCostAndBillingDataTsmi";
            this.exportJobCostAndBillingDataTsmi.Size = new System.Drawing.Size(200, 22);
            this.exportJobCostAndBillingDataTsmi.Text = "Job Cost && Billing Data";
            this.exportJobCostAndBillingDataTsmi.Click += new System.EventHandler(this.exportJobCostAndBillingDataTsmi_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importMeterToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.importToolStripMenuItem.Text = "Import";
            // 
            // importMeterToolStripMenuItem
            // 
            this.importMeterToolStripMenuItem.Name = "importMeterToolStripMenuItem";
            this.importMeterToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.importMeterToolStripMenuItem.Text = "Import Meter";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(115, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshListsToolStripMenuItem,
            this.refreshOrgTreeToolStripMenuItem});
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // refreshListsToolStripMenuItem
            // 
            this.refreshListsToolStripMenuItem.Name = "refreshListsToolStripMenuItem";
            this.refreshListsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.refreshListsToolStripMenuItem.Text = "Lists";
            this.refreshListsToolStripMenuItem.Click += new System.EventHandler(this.refreshListsToolStripMenuItemClick);
            // 
            // refreshOrgTreeToolStripMenuItem
            // 
            this.refreshOrgTreeToolStripMenuItem.Name = "refreshOrgTreeToolStripMenuItem";
            this.refreshOrgTreeToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.refreshOrgTreeToolStripMenuItem.Text = "Org Tree";
            this.refreshOrgTreeToolStripMenuItem.Click += new System.EventHandler(this.refreshOrgTreeToolStripMenuItemClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(115, 6);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Visible = false;
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.exitToolStripMenuItem.Tag = "Exit";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // goToolStripMenuItem
            // 
            this.goToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsToolStripMenuItem,
            this.materialsToolStripMenuItem,
            this.transfersToolStripMenuItem,
            this.serviceCalibrationToolStripMenuItem,
            this.purchasingReceivingToolStripMenuItem,
            this.jobCostingBillingToolStripMenuItem,
            this.integrationsToolStripMenuItem,
            this.homeToolStripMenuItem});
            this.goToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.goToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.goToolStripMenuItem.Name = "goToolStripMenuItem";
            this.goToolStripMenuItem.Size = new System.Drawing.Size(34, 20);
            this.goToolStripMenuItem.Text = "Go";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browseToolsToolStripMenuItem,
            this.createToolToolStripMenuItem,
            this.toolStripSeparator1,
            this.browseMastersToolStripMenuItem,
            this.createMasterToolStripMenuItem,
            this.toolStripSeparator2,
            this.browseKitsToolStripMenuItem,
            this.createKitToolStripMenuItem,
            this.toolStripSeparator3,
            this.browseLostFoundToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.toolsToolStripMenuItem.Tag = "Tools&Equipment";
            this.toolsToolStripMenuItem.Text = "Tools && Equipment";
            this.toolsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // browseToolsToolStripMenuItem
            // 
            this.browseToolsToolStripMenuItem.Name = "browseToolsToolStripMenuItem";
            this.browseToolsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.browseToolsToolStripMenuItem.Tag = "sec_00_15_00";
            this.browseToolsToolStripMenuItem.Text = "Browse Tools";
            this.browseToolsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createToolToolStripMenuItem
            // 
            this.createToolToolStripMenuItem.Name = "createToolToolStripMenuItem";
            this.createToolToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.createToolToolStripMenuItem.Tag = "sec_00_15_01";
            this.createToolToolStripMenuItem.Text = "Create Tool";
            this.createToolToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(190, 6);
            // 
            // browseMastersToolStripMenuItem
            // 
            this.browseMastersToolStripMenuItem.Name = "browseMastersToolStripMenuItem";
            this.browseMastersToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.browseMastersToolStripMenuItem.Tag = "sec_00_10_00";
            this.browseMastersToolStripMenuItem.Text = "Browse Tool Models";
            this.browseMastersToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createMasterToolStripMenuItem
            // 
            this.createMasterToolStripMenuItem.Name = "createMasterToolStripMenuItem";
            this.createMasterToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.createMasterToolStripMenuItem.Tag = "sec_00_15_01";
            this.createMasterToolStripMenuItem.Text = "Create Model";
            this.createMasterToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(190, 6);
            // 
            // browseKitsToolStripMenuItem
            // 
            this.browseKitsToolStripMenuItem.Name = "browseKitsToolStripMenuItem";
            this.browseKitsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.browseKitsToolStripMenuItem.Tag = "sec_00_65_00";
            this.browseKitsToolStripMenuItem.Text = "Browse Kits";
            this.browseKitsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createKitToolStripMenuItem
            // 
            this.createKitToolStripMenuItem.Name = "createKitToolStripMenuItem";
            this.createKitToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.createKitToolStripMenuItem.Tag = "sec_00_65_01";
            this.createKitToolStripMenuItem.Text = "Create Kit";
            this.createKitToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(190, 6);
            // 
            // browseLostFoundToolStripMenuItem
            // 
            this.browseLostFoundToolStripMenuItem.Name = "browseLostFoundToolStripMenuItem";
            this.browseLostFoundToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.browseLostFoundToolStripMenuItem.Tag = "sec_00_45_00";
            this.browseLostFoundToolStripMenuItem.Text = "Browse Retired Tools";
            this.browseLostFoundToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // materialsToolStripMenuItem
            // 
            this.materialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browseMaterialsToolStripMenuItem,
            this.createMaterialToolStripMenuItem,
            this.toolStripSeparator4,
            this.browseMaterialMastersToolStripMenuItem,
            this.createMaterialMasterToolStripMenuItem});
            this.materialsToolStripMenuItem.Name = "materialsToolStripMenuItem";
            this.materialsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.materialsToolStripMenuItem.Tag = "Materials&Consumables";
            this.materialsToolStripMenuItem.Text = "Materials && Consumables";
            this.materialsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // browseMaterialsToolStripMenuItem
            // 
            this.browseMaterialsToolStripMenuItem.Name = "browseMaterialsToolStripMenuItem";
            this.browseMaterialsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.browseMaterialsToolStripMenuItem.Tag = "sec_00_30_00";
            this.browseMaterialsToolStripMenuItem.Text = "Browse Materials";
            this.browseMaterialsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createMaterialToolStripMenuItem
            // 
            this.createMaterialToolStripMenuItem.Name = "createMaterialToolStripMenuItem";
            this.createMaterialToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.createMaterialToolStripMenuItem.Tag = "sec_00_30_01";
            this.createMaterialToolStripMenuItem.Text = "Create Material";
            this.createMaterialToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
            // 
            // browseMaterialMastersToolStripMenuItem
            // 
            this.browseMaterialMastersToolStripMenuItem.Name = "browseMaterialMastersToolStripMenuItem";
            this.browseMaterialMastersToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.browseMaterialMastersToolStripMenuItem.Tag = "sec_00_25_00";
            this.browseMaterialMastersToolStripMenuItem.Text = "Browse Material Models";
            this.browseMaterialMastersToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createMaterialMasterToolStripMenuItem
            // 
            this.createMaterialMasterToolStripMenuItem.Name = "createMaterialMasterToolStripMenuItem";
            this.createMaterialMasterToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.createMaterialMasterToolStripMenuItem.Tag = "sec_00_25_01";
            this.createMaterialMasterToolStripMenuItem.Text = "Create Material Models";
            this.createMaterialMasterToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // transfersToolStripMenuItem
            // 
            this.transfersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browseTransfersToolStripMenuItem,
            this.createTransferToolStripMenuItem,
            this.toolStripSeparator5,
            this.browsePickTicketsToolStripMenuItem,
            this.createPickTicketsToolStripMenuItem});
            this.transfersToolStripMenuItem.Name = "transfersToolStripMenuItem";
            this.transfersToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.transfersToolStripMenuItem.Tag = "PickTickets&Transfers";
            this.transfersToolStripMenuItem.Text = "Pick Tickets && Transfers";
            this.transfersToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // browseTransfersToolStripMenuItem
            // 
            this.browseTransfersToolStripMenuItem.Name = "browseTransfersToolStripMenuItem";
            this.browseTransfersToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.browseTransfersToolStripMenuItem.Tag = "sec_00_35_00";
            this.browseTransfersToolStripMenuItem.Text = "Browse Transfers";
            this.browseTransfersToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createTransferToolStripMenuItem
            // 
            this.createTransferToolStripMenuItem.Name = "createTransferToolStripMenuItem";
            this.createTransferToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.createTransferToolStripMenuItem.Tag = "sec_00_35_04";
            this.createTransferToolStripMenuItem.Text = "Create Transfer";
            this.createTransferToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(182, 6);
            // 
            // browsePickTicketsToolStripMenuItem
            // 
            this.browsePickTicketsToolStripMenuItem.Name = "browsePickTicketsToolStripMenuItem";
            this.browsePickTicketsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.browsePickTicketsToolStripMenuItem.Tag = "sec_00_75_00";
            this.browsePickTicketsToolStripMenuItem.Text = "Browse Pick Tickets";
            this.browsePickTicketsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createPickTicketsToolStripMenuItem
            // 
            this.createPickTicketsToolStripMenuItem.Name = "createPickTicketsToolStripMenuItem";
            this.createPickTicketsToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.createPickTicketsToolStripMenuItem.Tag = "sec_00_75_04";
            this.createPickTicketsToolStripMenuItem.Text = "Create Pick Ticket";
            this.createPickTicketsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // serviceCalibrationToolStripMenuItem
            // 
            this.serviceCalibrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.browseServiceRequestsToolStripMenuItem,
            this.createServiceRequestToolStripMenuItem,
            this.toolStripMenuItem1,
            this.browseWorkORdersToolStripMenuItem,
            this.createWorkOrderToolStripMenuItem});
            this.serviceCalibrationToolStripMenuItem.Name = "serviceCalibrationToolStripMenuItem";
            this.serviceCalibrationToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.serviceCalibrationToolStripMenuItem.Tag = "Service&Calibration";
            this.serviceCalibrationToolStripMenuItem.Text = "Service && Calibration";
            this.serviceCalibrationToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // browseServiceRequestsToolStripMenuItem
            // 
            this.browseServiceRequestsToolStripMenuItem.Name = "browseServiceRequestsToolStripMenuItem";
            this.browseServiceRequestsToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.browseServiceRequestsToolStripMenuItem.Tag = "sec_01_00_00";
            this.browseServiceRequestsToolStripMenuItem.Text = "Browse Service Requests";
            this.browseServiceRequestsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createServiceRequestToolStripMenuItem
            // 
            this.createServiceRequestToolStripMenuItem.Name = "createServiceRequestToolStripMenuItem";
            this.createServiceRequestToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.createServiceRequestToolStripMenuItem.Tag = "sec_01_10_01";
            this.createServiceRequestToolStripMenuItem.Text = "Create Service Request";
            this.createServiceRequestToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(213, 6);
            // 
            // browseWorkORdersToolStripMenuItem
            // 
            this.browseWorkORdersToolStripMenuItem.Name = "browseWorkORdersToolStripMenuItem";
            this.browseWorkORdersToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.browseWorkORdersToolStripMenuItem.Tag = "sec_01_00_00";
            this.browseWorkORdersToolStripMenuItem.Text = "Browse Work Orders";
            this.browseWorkORdersToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createWorkOrderToolStripMenuItem
            // 
            this.createWorkOrderToolStripMenuItem.Name = "createWorkOrderToolStripMenuItem";
            this.createWorkOrderToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.createWorkOrderToolStripMenuItem.Tag = "sec_01_10_01";
            this.createWorkOrderToolStripMenuItem.Text = "Create Work Order";
            this.createWorkOrderToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // purchasingReceivingToolStripMenuItem
            // 
            this.purchasingReceivingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.broToolStripMenuItem,
            this.createPurchaseOrderToolStripMenuItem,
            this.toolStripMenuItem2,
            this.browseReceiptsToolStripMenuItem});
            this.purchasingReceivingToolStripMenuItem.Name = "purchasingReceivingToolStripMenuItem";
            this.purchasingReceivingToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.purchasingReceivingToolStripMenuItem.Tag = "Purchasing&Receiving";
            this.purchasingReceivingToolStripMenuItem.Text = "Purchasing && Receiving";
            this.purchasingReceivingToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // broToolStripMenuItem
            // 
            this.broToolStripMenuItem.Name = "broToolStripMenuItem";
            this.broToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.broToolStripMenuItem.Tag = "sec_02_05_00";
            this.broToolStripMenuItem.Text = "Browse Purchase Orders";
            this.broToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // createPurchaseOrderToolStripMenuItem
            // 
            this.createPurchaseOrderToolStripMenuItem.Name = "createPurchaseOrderToolStripMenuItem";
            this.createPurchaseOrderToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.createPurchaseOrderToolStripMenuItem.Tag = "sec_02_05_01";
            this.createPurchaseOrderToolStripMenuItem.Text = "Create Purchase Order";
            this.createPurchaseOrderToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(208, 6);
            // 
            // browseReceiptsToolStripMenuItem
            // 
            this.browseReceiptsToolStripMenuItem.Name = "browseReceiptsToolStripMenuItem";
            this.browseReceiptsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.browseReceiptsToolStripMenuItem.Tag = "sec_02_20_00";
            this.browseReceiptsToolStripMenuItem.Text = "Browse Receipts";
            this.browseReceiptsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // jobCostingBillingToolStripMenuItem
            // 
            this.jobCostingBillingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rateSheetsToolStripMenuItem});
            this.jobCostingBillingToolStripMenuItem.Name = "jobCostingBillingToolStripMenuItem";
            this.jobCostingBillingToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.jobCostingBillingToolStripMenuItem.Text = "Job Costing && Billing";
            this.jobCostingBillingToolStripMenuItem.Visible = false;
            this.jobCostingBillingToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // rateSheetsToolStripMenuItem
            // 
            this.rateSheetsToolStripMenuItem.Name = "rateSheetsToolStripMenuItem";
            this.rateSheetsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.rateSheetsToolStripMenuItem.Text = "Browse Rate Sheets";
            this.rateSheetsToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // homeToolStripMenuItem
            // 
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.homeToolStripMenuItem.Text = "Home";
            this.homeToolStripMenuItem.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // layoutToolStripMenuItem
            // 
            this.layoutToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.layoutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showOrgTreeToolStripMenuItem,
            this.exploreToolStripMenuItem,
            this.showListsToolStripMenuItem});
            this.layoutToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.layoutToolStripMenuItem.Text = "Layout";
            // 
            // showOrgTreeToolStripMenuItem
            // 
            this.showOrgTreeToolStripMenuItem.Name = "showOrgTreeToolStripMenuItem";
            this.showOrgTreeToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.showOrgTreeToolStripMenuItem.Tag = "OrgTree";
            this.showOrgTreeToolStripMenuItem.Text = "Org Tree";
            this.showOrgTreeToolStripMenuItem.Click += new System.EventHandler(this.showOrgTreeToolStripMenuItem_Click);
            // 
            // exploreToolStripMenuItem
            // 
            this.exploreToolStripMenuItem.Name = "exploreToolStripMenuItem";
            this.exploreToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.exploreToolStripMenuItem.Tag = "Explore";
            this.exploreToolStripMenuItem.Text = "Navigator";
            this.exploreToolStripMenuItem.Click += new System.EventHandler(this.exploreToolStripMenuItem_Click);
            // 
            // showListsToolStripMenuItem
            // 
            this.showListsToolStripMenuItem.Name = "showListsToolStripMenuItem";
            this.showListsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.showListsToolStripMenuItem.Tag = "Lists";
            this.showListsToolStripMenuItem.Text = "Lists";
            this.showListsToolStripMenuItem.Click += new System.EventHandler(this.showListsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineDocumentationTsmi,
            this.aboutValvoToToolStripMenuItem,
            this.releaseNotesToolStripMenuItem});
            this.helpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.helpToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // onlineDocumentationTsmi
            // 
            this.onlineDocumentationTsmi.Name = "onlineDocumentationTsmi";
            this.onlineDocumentationTsmi.Size = new System.Drawing.Size(199, 22);
            this.onlineDocumentationTsmi.Text = "Online Documentation";
            this.onlineDocumentationTsmi.Click += new System.EventHandler(this.onlineDocumentationTsmi_Click);
            // 
            // aboutValvoToToolStripMenuItem
            // 
            this.aboutValvoToToolStripMenuItem.Name = "aboutValvoToToolStripMenuItem";
            this.aboutValvoToToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.aboutValvoToToolStripMenuItem.Tag = "About";
            this.aboutValvoToToolStripMenuItem.Text = "About ValvoTo";
            this.aboutValvoToToolStripMenuItem.Click += new System.EventHandler(this.aboutValvoToToolStripMenuItem_Click);
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            this.releaseNotesToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.releaseNotesToolStripMenuItem.Text = "Release Notes";
            this.releaseNotesToolStripMenuItem.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // needHelpToolStripMenuItem
            // 
            this.needHelpToolStripMenuItem.ForeColor = System.Drawing.Color.Orange;
            this.needHelpToolStripMenuItem.Name = "needHelpToolStripMenuItem";
            this.needHelpToolStripMenuItem.Size = new System.Drawing.Size(187, 20);
            this.needHelpToolStripMenuItem.Text = "Need Help? Call 1-800-555-0100";
            // 
            // rebuildCachesToolStripMenuItem
            // 
            this.rebuildCachesToolStripMenuItem.Name = "rebuildCachesToolStripMenuItem";
            this.rebuildCachesToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar,
            this.lbStatus,
            this.syncStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 722);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip.TabIndex = 76;
            this.statusStrip.Text = "statusStrip";
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(100, 16);
            this.progressBar.Visible = false;
            // 
            // lbStatus
            // 
            this.lbStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(1001, 17);
            this.lbStatus.Spring = true;
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // syncStatusLabel
            // 
            this.syncStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.syncStatusLabel.Name = "syncStatusLabel";
            this.syncStatusLabel.Size = new System.Drawing.Size(176, 17);
            this.syncStatusLabel.Text = "Last Successful Sync: 2 days ago";
            this.syncStatusLabel.Visible = false;
            // 
            // menuStripPreLogin
            // 
            this.menuStripPreLogin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.menuStripPreLogin.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.menuStripPreLogin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1});
            this.menuStripPreLogin.Location = new System.Drawing.Point(0, 0);
            this.menuStripPreLogin.Name = "menuStripPreLogin";
            this.menuStripPreLogin.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStripPreLogin.Size = new System.Drawing.Size(1016, 24);
            this.menuStripPreLogin.TabIndex = 61;
            this.menuStripPreLogin.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.environmentToolStripMenuItem});
            this.fileToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fileToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(38, 20);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // environmentToolStripMenuItem
            // 
            this.environmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSentEnvProduction,
            this.menuItemSetEnvTest,
            this.menuItemSetEnvLocalhost});
            this.environmentToolStripMenuItem.Name = "environmentToolStripMenuItem";
            this.environmentToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.environmentToolStripMenuItem.Text = "Switch Environment";
            // 
            // menuItemSentEnvProduction
            // 
            this.menuItemSentEnvProduction.Checked = true;
            this.menuItemSentEnvProduction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menuItemSentEnvProduction.Name = "menuItemSentEnvProduction";
            this.menuItemSentEnvProduction.Size = new System.Drawing.Size(135, 22);
            this.menuItemSentEnvProduction.Text = "Production";
            this.menuItemSentEnvProduction.Click += new System.EventHandler(this.menuItemSentEnvProduction_Click);
            // 
            // menuItemSetEnvTest
            // 
            this.menuItemSetEnvTest.Name = "menuItemSetEnvTest";
            this.menuItemSetEnvTest.Size = new System.Drawing.Size(135, 22);
            this.menuItemSetEnvTest.Text = "Staging";
            this.menuItemSetEnvTest.Click += new System.EventHandler(this.menuItemSetEnvTest_Click);
            // 
            // menuItemSetEnvLocalhost
            // 
            this.menuItemSetEnvLocalhost.Name = "menuItemSetEnvLocalhost";
            this.menuItemSetEnvLocalhost.Size = new System.Drawing.Size(135, 22);
            this.menuItemSetEnvLocalhost.Text = "Localhost";
            this.menuItemSetEnvLocalhost.Click += new System.EventHandler(this.menuItemSetEnvLocalhost_Click);
            // 
            // statusStripEnvironment
            // 
            this.statusStripEnvironment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.statusStripEnvironment.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusStripEnvironment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEnvironmentStatus});
            this.statusStripEnvironment.Location = new System.Drawing.Point(0, 0);
            this.statusStripEnvironment.Margin = new System.Windows.Forms.Padding(2);
            this.statusStripEnvironment.MinimumSize = new System.Drawing.Size(0, 30);
            this.statusStripEnvironment.Name = "statusStripEnvironment";
            this.statusStripEnvironment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStripEnvironment.Size = new System.Drawing.Size(1016, 30);
            this.statusStripEnvironment.TabIndex = 77;
            this.statusStripEnvironment.Text = "statusStrip1";
            this.statusStripEnvironment.Visible = false;
            // 
            // lblEnvironmentStatus
            // 
            this.lblEnvironmentStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblEnvironmentStatus.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblEnvironmentStatus.ForeColor = System.Drawing.SystemColors.Info;
            this.lblEnvironmentStatus.Name = "lblEnvironmentStatus";
            this.lblEnvironmentStatus.Size = new System.Drawing.Size(1001, 25);
            this.lblEnvironmentStatus.Spring = true;
            this.lblEnvironmentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sandboxStrip
            // 
            this.sandboxStrip.BackColor = System.Drawing.Color.Gold;
            this.sandboxStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.sandboxStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.sandboxStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sandboxLabel});
            this.sandboxStrip.Location = new System.Drawing.Point(0, 0);
            this.sandboxStrip.Name = "sandboxStrip";
            this.sandboxStrip.Size = new System.Drawing.Size(1016, 22);
            this.sandboxStrip.SizingGrip = false;
            this.sandboxStrip.TabIndex = 79;
            this.sandboxStrip.Visible = false;
            // 
            // sandboxLabel
            // 
            this.sandboxLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.sandboxLabel.ForeColor = System.Drawing.Color.Black;
            this.sandboxLabel.Name = "sandboxLabel";
            this.sandboxLabel.Size = new System.Drawing.Size(61, 17);
            this.sandboxLabel.Text = "Sandbox";
            // 
            // superUserStrip
            // 
            this.superUserStrip.BackColor = System.Drawing.Color.Firebrick;
            this.superUserStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.superUserStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.superUserStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.superUserLabel});
            this.superUserStrip.Location = new System.Drawing.Point(0, 0);
            this.superUserStrip.Name = "superUserStrip";
            this.superUserStrip.Size = new System.Drawing.Size(1016, 22);
            this.superUserStrip.TabIndex = 78;
            this.superUserStrip.Visible = false;
            // 
            // superUserLabel
            // 
            this.superUserLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.superUserLabel.ForeColor = System.Drawing.Color.White;
            this.superUserLabel.Name = "superUserLabel";
            this.superUserLabel.Size = new System.Drawing.Size(561, 17);
            this.superUserLabel.Text = "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor in" +
    "cididunt";
            // 
            // integrationsToolStripMenuItem
            // 
            this.integrationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.procoreToolStripMenuItem});
            this.integrationsToolStripMenuItem.Name = "integrationsToolStripMenuItem";
            this.integrationsToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.integrationsToolStripMenuItem.Text = "Integrations";
            // 
            // procoreToolStripMenuItem
            // 
            this.procoreToolStripMenuItem.Name = "procoreToolStripMenuItem";
            this.procoreToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.procoreToolStripMenuItem.Text = "Procore";
            this.procoreToolStripMenuItem.Click += new System.EventHandler(this.procoreToolStripMenuItem_Click);
            // 
            // ShellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1016, 744);
            this.Controls.Add(this._ShellFormAutoHideControl);
            this.Controls.Add(this.statusStripEnvironment);
            this.Controls.Add(this.sandboxStrip);
            this.Controls.Add(this.superUserStrip);
            this.Controls.Add(this._ShellFormUnpinnedTabAreaTop);
            this.Controls.Add(this._ShellFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._ShellFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._ShellFormUnpinnedTabAreaRight);
            this.Controls.Add(this.menuStripPostLogin);
            this.Controls.Add(this.menuStripPreLogin);
            this.Controls.Add(this.statusStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripPostLogin;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "ShellForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValvoTo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShellForm_FormClosing);
            this.Load += new System.EventHandler(this.ShellForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockWorkspace)).EndInit();
            this.menuStripPostLogin.ResumeLayout(false);
            this.menuStripPostLogin.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStripPreLogin.ResumeLayout(false);
            this.menuStripPreLogin.PerformLayout();
            this.statusStripEnvironment.ResumeLayout(false);
            this.statusStripEnvironment.PerformLayout();
            this.sandboxStrip.ResumeLayout(false);
            this.sandboxStrip.PerformLayout();
            this.superUserStrip.ResumeLayout(false);
            this.superUserStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



    }
}
