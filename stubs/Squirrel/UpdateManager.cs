// Stand-in for Squirrel.Windows (Squirrel.UpdateManager, UpdateInfo, ReleaseEntry, ShortcutLocation):
// there is no release feed here, so a check finds no update; shortcuts are written as plain
// .url files pointing at the executable beside the application.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using NuGet;

namespace Squirrel
{
    [Flags]
    public enum ShortcutLocation
    {
        StartMenu = 1 << 0,
        Desktop = 1 << 1,
    }

    public class ReleaseEntry
    {
        internal ReleaseEntry(SemanticVersion version)
        {
            Version = version;
        }

        public SemanticVersion Version { get; }
    }

    public class UpdateInfo
    {
        internal UpdateInfo(List<ReleaseEntry> releasesToApply)
        {
            ReleasesToApply = releasesToApply;
        }

        public List<ReleaseEntry> ReleasesToApply { get; }
    }

    public sealed class UpdateManager : IDisposable
    {
        private readonly string _applicationName;

        /// <summary>
        /// urlOrPath names the release feed; the stand-in reads none.
        /// </summary>
        public UpdateManager(string urlOrPath, string applicationName)
        {
            _applicationName = applicationName;
        }

        /// <summary>
        /// No release feed is served to the stand-in: the running version is the latest.
        /// </summary>
        public Task<UpdateInfo> CheckForUpdate()
        {
            return Task.FromResult(new UpdateInfo(new List<ReleaseEntry>()));
        }

        /// <summary>
        /// CheckForUpdate offers no releases, so nothing is ever left to download.
        /// </summary>
        public Task DownloadReleases(IEnumerable<ReleaseEntry> releasesToDownload, Action<int> progress = null)
        {
            progress?.Invoke(100);
            return Task.FromResult(0);
        }

        /// <summary>
        /// Returns the application folder, which stays the one running.
        /// </summary>
        public Task<string> ApplyReleases(UpdateInfo updateInfo)
        {
            return Task.FromResult(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Null: no newer release was installed.
        /// </summary>
        public Task<ReleaseEntry> UpdateApp()
        {
            return Task.FromResult<ReleaseEntry>(null);
        }

        public void CreateShortcutsForExecutable(string exeName, ShortcutLocation locations, bool updateOnly, string programArguments, string icon)
        {
            string target = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
            foreach (string path in ShortcutPaths(exeName, locations))
            {
                if (updateOnly && !File.Exists(path))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, "[InternetShortcut]\r\nURL=" + new Uri(target).AbsoluteUri + "\r\n"
                    + (string.IsNullOrEmpty(icon) ? "" : "IconFile=" + icon + "\r\nIconIndex=0\r\n"));
            }
        }

        public void RemoveShortcutsForExecutable(string exeName, ShortcutLocation locations)
        {
            foreach (string path in ShortcutPaths(exeName, locations))
            {
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }

        private IEnumerable<string> ShortcutPaths(string exeName, ShortcutLocation locations)
        {
            string name = (_applicationName ?? Path.GetFileNameWithoutExtension(exeName)) + ".url";
            if ((locations & ShortcutLocation.Desktop) != 0)
            {
                yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), name);
            }
            if ((locations & ShortcutLocation.StartMenu) != 0)
            {
                yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Programs), name);
            }
        }

        public void Dispose()
        {
        }
    }
}
