/*
 * Wraps CefSharp's WinForms browser so it meets the shared IWebBrowser interface by returning
 * itself as Control, and gives it a download handler. When a debugger is attached, it also
 * replaces the context menu handler with one that adds items to open and close DevTools.
 */
using System.Windows.Forms;
using CefSharp;
using CefSharp.Handler;
using CefSharp.WinForms;

namespace GARMEVIO.Enterprise.Views.Browser
{
    public class CefWebBrowser : ChromiumWebBrowser, IWebBrowser
    {
        public CefWebBrowser(string address) : base(address) 
        {
            DownloadHandler = new DownloadHandler();

            if (System.Diagnostics.Debugger.IsAttached)
            {
                // This replaces the context menu handler only while a debugger is attached, so
                // release runs keep CefSharp's default menu.
                base.MenuHandler = new DevToolsMenuHandler();
            }

        }

        public Control Control => this;
    }

    public class DevToolsMenuHandler: IContextMenuHandler
    {
        public void OnBeforeContextMenu(CefSharp.IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
            IContextMenuParams parameters, IMenuModel model)
        {
            // The separator is added only after existing entries, so an empty menu does not start
            // with a separator.
            if (model.Count > 0)
            {
                model.AddSeparator();
            }

            // These command ids must match the values tested in OnContextMenuCommand, or the items
            // do nothing.
            model.AddItem((CefMenuCommand)26501, "Show DevTools");
            model.AddItem((CefMenuCommand)26502, "Close DevTools");
        }

        public bool OnContextMenuCommand(CefSharp.IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters, CefMenuCommand commandId, CefEventFlags eventFlags)
        {
            if ((int)commandId == 26501)
            {

                browser.GetHost().ShowDevTools();
                return true;
            }

            if ((int)commandId == 26502)
            {

                browser.GetHost().CloseDevTools();
                return true;
            }

            // Returning false leaves any other command to CefSharp's default handling.
            return false;
        }

        public void OnContextMenuDismissed(CefSharp.IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
        {
            
        }

        public bool RunContextMenu(CefSharp.IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IContextMenuParams parameters,
            IMenuModel model, IRunContextMenuCallback callback)
        {
            // Returning false lets CEF show its own menu, built from the model changed above.
            return false;
        }
    }
}
