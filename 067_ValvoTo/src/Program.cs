/*
 * Sets up and starts the desktop application. Main hooks assembly resolution so CefSharp loads
 * from an x86 or x64 subfolder, and lets the Squirrel controller handle installer launches,
 * returning early when it says to exit. It then initializes CefSharp, logging, WinForms settings
 * and the global exception handlers, starts temp-folder cleanup on a background thread, and runs
 * the shell inside a named mutex. Exceptions that reach the handlers are submitted through Errors
 * and shown in a dialog, except that API connection and invalid-session exceptions are routed
 * through HandleApiException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share.Utility.IO;
using GARMEVIO.Enterprise.Views;
using GARMEVIO.Library.Logging;
using GARMEVIO.Users.Contracts;
using GARMEVIO.Enterprise.Share.Deployment;
using System.Reflection;
using Microsoft.Practices.CompositeUI.Utility;

namespace ValvoTo
{
    public class Program
    {
        #region Static Vars
        /// <summary>
        /// Resolved when the type initializes, so every handler below can log even after startup
        /// has failed.
        /// </summary>
        private static readonly ILog log = Ioc.Resolve<ILog>();
        /// <summary>
        /// The Win32 value that asks AttachConsole to attach to the parent process's console.
        /// </summary>
        private const int ATTACH_PARENT_PROCESS = -1;
        #endregion

        #region Imports
        [DllImport("kernel32.dll")]
        private static extern bool AttachConsole(int dwProcessId);
        #endregion

        #region Constants
        /// <summary>
        /// Name of the process-wide mutex, so every running copy of this program contends for the
        /// same object.
        /// </summary>
        private const string AppGuid = "24af1b96-d849-4992-ae4f-04630d2005d7";
        #endregion

        #region Public methods

        [STAThread]
        static void Main()
        {
            // If you do not use the bootstrapper, you will have to make sure Cef resources can be found (.e.g locales).
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                // Will attempt to load missing assembly from either x86 or x64 subdir
                if (args.Name.StartsWith("CefSharp"))
                {
                    // Splits at the first comma only, e.g. "CefSharp.Core, Version=…,
                    // Culture=neutral" becomes "CefSharp.Core.dll", and a 64-bit process then
                    // looks in ApplicationBase\x64\CefSharp.Core.dll.
                    string assemblyName = args.Name.Split(new[] { ',' }, 2)[0] + ".dll";
                    string archSpecificPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase,
                                                           Environment.Is64BitProcess?"x64":"x86",
                                                           assemblyName);

                    // Returning null leaves the load to fail in the runtime's usual way.
                    return File.Exists(archSpecificPath)
                               ? Assembly.LoadFile(archSpecificPath)
                               : null;
                }

                // Assemblies not named CefSharp are left to default resolution.
                return null;
            };

            var squirrelController = new SquirrelInstallController();
            squirrelController.ApplicationStart();
            // Launches for install, uninstall, updated or obsolete exit here, before CefSharp
            // setup. The first-run launch continues into the app.
            if (squirrelController.ApplicationShouldExit)
            {
                return;
            }
            
            log.Debug($"Starting CefSharp");
            CefUtility.SetupCef(false, false);


            log.Debug($"Starting Valvoto");
            log.Debug("deployment: " + Deployment.Instance.Is);
            log.Debug("version: " + Deployment.Instance.CurrentVersion);

            // SetCompatibleTextRenderingDefault must run before any window is created, so these
            // calls come before RunSingleInstance.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += Application_ThreadException;
            // Covers exceptions on non-UI threads, which Application.ThreadException does not see.
            Thread.GetDomain().UnhandledException += AppDomain_UnhandledException;

            // Attach to the console if one exists before we initialize ObjectFactory
            // Without kernel32 (Mono elsewhere than Windows) no console is attached, as on Windows without one.
            try { AttachConsole(ATTACH_PARENT_PROCESS); } catch (DllNotFoundException) { } catch (EntryPointNotFoundException) { }

            // Main does not wait for the cleanup thread; it runs alongside the rest of startup.
            CleanTempFiles();

            Ioc.Tickle();

            RunSingleInstance();
        }

        private static void CleanTempFiles()
        {
            var tempCleaner = new TempFolderCleanerWorker();
            var t = new Thread(tempCleaner.Clean);
            t.Start();
        }
        #endregion

        #region Private methods

        private static void RunSingleInstance()
        {
            // isNew is false when another process already created the mutex. The using block holds
            // the mutex until app.Run returns. If earlier instances are killed, this process still
            // runs without having created the mutex.
            using (new Mutex(false, AppGuid, out bool isNew))
            {
                if (!isNew)
                {
                    // When the user declines, Main returns and the app never starts.
                    if (!KillPreviousInstances())
                        return;
                }

                var app = new ShellApp();
                app.Run();
            }
        }
        #endregion

        #region Global Handlers

        /// <summary>
        /// Raised with a null sender and the exception message as data.
        /// </summary>
        public static event EventHandler<DataEventArgs<string>> InvalidSessionEvent;

        /// <summary>
        /// Shows a severe error and submits SevereErrorPresentedToUser when the runtime is
        /// terminating, otherwise a normal error with Unexpected; any failure here is only logged so
        /// the handler itself never throws.
        /// </summary>
        private static void AppDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // Stays empty when ExceptionObject is not an Exception. In that case ex is null
                // when it is passed to the dialog factory.
                string messageStr = string.Empty;
                var ex = e.ExceptionObject as Exception;
                if (ex != null)
                {
                    messageStr = ex.ToString();
                }
                // When IsTerminating is true, the runtime ends the process after this handler
                // returns. That is why the severe dialog is shown before submitting.
                if (e.IsTerminating)
                {
                    new ErrorDialogFactory().CreateSevereError(ex, "UnhandledException").ShowDialog();

                    Errors.Submit(messageStr, GARMEVIO.Enterprise.Models.Common.E.ErrorCode.SevereErrorPresentedToUser);
                }
                else
                {
                    new ErrorDialogFactory().CreateError(ex, "UnhandledException").ShowDialog();

                    Errors.Submit(messageStr, GARMEVIO.Enterprise.Models.Common.E.ErrorCode.Unexpected);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // API exceptions get their own dialog or event and skip the generic submission below.
            if (HandleApiException(e.Exception))
                return;

            try
            {
                // The inner try lets the dialog still appear when submitting the error fails.
                try
                {
                    Errors.Submit(e.Exception);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                new ErrorDialogFactory().CreateError(e.Exception, "ThreadException").ShowDialog();
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
        }

        private static bool HandleApiException(Exception ex)
        {
            var ace = ex as ApiConnectionException;
            if (ace != null)
            {
                Errors.Submit(ace);
                new ErrorDialogFactory().CreateApiConnectionException(ace, "ApiConnectionException").ShowDialog();
                return true;
            }

            var ise = ex as InvalidSessionException;
            if (ise != null)
            {
                // Returns true even if nothing is subscribed, so the exception is then dropped
                // without any dialog.
                InvalidSessionEvent?.Invoke(null, new DataEventArgs<string>(ex.Message));
                return true;
            }
            return false;
        }

        #endregion

        #region Kill Previous Instances

        private static bool KillPreviousInstances()
        {
            List<Process> previous = PreviousInstances();

            // No matching process, for example because the mutex holder has exited, so startup
            // proceeds without asking.
            if (previous.Count <= 0)
                return true;

            var result = MessageBox.Show(
                    @"ValvoTo is already running. Would you like to close the previous instance and start a new one?",
                    @"ValvoTo Already Running", MessageBoxButtons.YesNo);

            if (result == DialogResult.No)
                return false;

            // A failed Kill is only logged. The method still returns true, so the new instance
            // starts anyway.
            foreach (var process in previous)
            {
                try
                {
                    process.Kill();
                }
                catch (Exception e)
                {
                    log.Error(e);
                }
            }

            return true;
        }
        private static List<Process> PreviousInstances()
        {
            Process currentProcess = Process.GetCurrentProcess();
            // Name matching alone could include unrelated programs. The loop below also requires
            // the same executable path and excludes this process's Id.
            Process[] processesByName = Process.GetProcessesByName(currentProcess.ProcessName);
            var processesThatShouldBeKilled = new List<Process>();
            foreach (var process in processesByName)
            {
                try
                {
                    if ((process.Id != currentProcess.Id) &&
                        (process.MainModule.FileName == currentProcess.MainModule.FileName))
                    {
                        processesThatShouldBeKilled.Add(process);
                    }
                }
                catch (Exception e)
                {
                    // MainModule can throw for processes this one cannot inspect. Those processes
                    // are logged and skipped, not killed.
                    log.Error(e);
                }
            }
            return processesThatShouldBeKilled;
        }

        #endregion
    }
}
