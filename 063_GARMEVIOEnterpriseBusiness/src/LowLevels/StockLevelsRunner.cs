/*
 * Runs the low-stock query on a background thread and signals when it finishes. BeginRunLow starts
 * RunLow on a new thread, which sets Result before raising Completed on that same worker thread,
 * so handlers can read Result.
 */
using System;
using System.Threading;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business.LowLevels
{
    public class StockLevelsRunner
    {
        public event EventHandler<EventArgs> Completed;

        public StockLevelsView Result;
        private Thread _threadMain;

        /// <summary>
        /// Any exception thrown while aborting, including when no thread was ever started, is
        /// logged instead of being rethrown.
        /// </summary>
        public void Abort()
        {
            try
            {
                _threadMain.Abort();
            }
            catch( Exception ex )
            {
                Ioc.Resolve<ILog>().Error( ex );
            }
        }

        public Thread BeginRunLow()
        {
            _threadMain = new Thread( RunLow );
            _threadMain.Start();
            return _threadMain;
        }

        public void RunLow()
        {
            Result = new StockLevelsView();
            Result.GetLow();
            OnCompleted( EventArgs.Empty );
        }

        protected virtual void OnCompleted( EventArgs e )
        {
            var handler = Completed;
            if( handler != null )
            {
                handler( this, e );
            }
        }
    }
}
