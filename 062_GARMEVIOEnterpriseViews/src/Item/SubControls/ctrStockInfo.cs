/*
 * Loads one stock-point row for the owner's master at UserInfo.CurrentStockpointId into text
 * boxes, and writes edited levels and the bin back for the same pair of ids. LoadData also keeps
 * the next and last count dates so that SaveData can pass them back through SetStockLevels
 * unchanged; ClearData resets both. Blank level boxes pass validation and are saved as null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.Item.SubControls
{
    /// <summary>
    /// Stock levels and bin of the owner's model at the user's current stock location. They can
    /// be changed when the owner allows stock level changes, and are saved with the owner.
    /// </summary>
    public class ctrStockInfo : DetailSubControl, IDetailSubControl
    {
        private TextBox tbxLow;
        private TextBox tbxTarget;
        private TextBox tbxHigh;
        private TextBox tbxBin;
        private Label lblCurrent;
        private DateTime? _nextCount;
        private DateTime? _lastCount;

        public ctrStockInfo(IItemDetail owner) : base(owner)
        {
            InitializeComponent();
            IsVisible = true;
        }

        /// <summary>
        /// Whether the levels are those of a tool or of a material model.
        /// </summary>
        public AssetKind DisplayAs { get; set; }

        public void Validate(Validator validator)
        {
            // Only non-blank boxes are checked. A blank box means no level and is not an error.
            foreach (var box in new[] { tbxLow, tbxTarget, tbxHigh })
            {
                if (box.Text.Trim().Length > 0)
                {
                    validator.IsInt(box);
                }
            }
        }

        protected override void LoadData()
        {
            if (Owner.MasterRow == null)
            {
                return;
            }
            var data = new StockpointData();
            data.GetStockpointData(UserInfo.CurrentStockpointId, Owner.MasterRow.masterId);
            // With no stock-point row, the boxes keep whatever they held and their read-only state
            // is not changed.
            if (data.DataTable.Rows.Count == 0)
            {
                return;
            }

            var row = data.DataTable[0];
            tbxLow.Text = Field(row, "lowLevel");
            tbxTarget.Text = Field(row, "targetLevel");
            tbxHigh.Text = Field(row, "highLevel");
            tbxBin.Text = Field(row, "binId");
            lblCurrent.Text = "Current level: " + Field(row, "currentLevel");
            // The count dates are never shown. They are held only so that SaveData can write them
            // back.
            _nextCount = row.IsNull("nextCount") ? (DateTime?)null : (DateTime)row["nextCount"];
            _lastCount = row.IsNull("lastCount") ? (DateTime?)null : (DateTime)row["lastCount"];

            var editable = Owner.AllowStockLevelChanges;
            // Every box, the bin included, is read-only unless the owner's AllowStockLevelChanges
            // flag is set.
            tbxLow.ReadOnly = tbxTarget.ReadOnly = tbxHigh.ReadOnly = tbxBin.ReadOnly = !editable;
        }

        protected override void ClearData()
        {
            tbxLow.Text = tbxTarget.Text = tbxHigh.Text = tbxBin.Text = lblCurrent.Text = string.Empty;
            _nextCount = _lastCount = null;
        }

        protected override void SaveData()
        {
            // The same flag that made the boxes read-only also skips the save, so values shown
            // read-only are never written.
            if (Owner.MasterRow == null || !Owner.AllowStockLevelChanges)
            {
                return;
            }
            var data = new StockpointData();
            var stockpointId = UserInfo.CurrentStockpointId;
            // Levels and bin are written in two separate calls against the current stock point and
            // the master id.
            data.SetStockLevels(stockpointId, Owner.MasterRow.masterId, Level(tbxLow), Level(tbxTarget), Level(tbxHigh), _nextCount, _lastCount);
            data.SetBinId(stockpointId, Owner.MasterRow.masterId, tbxBin.Text.Trim());
        }

        private static int? Level(TextBox box)
        {
            // Example: " 12 " gives 12, while an empty box, "1.5" or "abc" gives null.
            return int.TryParse(box.Text.Trim(), out var level) ? level : (int?)null;
        }

        private static string Field(System.Data.DataRow row, string column)
        {
            // Returns empty text for a null column; otherwise the value's ToString form, so dates
            // and numbers follow the current culture.
            return row.IsNull(column) ? string.Empty : row[column].ToString();
        }

        private static Label Caption(string text, int top)
        {
            return new Label { Text = text, AutoSize = true, Location = new Point(8, top + 3) };
        }

        private void InitializeComponent()
        {
            this.tbxLow = new TextBox { Location = new Point(110, 10), Size = new Size(100, 20), Name = "tbxLow" };
            this.tbxTarget = new TextBox { Location = new Point(110, 36), Size = new Size(100, 20), Name = "tbxTarget" };
            this.tbxHigh = new TextBox { Location = new Point(110, 62), Size = new Size(100, 20), Name = "tbxHigh" };
            this.tbxBin = new TextBox { Location = new Point(110, 88), Size = new Size(100, 20), Name = "tbxBin" };
            this.lblCurrent = new Label { Location = new Point(8, 118), AutoSize = true, Name = "lblCurrent" };
            this.SuspendLayout();
            this.Controls.Add(Caption("Low level:", 10));
            this.Controls.Add(this.tbxLow);
            this.Controls.Add(Caption("Target level:", 36));
            this.Controls.Add(this.tbxTarget);
            this.Controls.Add(Caption("High level:", 62));
            this.Controls.Add(this.tbxHigh);
            this.Controls.Add(Caption("Bin:", 88));
            this.Controls.Add(this.tbxBin);
            this.Controls.Add(this.lblCurrent);
            this.Name = "ctrStockInfo";
            this.Size = new Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
