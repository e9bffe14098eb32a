// Stand-in for Squirrel.Windows (Squirrel.SquirrelAwareApp): reads the install events Squirrel
// passes on the command line ("--squirrel-install 1.2.3" ...) and calls the caller's handlers.
// A normal start carries none of them, so no handler is called.
using System;
using System.Reflection;

namespace Squirrel
{
    public static class SquirrelAwareApp
    {
        public static void HandleEvents(
            Action<Version> onInitialInstall = null,
            Action<Version> onAppUpdate = null,
            Action<Version> onAppObsoleted = null,
            Action<Version> onAppUninstall = null)
        {
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length; i++)
            {
                Action<Version> handler;
                switch (args[i])
                {
                    case "--squirrel-install": handler = onInitialInstall; break;
                    case "--squirrel-updated": handler = onAppUpdate; break;
                    case "--squirrel-obsolete": handler = onAppObsoleted; break;
                    case "--squirrel-uninstall": handler = onAppUninstall; break;
                    default: continue;
                }

                // The version follows the event; without one the running version is used.
                Version version;
                if (i + 1 >= args.Length || !Version.TryParse(args[i + 1], out version))
                {
                    version = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
                }
                handler?.Invoke(version);
                return;
            }
        }
    }
}
