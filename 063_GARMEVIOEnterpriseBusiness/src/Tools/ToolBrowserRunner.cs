/*
 * Runs a ToolBrowserView query on a thread-pool task so the caller is not blocked. BeginRun starts
 * each run with its own cancellation token; Run fills a new view, stores it in Result, then raises
 * Completed. Completed is raised on the worker thread, so handlers that touch UI must marshal back
 * to it themselves.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Library.Logging;



namespace GARMEVIO.Enterprise.Business.Tools
{
    public class ToolBrowserRunner
    {
        #region Fields (3) 

        private readonly ToolBrowserCriteria _criteria;
        private CancellationTokenSource _cancellationTokenSource;
        public ToolBrowserView Result;

        #endregion Fields 

        #region Constructors (1) 

        public ToolBrowserRunner(ToolBrowserCriteria criteria)
        {
            _criteria = criteria;
        }

        #endregion Constructors 

        #region Events (1) 

        public event EventHandler<EventArgs> Completed;

        #endregion Events 

        #region Methods (3) 

        // Public Methods (2) 

        public void Cancel()
        {
            // Throws NullReferenceException if BeginRun has not run yet, since the token source is
            // only created there.
            _cancellationTokenSource.Cancel();
        }

        public void BeginRun()
        {
            // Each run gets a new token source and the old one is cancelled and disposed, so a run
            // still going stops at its next cancellation check.
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Cancel();
                _cancellationTokenSource.Dispose();
            }

            _cancellationTokenSource = new CancellationTokenSource();
            var cancellationToken = _cancellationTokenSource.Token;
            Task.Run(() =>
            {
                try
                {
                    Run(cancellationToken);
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception exception)
                {
                    Ioc.Resolve<ILog>().Error(exception);
                    // Cancellation is dropped quietly; any other error is logged and rethrown into
                    // the task, which BeginRun does not hand back to the caller.
                    throw;
                }
            }, cancellationToken);

        }

        // Private Methods (1) 

        private void Run(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var result = new ToolBrowserView();
            cancellationToken.ThrowIfCancellationRequested();
            // Get can't be stopped midway; a cancel during it only prevents Result and Completed
            // from being set once it ends.
            result.Get(_criteria);
            cancellationToken.ThrowIfCancellationRequested();
            Result = result;
            OnCompleted(EventArgs.Empty);
        }

        protected virtual void OnCompleted(EventArgs e)
        {
            Completed?.Invoke(this, e);
        }

        #endregion Methods 
    }
}
