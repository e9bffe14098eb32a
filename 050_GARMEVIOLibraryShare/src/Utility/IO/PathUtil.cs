/*
 * Creates a new directory with a random name under the system temp folder and returns its path.
 */
namespace GARMEVIO.Library.Share.Utility.IO;
using System.IO;

public static class PathUtil
{
  public static string GetRandomTempPath()
  {
    var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    Directory.CreateDirectory(path);
    return path;
  }
}
