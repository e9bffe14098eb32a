using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using NuGet;
using Squirrel;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Users.Client;
using GARMEVIO.Users.Contracts;
using WC = System.Net;
using WNC = System.Net.Configuration;


namespace ValvoTo
{
    /// <summary>
    /// dotnet wrapper around squirrel, also has initial install behavioral wrappers
    /// </summary>
    class SquirrelInstallController
    {
        public EventHandler<SquirrelUpdateAvailableEventArgs> UpdateAvailable;
        public EventHandler UpToDate;
        /// <summary>
        /// Raised when no minimum version is set or the current version is at least the minimum.
        /// </summary>
        public EventHandler MeetsMinVersion; // Posted only if there isn't a minimum version, or current version is greater than the min
        public EventHandler<SquirrelUpdateStartedEventArgs> UpdateStarted;
        public EventHandler<SquirrelUpdateProgressEventArgs> UpdateProgress;
        public EventHandler<SquirrelUpdateCompleteEventArgs> UpdateComplete;

        const string _argInstall = "--squirrel-install";
        const string _argFirstRun = "--squirrel-firstrun";
        const string _argUpdated = "--squirrel-updated";
        const string _argUninstall = "--squirrel-uninstall";
        const string _argObsolete = "--squirrel-obsolete";

        /// <summary>
        /// Any one of these arguments means Squirrel started the app rather than the user.
        /// </summary>
        static List<string> _squirrelArgs = new List<string>(new[] { _argInstall, _argFirstRun, _argUpdated, _argUninstall, _argObsolete });

        string[] _programArgs;

        /// <summary>
        /// Volatile because the update checks run on other threads while the UI reads these flags.
        /// </summary>
        volatile bool _checking = false;
        volatile bool _updating = false;

        public SquirrelInstallController()
        {
            _programArgs = Environment.GetCommandLineArgs();

        }

        /// <summary>
        /// If true, after install or uninstall squirrel launches the app to 
        /// complete shortcut actions. App should exit after install launch (squirrel-install) or uninstall launch (squirrel-uninstall)
        /// </summary>
        public bool ApplicationShouldExit { get { return IsSquirrelInvoked && !IsFirstRunAfterInstall; } }
        /// <summary>
        /// Only the first run after install continues into the app; other Squirrel launches exit.
        /// </summary>
        public bool IsFirstRunAfterInstall { get { return _programArgs.Contains(_argFirstRun); } }

        public bool IsUpdating { get { return _updating; } }
        public int PercentComplete { get; private set; }
        public string DownloadingVersion { get; private set; }
        public string LatestVersion { get; private set; }



        /// <summary>
        /// Call from Main.cs before running application. If Squirrel invoked, will
        /// perform squirrel actions and return. If ApplicationShouldExit is true, the app must exit
        /// </summary>
        public void ApplicationStart()
        {
            // An obsolete run is skipped; it still counts as Squirrel-invoked, so the app exits
            // after this.
            if (IsSquirrelInvoked && !IsObsoleteRun)
            {
                Action<Version> uninstallAction = ver => OnAppUninstall(ver);

                SquirrelAwareApp.HandleEvents(
                    onInitialInstall: OnInitialInstall,
                    onAppUpdate: null,
                    onAppObsoleted: null,
                    onAppUninstall: uninstallAction
                );
            }
        }

        /// <summary>
        /// Fire and forget; the result arrives only through the events, never through a return
        /// value.
        /// </summary>
        public void EnsureMinimumVersion()
        {
            Task t = DoMinVersionCheck();
        }

        async Task DoMinVersionCheck()
        {
            Version currentVersion = Assembly.GetEntryAssembly().GetName().Version;
            Version minVersion = await Ioc.Resolve<IdaLogin>().GetMinimumRequiredAppVersion();

            // A null minimum means none is set, which counts as meeting it.
            if (minVersion == null || currentVersion >= minVersion)
            {
                MeetsMinVersion?.Invoke(this, EventArgs.Empty);
                return;
            }

            // Proceeding with direct download if minimum version check because user cannot continue in app.
            await DoCheckForUpdates(isMinVersionCheck: true, delay: null);
        }


        /// <summary>
        /// If you have opportunity to call from UI thread use that because UI event handlers will be called from UI thread.
        /// If you cannot call from UI thread, NotifyUI event handlers will be invoked from a thread pool thread
        /// Fire and forget - can't await in constructor and checking for updates is explicitly for background fire and forget.
        /// </summary>
        public void CheckForUpdates(TimeSpan? delay = null)
        {
            // Skips a new check while one is running; the flag is read without a lock, so two
            // close calls can both start a check.
            if (!_checking)
            {
                Task t = DoCheckForUpdates(false, delay);
            }
        }

        bool IsSquirrelInvoked { get { return _programArgs.Intersect(_squirrelArgs).Any(); } }
        bool IsObsoleteRun { get { return _programArgs.Contains(_argObsolete); } }




        /// <summary>
        /// Exceptions are submitted, not rethrown. UpToDate is raised after a failure or a declined
        /// update as well as when nothing is newer, and not after an update ran.
        /// </summary>
        async Task DoCheckForUpdates(bool isMinVersionCheck, TimeSpan? delay = null)
        {
            _checking = true;

            if (delay != null)
                await Task.Delay(delay.Value);

            Exception exception = null;
            bool upToDate = true;
            try
            {
                // if we aren't debugging, we can check for updates. When debugging we are building the installer and can't upgrade with ourselves.
                if (!Debugger.IsAttached)
                {
                    using (var mgr = GetUpdateManager())
                    {
                        var updates = await mgr.CheckForUpdate();

                        if (updates.ReleasesToApply.Any())
                        {
                            // The highest version is offered; every release to apply is downloaded
                            // and ApplyReleases receives the whole UpdateInfo.
                            var latestRelease = updates.ReleasesToApply.OrderBy(release => release.Version).Last();

                            if (ShouldUpdate(latestRelease))
                            {
                                upToDate = false;
                                await Update(mgr, updates, latestRelease, isMinVersionCheck);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                try { Errors.Submit("Squirrel CheckForUpdates: " + exception.ToString()); } catch { }
            }

            if (upToDate)
                UpToDate?.Invoke(this, EventArgs.Empty);

            // Not reset if an UpToDate handler throws; that would block later
            // CheckForUpdates calls.
            _checking = false;
        }

        /// <summary>
        /// Download, apply, then UpdateApp must run in this order. If any step throws, _updating
        /// is reset and UpdateComplete is never raised.
        /// </summary>
        async Task Update(UpdateManager mgr, UpdateInfo updates, ReleaseEntry release, bool isMinVersionUpdate)
        {
            PercentComplete = 0;
            Action<int> progress = percent =>
            {
                PercentComplete = percent;
                // Progress events may arrive on the download thread, not the UI thread.
                UpdateProgress?.Invoke(this, new SquirrelUpdateProgressEventArgs(ToMajorMinorBuildString(release), percent));
            };

            _updating = true;
            UpdateStarted?.Invoke(this, new SquirrelUpdateStartedEventArgs(isMinVersionUpdate));

            DownloadingVersion = ToMajorMinorBuildString(release);
            try
            {
                await mgr.DownloadReleases(updates.ReleasesToApply, progress);
                await mgr.ApplyReleases(updates);
                await mgr.UpdateApp();
            }
            catch
            {
                DownloadingVersion = "";
                PercentComplete = 0;
                _updating = false;
                throw;
            }

            LatestVersion = DownloadingVersion;
            DownloadingVersion = "";
            PercentComplete = 0;
            _updating = false;
            UpdateComplete?.Invoke(this, new SquirrelUpdateCompleteEventArgs(LatestVersion, isMinVersionUpdate));
        }

        /// <summary>
        /// Handlers may set Update to false to skip the release; with no handler it stays true and
        /// the update proceeds.
        /// </summary>
        bool ShouldUpdate(ReleaseEntry release)
        {
            var eventArgs = new SquirrelUpdateAvailableEventArgs(ToMajorMinorBuildString(release));
            UpdateAvailable?.Invoke(this, eventArgs);
            return eventArgs.Update;
        }

        static void OnInitialInstall(Version version)
        {
            UpdateShortcuts((mgr, exeName) => mgr.CreateShortcutsForExecutable(exeName, ShortcutLocation.StartMenu | ShortcutLocation.Desktop, false, null, null),
                    "Install");
        }

        static void OnAppUninstall(Version version)
        {
            UpdateShortcuts((mgr, exeName) => mgr.RemoveShortcutsForExecutable(exeName, ShortcutLocation.StartMenu | ShortcutLocation.Desktop),
                "Uninstall");
        }

        /// <summary>
        /// Failures are submitted and not rethrown, so an install or uninstall launch still exits
        /// normally.
        /// </summary>
        static void UpdateShortcuts(Action<UpdateManager, string> doShortcuts, string squirrelEvent)
        {
            // Using Assembly.GetEntryAssembly().Location and getting the actual exe instead of System.Windows.Forms.Application.ExecutablePath because
            // test environments which injects the actual executable
            string exeName = Path.GetFileName(Assembly.GetEntryAssembly().Location);

            Exception exception = null;
            try
            {
                using (var mgr = GetUpdateManager())
                {
                    doShortcuts.Invoke(mgr, exeName);
                }
            }
            catch (Exception x)
            {
                exception = x;
            }

            if (exception != null)
            {
                try { Errors.Submit("Squirrel " + squirrelEvent + ": " + exception.ToString()); } catch { }
            }
        }

        static UpdateManager GetUpdateManager()
        {
            string updatePath = System.Configuration.ConfigurationManager.AppSettings["UpdatePath"];

            // With a session, the update service path replaces the configured UpdatePath; without
            // one the app setting is used.
            if (UserInfo.SessionId != Guid.Empty) // Ok to use this API during authentication since using preauthorized user
            {
                AuthenticatedUser user = new AuthenticatedUser()
                {
                    CurrentStockpointId = UserInfo.CurrentStockpointId,
                    OrgId = UserInfo.OrgId,
                    EmployeeId = UserInfo.EntityId
                };
                Principal principal = new Principal()
                {
                    ActingAs = user,
                    LoggedInAs = user
                };
                // This lets the user override the app configuration file specified download release folder
                updatePath = Ioc.Resolve<IUpdateService>().GetUpdatePath(principal, UserInfo.SessionId);
            }

            // The app name is the entry executable without its extension.
            string appName = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);

            return new UpdateManager(updatePath, appName);
        }

        static string ToMajorMinorBuildString(ReleaseEntry release)
        {
            Version version = release.Version.Version;
            return String.Format("{0}.{1}.{2}", version.Major, version.Minor, version.Build);
        }
    }

    class SquirrelUpdateAvailableEventArgs : EventArgs
    {
        public bool Update { get; set; } = true;

        public SquirrelUpdateAvailableEventArgs(string version)
        {
            this.Version = version;
        }

        public string Version { get; }
    }

    class SquirrelUpdateStartedEventArgs : EventArgs
    {
        public SquirrelUpdateStartedEventArgs(bool isMinVersionUpdate)
        {
            IsMinVersionUpdate = isMinVersionUpdate;
        }

        public bool IsMinVersionUpdate { get; }
    }

    class SquirrelUpdateProgressEventArgs : EventArgs
    {
        public SquirrelUpdateProgressEventArgs(string version, int percentComplete)
        {
            this.Version = version;
            this.PercentComplete = percentComplete;
        }

        public string Version { get; }
        public int PercentComplete { get; }
    }

    class SquirrelUpdateCompleteEventArgs : EventArgs
    {
        public SquirrelUpdateCompleteEventArgs(string version, bool isMinVersionUpdate)
        {
            this.Version = version;
            this.IsMinVersionUpdate = isMinVersionUpdate;
        }

        public string Version { get; }
        public bool IsMinVersionUpdate { get; }
    }
}
