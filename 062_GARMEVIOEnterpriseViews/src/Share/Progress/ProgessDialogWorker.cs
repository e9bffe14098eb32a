/*
 * Shows a ProgressDialog modally from its Run override and tears it down through Abort. The
 * constructor builds the dialog and registers Abort as a cancel callback on the dialog's
 * ProgressUpdates, so pressing Cancel sets the aborted flag and disposes the dialog. Callers
 * report progress through the ProgressUpdates property, which returns the dialog's own object.
 */
using System;
using System.Windows.Forms;
using static GARMEVIO.Enterprise.Share.D;
using GARMEVIO.Enterprise.Share.Utility.Threading;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Share.Progress
{
    public class ProgessDialogWorker : Worker
    {
        #region Ctor-Dtor
        public ProgessDialogWorker(string title)
        {
            _progressDialog = new ProgressDialog(title);
            _progressDialog.ProgressUpdates.AddCancelUpdate(new ProgressCanceled(Abort));
            _aborted = false;
        }
        #endregion
        #region Public Methods
        protected override void Run()
        {
            if (!_aborted)
            {
                try
                {
                    _progressDialog.ShowDialog();
                }
                catch (ObjectDisposedException)
                {
                    // If Abort disposed the dialog, ShowDialog's ObjectDisposedException is
                    // expected and swallowed; any other disposal is rethrown.
                    if (!_aborted)
                    {
                        throw;
                    }
                }
                finally
                {
                    _progressDialog.Dispose();
                }
            }
        }

        public override void Abort()
        {
            _aborted = true;
            _progressDialog.Dispose();
        }
        #endregion

        public GARMEVIO.Enterprise.Share.ProgressUpdates ProgressUpdates
        {
            get {return _progressDialog.ProgressUpdates; }
        }

        #region Private Objects
        private ProgressDialog _progressDialog;
        #endregion
        #region Private Variables
        /// <summary>
        /// Marked volatile so that a write by Abort on one thread is seen by Run on another.
        /// </summary>
        private volatile bool _aborted;
        #endregion

    }
}
