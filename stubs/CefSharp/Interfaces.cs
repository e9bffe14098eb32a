// Stand-in for CefSharp (the handler and browser interfaces, enums and event args the code
// implements or receives). Only what the callers use.
using System;
using System.Collections.Specialized;

namespace CefSharp
{
    public interface IWebBrowser
    {
    }

    public interface IBrowser
    {
        IFrame FocusedFrame { get; }
        IBrowserHost GetHost();
    }

    public interface IBrowserHost
    {
        void ShowDevTools();
        void CloseDevTools();
    }

    public interface IFrame
    {
        void ExecuteJavaScriptAsync(string code);
        IRequest CreateRequest(bool initializePostData = true);
        void LoadRequest(IRequest request);
    }

    public interface IRequest
    {
        string Url { get; set; }
        string Method { get; set; }
        IPostData PostData { get; }
        NameValueCollection Headers { get; set; }
    }

    public interface IPostData
    {
        bool AddData(string data);
    }

    public interface IJavascriptObjectRepository
    {
        void Register(string name, object objectToBind, bool isAsync = false);
    }

    public interface IDownloadHandler
    {
    }

    public interface IRequestHandler
    {
        bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect);
    }

    public enum WindowOpenDisposition
    {
        /// <summary>
        /// Only Unknown is defined here, whereas CefSharp's enum lists every disposition, such as
        /// new tabs and popups.
        /// </summary>
        Unknown,
    }

    public interface IPopupFeatures
    {
    }

    public interface IWindowInfo
    {
    }

    public interface IBrowserSettings
    {
    }

    public interface ILifeSpanHandler
    {
        bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
        void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser);
        void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, string targetFrameName,
            WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures, IWindowInfo windowInfo,
            IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser);
    }

    /// <summary>
    /// No commands are defined in this stub, unlike CefSharp, which names the built-in menu
    /// commands.
    /// </summary>
    public enum CefMenuCommand
    {
    }

    [Flags]
    public enum CefEventFlags
    {
        None = 0,
    }

    public interface IContextMenuParams
    {
    }

    public interface IRunContextMenuCallback
    {
    }

    public interface IMenuModel
    {
        int Count { get; }
        bool AddSeparator();
        bool AddItem(CefMenuCommand commandId, string label);
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model);
        bool OnContextMenuCommand(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags);
        void OnContextMenuDismissed(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);
        bool RunContextMenu(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, IMenuModel model, IRunContextMenuCallback callback);
    }

    /// <summary>
    /// Carries only the address, whereas CefSharp's arguments also hold the browser, the frame and
    /// the HTTP status code.
    /// </summary>
    public class FrameLoadEndEventArgs : EventArgs
    {
        internal FrameLoadEndEventArgs(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }
}
