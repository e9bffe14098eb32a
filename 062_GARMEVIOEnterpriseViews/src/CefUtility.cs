/*
 * Creates CefSharp browser controls and starts the Chromium runtime at most once per process.
 * CreateWebBrowser calls SetupCef first. Then, depending on the chosen LinkHandling, it attaches
 * either a life-span handler that sends popups to the system browser or a request handler that
 * sends user-initiated navigations there. Both handlers go through OpenInSystemBrowser, which
 * launches only absolute http, https or mailto URLs. An optional object can also be registered so
 * that page JavaScript can reach it under a given name.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CefSharp;
using CefSharp.Handler;
using CefSharp.WinForms;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Views.Browser;
using GARMEVIO.Library.Share;
using WindowOpenDisposition = CefSharp.WindowOpenDisposition;

namespace GARMEVIO.Enterprise.Views
{
    public static class CefUtility
    {
        /// <summary>
        /// AllLinksInCef attaches no handler, so navigation and popups keep the control's default
        /// behaviour.
        /// </summary>
        public enum LinkHandling
        {
            AllLinksInCef,
            UseSystemBrowserForPopups,
            UseSystemBrowserForAllLinks
        }

        public static Browser.IWebBrowser CreateWebBrowser(string address, LinkHandling linkHandling, string javascriptObjectBindingName = "", object javascriptObjectBinding = null)
        {
            // Runs before the control is created so the settings chosen there are in place. Once
            // Cef is initialized, later calls return at once.
            SetupCef();
            var browser = new CefWebBrowser(address) { Dock = DockStyle.Fill };

            if (linkHandling == LinkHandling.UseSystemBrowserForPopups)
            {
                browser.LifeSpanHandler = new UseSystemBrowserForPopupsLifeSpanHandler();
            }
            else if (linkHandling == LinkHandling.UseSystemBrowserForAllLinks)
            {
                browser.RequestHandler = new UseSystemBrowserForAllLinksBrowserRequestHandler();
            }

            // The object is registered only when both a non-blank name and a non-null object are
            // given. With either one missing, no binding happens and no error is raised.
            if (!StringExtensions.IsNullOrWhitespace(javascriptObjectBindingName) && javascriptObjectBinding != null)
            {
                browser.JavascriptObjectRepository.Register(javascriptObjectBindingName, javascriptObjectBinding, true);
            }
            return browser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetupCef(bool enableHighDpiSuport = false, bool forceDeviceScaleFactor = false)
        {
            // Cef can be initialized only once, so the arguments of every call after the first
            // have no effect.
            if (Cef.IsInitialized) return;
            // Makes the browser subprocesses exit when this process closes.
            CefSharpSettings.SubprocessExitIfParentProcessClosed = true;

            // https://github.com/cefsharp/CefSharp/wiki/General-Usage#high-dpi-support-windows-only
            if (enableHighDpiSuport)
            {
                Cef.EnableHighDPISupport();
            }

            // Cache data lives under the user's local application data. The subprocess executable
            // is looked up in an x64 or x86 folder under the application base, chosen by the
            // bitness of the running process.
            var settings = new CefSettings
            {
                RemoteDebuggingPort = 8088,
                CachePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CefSharp\\Cache"), //Location where cache data will be stored

                BrowserSubprocessPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, Environment.Is64BitProcess ? "x64" : "x86", "CefSharp.BrowserSubprocess.exe")
            };

            if (forceDeviceScaleFactor)
            {
                settings.CefCommandLineArgs.Add("force-device-scale-factor", "1");
            }

            // With high-DPI support off, any display scaling above 100% adds disable-gpu. For
            // example, a factor of 1.25 at 125% triggers it, while a factor of 1.0 leaves it out.
            if (!enableHighDpiSuport)
            {
                float scalingFactor = DisplayUtility.GetDisplayScalingFactor();
                if (scalingFactor > 1.0f)
                {
                    // Workaround blurry rendering when machine is configured with > 100% display scaling
                    // https://stackoverflow.com/questions/50042968/cef-chromium-embedded-framework-high-dpi-displays?answertab=votes
                    settings.CefCommandLineArgs.Add("disable-gpu", "1");
                }
            }

            // Disable HTTP cache if attached to a debugger
            if (Debugger.IsAttached)
            {
                // A null cache path makes debug sessions run without the on-disk cache set above.
                settings.CachePath = null;
                settings.CefCommandLineArgs.Add("disable-application-cache", "1");
            }

            // https://cefsharp.github.io/api/71.0.0/html/M_CefSharp_Cef_Initialize.htm
            Cef.Initialize(settings, performDependencyCheck: false, browserProcessHandler: null);
        }

        /// <summary>
        /// Only OnBeforePopup does real work here. The other members return a fixed value or do
        /// nothing.
        /// </summary>
        private class UseSystemBrowserForPopupsLifeSpanHandler : ILifeSpanHandler
        {
            public bool DoClose(CefSharp.IWebBrowser chromiumWebBrowser, CefSharp.IBrowser browser)
            {
                return true;
            }

            public void OnAfterCreated(CefSharp.IWebBrowser chromiumWebBrowser, CefSharp.IBrowser browser)
            {
            }

            public void OnBeforeClose(CefSharp.IWebBrowser chromiumWebBrowser, CefSharp.IBrowser browser)
            {
            }

            /// <summary>
            /// Returning true with newBrowser set to null cancels the popup inside CEF after its
            /// target URL has been handed to the system browser.
            /// </summary>
            public bool OnBeforePopup(CefSharp.IWebBrowser chromiumWebBrowser, CefSharp.IBrowser browser, IFrame frame, string targetUrl, string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings, ref bool noJavascriptAccess, out CefSharp.IWebBrowser newBrowser)
            {
                OpenInSystemBrowser(targetUrl);

                newBrowser = null;
                return true;
            }
        }

        private class UseSystemBrowserForAllLinksBrowserRequestHandler : RequestHandler
        {
            /// <summary>
            /// Navigations not flagged as a user gesture return false and continue inside CEF.
            /// Gesture navigations are cancelled (true) and opened externally instead.
            /// </summary>
            protected override bool OnBeforeBrowse(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
            {
                if (!userGesture)
                {
                    return false;
                }

                OpenInSystemBrowser(request.Url);
                return true;
            }
        }

        private static void OpenInSystemBrowser(string url)
        {
            Uri uri;
            // Relative or malformed URLs and any other scheme are dropped silently. For example, a
            // file: link or javascript: link opens nothing.
            if (Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
            {
                Process.Start(uri.AbsoluteUri);
            }
        }
    }
}
