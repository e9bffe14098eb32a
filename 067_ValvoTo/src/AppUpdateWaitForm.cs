/*
 * Shows a dialog the user cannot close, with a message and a progress bar. The bar starts at the
 * controller's PercentComplete and then follows its UpdateProgress event. The handler is detached
 * on dispose so the controller stops calling into the form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValvoTo
{
    /// <summary>
    /// Tells the user an update is being downloaded and shows its progress; the owner closes it
    /// when the update completes.
    /// </summary>
    internal class AppUpdateWaitForm : Form
    {
        private readonly SquirrelInstallController _updateController;
        private readonly ProgressBar _progressBar;

        public AppUpdateWaitForm(SquirrelInstallController updateController, string message)
        {
            _updateController = updateController;

            Text = "Application Update";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Without the control box there is no close button, so only the owner can end the
            // dialog.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 90);

            var label = new Label { Text = message, Location = new Point(12, 12), Size = new Size(336, 36) };
            // Seeded with PercentComplete so a download already under way shows its progress at
            // once; the bar's default range is 0 to 100.
            _progressBar = new ProgressBar { Location = new Point(12, 54), Size = new Size(336, 20), Value = _updateController.PercentComplete };
            Controls.Add(label);
            Controls.Add(_progressBar);

            _updateController.UpdateProgress += OnUpdateProgress;
        }

        /// <summary>
        /// Progress arrives on the download thread.
        /// </summary>
        private void OnUpdateProgress(object sender, SquirrelUpdateProgressEventArgs e)
        {
            // BeginInvoke moves the update to the UI thread without making the download thread
            // wait for it.
            BeginInvoke((MethodInvoker)(() => _progressBar.Value = e.PercentComplete));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _updateController.UpdateProgress -= OnUpdateProgress;
            base.Dispose(disposing);
        }
    }
}
