using System.Windows.Forms;

namespace ValvoTo.AboutPop
{
    /// <summary>
    /// The About dialog: the window around ctrAbout, whose Close button closes this form.
    /// </summary>
    internal class frmAbout : Form
    {
        public frmAbout(SquirrelInstallController updateController)
        {
            var about = new ctrAbout();
            about.SetUpdateController(updateController);

            Text = "About ValvoTo";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = about.Size;
            Controls.Add(about);
        }
    }
}
