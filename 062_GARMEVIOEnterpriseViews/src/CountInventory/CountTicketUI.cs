/*
 * Shows and edits one count ticket: its header fields, a grid of item summaries, a grid of count
 * lines, and a scan box that takes an item and a quantity. Every user action, from a scan to the
 * toolbar's save and cancel, is forwarded to the injected CountTicketWI, so it must be set before
 * any handler runs. View binds a model and must come first. ValidateData must pass before
 * LatchData copies the header back into the ticket. RefreshGrid rebinds both grids after the
 * model's lists change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Views.Share;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    /// <summary>
    /// One count ticket: its header, the items being counted (one summary each) and the count
    /// lines. Scanning an item adds a line with the scanned quantity; every action is handed to
    /// the CountTicketWI.
    /// </summary>
    [SmartPart]
    public partial class CountTicketUI : TWUserControl
    {
        /// <summary>
        /// Filled through the WI setter; the event handlers below call it without a null check.
        /// </summary>
        private CountTicketWI _wi;
        private CountTicketModel _model;
        private readonly Validator _validator;
        private readonly ctrScanBox _scanBox;

        public CountTicketUI()
        {
            InitializeComponent();
            _validator = new Validator(errorProvider);
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetCountTicket() });

            _scanBox = new ctrScanBox(E.AssetType.AllToolsAndMaterials, ChooserType.Assets);
            _scanBox.QuantityVisible = true;
            _scanBox.Dock = DockStyle.Fill;
            _scanBox.ScanBoxMainEvent += ScanBox_ScanBoxMainEvent;
            pnlScanBox.Controls.Add(_scanBox);

            // The guard skips location changes raised while no model has been viewed yet, such as
            // during construction.
            clpLocation.SelectedIdChanged += (s, e) =>
            {
                if (_model != null) _wi.LocationChanged();
            };
        }

        /// <summary>
        /// Write-only injection point filled by the CompositeUI container.
        /// </summary>
        [ServiceDependency]
        public CountTicketWI WI
        {
            set { _wi = value; }
        }

        public CountTicketWI.TicketState State
        {
            set { lblState.Text = value.ToString(); }
        }

        public Guid? LocationId
        {
            get { return clpLocation.SelectedId; }
            set { clpLocation.SelectedId = value; }
        }

        public CountLine SelectedLine
        {
            get
            {
                // Null when no line row is active; rows are bound to the model's LineList, so the
                // row's list object is cast to CountLine.
                var row = linesGrid.ActiveRow;
                return row == null ? null : (CountLine)row.ListObject;
            }
        }

        private SummaryView SelectedSummary
        {
            get
            {
                var row = summariesGrid.ActiveRow;
                return row == null ? null : (SummaryView)row.ListObject;
            }
        }

        public void View(CountTicketModel model, CountTicketWI.TicketState state)
        {
            _model = model;
            tbxTicketNumber.Text = model.Ticket.TicketNumber;
            tbxSummary.Text = model.Ticket.Summary;
            // An empty id means no location has been chosen yet, so the chooser is cleared and
            // ValidateData fails until one is picked.
            LocationId = model.Ticket.CountLocationId == Guid.Empty ? (Guid?)null : model.Ticket.CountLocationId;
            State = state;

            summariesGrid.DataSource = model.SummaryList;
            linesGrid.DataSource = model.LineList;
            // Grid columns exist only once a data source is bound, so hiding and captions are
            // applied after the binding.
            HideKeyColumns();
            EnableDisableLocation();
        }

        public void RefreshGrid()
        {
            summariesGrid.DataBind();
            linesGrid.DataBind();
            // Rebinding is followed by the same column setup so that key columns stay hidden and
            // captions stay set.
            HideKeyColumns();
        }

        /// <summary>
        /// The location can be changed only while the ticket holds no items.
        /// </summary>
        public void EnableDisableLocation()
        {
            // With no model yet the chooser stays enabled. With one summary in the list it is
            // disabled; with zero it is enabled again.
            clpLocation.Enabled = _model == null || _model.SummaryList.Count == 0;
        }

        public bool ValidateData()
        {
            _validator.Reset();
            _validator.IsTrue(clpLocation, LocationId.HasValue);
            return _validator.AllTestsPassed;
        }

        /// <summary>
        /// Copies the header fields into the ticket.
        /// </summary>
        public void LatchData()
        {
            _model.Ticket.Summary = tbxSummary.Text;
            // LocationId.Value throws when no location is selected, so ValidateData must have
            // passed first.
            _model.Ticket.CountLocationId = LocationId.Value;
        }

        private void HideKeyColumns()
        {
            foreach (var grid in new[] { summariesGrid, linesGrid })
            {
                // A grid with no bands, as before its first binding, has no columns to set up.
                if (grid.DisplayLayout.Bands.Count == 0) continue;
                foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
                {
                    // The |= keeps columns that are already hidden hidden and adds only the listed
                    // key columns; every column, hidden or not, gets its caption from CaptionOf.
                    column.Hidden |= new[] { "Key", "Asset", "Id", "CountTicketId", "CountedById" }.Contains(column.Key);
                    column.Header.Caption = ctrChooseItem.CaptionOf(column.Key);
                }
            }
        }

        private void ScanBox_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {
            // The scanned row is turned into an inventory key and sent together with the quantity
            // entered in the scan box.
            _wi.ScanResult(InventoryKeyFactory.Create(e.ScanBoxRow), _scanBox.LastQuantity);
        }

        private void btnCount_Click(object sender, EventArgs e)
        {
            if (SelectedSummary != null)
                _wi.Count(SelectedSummary);
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (SelectedSummary == null)
                return;
            _wi.RemoveSummary(SelectedSummary);
            // Rechecked after the removal so that, once the summary list is empty, the location
            // can be changed again.
            EnableDisableLocation();
        }

        private void btnViewItem_Click(object sender, EventArgs e)
        {
            if (SelectedSummary != null)
                _wi.ShowItem(SelectedSummary.Key);
        }

        private void btnEditLine_Click(object sender, EventArgs e)
        {
            _wi.EditLine();
        }

        private void linesGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            _wi.EditLine();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Both save keys call SaveData and differ only in the flag: false for Save, true
                // for SaveAndClose. Tool keys not listed here do nothing.
                case "Save":
                    _wi.SaveData(false);
                    break;
                case "SaveAndClose":
                    _wi.SaveData(true);
                    break;
                case "Cancel":
                    _wi.Cancel();
                    break;
            }
        }
    }
}
