// Stand-in for CefSharp (CefSharp.Cef, CefSettings, CefSharpSettings): there is no browser
// engine here, so starting it only records the settings and marks it initialised.
using System.Collections.Generic;

namespace CefSharp
{
    public interface IBrowserProcessHandler
    {
    }

    public static class CefSharpSettings
    {
        public static bool SubprocessExitIfParentProcessClosed { get; set; }
    }

    public class CefSettings
    {
        public int RemoteDebuggingPort { get; set; }
        public string CachePath { get; set; }
        public string BrowserSubprocessPath { get; set; }
        public IDictionary<string, string> CefCommandLineArgs { get; } = new Dictionary<string, string>();
    }

    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        internal static CefSettings Settings { get; private set; }

        /// <summary>
        /// No engine process to make DPI aware: nothing to do.
        /// </summary>
        public static void EnableHighDPISupport()
        {
        }

        /// <summary>
        /// Once per process, like the engine it stands in for; a second call returns false.
        /// </summary>
        public static bool Initialize(CefSettings settings, bool performDependencyCheck, IBrowserProcessHandler browserProcessHandler)
        {
            if (IsInitialized)
            {
                return false;
            }
            Settings = settings;
            IsInitialized = true;
            return true;
        }
    }
}
