/*
 * A borderless, 60%-opaque form that lays itself over the form hosting a given user control and
 * shows a message. On load it copies that form's size and location, then follows the control's
 * move and resize events until closing unhooks them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Properties;

namespace GARMEVIO.Enterprise.Views.Share
{
    public partial class frmWaitCursor : Form
    {
        private System.Windows.Forms.UserControl _parent;

        public frmWaitCursor(System.Windows.Forms.UserControl parent, String message)
        {
            InitializeComponent();

            this._parent = parent;

            lbCalculate.Text = message;
        }

        private void frmWaitCursor_Load(object sender, EventArgs e)
        {
            // The hosting control's Parent must be a Form; otherwise this cast throws.
            Size = ((Form) _parent.Parent).Size;
            Location = ((Form) _parent.Parent).Location;
            _parent.LocationChanged += _parent_LocationChanged;
            _parent.SizeChanged += _parent_SizeChanged;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Removing the handlers stops the parent control from holding and calling into this
            // closed form.
            _parent.LocationChanged -= _parent_LocationChanged;
            _parent.SizeChanged -= _parent_SizeChanged;
            base.OnFormClosed(e);
        }

        private void _parent_SizeChanged(object sender, EventArgs e)
        {
            Size = ((Form)_parent.Parent).Size;
        }

        private void _parent_LocationChanged(object sender, EventArgs e)
        {
            Location = ((Form)_parent.Parent).Location;
        }

        private void frmWaitCursor_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the message panel's top at half the form height; a height of 286 puts it at y
            // 143.
            panel1.Location = new Point(0, Height / 2);
        }

        private void frmWaitCursor_VisibleChanged(object sender, EventArgs e)
        {
            Location = ((Form)_parent.Parent).Location;
        }

        /// <summary>
        /// Write-only, so text can be updated while the form is showing.
        /// </summary>
        public string Message
        {
            set { this.lbCalculate.Text = value; }
        }
    }
}
