/*
 * Runs a tool retirement dialog. Setup loads rows from a retirement service; on InitializeRow each
 * row's cells are bound to list-search combos, and the Retired At, Responsible Party and Reason
 * header combos copy their choice into every row. Responsible Party, in the header and in each
 * row, is enabled only when the chosen Retired At entity is not a stockpoint, and the stockpoint
 * answers are cached per id. OK validates, asks for confirmation and builds a result from the
 * pickers and header combos. That result is then either retired through the service or, in status
 * mode, turned into items the caller reads with GetResult.
 */
using Infragistics.Shared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.LostAndFound;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Views.AsyncJob;
using GARMEVIO.Enterprise.Views.Billing.CentersCodesControllers;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Library.Logging;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Enterprise.Views.Retirement
{
    [SmartPart]
    public partial class ctrRetireTools : Share.TWUserControl
    {
        /// <summary>
        /// Assigned only by Setup, so Setup must run before OK, the header handlers or any
        /// stockpoint lookup reach the service.
        /// </summary>
        private GARMEVIO.Enterprise.Business.LostAndFound.Retirement _retirementService;
        private readonly Validator _validator;
        private readonly ToolTip reasonTip = new ToolTip();
        private readonly ToolTip retiredAtTip = new ToolTip();
        /// <summary>
        /// Cache of stockpoint answers keyed by entity id. It fills lazily in IsStockpoint, is
        /// never cleared, and so keeps its entries across later Setup calls.
        /// </summary>
        private Dictionary<Guid, bool> stockpointLocations;

        /// <summary>
        /// Chooses what TryRetireTools does with a confirmed result: when true it collects items
        /// into _result, otherwise it retires them through the service.
        /// </summary>
        private bool _isRetirementFromStatus;
        /// <summary>
        /// Stays null until a status-mode retirement succeeds, so a cancelled or failed run leaves
        /// GetResult returning null, or whatever an earlier success stored.
        /// </summary>
        private GARMEVIO.Stock.Contracts.ItemsToRetireDto _result;

    public ctrRetireTools()
    {
        InitializeComponent();
        stockpointLocations = new Dictionary<Guid, bool>();
        // The validator reports through errorProvider1, which InitializeComponent must already
        // have created.
        _validator = new Validator(errorProvider1);
        _result = null;

        // The reason tooltip text is also set as the Reason column header tooltip in
        // InitializeComponent, so both show the same list.
        reasonTip.SetToolTip(this.cbxReason, GetReasonTooltip());
        retiredAtTip.SetToolTip(this.cbxRetiredAtEntity, GetRetiredAtTooltip());

        RecolorControls();
        // The handler is attached after InitializeComponent, so rows bound later by Setup get
        // their list-search cells.
        ultraGrid.InitializeRow += this.BindListSearchGridCells;
        ultraGrid.ShowDropDownArrowsOnHover();
        new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);

        // Seconds are dropped so both pickers start on a whole minute. For example, 14:05:37
        // becomes 14:05:00, which matches the zero seconds RetireTools rebuilds anyway.
        var now = DateTime.Now;
        var roundedDateTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, second: 0);
        dtpRetireDate.Value = roundedDateTime;
        dtpRetireTime.Value = roundedDateTime;
    }

    // Bind combo boxes to grid
    private void BindListSearchGridCells(object sender, InitializeRowEventArgs e)
    {
        // A reinitialized row already has its bindings and handler, so binding again would stack
        // duplicates.
        if (e.ReInitialize) { return; }

        // Only users holding this entitlement may override the cost center and cost code cells.
        // Retired At, Responsible Party and Reason are always bound as editable.
        bool canOverride = TWUser.Instance.IsEntitledTo("JC_And_B");

        // Create cost center list search provider and bind it to the grid
        var costCenterController = GetCostCenterListSearchProvider(e.Row);
        ListSearchGridCellBinding costCenterBinding =
            this.ultraGrid.BindListSearch(e.Row, "costCenterIdFrom", ListType.CostCenters, canOverride, costCenterController);

        // Create cost code list search provider and bind it to the grid
        var costCodeController = GetCostCodeListSearchProvider(e.Row);
        ListSearchGridCellBinding costCodeBinding =
            this.ultraGrid.BindListSearch(e.Row, "costCodeIdFrom", ListType.CostCodes, canOverride, costCodeController);

        // Create retired at entity list search provider and bind it to the grid
        var retiredAtEntityController = GetRetiredAtListSearchProvider(e.Row);
        var retiredAtEntityBinding = this.ultraGrid.BindListSearch(
            e.Row, "retiredAtEntityId", ListType.Entities, true, retiredAtEntityController
        );
        // Whenever a row's Retired At value changes, its Responsible Party cell is re-evaluated
        // through this handler.
        retiredAtEntityBinding.Cell.SubObjectPropChanged += retiredAtEntityCell_SubObjectPropChanged;

        this.ultraGrid.BindListSearch(
            e.Row, "retiredAtResponsiblePartyId", 
            ListType.Entities,
            true,
            new CacheByIdListSearchProvider(ListType.Entities)
        );
        // Runs once at bind time so a row that loads with a stockpoint or empty Retired At starts
        // with Responsible Party disabled and cleared.
        UpdateResponsiblePartyCell(e.Row, retiredAtEntityBinding.Cell);

        // Create retirement type list search provider and bind it to the grid
        this.ultraGrid.BindListSearch(e.Row, "retirementTypeId", ListType.RetirementTypes, true,
            new CacheByIdListSearchProvider(ListType.RetirementTypes)
        );

        // Give Cost Center/Cost Code combo controllers each other's references
        var initialCostCode = GetInitialCostCodeKeyValue(e.Row);
        // The cost center and cost code combos are linked after both bindings exist. The initial
        // cost code, possibly null, seeds the pairing.
        CentersCodesControllerFactory.Create(
            costCenterBinding.ComboBox, costCodeBinding.ComboBox, true, initialCostCode
        );
    }

    // Called when retired at entity cell updates its value
    private void retiredAtEntityCell_SubObjectPropChanged(PropChangeInfo propChange) {
        // The source is assumed to be the bound cell, since this handler is attached only to
        // Retired At cells.
        var retiredAtEntityCell = (UltraGridCell)propChange.Source;
        var row = retiredAtEntityCell.Row;
        UpdateResponsiblePartyCell(row, retiredAtEntityCell);
    }

    private void btnOk_Click(object sender, EventArgs e) {
        // On failed validation the OK button's DialogResult.OK is replaced by None so the parent
        // form stays open with the error marks visible.
        if(!IsValid()) {
            ParentForm.DialogResult = DialogResult.None;
            return;
        }
        TryRetireTools();
    }

    private void btnCancel_Click(object sender, EventArgs e) {
        ParentForm.Close();
    }

    private void ultraGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e) {
        string columnKey = e.Cell.Column.Key;
        // Activation is refused by default. Only the column keys listed below turn it back on, and
        // Quantity only when the row's itemType is not "T".
        e.Cancel = true;

        switch(columnKey) {
            case "Quantity":
                var itemType = e.Cell.Row.Cells["itemType"].Value.ToString();
                if (itemType != "T") {
                    e.Cancel = false;
                }
                break;
            case "Notes":
                e.Cancel = false;
                break;
            case "CostCenterIdFrom":
                e.Cancel = false;
                break;
            case "CostCodeIdFrom":
                e.Cancel = false;
                break;
            case "RetiredAtEntityId":
                e.Cancel = false;
                break;
            case "RetiredAtResponsiblePartyId":
                e.Cancel = false;
                break;
            case "RetirementTypeId":
                e.Cancel = false;
                break;
            default:
                break;
        }

        // Whether or not activation was cancelled, the clicked row becomes the only selected row.
        ultraGrid.Selected.Rows.Clear();
        ultraGrid.Selected.Rows.Add(e.Cell.Row);
    }

    // Runs the reason header changes, propagates to grid
    private void cbxReason_SelectedIdChanged(object sender, EventArgs e) {
        // Every row is overwritten, including ones the user set by hand. A cleared header clears
        // every row.
        foreach (UltraGridRow row in ultraGrid.Rows) {
            var retirementTypeCell = row.Cells["retirementTypeId"];
            PropagateHeaderSelection(retirementTypeCell, this.cbxReason);
        }
        // Cell values and editing controls change outside normal grid editing, so the display is
        // refreshed to show them.
        ultraGrid.Rows.Refresh(RefreshRow.RefreshDisplay, true);
    }

    // Runs the responsible party header changes, propagates to grid
    private void cbxRetiredAtResponsibleParty_SelectedIdChanged(object sender, EventArgs e) {
        foreach (UltraGridRow row in ultraGrid.Rows) {
            var responsiblePartyCell = row.Cells["retiredAtResponsiblePartyId"];
            PropagateHeaderSelection(responsiblePartyCell, this.cbxRetiredAtResponsibleParty);
        }
        ultraGrid.Rows.Refresh(RefreshRow.RefreshDisplay, true);
    }

    // Retired at header
    private void cbxRetiredAtEntity_SelectedIdChanged(object sender, EventArgs e) {
        foreach (UltraGridRow row in ultraGrid.Rows) {
            var retiredAtEntityCell = row.Cells["retiredAtEntityId"];
            PropagateHeaderSelection(retiredAtEntityCell, this.cbxRetiredAtEntity);
        }
        // The header Responsible Party is re-evaluated from the header Retired At choice after the
        // rows are updated.
        UpdateResponsiblePartyHeader();
        ultraGrid.Rows.Refresh(RefreshRow.RefreshDisplay, true);
    }

    // Set up the grid with search items
    public void Setup(GARMEVIO.Enterprise.Business.LostAndFound.Retirement retirementService, bool isRetirementFromStatus = false) {
        _retirementService = retirementService;
        // Assigning the data source fires InitializeRow for each row, which builds the cell
        // bindings.
        ultraGrid.DataSource = retirementService.GetData();
        _isRetirementFromStatus = isRetirementFromStatus;
        // Clears error marks left from an earlier validation.
        _validator.Reset();
    }

    /// <summary>
    /// Filled only in status mode after a confirmed, successful OK. A host reads it after the
    /// dialog closes.
    /// </summary>
    public GARMEVIO.Stock.Contracts.ItemsToRetireDto GetResult() {
        return _result;
    }

    private void TryRetireTools() {
        try {
            // A null result means the user declined the confirmation. Nothing is retired in that
            // case.
            RetirementResult result = RetireTools();
            if (result != null) {
                if (_isRetirementFromStatus) {
                    _result = GetItemsToRetire(result);
                } else {
                    CompleteRetirement(result);
                }
            } else {
                // The OK button carries DialogResult.OK, so it is reset to None to keep the
                // dialog open when the user cancels the confirmation.
                ParentForm.DialogResult = DialogResult.None;
            }

        } catch(Exception ex) {
            // Any failure from retiring or collecting items is reported as its message, and the
            // dialog stays open. _result keeps whatever value it had before.
            ParentForm.DialogResult = DialogResult.None;
            MessageBox.Show(ex.Message.ToString());
        }
    }

    // Retire tools and return new object containing items to retire
    public RetirementResult RetireTools()
    {
    // The debug entry is written before the confirmation, so it also appears when the user
    // cancels.
    ILog logger = Ioc.Resolve<ILog>();
    logger.Debug("Tools retired");


    DialogResult answer = MessageBox.Show($"You are about to retire {_retirementService.GetRowCount()} tool(s). Do you wish to continue?", "Retire Tools", MessageBoxButtons.OKCancel);
    // Returning null when the user cancels makes TryRetireTools retire nothing and keep the form
    // open with no result.
    if (answer != DialogResult.OK) { return null; }

            DateTime localTime = this.dtpRetireTime.Value;
            DateTime localDate = this.dtpRetireDate.Value;
            // The date part comes from dtpRetireDate and the hour and minute from dtpRetireTime,
            // with seconds set to zero. A chosen day plus 09:12 from the time picker gives that
            // day at 09:12:00.
            var localRetiredDateTime = new DateTime(localDate.Year, localDate.Month, localDate.Day, localTime.Hour, localTime.Minute, 0);

            // Each call makes a new header id. On the OK path IsValid has already required a
            // reason, so cbxReason.SelectedValue has a value here.
            var retirementHeader = new RetirementHeaderDto() {
                RetirementHeaderId    = Guid.NewGuid(),
                RetiredAtEntityId     = this.cbxRetiredAtEntity.SelectedId,
                RetiredAtResponsiblePartyId = this.cbxRetiredAtResponsibleParty.SelectedId,
                RetirementTypeId      = this.cbxReason.SelectedValue.Value
            };

            return new RetirementResult {
                RetiredDateTime = localRetiredDateTime,
                RetirementHeader = retirementHeader
            };
        }

    // Completes retirement from given result object
    private void CompleteRetirement(RetirementResult result) {
        //check for no action needed
        var retirementJobId = _retirementService.Retire(result.RetiredDateTime, result.RetirementHeader);
        // A null or empty job id means the service started no background job, so completion is
        // reported right away.
        if(!retirementJobId.HasValue || retirementJobId == Guid.Empty) {
            MessageBox.Show("Retire Tools Completed", "Retire Tools Completed", MessageBoxButtons.OK);
            return;
        }
        // The progress dialog tracks the returned job, and its callback shows the final message in
        // a message box.
        var statusForm = new AsyncJobProgressDialog(retirementJobId.Value, "Retiring Tools", true,
                    null, message => {
                        MessageBox.Show(message, "Retire Tools Completed", MessageBoxButtons.OK);
                    }, true);
        // Show is called only if the dialog has not already been disposed or started disposing.
        if(!statusForm.IsDisposed && !statusForm.Disposing) {
            statusForm.Show();
        }
    }

    // Retrieves the item toret from the given result
    private ItemsToRetireDto GetItemsToRetire(RetirementResult result) {
        ItemsToRetireDto toret = _retirementService.GetItemsToRetire(result.RetiredDateTime, result.RetirementHeader);
        // LocalTime records when the items were collected, not the chosen retirement time, which
        // stays in the result.
        toret.LocalTime = DateTime.Now;
        return toret;
    }

        #region Validation

        private bool IsValid() {
            // Reset first, so AllTestsPassed reflects only this run.
            _validator.Reset();
            Validate(_validator);
            return _validator.AllTestsPassed;
        }

        private void Validate(Validator validator) {
            validator.IsValueSelected(this.lblReasonHeader, cbxReason);
            
            // The header outcome is taken before the rows are checked, and it decides whether the
            // summary message below appears.
            var headerPassed = validator.AllTestsPassed;

            foreach (UltraGridRow row in this.ultraGrid.Rows) {
                // Row failures are marked against the header labels rather than individual cells,
                // so one label can stand for many bad rows.
                ValidateCellInRow(validator, this.lblRetiredAtEntityHeader, row, "retiredAtEntityId");
                ValidateCellInRow(validator, this.lblReasonHeader, row, "retirementTypeId");
            }

            var rowsPassed = validator.AllTestsPassed;
            // The popup appears only when the header passed but some row failed. A missing header
            // reason is shown by the error mark alone.
            if (headerPassed && !rowsPassed) {
                MessageBox.Show("Retired At and Reason are required fields for every row.");
            }
        }

        #endregion

        private void RecolorControls() {
            var palette = TWUser.Instance.BrandPalette;
            // The grid keeps its designer colors unless the user's brand palette is not the
            // default.
            if (!palette.IsDefault()) {
                ultraGrid.RecolorDisplayLayout(palette);
            }
        }

        // Gets the reason tooltip text
        private string GetReasonTooltip() {
            // This is a verbatim string, so its line breaks and leading spaces appear in the
            // tooltip as written.
            return @"
                Lost - The item cannot be located but there is no reason to believe the item has been stolen.
                
                Stolen - There is reason to believe the item has been stolen.

                Destroyed - The item has been destroyed through accident or abuse beyond its value to repair.

                End-of-Life Retirement - The item has naturally reached the end of its useful life through normal wear and tear.

                Sold - The item has been sold to a new owner and no longer needs to be tracked.
            ";
        }

        // Gets the retired at tooltip text
        private string GetRetiredAtTooltip() {
            return "Selecting an option here will apply the selection to the Retired At column for all rows.";
        }

        // Validate a retired at or reason list search cell
        private void ValidateCellInRow(Validator validator, Control header, UltraGridRow row, string cellKey) {
            var cell = row.Cells[cellKey];
            // Assumes BindListSearchGridCells has bound this cell. Otherwise the casts or the
            // member access throw.
            var editorContainer = (UltraControlContainerEditor)cell.EditorComponent;
            var cellLSCB = (ListSearchComboBox)editorContainer.EditingControl;
            validator.IsValueSelected(header, cellLSCB);
        }

        // Gets a list search retired at entity provider
        private CacheByIdListSearchProvider GetRetiredAtListSearchProvider(UltraGridRow row) {
            var provider = new CacheByIdListSearchProvider(ListType.Entities);
            // When the row already holds an entity, its id is cached with the row's description so
            // the bound combo has a text for it. An empty cell gives an empty cache.
            var id = (Guid?)row.Cells["RetiredAtEntityId"].Value;
            if(id != null) {
                var desc = row.Cells["RetiredAtEntityDescription"].Value.ToString();
                provider.AddKeyValueToCache(desc, id.Value);
            }
            return provider;
        }

        // Gets a list search cost center id provider
        private CacheByIdListSearchProvider GetCostCenterListSearchProvider(UltraGridRow row) {
            // Same seeding as the Retired At provider, using the row's cost center id and
            // description.
            var provider = new CacheByIdListSearchProvider(ListType.CostCenters);
            var id = (Guid?)row.Cells["CostCenterIdFrom"].Value;
            if(id != null) {
                var desc = row.Cells["CostCenterFrom"].Value.ToString();
                provider.AddKeyValueToCache(desc, id.Value);
            }
            return provider;
        }

        // Gets a list search cost code id provider
        private CacheByIdListSearchProvider GetCostCodeListSearchProvider(UltraGridRow row) {
            // Same seeding, using the row's cost code id and description.
            var provider = new CacheByIdListSearchProvider(ListType.CostCodes);
            var id = (Guid?)row.Cells["CostCodeIdFrom"].Value;
            if (id != null) {
                var desc = row.Cells["CostCodeFrom"].Value.ToString();
                provider.AddKeyValueToCache(desc, id.Value);
            }
            return provider;
        }

        // Gets an initial cost code provider for the given row
        private TWKeyValuePair GetInitialCostCodeKeyValue(UltraGridRow row) {
            // Stays null when the row has no cost code, so the factory starts without an initial
            // cost code.
            TWKeyValuePair kvp = null;
            var id = (Guid?)row.Cells["CostCodeIdFrom"].Value;
            if (id != null) {
                var desc = row.Cells["CostCodeFrom"].Value.ToString();
                kvp = new TWKeyValuePair(desc, id.Value);
            }
            return kvp;
        }

        // Transfers header selection to supplied grid row cell
        private void PropagateHeaderSelection(UltraGridCell cell, ListSearchComboBox headerControl) {
            var editorContainer = (UltraControlContainerEditor)cell.EditorComponent;
            var cellControl = (ListSearchComboBox)editorContainer.EditingControl;

            // The header pair is added to the cell's own cache before the value is set, so the
            // cell's combo can match the new id to its text.
            var headerSelection = headerControl.SelectedKvp;
            if (headerSelection != null) {
                // The cast holds because every cell this is called for was bound with a
                // CacheByIdListSearchProvider.
                var searchProvider = (Business.Lists.Share.CacheByIdListSearchProvider)cellControl.SearchProvider;
                searchProvider.AddKeyValueToCache(headerSelection.Key, headerSelection.Value);
                cell.Value = headerSelection.Value;
                cellControl.SelectedValue = headerSelection.Value;
            } else {
                // A cleared header clears both the cell value and its editing control, so they
                // stay in step.
                cell.Value = null;
                cellControl.SelectedValue = null;
            }
        }

        // Updates responsible party header combo box
        private void UpdateResponsiblePartyHeader() {
            // Header variant: no grid cell is passed, so only the header combo is enabled,
            // disabled or cleared.
            var retiredAtEntityId = cbxRetiredAtEntity.SelectedValue;
            UpdateResponsiblePartyControl(
                retiredAtEntityId,
                this.cbxRetiredAtResponsibleParty);
        }

        // Updates a responsible party cell in a grid
        private void UpdateResponsiblePartyCell(UltraGridRow row, UltraGridCell retiredAtCell) {
            // A null Retired At value takes the disabled path in UpdateResponsiblePartyControl.
            var retiredAtEntityId = (Guid?)retiredAtCell.Value;

            // Get the responsible party list search cell
            var cell = row.Cells["retiredAtResponsiblePartyId"];
            var cellEditorContainer = (UltraControlContainerEditor)cell.EditorComponent;
            var cellControl = (ListSearchComboBox)cellEditorContainer.EditingControl;

            UpdateResponsiblePartyControl(retiredAtEntityId, cellControl, cell);
        }

        // Updates the Responsible Party cell/header control
        private void UpdateResponsiblePartyControl(Guid? retiredAtEntityId, ListSearchComboBox responsiblePartyController,
                                                            UltraGridCell responsiblePartyCell = null) {
            // With no Retired At entity, Responsible Party is disabled and its selection cleared.
            if(retiredAtEntityId == null) {
                DisableListSearchComboBox(responsiblePartyController, responsiblePartyCell);
                return;
            }

            // Get value of isStockpoint
            bool isStockpoint = IsStockpoint(retiredAtEntityId.Value);
            // A stockpoint also disables and clears Responsible Party. Any other entity enables it
            // and keeps its current value.
            if (isStockpoint) {
                DisableListSearchComboBox(responsiblePartyController, responsiblePartyCell);

            } else {
                responsiblePartyController.Enabled = true;
            }
        }

        // Disables a ListSearchControl cell/header
        private void DisableListSearchComboBox(ListSearchComboBox control, UltraGridCell cell) {
            control.Enabled = false;
            // The combo and, in the grid case, the cell are both cleared, so a stale party is not
            // kept with a disabled control.
            control.SelectedValue = null;
            if (cell != null) {
                cell.Value = null;
            }
        }
        
        // gets if location is stock point
        private bool IsStockpoint(Guid guid) {
            // The first request for an id calls the service and stores the answer, and later
            // requests for that id use the cached answer.
            bool isStockpoint;
            // if not found in dictionary
            if (!stockpointLocations.TryGetValue(guid, out isStockpoint)) {
                // query for value
                isStockpoint = _retirementService.GetIsStockpoint(guid);
                stockpointLocations.Add(guid, isStockpoint); // cache
            }
            return isStockpoint;
        }
    }
}
