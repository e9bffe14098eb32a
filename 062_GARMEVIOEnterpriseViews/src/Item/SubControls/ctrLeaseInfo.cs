/*
 * Keeps one LeaseInfo for the owner's item and shows it in a property grid, where the user edits
 * its fields in place. LoadData fetches the first stored record for the item, or makes a new one
 * with a fresh RecordId. ClearData drops the record, and SaveData sends it back through
 * LeaseRentalInfo.Update. Validate checks the dates of that same object.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// The lease or rental record of the owner's item (unit, vendor, requisition, dates, contract
    /// and so on), edited field by field and saved with the owner. An item without a record gets
    /// a new one.
    /// </summary>
    public class ctrLeaseInfo : DetailSubControl, IDetailSubControl
    {
        private readonly LeaseRentalInfo _leaseRentalInfo = new LeaseRentalInfo();
        private LeaseInfo _info;
        private PropertyGrid pgLease;

        public ctrLeaseInfo(IItemDetail owner) : base(owner)
        {
            InitializeComponent();
            IsVisible = true;
            Render();
        }

        public void Validate(Validator validator)
        {
            // Two dates are compared only when both are set, so an open start or end passes, and
            // so does a control that has loaded nothing.
            if (_info?.Start != null && _info.End != null)
            {
                validator.IsTrue(pgLease, _info.Start <= _info.End);
            }
        }

        protected override void LoadData()
        {
            if (Owner.ItemRow == null)
            {
                return;
            }
            var itemId = Owner.ItemRow.ItemId;
            _info = _leaseRentalInfo.GetLeaseInfo(itemId).FirstOrDefault()
                    ?? new LeaseInfo { RecordId = Guid.NewGuid(), ItemId = itemId };
            pgLease.SelectedObject = _info;
        }

        protected override void ClearData()
        {
            _info = null;
            pgLease.SelectedObject = null;
        }

        protected override void SaveData()
        {
            if (_info != null && Owner.ItemRow != null)
            {
                // The item id is written again just before the update, so the record is saved
                // under the owner's current item row.
                _info.ItemId = Owner.ItemRow.ItemId;
                _leaseRentalInfo.Update(_info);
            }
        }

        private void InitializeComponent()
        {
            this.pgLease = new PropertyGrid();
            this.SuspendLayout();
            this.pgLease.Dock = DockStyle.Fill;
            this.pgLease.Name = "pgLease";
            this.pgLease.ToolbarVisible = false;
            this.Controls.Add(this.pgLease);
            this.Name = "ctrLeaseInfo";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
