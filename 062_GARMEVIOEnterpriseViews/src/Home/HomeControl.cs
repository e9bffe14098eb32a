/*
 * Hosts an embedded browser that shows the user's desktop home page. A background thread refreshes
 * the page about every 30 minutes, but only while the home tab is not the selected one.
 */
using System;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Browser;
using GARMEVIO.Enterprise.Share.Utility.Threading;
using System.Threading;

namespace GARMEVIO.Enterprise.Views.Home
{
    internal class HomeControl : System.Windows.Forms.UserControl
    {
        public HomeWorkItem Controller { get; set; }
        readonly IWebBrowser _browser;
        private bool run = true;
        private DateTime _nextRefresh = DateTime.Now.AddMinutes(30);

        public HomeControl()
        {
            _browser = CefUtility.CreateWebBrowser(TWUser.Instance.DesktopHomepageUrl, CefUtility.LinkHandling.UseSystemBrowserForPopups, "", null);
            Controls.Add(_browser.Control);

            Thread refresh = new Thread(RefreshBrowser);
            WorkerThreads.Instance.Add(refresh);
            refresh.Start();
        }

        private void RefreshBrowser()
        {
            while (run)
            {
                // Polls once a second. If the tab is selected when the 30 minutes are up,
                // _nextRefresh is not moved, so the check repeats every second until the tab is
                // deselected.
                Thread.Sleep(1000);
                if (DateTime.Now > _nextRefresh)
                {
                    if (!Controller.IsSelectedTab())
                    {
                        // The refresh is posted to the UI thread because this loop runs on a
                        // worker thread.
                        this.BeginInvokeIfRequired(() =>
                        {
                            _browser.Refresh();
                        });
                        _nextRefresh = DateTime.Now.AddMinutes(30);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Stops the polling loop, which ends after at most one more sleep interval.
            run = false;
            base.Dispose(disposing);
        }


    }
}
