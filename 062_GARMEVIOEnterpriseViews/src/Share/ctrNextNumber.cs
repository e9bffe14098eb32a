/*
 * Shows the number held by a NextNumberModel of a given NumberType, with a button to switch
 * between system and user numbering and a button that lists records already using the typed
 * number. After each model call, the text box is copied from model.Number. Setting Text to empty
 * resets both, while a non-empty value loads that number's metadata and updates the switch button.
 * Callers get a number for a new record with GetNextNumberForNewRecord and persist it with
 * SaveNumber. IsValid and losing focus run the same duplicate check.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.NextNumber;
using GARMEVIO.Lists.Contracts;
using System.Text;
using GARMEVIO.Numbering.Contracts;
using GARMEVIO.Enterprise.Views.Materials;
using GARMEVIO.Enterprise.Views.Properties;

namespace GARMEVIO.Enterprise.Views.Share {
    public partial class ctrNextNumber : UserControl {
        NextNumberModel _model;
        ToolTip switchTip = new System.Windows.Forms.ToolTip();

        public ctrNextNumber(NumberType numberType) {
            InitializeComponent();
            _model = new NextNumberModel(numberType);

            btnSourceSwitch.Visible = false;
            btnDuplicateAlert.Visible = false;

            btnSourceSwitch.Click += BtnModeSwitch_Click;
            btnDuplicateAlert.Click += BtnDuplicateAlert_Click;
            txbNextNumber.LostFocus += TxbNumber_LostFocus;
        }

        /// <summary>
        /// Not a plain read: it runs CheckText, which may call the model and show or hide the
        /// duplicate alert.
        /// </summary>
        public bool IsValid {
            get { return CheckText(); }
        }

        public void Clear() {
            ReadyControl();
        }

        public override string Text {
            get { return txbNextNumber.Text; }
            set {
                if (String.IsNullOrEmpty(value)) {
                    txbNextNumber.Text = _model.Number = value;
                    ReadyControl();
                }
                else {
                    txbNextNumber.Text = _model.Number = value;
                    // LoadControl reads this.Text back, which now holds the value just assigned,
                    // to look up its metadata.
                    LoadControl();
                }
            }
        }

        public bool EnableNumber {
            get { return txbNextNumber.Enabled; }
            set { txbNextNumber.Enabled = value; }
        }

        public void GetNextNumberForNewRecord() {
            _model.GetNextNumber();
            txbNextNumber.Text = _model.Number;
            btnSourceSwitch.Visible = SetSwitchButton();
        }

        public void SaveNumber() {
            _model.Save();
        }

        private void ReadyControl() {
            txbNextNumber.Text = _model.Number = String.Empty;
            _model.Clear();
            btnDuplicateAlert.Visible = false;
            btnSourceSwitch.Visible = false;
        }

        private void LoadControl() {
            if (!String.IsNullOrEmpty(this.Text))
                _model.LoadNextNumberMetadata(this.Text);
            btnDuplicateAlert.Visible = false;
            btnSourceSwitch.Visible = SetSwitchButton();
        }

        /// <summary>
        /// Besides setting the switch button's visibility, this makes the text box editable only
        /// when user numbers are allowed and the model's source is User. In every other case it
        /// stays read-only.
        /// </summary>
        private bool SetSwitchButton() {
            btnSourceSwitch.Visible = false;
            txbNextNumber.ReadOnly = true;
            if (_model.AllowUserNumbers) {
                btnSourceSwitch.Visible = true;
                switchTip.SetToolTip(this.btnSourceSwitch, "Switch to User Numbering");
                // The tooltip names the source a click switches to, so it is overwritten when the
                // current source is already User.
                if (_model.Source == NumberSource.User) {
                    switchTip.SetToolTip(this.btnSourceSwitch, "Switch to System Number");
                }
                txbNextNumber.ReadOnly = (_model.Source == NumberSource.System);
            }
            return _model.AllowUserNumbers;
        }

        private NumberSource NextNumberSource {
            get { return _model.Source; }
        }

        private void BtnModeSwitch_Click(object sender, EventArgs e) {
            _model.SwitchNumberingSource();
            SetSwitchButton();
            // The model decides the number after a switch, so the text box is refreshed from it.
            this.txbNextNumber.Text = _model.Number;
        }

        private void BtnDuplicateAlert_Click(object sender, EventArgs e) {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("The number " + this.txbNextNumber.Text.Trim() + " is already in use for:");
            sb.AppendLine();
            foreach (var model in _model.KnownDuplicates) {
                sb.AppendLine(model.Description);
                sb.AppendLine();
            }

            MessageBox.Show(sb.ToString(), "Duplicate Number", MessageBoxButtons.OK);
        }

        private void TxbNumber_LostFocus(object sender, EventArgs e) {
            CheckText();
        }

        private Boolean CheckText() {
            // Text still equal to the model's number needs no check. Only a changed value typed
            // while the source is User is sent to the model.
            if (txbNextNumber.Text == _model.Number)
                return true;

            if (_model.AllowUserNumbers && _model.Source == NumberSource.User) {
                bool isDupe = _model.UserNumberChanged(txbNextNumber.Text);
                if (isDupe) {
                    btnDuplicateAlert.Visible = true;
                    return false;
                }
                else {
                    // After the model accepts the typed number, the text box is set from
                    // model.Number so the two stay equal.
                    txbNextNumber.Text = this._model.Number;
                    this.btnDuplicateAlert.Visible = false;
                    return true;
                }
            }

            return true;
        }
    }
}
