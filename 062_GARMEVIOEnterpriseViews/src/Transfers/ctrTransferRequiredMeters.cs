using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Transfers
{
    /// <summary>
    /// Asks for the meter reading of each tool whose master requires one on transfer. NewMeters
    /// holds the readings entered when the user pressed OK, and stays null after Cancel.
    /// </summary>
    public partial class ctrTransferRequiredMeters : TWUserControl
    {
        private readonly DataTable _meters = new DataTable("Meters");

        public Dictionary<Guid, decimal> NewMeters { get; private set; }

        public ctrTransferRequiredMeters()
        {
            InitializeComponent();
            _meters.Columns.Add("itemId", typeof(Guid));
            _meters.Columns.Add("itemNumber", typeof(string));
            _meters.Columns.Add("meter", typeof(decimal));
        }

        /// <summary>
        /// One row per item, showing its item number; the meter cell starts empty.
        /// </summary>
        public void LoadItems(List<Guid> itemIds)
        {
            _meters.Clear();
            foreach (var itemId in itemIds)
            {
                var items = new Items();
                items.GetItemsByItem(itemId);
                var number = items.DataTable.Count > 0 ? items.DataTable[0].ItemNumber : itemId.ToString();
                _meters.Rows.Add(itemId, number, DBNull.Value);
            }

            meterGrid.DataSource = _meters;
            meterGrid.DisplayLayout.Bands[0].Columns["itemId"].Hidden = true;
            meterGrid.DisplayLayout.Bands[0].Columns["itemNumber"].Header.Caption = "Item";
            meterGrid.DisplayLayout.Bands[0].Columns["itemNumber"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            meterGrid.DisplayLayout.Bands[0].Columns["meter"].Header.Caption = "Meter";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            meterGrid.UpdateData();
            // Every listed tool needs a reading before the transfer can go on.
            foreach (DataRow row in _meters.Rows)
            {
                if (row["meter"] == DBNull.Value)
                {
                    MessageBox.Show("Please enter a meter reading for item " + row["itemNumber"] + ".", "Meter Reading Required",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            NewMeters = new Dictionary<Guid, decimal>();
            foreach (DataRow row in _meters.Rows)
            {
                NewMeters[(Guid)row["itemId"]] = (decimal)row["meter"];
            }

            ParentForm.DialogResult = DialogResult.OK;
            DismissDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ParentForm.DialogResult = DialogResult.Cancel;
            DismissDialog();
        }
    }
}
