using System.ComponentModel;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;

/*
 * Used to remove the prepended TQMC characters and /L or /E characters from the barcode
 * Stripping potential /L and /E characters from barcode text box
 */
namespace GARMEVIO.Enterprise.Views.Share
{
    public class ctrBarcodeTextBox : TextBox
    {
        private bool _allowChars = false;

        public ctrBarcodeTextBox()
        {
            InitializeComponent();
            // The setting is read once, when the control is created.
            var settings = Ioc.Resolve<IOrgSettingsAdapter>().GetOrgSettings();
            _allowChars = settings.AllowLeadingCharacterBarcode;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            if (this.Text.Length < 1) return;

            // Assigning Text raises TextChanged again, so this runs once more on the shorter text.
            // Leading characters come off one per pass. For example, "T/L123" becomes "/L123" and
            // then "123".
            if (!_allowChars && "TQMC.".IndexOf(this.Text.Substring(0, 1)) >= 0)
            {
                this.Text = this.Text.Remove(0, 1);
            }
            else if (this.Text.StartsWith("/L") || this.Text.StartsWith("/E"))
            {
                // When leading characters are allowed, only the two-character /L or /E prefix is
                // removed.
                this.Text = this.Text.Remove(0, 2);
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion
    }
}
