/*
 * Serves stored files over OWIN. Invoke sends GET requests to HandleGet and answers every other
 * method with a 404 "Not Found". HandleGet turns the request path into a storage path and accepts
 * it only if IsRelativeStoragePath passes and the file exists. It then reads the whole file into
 * memory and writes it as the response body.
 */
namespace GARMEVIO.Library.Http
{
    using System.Threading.Tasks;

    using GARMEVIO.Library.Storage;

    using Microsoft.Owin;

    using Owin;

    public class HttpStorageHandler
    {
        private readonly IStorageService _fileStorage;

        public HttpStorageHandler(IStorageService fileStorage)
        {
            this._fileStorage = fileStorage;
        }

        public Task Invoke(IOwinContext context)
        {
            Task result;

            string requestMethod = context.Request.Method.ToLower();
            switch (requestMethod)
            {
                case "get":
                    result = HandleGet(context);
                    break;
                default:
                    result = HandleNotFound(context);
                    break;
            }

            return result;
        }

        private Task HandleGet(IOwinContext context)
        {
            Task result;

            if( context.Request.Path.HasValue )
            {
                if( context.Request.Path.HasValue )
                {
                    var path = context.Request.Path.Value;
                    // Only one leading slash is removed, so "//x" still starts with "/" and is
                    // rejected by the path check.
                    if( path.StartsWith("/") )
                    {
                        path = path.Substring(1);
                    }

                    if( IsRelativeStoragePath(path) && this._fileStorage.FileExists(path) )
                    {
                        context.Response.ContentType = "application/octet-stream";
                        // A content-type query value replaces the octet-stream default. When it is
                        // used, the sandbox policy and the nosniff header are added as well.
                        var contentType = context.Request.Query["content-type"];
                        if( !string.IsNullOrEmpty(contentType) )
                        {
                            context.Response.ContentType = contentType;
                            context.Response.Headers["Content-Security-Policy"] = "sandbox";
                            context.Response.Headers["X-Content-Type-Options"] = "nosniff";
                        }

                        using( var stream = this._fileStorage.GetFile(path) )
                        {
                            // The buffer is sized from stream.Length, so the stream must report
                            // its length. Read may return fewer bytes than asked, so the loop runs
                            // until the buffer is full or Read returns 0.
                            var length = stream.Length;
                            var byteArray = new byte[length];
                            int offset = 0;
                            int read;
                            while( offset < length && (read = stream.Read(byteArray, offset, (int)length - offset)) > 0 )
                            {
                                offset += read;
                            }
                            // The write uses the copied buffer, so disposing the stream at the end
                            // of the using block does not affect it.
                            result = context.Response.WriteAsync(byteArray);
                        }
                    }
                    else
                    {
                        result = HandleNotFound(context);
                    }
                }
                else
                {
                    result = this.HandleNotFound(context);
                }
            }
            else
            {
                result = this.HandleNotFound(context);
            }

            return result;
        }

        /// <summary>
        /// Rejects rooted paths, any path containing a colon, and any segment that is ".." after
        /// trimming, splitting on both slash kinds. For example, "docs/a.txt" passes, while
        /// "docs\..\x" and "c:x" fail.
        /// </summary>
        private static bool IsRelativeStoragePath(string path)
        {
            if( path.StartsWith("/") || path.StartsWith("\\") || path.Contains(":") )
            {
                return false;
            }

            foreach( var segment in path.Split('/', '\\') )
            {
                if( segment.Trim() == ".." )
                {
                    return false;
                }
            }

            return true;
        }

        private Task HandleNotFound(IOwinContext context)
        {
            context.Response.StatusCode = 404;
            return context.Response.WriteAsync("Not Found");
        }
    }
}
