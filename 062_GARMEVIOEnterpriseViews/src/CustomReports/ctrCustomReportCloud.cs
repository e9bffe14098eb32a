/*
 * Browser control that renders custom reports. It first loads an empty data-URL page and
 * subscribes to frame loads. Each preview or run request shows the page's spinner overlay, blocks
 * briefly, then posts the report model, converted by CustomReportsAdapter, to the preview or run
 * path. When a frame finishes loading, the end of its URL decides whether PreviewLoaded, RunLoaded
 * or neither event fires.
 */
using CefSharp;

using System;
using System.Threading.Tasks;

using GARMEVIO.Enterprise.Data;
using GARMEVIO.Enterprise.Models.CustomReports;
using GARMEVIO.Enterprise.Views.Browser.TWCloud;


namespace GARMEVIO.Enterprise.Views.CustomReports
{
    public class ctrCustomReportCloud : TWCloudWebBrowser
    {
        const string PATH = "CustomReports";
        const string PREVIEW_PATH = "CustomReports/Preview";
        const string RUN_PATH = "CustomReports/Run?prependRowCountMessage=true";
        const int REFRESH_WAIT_TIME_MS = 700;

        public event EventHandler<EventArgs> PreviewLoaded;
        public event EventHandler<EventArgs> RunLoaded;

        public ctrCustomReportCloud() : base(PATH, "")
        {
            // load empty page before giving report JSON
            Load("data:text/html,%3Cdiv%3E%3C%2Fdiv%3E");
            FrameLoadEnd += OnFrameLoadEnd;
        }

        private void OnFrameLoadEnd(object sender, FrameLoadEndEventArgs e)
        {
            // Matching is by suffix, so RunLoaded fires only when the loaded URL ends with the
            // full run path including its query string; the initial empty page and other URLs
            // raise neither event.
            if (e.Url.EndsWith(PREVIEW_PATH))
            { PreviewLoaded?.Invoke(this, EventArgs.Empty); }
            else if (e.Url.EndsWith(RUN_PATH))
            { RunLoaded?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Blocks the calling thread for REFRESH_WAIT_TIME_MS (700 ms) between showing the overlay
        /// and posting, because the overlay script is started asynchronously.
        /// </summary>
        public void ReloadPreview(CustomReport report)
        {
            var _webBrowser = GetBrowser();
            IFrame frame = _webBrowser.FocusedFrame;
            // The script runs asynchronously in whichever frame currently has focus and only makes
            // the overlay element visible.
            frame.ExecuteJavaScriptAsync("document.getElementById(\"customReportSpinnerOverlay\").style.display = \"block\";");

            // give the overlay time to display before posting
            Task.Delay(REFRESH_WAIT_TIME_MS).Wait();
            
            // Perform preview using current report model
            Post(PREVIEW_PATH, CustomReportsAdapter.ModelCustomReportToCore(report));
        }

        /// <summary>
        /// Same steps as ReloadPreview, but posts to the run path, whose finished load raises
        /// RunLoaded instead of PreviewLoaded.
        /// </summary>
        public void ReloadRun(CustomReport report)
        {
            var _webBrowser = GetBrowser();
            IFrame frame = _webBrowser.FocusedFrame;
            frame.ExecuteJavaScriptAsync("document.getElementById(\"customReportSpinnerOverlay\").style.display = \"block\";");

            // give the overlay time to display before posting
            Task.Delay(REFRESH_WAIT_TIME_MS).Wait();

            // Perform run using current report model
            Post(RUN_PATH, CustomReportsAdapter.ModelCustomReportToCore(report));
        }

    }
}
