/*
 * Turns a typed or scanned code into a chosen row, then raises result events for it. A search
 * starts from the Go button, or from Enter, Return or Tab in the input box. StartSearch fills
 * _scanBoxView for the current AssetType and input, and ChooserType picks asset or master parsing.
 * No rows shows "Unknown Item", one row is reported directly, and several rows are either narrowed
 * by assignee or stockpoint or offered in a chooser dialog whose selection comes back through
 * ctrChooseItem_SelectionEvent. Every asset row passes through AddScanBoxRow, which can route
 * retired rows through a reinstatement dialog. Reported rows raise ScanAssetResult or
 * ScanMasterResult and then ScanBoxMainEvent; the quantity typed in tbxQty is saved in
 * LastQuantity at search time and used when QuantityVisible is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Retirement;
using E = GARMEVIO.Enterprise.Models.Common.E;
using ScanBoxViewDataTable = GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView.ScanBoxViewDataTable;
using ScanBoxViewRow = GARMEVIO.Enterprise.Models.DataSets.Views.dsScanBoxView.ScanBoxViewRow;

namespace GARMEVIO.Enterprise.Views.Share
{
    [SmartPart]
    public partial class ctrScanBox : UserControl
    {
        #region Constants

        /// <summary>
        /// The {0} is filled with the row's description in AddScanBoxRow.
        /// </summary>
        private const string RetirementMessageString = "This '{0}' " +
                                                      "has been retired. Would you like to reinstate it?";
        private const string RetirementTitleString = "Reinstate?";
        private const string ReinstatementTitleString = "Reinstate Tools";

        #endregion Constants

        #region Private Members

        /// <summary>
        /// Each character counts as a one-character prefix. When an asset search finds nothing and
        /// the input starts with one of them, the search is run again without that first character.
        /// </summary>
        private const string _prefixList = "TQCM.";

        /// <summary>
        /// Holds the results of the latest search, which the parse, filter and chooser steps all
        /// read and trim.
        /// </summary>
        private readonly ScanBoxView _scanBoxView;
        /// <summary>
        /// Created once and reused for every asset choice; its SelectionEvent sends the picked row
        /// to AddScanBoxRow.
        /// </summary>
        private readonly ctrChooseItem _chooser;
        /// <summary>
        /// Set at the start of each search. Int32.TryParse leaves it 0 when the quantity text is
        /// not an integer.
        /// </summary>
        public int LastQuantity;

        #endregion Private Members

        #region Public Events

        public delegate void OnClickHandler(
          object sender,
          CancelEventArgs e);
        /// <summary>
        /// Raised only by the Go button, before the search starts. A handler that sets Cancel stops
        /// the search; key presses in the input box skip this event.
        /// </summary>
        public event OnClickHandler OnClickEvent;

        public delegate void ScanBoxHandler(
          object sender,
          ScanBoxArgs e);
        /// <summary>
        /// Raised after the matching result event, with the reported row.
        /// </summary>
        public event ScanBoxHandler ScanBoxMainEvent;

        public event EventHandler<AssetResultArgs> ScanAssetResult;
        public event EventHandler<MasterResultArgs> ScanMasterResult;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Passed to every search. When it is Masters, item-level columns are cleared before
        /// ScanBoxMainEvent is raised.
        /// </summary>
        [TypeConverter(typeof(Models.Common.E.AssetType))]
        public Models.Common.E.AssetType AssetType { get; set; }

        /// <summary>
        /// Decides whether results are parsed as assets or as masters, and which event path
        /// AddScanBoxRow takes.
        /// </summary>
        [TypeConverter(typeof(ChooserType))]
        public ChooserType ChooserType { get; set; }

        /// <summary>
        /// When null, stockpoint filtering falls back to the current user's stockpoint.
        /// </summary>
        public Guid? ScopedStockLocationId { get; set; }

        /// <summary>
        /// When set, ParseAssets narrows multiple matches by this id before trying the stockpoint.
        /// </summary>
        public Guid? AssignedToId { get; set; }

        /// <summary>
        /// Setting it switches only the input box, the Go button and the quantity panel. The user
        /// control's inherited enabled state is not changed.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
                tbxInput.Enabled = value;
                btnGo.Enabled = value;
                pnlQty.Enabled = value;
            }
        }

        private bool _isEnabled = true;

        private bool _quantityVisible;

        /// <summary>
        /// Shows or hides the quantity panel. It also makes the result events carry LastQuantity
        /// instead of the row's quantity.
        /// </summary>
        public bool QuantityVisible
        {
            get { return _quantityVisible; }
            set { _quantityVisible = value; UpdateDisplay(); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Defaults to searching all asset types and parsing results as assets.
        /// </summary>
        public ctrScanBox()
        {
            InitializeComponent();
            AssetType = Models.Common.E.AssetType.All;
            ChooserType = ChooserType.Assets;
            _scanBoxView = new ScanBoxView();
            _chooser = new ctrChooseItem();
            _chooser.SelectionEvent += ctrChooseItem_SelectionEvent;
        }

        public ctrScanBox(
          Models.Common.E.AssetType assetType,
          ChooserType chooserType)
          : this()
        {
            AssetType = assetType;
            ChooserType = chooserType;
        }

        #endregion Constructors

        #region Private Methods

        #region Event Handlers

        #region Button Event Handlers

        private void btnGo_Click(
          object sender,
          EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (OnClickEvent != null)
            {
                OnClickEvent(this, args);
            }
            if (!args.Cancel)
            {
                this.StartSearch(tbxInput.Text);
            }
        }

        #endregion Button Event Handlers

        /// <summary>
        /// Receives selections from both the shared item chooser and each model chooser.
        /// </summary>
        private void ctrChooseItem_SelectionEvent(
          object sender,
          ScanBoxArgs e)
        {
            AddScanBoxRow(e.ScanBoxRow);

        }

        /// <summary>
        /// Applies a QuantityVisible value that was set before the control loaded.
        /// </summary>
        private void ctrScanBox_Load(
          object sender,
          EventArgs e)
        {
            UpdateDisplay();
        }

        private void tbxInput_Enter(
          object sender,
          EventArgs e)
        {
            // Clears the designer's "< scan here >" hint and any earlier text when the box gets
            // focus.
            tbxInput.Text = string.Empty;
        }

        /// <summary>
        /// Enter, Return and Tab key down starts a search on contents of tbxInput
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxInput_KeyDown(
          object sender,
          KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter &&
                e.KeyCode != Keys.Return &&
                e.KeyCode != Keys.Tab)
            {
                // no-op: only want to proceed with enter, return and tab
                return;
            }
            // The key event is not marked handled, so Tab can still move focus after the search.
            StartSearch(tbxInput.Text);
        }

        /// <summary>
        /// Clear contents when the quantity text box is entered
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxQty_Enter(
          object sender,
          EventArgs e)
        {
            // The box is left empty for typing; tbxQty_Leave restores 1 if nothing valid is
            // entered.
            tbxQty.Text = string.Empty;
        }

        /// <summary>
        /// Enter in the quantity box moves the focus to the scan box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxQty_KeyDown(
          object sender,
          KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter ||
                e.KeyCode == Keys.Return)
            {
                tbxInput.Focus();
            }
        }

        /// <summary>
        /// On leave we ensure that something in the quantity is set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxQty_Leave(
          object sender,
          EventArgs e)
        {
            // Any text that parses as an integer is kept, zero and negative values included.
            int qty;
            // reset the quantity box if it is empty or not a number
            if (tbxQty.Text == string.Empty ||
                !int.TryParse(tbxQty.Text, out qty))
            {
                tbxQty.Text = "1";
            }
        }

        #endregion Event Handlers

        /// <summary>
        /// Empty or null input returns at once, leaving the boxes and LastQuantity as they were.
        /// </summary>
        public void StartSearch(
          string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return;
            }

            // save quantity to double-check later (will be used to send result args)
            Int32.TryParse(tbxQty.Text, out LastQuantity);

            _scanBoxView.ReturnScanBoxView(
              AssetType,
              input);

            // For a ChooserType other than Assets or Masters neither parse runs, but the boxes are
            // still reset below.
            if (ChooserType == ChooserType.Assets)
            {
                ParseAssets(input);
            }

            if (ChooserType == ChooserType.Masters)
            {
                ParseMasters(input);
            }
          
            // clear the data for the next entry
            tbxInput.Text = string.Empty;
            // The next scan defaults to 1. Focusing the quantity box below fires tbxQty_Enter,
            // which clears this again.
            tbxQty.Text = "1";

            if (pnlQty.Visible)
            {
                // set focus to quantity box if visible
                tbxQty.Focus();
            }
            else
            {
                // set focus back ont he scanbox
                tbxInput.Focus();
            }
        }
        /// <summary>
        /// When the quantity panel is shown, the typed quantity replaces the quantity taken from
        /// the row. The handler is copied to a local before the null check.
        /// </summary>
        protected virtual void OnScanAssetResult(AssetResultArgs e)
        {
            if (QuantityVisible)
            {
                e.Quantity = LastQuantity;
            }
            EventHandler<AssetResultArgs> handler = ScanAssetResult;
            if (handler != null) handler(this, e);
        }
        protected virtual void OnScanMasterResult(MasterResultArgs e)
        {
            if (QuantityVisible)
            {
                e.Quantity = LastQuantity;
            }

            EventHandler<MasterResultArgs> handler = ScanMasterResult;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// ScanAssetResult is raised first, even when nothing listens to ScanBoxMainEvent.
        /// </summary>
        protected virtual void OnScanBoxItemMainEvent(ScanBoxArgs e)
        {
            OnScanAssetResult(new AssetResultArgs(InventoryKeyFactory.Create(e.ScanBoxRow), e.ScanBoxRow.quantity));
            if(ScanBoxMainEvent == null)
                return;

            ScanBoxMainEvent(this, e);
        }
        /// <summary>
        /// The quantity defaults to 1 when the row's quantity is null.
        /// </summary>
        protected virtual void OnScanBoxMasterMainEvent(ScanBoxArgs e)
        {
            int qty = 1;
            if (!e.ScanBoxRow.IsquantityNull())
                qty = e.ScanBoxRow.quantity;
            OnScanMasterResult(new MasterResultArgs(e.ScanBoxRow.masterId, qty));
            
            if (ScanBoxMainEvent == null)
                return;
            //remove non-essential fields from scanbox data
            if(AssetType == Models.Common.E.AssetType.Masters)
                e.ScanBoxRow = _NullNonMasterFields(e.ScanBoxRow);
            ScanBoxMainEvent(this, e);
        }

        /// <summary>
        /// Filters a view to the first row's masterId, so the view needs at least one row. Three
        /// rows sharing one masterId give 3 == 3 and return true.
        /// </summary>
        private bool AreAllSameMaster(
          ScanBoxViewDataTable table)
        {
            DataView theDataView = new DataView(_scanBoxView.Data.ScanBoxView);
            theDataView.RowFilter = "masterId = '" + theDataView[0]["masterId"] + "'";
            return theDataView.Count == _scanBoxView.Data.ScanBoxView.Rows.Count;
        }
        /// <summary>
        /// Walks backwards so removing a row does not shift the indexes still to be visited. Rows
        /// with no entityId are removed too.
        /// </summary>
        private void FilterRowsBasedOnStockpoint(
          ScanBoxViewDataTable table)
        {
            var stockpointId = ScopedStockLocationId ?? TWUser.Instance.CurrentStockpointId;
            
            for (int i = table.Rows.Count - 1; i >= 0; --i)
            {
                var row = _scanBoxView.DataTable.Rows[i];
                if (row["entityId"] == DBNull.Value ||
                    (Guid)row["entityId"] != stockpointId)
                {
                    table.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Rows with no entityId are always removed. When AssignedToId is null, every row with an
        /// entityId is kept.
        /// </summary>
        private void FilterRowsBasedOnAssignedToId(
          ScanBoxViewDataTable table)
        {
            for (int i = table.Rows.Count - 1; i >= 0; --i)
            {
                DataRow row = _scanBoxView.DataTable.Rows[i];
                if (row["entityId"] == DBNull.Value ||
                      (AssignedToId != null &&
                       (Guid)row["entityId"] != AssignedToId.Value))
                {
                    table.Rows.RemoveAt(i);
                }
            }
        }

        private int GetRowCountBasedOnStockpoint(
          ScanBoxViewDataTable table)
        {
            var scopedToStockpointId = ScopedStockLocationId ?? TWUser.Instance.CurrentStockpointId;
            return table.AsEnumerable()
              .Where(row => row["entityId"] != DBNull.Value &&
                (Guid)row["entityId"] == scopedToStockpointId)
              .Count();
        }

        /// <summary>
        /// Returns 0 when no assignee is set, so FilterBasedOnAssignedId falls through to the
        /// stockpoint count.
        /// </summary>
        private int GetRowCountBasedOnAssignedToId(
          ScanBoxViewDataTable table)
        {
            if (AssignedToId == null)
            {
                return 0;
            }
            return table.AsEnumerable()
              .Where(row => row["entityId"] != DBNull.Value &&
                (Guid)row["entityId"] == AssignedToId.Value)
              .Count();
        }

        /// <summary>
        /// Shows the whole result set modally; the pick comes back through
        /// ctrChooseItem_SelectionEvent.
        /// </summary>
        private void ChooseItem()
        {
            _chooser.LoadData(_scanBoxView.Data);
            _chooser.ShowDialog("Select Item", true);
        }

        /// <summary>
        /// A new model chooser is built for each choice and wired to the same selection handler.
        /// </summary>
        private void ChooseMaster()
        {
            var chooser = new ctrChooseModel(_scanBoxView.Data);
            chooser.SelectionEvent += ctrChooseItem_SelectionEvent;
            chooser.ShowDialog("Select Model", true);
        }

        /// <summary>
        /// Clears the item-level columns so a master row carries only master data.
        /// </summary>
        private ScanBoxViewRow _NullNonMasterFields(ScanBoxViewRow row)
        {
            row.SetitemIdNull();
            row.SetitemNumberNull();
            row.SetbarCodeNull();
            row.SetmeterLevelNull();
            row.SetlostFoundIdNull();
            row.SetlostAtIdNull();
            return row;
        }

        /// <summary>
        /// The first character of input is read without a length check; StartSearch has already
        /// returned for empty input.
        /// </summary>
        private void ParseAssets(
          string input)
        {
            ScanBoxViewDataTable table = _scanBoxView.DataTable;
            if (table.Rows.Count == 0 &&
                  _prefixList.IndexOf(input.Substring(0, 1)) >= 0)
            {
                _scanBoxView.ReturnScanBoxView(
                  AssetType,
                  input.Remove(0, 1));
            }
            // Retired rows are dropped before counting, so a user without the reinstate permission
            // never sees them.
            RemoveRetiredItems(table);

            if (table.Rows.Count == 0)
            {
                MessageBox.Show("Unknown Item");
            }
            else if (table.Rows.Count == 1)
            {
                AddScanBoxRow(
                  (ScanBoxViewRow)table.Rows[0]);
            }
            else if (AreAllSameMaster(table) &&
                     (AssignedToId != null
                        ? FilterBasedOnAssignedId(table)
                        : FilterBasedOnStockpointId(table)))
            {
                // already redirected to another control that handled the filtering
                // do nothing here
            }
            else
            {
                ChooseItem();
            }
        }

        /// <summary>
        /// Tries the assignee first and the stockpoint only when no row matches the assignee. With
        /// two rows for the assignee, the table is narrowed to those two and false is returned.
        /// </summary>
        private bool FilterBasedOnAssignedId(
          ScanBoxViewDataTable table)
        {
            int rowCount = GetRowCountBasedOnAssignedToId(table);

            if (rowCount > 0)
            {
                FilterRowsBasedOnAssignedToId(table);

                if (rowCount == 1)
                {
                    AddScanBoxRow(
                      (ScanBoxViewRow)table.Rows[0]);
                    return true;
                }
            }
            else
            {
                rowCount = GetRowCountBasedOnStockpoint(table);

                if (rowCount > 0)
                {
                    FilterRowsBasedOnStockpoint(table);

                    if (rowCount == 1)
                    {
                        AddScanBoxRow(
                          (ScanBoxViewRow)table.Rows[0]);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike the assignee path, the table is left untouched unless exactly one row matches the
        /// stockpoint.
        /// </summary>
        private bool FilterBasedOnStockpointId(
          ScanBoxViewDataTable table)
        {
            int rowCount = GetRowCountBasedOnStockpoint(table);

            if (rowCount == 1)
            {
                FilterRowsBasedOnStockpoint(table);
                AddScanBoxRow((ScanBoxViewRow)table.Rows[0]);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rows are collected first and removed after the loop, so the collection is not changed
        /// while it is being enumerated. When the user holds the permission, nothing is removed.
        /// </summary>
        private void RemoveRetiredItems(
            ScanBoxViewDataTable table)
        {
            var removeThese = new List<ScanBoxViewRow>();

            foreach (ScanBoxViewRow row in table.Rows)
            {
                if (!row.IslostFoundIdNull() &&
                    !TWUser.Instance.Permitted("sec_00_42_04_ReinstateTool"))
                {
                    removeThese.Add(row);
                }
            }

            if (removeThese.Any())
            {
                foreach (ScanBoxViewRow row in removeThese)
                {
                    table.RemoveScanBoxViewRow(row);
                }
            }
        }

        /// <summary>
        /// Duplicate masters are removed first, so the count is of distinct masters. A single
        /// master is reported directly, without AddScanBoxRow's retirement check.
        /// </summary>
        private void ParseMasters(
          string input)
        {
            _scanBoxView.RemoveDuplicateMasters();

            if (_scanBoxView.Data.ScanBoxView.Rows.Count == 1)
            {
                OnScanBoxMasterMainEvent(new ScanBoxArgs(_scanBoxView.Data.ScanBoxView[0]));
            }
            else if (_scanBoxView.Data.ScanBoxView.Rows.Count > 1)
            {
                ChooseMaster();
            }
            else
            {
                MessageBox.Show("Unknown Item");
            }
        }

        private void UpdateDisplay()
        {
            pnlQty.Visible = _quantityVisible;
        }

        /// <summary>
        /// A null row trips a debug assertion and is ignored.
        /// </summary>
        private void AddScanBoxRow(
            ScanBoxViewRow scanBoxViewRow)
        {
            if (scanBoxViewRow == null)
            {
                System.Diagnostics.Debug.Fail("Passed in scan box view row is null.");
                return;
            }

            // Retired items must be reinstated before they are added.
            if (!scanBoxViewRow.IslostFoundIdNull() && ChooserType != ChooserType.Masters)
            {
                if (!TWUser.Instance.Permitted("sec_00_42_04_ReinstateTool"))
                {
                    // If this user is not authorized to reinstate, return.
                    return;
                }

                string message = string.Format(ctrScanBox.RetirementMessageString, scanBoxViewRow.description);
                DialogResult result = MessageBox.Show(message, ctrScanBox.RetirementTitleString,
                                    MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    dsScanBoxView scanBoxViewDataSet = scanBoxViewRow.Table.DataSet as dsScanBoxView;
                    ScanBoxViewDataTable scanBoxViewTable = scanBoxViewRow.Table as ScanBoxViewDataTable;

                    // Trims the row's table to the rows of this lost-and-found record before its
                    // data set is handed to the reinstatement.
                    ctrScanBox.RemoveAllOtherRows(scanBoxViewTable, scanBoxViewRow.lostFoundId);

                    var reinstatement = new Business.LostAndFound.Reinstatement();
                    reinstatement.GetReinstateToolsView(scanBoxViewDataSet);

                    var reinstateTools = new ctrReinstateTools();
                    reinstateTools.Setup(reinstatement);

                    DialogResult okCancelResult = reinstateTools.ShowDialog(
                        ctrScanBox.ReinstatementTitleString, true);

                    if (okCancelResult == DialogResult.OK)
                    {
                        OnScanBoxItemMainEvent(new ScanBoxArgs(scanBoxViewRow));
                    }
                }
                // We're done here.
                return;
            }


            // add to output collection
            if (ChooserType == ChooserType.Assets)
            {
                OnScanBoxItemMainEvent(new ScanBoxArgs(scanBoxViewRow));
            }
            else
            {
                OnScanBoxMasterMainEvent(new ScanBoxArgs(scanBoxViewRow));
            }
        }

        /// <summary>
        /// Keeps only rows whose lostFoundId matches. Rows with a null lostFoundId are removed too,
        /// and the loop runs backwards so removals do not shift the rows still to be checked.
        /// </summary>
        private static void RemoveAllOtherRows(
            ScanBoxViewDataTable scanBoxViewTable, Guid lostFoundId)
        {
            if (scanBoxViewTable == null)
            {
                System.Diagnostics.Debug.Fail("Scan box view table passed in is null.");
                return;
            }

            // Loop through in reverse, since we're removing rows.
            for (int i = scanBoxViewTable.Rows.Count - 1; i >= 0; i--)
            {
                var row = (ScanBoxViewRow)scanBoxViewTable.Rows[i];
                if (row.IslostFoundIdNull() || row.lostFoundId != lostFoundId)
                {
                    scanBoxViewTable.Rows.RemoveAt(i);
                }
            }
        }


        #endregion Private Methods

    }

    /// <summary>
    /// Quantity is settable so OnScanAssetResult can replace it with the typed quantity.
    /// </summary>
    public class AssetResultArgs : EventArgs
    {
        public InventoryKey Key { get; set; }
        public int Quantity { get; set; }

        public AssetResultArgs(InventoryKey key, int quantity)
        {
            Key = key;
            Quantity = quantity;
        }
    }
}
