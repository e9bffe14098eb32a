/*
 * Declares storage path helpers: path conversion, checking whether a directory exists and creating
 * one, and building a web path from an HttpContext and an index.
 */
using System.Web;

namespace GARMEVIO.Safety.Contracts.Files
{
    public interface IStorageServiceHelper
    {
        string ConvertPath(string basePath, string path);

        bool DirectoryExists(string path);

        void CreateDirectory(string path);

        string GetWebPath(HttpContext context, int modifiedPathIndex);
    }
}
