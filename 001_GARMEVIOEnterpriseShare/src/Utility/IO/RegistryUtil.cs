/*
 * Stores per-user settings as registry values under a current-user key whose name ends in the
 * build channel, so each channel keeps its own settings. Each property reads or writes one named
 * value directly on every access, with no caching. Getters return null when the key or value does
 * not exist, and setters create the key as needed. The class also reports the Windows product name
 * and the installed .NET Framework 4.x version, both read from the local-machine hive.
 */
using Microsoft.Win32;
using System;

namespace GARMEVIO.Enterprise.Share.Utility.IO
{
    public class RegistryUtil : IRegistryUtil
    {
        public RegistryUtil(IBuild build)
        {
            _build = build;
        }

        private IBuild _build;

        public string CurrentEnvironment
        {
            get
            {
                // The cast throws InvalidCastException if the value was stored as a non-string
                // registry type.
                return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "environment", null);
            }
            set
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "environment", value);
            }
        }

        public string CurrentUser
        {
            get
            {
                return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "user", null);
            }
            set
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "user", value);
            }
        }

        public string Token
        {
            get
            {
                return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "token", null);
            }
            set
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "token", value);
            }
        }

        public Guid? InstallationId
        {
            get
            {
                // A missing value gives null, which TryParse rejects, so the property returns
                // null. Text that is not a GUID also reads back as null.
                string strGuid = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "installid", null);
                Guid value;
                if (Guid.TryParse(strGuid, out value))
                {
                    return value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Assigning null stores an empty string, which then reads back as null because the
                // parse fails.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "installid", (value.ToString()));
            }
        }

        public DateTime LastImageCacheDateTime
        {
            get
            {
                string lastImageCacheDateTimeStr = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel,
                    "lastimagecachedatetime", null);

                DateTime lastImageCacheDateTime;

                if (DateTime.TryParse(lastImageCacheDateTimeStr, out lastImageCacheDateTime))
                {
                    return lastImageCacheDateTime;
                }
                else
                {
                    // A missing or unreadable value gives a fixed early sentinel date, which is
                    // earlier than any time the setter would normally store.
                    return new DateTime(1900, 1, 1);
                }
            }
            set
            {
                // The round-trip format keeps fractional seconds down to the tick.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "lastimagecachedatetime",
                    value.ToString("O")); // ISO 8601
            }
        }

        public string WindowsProduct
        {
            get
            {
                // Read from the local-machine hive; this property has no setter.
                return (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "ProductName", null);
            }
        }

        public string ApiUrl {
            get
            {
                return (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "apiurl", null);
            }
            set
            {
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\ValvoTo\Connected\" + _build.Channel, "apiurl", value);
            }
        }

        public string FrameworkVersion => Get45PlusFromRegistry();

        private static string Get45PlusFromRegistry()
        {
            // Opens the 32-bit registry view explicitly, so a 64-bit process reads the same key a
            // 32-bit process would.
            using (RegistryKey registry = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
            {
                if (registry != null && registry.GetValue("Release") != null)
                {
                    // Release is a DWORD, which the registry returns as a boxed int, so this cast
                    // succeeds.
                    int releaseKey = (int)registry.GetValue("Release");
                    return CheckFor45PlusVersion(releaseKey);
                }
                else
                {
                    return ".NET Framework Version 4.5 or later is not detected.";
                }
            }
        }

        // Checking the version using >= will enable forward compatibility.
        internal static string CheckFor45PlusVersion(int releaseKey)
        {
            // Thresholds are checked from highest to lowest and the first match wins. 394802 and
            // 394803 both give "4.6.2", 461809 gives "4.7.2+", and anything below 378389 falls
            // through to the final message.
            if (releaseKey >= 461808)
                return "4.7.2+";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "No 4.5 or later version detected";
        }
    }
}
