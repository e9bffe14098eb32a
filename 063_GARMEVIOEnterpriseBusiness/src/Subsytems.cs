/*
 * Process-wide singleton that shuts down background worker threads and the data layer, then
 * notifies the OnShuttingDown delegate.
 */
using System;
using GARMEVIO.Enterprise.Share.Utility.Threading;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Business
{
    public class Subsytems
    {
        #region Data Fields

        public delegate void ShuttingDown(object sender, EventArgs e);

        public ShuttingDown OnShuttingDown;

        /// <summary>
        /// Set only after both shutdown steps run, so later calls return early and the delegate is
        /// raised once.
        /// </summary>
        private bool _shutDown;

        public static Subsytems Instance = new Subsytems();

        #endregion Data Fields

        #region .CTOR

        private Subsytems()
        {
        }

        #endregion .CTOR

        #region Public Methods

        public void ShutDown()
        {
            if (_shutDown)
            {
                return;
            }

            // Each step has its own try, so a failure aborting threads is logged and the data
            // layer is still closed.
            try
            {
                WorkerThreads.Instance.Abort();
            }
            catch (Exception ex)
            {
                Ioc.Resolve<GARMEVIO.Library.Logging.ILog>().Error(ex);
            }

            try
            {
                Ioc.Resolve<IDataLayer>().CloseAll(true);
            }
            catch (Exception ex)
            {
                Ioc.Resolve<GARMEVIO.Library.Logging.ILog>().Error(ex);
            }
            _shutDown = true;

            // Invoked after _shutDown is set, so a handler that calls ShutDown again returns
            // immediately.
            if (OnShuttingDown != null)
            {
                OnShuttingDown(this, new EventArgs());
            }
        }

        #endregion Public Methods
    }
}
