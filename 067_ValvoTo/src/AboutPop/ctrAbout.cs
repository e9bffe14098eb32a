using System;
using System.Diagnostics;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share.Deployment;

namespace ValvoTo.AboutPop
{
    internal partial class ctrAbout : UserControl
    {
        private SquirrelInstallController _updateController;

        public ctrAbout()
        {
            InitializeComponent();

            lblVersionNumber.Text = Deployment.Instance.CurrentVersion + " (" + Deployment.Instance.Platform + ")";
            lblUpdates.Text = "";
            // Hidden here; SetUpdateController decides whether a check is offered.
            lblCheckForUpdate.Visible = false;
            lblValvoToApp.Text = TWUser.Instance.OrgProductTier;
            lblCopyrightNotice.Text = "Copyright © " + DateTime.Now.Year + " ValvoTo Corporation. All Rights Reserved. ValvoTo and the ValvoTo logos are trademarks of ValvoTo Corporation.";
            lblThrowException.Click += (s,e) =>
            {
                // Clicking this blank-text label raises an unhandled exception to exercise the
                // application's global handler.
                throw new Exception("Test global handler");
            };
            llReleaseNotes.Visible = false;
        }

        public void SetUpdateController(SquirrelInstallController updateController)
        {
            _updateController = updateController;

            var ver = _updateController.LatestVersion;
            // Both actions reassign the shared ver local, so progress and completion report the
            // controller's current versions rather than the value read at setup.
            var updating = new Action( () =>
            {
                lblCheckForUpdate.Visible = false;
                ver = _updateController.DownloadingVersion;
                var percent = _updateController.PercentComplete;
                lblUpdates.Text = string.Format("Updating to version {0} ({1}% complete).", ver, percent);
            });

            var latest = new Action(() =>
            {
                lblCheckForUpdate.Visible = false;
                ver = _updateController.LatestVersion;
                lblUpdates.Text = "Restart ValvoTo to use version " + ver + ".";
            });

            if (_updateController.IsUpdating)
            {
                updating();
            }
            else if (!string.IsNullOrEmpty(ver))
            {
                latest();
            }
            else
            {
                lblCheckForUpdate.Visible = true;
                // Moves the link from x=183 into the empty status line's spot at x=14.
                lblCheckForUpdate.Location = lblUpdates.Location;
            }

            _updateController.UpdateProgress += (s, e) => updating();
            _updateController.UpdateComplete += (s, e) => latest();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Assumes the control sits directly on a Form; any other parent makes this cast throw.
            var parent = (Form) Parent;
            parent.Close();
        }

        private void llReleaseNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Open the URL
            Process.Start("http://releases.example/release-notes.html");
        }

        private void CheckForUpdatesClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _updateController.UpdateAvailable += OnUpdateAvailable;
            _updateController.UpToDate += OnUpToDate;
            _updateController.CheckForUpdates();
        }

        private void OnUpdateAvailable(object sender, SquirrelUpdateAvailableEventArgs e)
        {
            lblCheckForUpdate.Visible = false;
            _updateController.UpdateAvailable -= OnUpdateAvailable;
        }

        private void OnUpToDate(object sender, EventArgs e)
        {
            string productName = TWUser.Instance.OrgProductTier;
            MessageBox.Show(this, "Your version of " + productName + " is up-to-date.", "ValvoTo Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            _updateController.UpToDate -= OnUpToDate;
        }
    }
}
