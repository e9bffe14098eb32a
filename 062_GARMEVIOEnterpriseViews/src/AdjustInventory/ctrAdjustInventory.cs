/*
 * A dialog for correcting an asset's stock count, entered either as a new absolute quantity in the
 * spinner or as a difference from the current quantity. AdjustInventory must run first: it shows
 * the item description and current quantity and seeds the spinner. After that, changing the
 * spinner rewrites the difference, and leaving the difference box rewrites the spinner. The
 * _byDiff flag stops those two handlers from feeding back into each other. Save checks the fields
 * through the validator and then hands off to the work item's SaveAdjustment.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.AdjustInventory
{
    public partial class ctrAdjustInventory : Form
    {
        private readonly AdjustInventoryWI _wi;

        private readonly Validator _validator;
        /// <summary>
        /// True once the difference box has driven the spinner, so the spinner's ValueChanged does
        /// not overwrite the difference the user typed.
        /// </summary>
        private bool _byDiff;
        private Asset _asset;

        /// <summary>
        /// Parses the read-only box and throws on non-integer text, so read it only after
        /// AdjustInventory has filled it.
        /// </summary>
        public int CurrentQty
        {
            get
            {
                return int.Parse(this.tbxCurrentQuantity.Text);
            }
        }

        public int NewQty
        {
            get
            {
                // The spinner shows no decimal places and its range of ±10,000,000 fits in an int,
                // so the cast loses nothing.
                return (int)this.nudNewQuantity.Value;
            }
        }

        public int Delta
        {
            get
            {
                return int.Parse(this.tbxDifference.Text);
            }
        }

        public string DocumentNumberPO
        {
            get { return tbxDocumentNoPO.Text; }
        }

        public string Reason
        {
            get { return tbxReason.Text; }
        }

        public bool FullCountTaken
        {
            get { return cbxFullCountTaken.Checked; }
        }

        /// <summary>
        /// Returns the editor's date even when the full-count box is unchecked.
        /// </summary>
        public DateTime CountTakenOn
        {
            get { return this.dteCountTaken.DateTime; }
        }

        public ctrAdjustInventory()
        {
            this.InitializeComponent();

            new TabOrderManager(this).SetTabOrder(
                TabOrderManager.TabScheme.AcrossFirst);

            this._validator = new Validator(this.errorProvider);

            this.btnSave.Click += new EventHandler(this.OnBtnSaveClicked);
            btnCancel.Click +=
                (s, e) => this.DialogResult = DialogResult.Cancel;

            TWUser.Instance.SecureForm(this);
            this.nudNewQuantity.Focus();
        }

        public ctrAdjustInventory(AdjustInventoryWI wi)
            : this()
        {
            this._wi = wi;
        }

        private void nudNewQuantity_Enter(object sender, EventArgs e)
        {
            // Entering the spinner hands control back to it, so later spinner edits update the
            // difference again.
            this._byDiff = false;
        }

        private void nudNewQuantity_ValueChanged(object sender, EventArgs e)
        {
            if (!_byDiff)
            {
                if (tbxCurrentQuantity.Text.Trim() != "")
                {
                    try
                    {
                        // For example, current 40 and spinner 52 give a difference of 12.
                        int ctrlchange =
                            (int)this.nudNewQuantity.Value -
                            Convert.ToInt32(this.tbxCurrentQuantity.Text);

                        this.tbxDifference.Text = ctrlchange.ToString();
                    }
                    catch (Exception err)
                    {
                        Ioc.Resolve<ILog>().Error(err);
                    }
                }
            }
        }

        private void tbxDifference_Leave(object sender, EventArgs e)
        {
            // Set before the spinner is assigned below, so the ValueChanged that assignment raises
            // leaves the typed difference alone.
            _byDiff = true;

            if (tbxCurrentQuantity.Text.Trim() != "")
            {
                try
                {
                    var newqty =
                        Convert.ToInt32(this.tbxCurrentQuantity.Text) +
                        Convert.ToInt32(this.tbxDifference.Text);

                    // Current 40 and difference -5 give 35; a total outside ±10,000,000 makes
                    // NumericUpDown throw, which is logged and leaves the spinner unchanged.
                    this.nudNewQuantity.Value =
                        Convert.ToDecimal(newqty);
                }
                catch (Exception err)
                {
                    Ioc.Resolve<ILog>().Error(err);
                }
            }
        }

        private void OnBtnSaveClicked(object sender, EventArgs e)
        {
            if (!IsValid())
            {
                return;
            }

            // Both buttons stay disabled while saving; the finally block re-enables them even if
            // SaveAdjustment throws, and the exception still propagates.
            this.btnSave.Enabled = false;
            this.btnCancel.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this._wi.SaveAdjustment();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
            }
        }

        public void AdjustInventory(Asset a)
        {
            this._asset = a;

            var itms = new Items();
            itms.GetItemsByItem(this._asset.Key.ItemId);

            var mp = new MasterView();
            // Relies on the item lookup returning at least one row, whose product id selects the
            // description.
            mp.GetMasterView(itms.DataTable[0].ProductId);

            this.lblItemDescription.Text = itms.DataTable[0].ItemNumber + " " +
                                        mp.MyDSMasterView.MasterView[0].description;

            try
            {
                this.tbxCurrentQuantity.Text =
                    new ToolBrowserView().GetQuantity(this._asset).ToString();
            }
            catch (Exception err)
            {
                // If the quantity cannot be read, the error is submitted with the asset key and
                // the current quantity is shown as 0.
                Errors.Submit(this._asset.Key + err.Message,
                              Models.Common.E.ErrorCode.Unexpected);
                this.tbxCurrentQuantity.Text = "0";
            }

            decimal curqty =
                Convert.ToDecimal(this.tbxCurrentQuantity.Text);

            // Clamps to the spinner's range: a current quantity of 12,000,000 sets the spinner to
            // 10,000,000, so the difference shows -2,000,000.
            if (curqty > this.nudNewQuantity.Maximum)
            {
                this.nudNewQuantity.Value = this.nudNewQuantity.Maximum;
            }
            else if (curqty < this.nudNewQuantity.Minimum)
            {
                this.nudNewQuantity.Value = this.nudNewQuantity.Minimum;
            }
            else
            {
                this.nudNewQuantity.Value = curqty;
            }
        }

        public bool IsValid()
        {
            this._validator.Reset();

            this._validator.IsInt(this.tbxDifference);
            this._validator.IsInt(this.tbxCurrentQuantity);

            try
            {
                // Reading the property is the whole check; if it throws, the message is shown and
                // a false check is fed to the validator.
                var dt = this.dteCountTaken.DateTime;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                _validator.IsTrue(false);
            }
            
            return this._validator.AllTestsPassed;
        }

        private void cbxFullCountTaken_CheckedChanged(object sender, EventArgs e)
        {
            this.dteCountTaken.Enabled = this.cbxFullCountTaken.Checked;
            if (this.dteCountTaken.Enabled)
            {
                // Checking stamps the current time; unchecking only disables the editor and keeps
                // its last date.
                this.dteCountTaken.Value = DateTime.Now;
            }
        }
    }
}
