/*
 * Collects one new quantity, a document number and a reason for a set of assets, lists those
 * assets as readable lines, and hands saving to the work item. IsValid passes only once
 * AdjustInventories has listed at least one asset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.AdjustInventory
{
    /// <summary>
    /// Sets one new quantity on several inventory items; the work item stores an adjustment per
    /// item (see BulkAdjustInventoryWI.SaveAdjustments).
    /// </summary>
    public partial class ctrBulkAdjustInventory : Form
    {
        /// <summary>
        /// Set only by the constructor that takes a work item; the Save handler calls into it, so
        /// saving needs that constructor.
        /// </summary>
        private readonly BulkAdjustInventoryWI _wi;
        private readonly Validator _validator;

        public int NewQty
        {
            // The cast to int drops any fraction; the control's range, 0 up to the designer
            // maximum of 10,000,000, always fits in an int.
            get { return (int)this.nudNewQuantity.Value; }
        }

        public string DocumentNumberPO
        {
            // Raw text of at most 50 characters, not trimmed and possibly empty.
            get { return tbxDocumentNoPO.Text; }
        }

        public string Reason
        {
            get { return tbxReason.Text; }
        }

        public ctrBulkAdjustInventory()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent because the controls must exist before their tab
            // order can be set.
            new TabOrderManager(this).SetTabOrder(
                TabOrderManager.TabScheme.AcrossFirst);

            this._validator = new Validator(this.errorProvider);

            this.btnSave.Click += new EventHandler(this.OnBtnSaveClicked);
            btnCancel.Click +=
                (s, e) => this.DialogResult = DialogResult.Cancel;

            TWUser.Instance.SecureForm(this);
            this.nudNewQuantity.Focus();
        }

        public ctrBulkAdjustInventory(BulkAdjustInventoryWI wi)
            : this()
        {
            this._wi = wi;
        }

        /// <summary>
        /// Lists the items that will get the new quantity, one line each (item number and
        /// description).
        /// </summary>
        public void AdjustInventories(List<Asset> assets)
        {
            // Clearing first means a second call replaces the list instead of appending to it.
            lbxItems.Items.Clear();
            foreach (Asset a in assets)
            {
                var itms = new Items();
                itms.GetItemsByItem(a.Key.ItemId);
                // An asset whose item isn't found is still listed by its key text, so the line
                // count keeps matching the asset count.
                if (itms.DataTable.Count == 0)
                {
                    lbxItems.Items.Add(a.Key.ToString());
                    continue;
                }

                var mp = new MasterView();
                mp.GetMasterView(itms.DataTable[0].ProductId);
                // Only the first item row and the first view row are used: item number A100 with
                // description Drill gives "A100 Drill", and with no view row the line is "A100 "
                // with a trailing space.
                lbxItems.Items.Add(itms.DataTable[0].ItemNumber + " " +
                    (mp.MyDSMasterView.MasterView.Count > 0 ? mp.MyDSMasterView.MasterView[0].description : string.Empty));
            }

            lblItemCount.Text = string.Format("{0} item(s)", assets.Count);
        }

        public bool IsValid()
        {
            this._validator.Reset();
            // The only check is that the list is non-empty; quantity, document number and reason
            // are not checked here.
            this._validator.IsTrue(lbxItems, lbxItems.Items.Count > 0);
            return this._validator.AllTestsPassed;
        }

        private void OnBtnSaveClicked(object sender, EventArgs e)
        {
            // Both buttons stay disabled while the work item saves, as in ctrAdjustInventory.
            this.btnSave.Enabled = false;
            this.btnCancel.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                this._wi.SaveAdjustments();
            }
            finally
            {
                // Runs even if SaveAdjustments throws, so the form becomes usable again while the
                // exception still propagates.
                Cursor.Current = Cursors.Default;
                this.btnSave.Enabled = true;
                this.btnCancel.Enabled = true;
            }
        }
    }
}
