using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business.Billing;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Billing.Misc._Charge
{
    /// <summary>
    /// Edits a misc. charge or credit: an existing one by its record id, or a new one, related to
    /// a billing entry when one is given, on the job cost (0) or billing (1) side.
    /// </summary>
    public class ctrMiscCharge : TWUserControl
    {
        private const string EntryTypeColumnName = "rateSheetEntryType";
        private readonly MiscCharge _miscCharge = new MiscCharge();
        private readonly dsBillingMiscCharges _ds;
        private UltraGrid grdCharge;
        private Button btnSave;
        private Button btnCancel;

        public ctrMiscCharge(Guid? recordId, Guid? relatedRecordId, int? rateSheetEntryType)
        {
            InitializeComponent();
            // The fields a user types; the cost center and cost code are picked by name from their lists.
            CentersCodesControllerFactory.Create(grdCharge);
            grdCharge.InitializeLayout += (s, e) =>
            {
                foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
                {
                    column.Hidden = !Captions.ContainsKey(column.Key);
                    column.Header.Caption = column.Hidden ? column.Key : Captions[column.Key];
                }
                e.Layout.Bands[0].Columns["costCode"].ValueList = CentersCodesControllerFactory.ValueListOf(ListType.CostCodes);
            };

            if (recordId.HasValue)
            {
                _ds = _miscCharge.GetMiscCharge(recordId.Value);
            }
            else
            {
                // The new charge view comes back unaccepted, so its rows are inserted on save.
                _ds = new dsBillingMiscCharges();
                _ds.Merge(_miscCharge.NewMiscChargeView(relatedRecordId ?? Guid.Empty));
                if (rateSheetEntryType.HasValue)
                {
                    foreach (DataTable table in _ds.Tables)
                    {
                        if (!table.Columns.Contains(EntryTypeColumnName)) continue;
                        foreach (DataRow row in table.Rows)
                        {
                            row[EntryTypeColumnName] = rateSheetEntryType.Value;
                        }
                    }
                }
            }
            grdCharge.DataSource = _ds.Tables.Count > 0 ? _ds.Tables[0] : null;
        }

        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string> {
            ["costCenterId"] = "Cost Center", ["costCode"] = "Cost Code", ["description"] = "Description", ["charge"] = "Charge" };

        private void btnSave_Click(object sender, EventArgs e)
        {
            grdCharge.UpdateData();
            _miscCharge.Update(_ds);
            _dialogForm.DialogResult = DialogResult.OK;
            DismissDialog();
        }

        private void InitializeComponent()
        {
            this.grdCharge = new UltraGrid();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // grdCharge
            // 
            this.grdCharge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdCharge.Location = new Point(3, 3);
            this.grdCharge.Name = "grdCharge";
            this.grdCharge.Size = new Size(594, 225);
            this.grdCharge.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new Point(441, 234);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(522, 234);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += (s, e) => DismissDialog();
            // 
            // ctrMiscCharge
            // 
            this.Controls.Add(this.grdCharge);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "ctrMiscCharge";
            this.Size = new Size(600, 260);
            this.ResumeLayout(false);
        }
    }
}
