// Stand-in for CefSharp.Handler (RequestHandler, DownloadHandler): the base handlers the code
// derives from or installs. RequestHandler lets every navigation go ahead unless a subclass
// says otherwise.
namespace CefSharp.Handler
{
    public class RequestHandler : IRequestHandler
    {
        bool IRequestHandler.OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            return OnBeforeBrowse(chromiumWebBrowser, browser, frame, request, userGesture, isRedirect);
        }

        /// <summary>
        /// True cancels the navigation.
        /// </summary>
        protected virtual bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
        {
            return false;
        }
    }

    /// <summary>
    /// Nothing is loaded, so nothing is ever downloaded.
    /// </summary>
    public class DownloadHandler : IDownloadHandler
    {
    }
}
