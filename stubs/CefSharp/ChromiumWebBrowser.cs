// Stand-in for CefSharp.WinForms.ChromiumWebBrowser: a control that shows the address it was
// given and loads nothing from the network. Navigations (Load, a frame's LoadRequest) go through
// the RequestHandler, change the address shown and end with FrameLoadEnd; scripts are accepted
// and run nowhere; bound .NET objects are kept by name.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly Browser _browser;
        private string _address;

        public ChromiumWebBrowser(string address)
        {
            _address = address;
            _browser = new Browser(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public IDownloadHandler DownloadHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IRequestHandler RequestHandler { get; set; }
        public RequestContext RequestContext { get; set; }
        public IJavascriptObjectRepository JavascriptObjectRepository { get; } = new ObjectRepository();

        public IBrowser GetBrowser()
        {
            return _browser;
        }

        public void Load(string url)
        {
            Navigate(new Request { Url = url, Method = "GET" });
        }

        /// <summary>
        /// Accepted; there is no page to run it in.
        /// </summary>
        public void ExecuteScriptAsync(string script)
        {
        }

        /// <summary>
        /// Only the current address is drawn as text, whereas the CefSharp control shows a rendered
        /// page.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, _address ?? string.Empty, Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }

        private void Navigate(IRequest request)
        {
            // The handler is always told that the navigation is neither a user gesture nor a
            // redirect, unlike CefSharp, which passes the real values.
            if (RequestHandler != null && RequestHandler.OnBeforeBrowse(this, _browser, _browser.FocusedFrame, request, false, false))
            {
                return;
            }
            _address = request.Url;
            Invalidate();
            // Raised at once on the caller's thread with only the address, whereas CefSharp raises
            // it from a CEF thread after the page has loaded.
            FrameLoadEnd?.Invoke(this, new FrameLoadEndEventArgs(request.Url));
        }

        private class Browser : IBrowser, IBrowserHost
        {
            public Browser(ChromiumWebBrowser owner)
            {
                FocusedFrame = new Frame(owner);
            }

            public IFrame FocusedFrame { get; }

            public IBrowserHost GetHost()
            {
                return this;
            }

            /// <summary>
            /// No engine, so no developer tools to open or close.
            /// </summary>
            public void ShowDevTools()
            {
            }

            public void CloseDevTools()
            {
            }
        }

        private class Frame : IFrame
        {
            private readonly ChromiumWebBrowser _owner;

            public Frame(ChromiumWebBrowser owner)
            {
                _owner = owner;
            }

            public void ExecuteJavaScriptAsync(string code)
            {
                _owner.ExecuteScriptAsync(code);
            }

            public IRequest CreateRequest(bool initializePostData = true)
            {
                return new Request { Method = "GET", PostData = initializePostData ? new PostData() : null };
            }

            public void LoadRequest(IRequest request)
            {
                _owner.Navigate(request);
            }
        }

        private class Request : IRequest
        {
            public string Url { get; set; }
            public string Method { get; set; }
            public IPostData PostData { get; set; }
            public NameValueCollection Headers { get; set; } = new NameValueCollection();
        }

        private class PostData : IPostData
        {
            private readonly List<string> _elements = new List<string>();

            public bool AddData(string data)
            {
                _elements.Add(data);
                return true;
            }
        }

        private class ObjectRepository : IJavascriptObjectRepository
        {
            private readonly Dictionary<string, object> _objects = new Dictionary<string, object>();

            public void Register(string name, object objectToBind, bool isAsync = false)
            {
                _objects[name] = objectToBind;
            }
        }
    }
}
