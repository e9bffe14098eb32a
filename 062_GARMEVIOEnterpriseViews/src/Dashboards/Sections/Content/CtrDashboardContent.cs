/*
 * Abstract base for dashboard content controls that refresh on a background thread.
 * BeginRefreshContent starts a new BackgroundWorker whose DoWork handler raises RefreshingContent
 * and calls the subclass's RefreshContent. The worker's completion then raises
 * RefreshContentCompleted. Exceptions from RefreshContent are submitted to Errors and swallowed,
 * so completion is still signalled. Subclasses supply ShowConfigureDialog and may override
 * NotifyOfCabEvent, which does nothing here.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Dashboards.Sections.Content {
    public abstract class CtrDashboardContent : UserControl {
        private BackgroundWorker _worker;
        private IContainer components = null;

        protected CtrDashboardContent() {
            InitializeComponent();
        }

        public event EventHandler RefreshContentCompleted;
        public event EventHandler RefreshingContent;
        public event EventHandler ContentsCleared;

        public void BeginRefreshContent() {
            // A new worker is made per call, so _worker only points at the latest run.
            _worker = new BackgroundWorker();
            // Binds the private DoWork overload below, not this method again.
            var doWork = new DoWorkEventHandler(BeginRefreshContent);
            var completed = new RunWorkerCompletedEventHandler(OnRefreshContentCompleted);

            _worker.DoWork += doWork;
            _worker.RunWorkerCompleted += completed;
            _worker.RunWorkerAsync();
        }

        private void OnRefreshContentCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs) {
            RefreshContentCompleted?.Invoke(this, runWorkerCompletedEventArgs);
        }

        private void BeginRefreshContent(object sender, DoWorkEventArgs doWorkEventArgs) {
            // Runs on the worker thread, as does RefreshContent, so handlers and overrides that
            // touch controls must marshal to the UI thread.
            OnRefreshingContent(EventArgs.Empty);
            try {
                RefreshContent();
            } catch (Exception ex) {
                // Because the exception is caught here, the completed event's Error property is
                // null.
                Errors.Submit(ex, ErrorCode.Unexpected);
            }
        }

        protected virtual void OnRefreshingContent(EventArgs e) {
            RefreshingContent?.Invoke(this, e);
        }

        public virtual void NotifyOfCabEvent(string eventType) {
            
        }
        public virtual void ClearContents() {
            Controls.Clear();
            ContentsCleared?.Invoke(this, new EventArgs());
        }

        public abstract void RefreshContent();
        public abstract void ShowConfigureDialog();

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
