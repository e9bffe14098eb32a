/*
 * Creates a new directory with a random name under the user temp folder and returns its path;
 * deleting it is up to the caller.
 */
using System.IO;

namespace GARMEVIO.Enterprise.Share.Utility.IO
{
    public static class PathUtil
    {
        public static string GetRandomTempPath()
        {
            string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            Directory.CreateDirectory(tempPath);

            return tempPath;
        }
    }
}
