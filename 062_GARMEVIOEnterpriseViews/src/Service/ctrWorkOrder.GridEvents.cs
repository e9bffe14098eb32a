/*
 * Handles the grid, dialog and popup events of a work order editor, where clicks, cell edits and
 * deletions in the charges, tasks, tasks-performed, required-tools and required-parts grids are
 * turned into changes on Model. Each BeforeCellActivate handler first selects and activates the
 * clicked row, then cancels activation for any column outside its own list, so that row stays
 * current while its other cells stay read-only. Changes to parts and performed tasks, and removals
 * of parts, end in UpdateCharges, so the charges grid follows them. Parts and tools are added from
 * scan lookups, while using a part saves the required part, an inventory transaction and a
 * used-part row in that order. Popup items go through BeginInvoke and are dispatched by
 * _popupAction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Service.Task_Dialogs;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    public partial class ctrWorkOrder : TWUserControl, IDetail, IPopUpRecipient
    {
        #region LocalEvents

        #region Grid events

        /// <summary>
        /// Right-click only: edit and delete are enabled only when the click lands on a row that is
        /// already selected, and the menu opens even when no row is hit.
        /// </summary>
        private void ultraGridCharges_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            Point point = new Point(e.X, e.Y);
            UltraGrid grid = (UltraGrid)sender;
            UIElement element = grid.DisplayLayout.UIElement.ElementFromPoint(point);

            // GetContext gives no row when the point is over a header or empty space, and the as
            // cast then leaves row null, which disables edit and delete.
            UltraGridRow row = (element.GetContext(typeof(UltraGridRow)) as UltraGridRow);

            bool isRowSelected = (row != null && row.Selected);
            cmsCharges.Items["editChargeTsmi"].Enabled = isRowSelected;
            cmsCharges.Items["deleteChargeTsmi"].Enabled = isRowSelected;

            if (row != null && row.Selected)
            {
                // The selection is narrowed to the clicked row so that the edit and delete actions
                // work on that one charge only.
                grid.Selected.Rows.Clear();
                //we MUST set the Active Row...otherwise all other rows seems to stay selected
                grid.ActiveRow = row;
                // ...but, since this makes other rows non-Selected; we have to call row.Selected twice. Huge Bug.
                row.Selected = true;
            }

            // The point is in grid coordinates, so the menu opens where the user clicked.
            cmsCharges.Show(grid, point);
        }

        #endregion

        #region Tasks Grid Events

        /// <summary>
        /// Any click in the tasks grid makes its row the single selected and active row, so menu
        /// actions and PerformTasks see it, but only the isDone cell actually enters edit mode.
        /// </summary>
        private void ultraGridTasks_BeforeCellActivate(Object sender, CancelableCellEventArgs e)
        {
            ultraGridTasks.Selected.Rows.Clear();
            ultraGridTasks.ActiveRow = null;
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();

            // Cancel is set after the row is activated, so a click on a read-only cell still moves
            // the current row.
            e.Cancel = (e.Cell.Column.Key != "isDone");
        }

        private void ultraGridTasks_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            //prevent a confirmation dialog
            e.DisplayPromptMsg = false;
        }

        private void ultraGridTasks_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "isDone")
                return;

            // The checkbox value is read and written back so the row holds it before PerformTasks
            // runs.
            var isRowDone = (bool)e.Cell.Value;

            e.Cell.Row.Selected = true;
            e.Cell.Value = isRowDone;
            // PerformTasks decides the final isDone: it sets the active row's isDone to true when
            // its dialog returns OK and to false otherwise, but leaves it untouched when no task
            // is selected or the user declines to un-mark a done task.
            PerformTasks();
        }

        private void ultraGridTasks_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditTask(); //call double-click; which is same as edit code.
        }
        #endregion

        #region TasksPerformed Grid Events

        //if a user changes any of the following columns:
        //actualHours, serviceClassId, costCenterId, costCodeId, notes
        //we update the charge accordingly
        private void ultraGridTasksPerformed_AfterCellUpdate(object sender, CellEventArgs e)
        {
            //we need to push the actual rate into the price column
            Model.SyncCharge(_TaskPerformed(e.Cell));
            // After SyncCharge has updated the charge for this performed task, UpdateCharges
            // refreshes the charges.
            UpdateCharges();
        }

        private void ultraGridTasksPerformed_BeforeCellActivate(Object sender, CancelableCellEventArgs e)
        {
            ultraGridTasksPerformed.Selected.Rows.Clear();
            ultraGridTasksPerformed.ActiveRow = null;
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();

            // This list matches the columns named above AfterCellUpdate, so every editable cell
            // here also feeds the charge sync.
            switch (e.Cell.Column.Key)
            {
                case "actualHours":
                case "notes":
                case "costCenterId":
                case "costCodeId":
                case "serviceClassId":
                    break;

                default:
                    e.Cancel = true;
                    break;
            }
        }

        private void ultraGridTasksPerformed_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Gives serviceClassId a dropdown from the shared service class value list.
            BindServiceClassesToGrid(e, "serviceClassId");
        }

        

        /// <summary>
        /// Opens the tasks menu from the history grid, with add, edit, delete and perform all
        /// enabled only when the right-click hits a row that is already selected.
        /// </summary>
        private void ultraGridTasksPerformed_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                UltraGrid griddy = (UltraGrid)sender;
                UIElement element = griddy.DisplayLayout.UIElement.ElementFromPoint(point);

                UltraGridRow rowy = (element.GetContext(typeof(UltraGridRow)) as UltraGridRow);
                bool isRowSelected = (rowy != null && rowy.Selected);

                EnableContextMenuStrip(cmsTasks, addTaskTsmi, isRowSelected);
                EnableContextMenuStrip(cmsTasks, editTaskTsmi, isRowSelected);
                EnableContextMenuStrip(cmsTasks, deleteTaskTsmi, isRowSelected);
                EnableContextMenuStrip(cmsTasks, performTaskTsmi, isRowSelected);

                if (rowy != null && rowy.Selected)
                {
                    griddy.Selected.Rows.Clear();
                    griddy.ActiveRow = rowy;
                    rowy.Selected = true;
                }

                cmsTasks.Show(griddy, point);
            }
        }

        /// <summary>
        /// Skips items that are not in this strip, then looks the item up by Name and passes the
        /// enable flag to TWUser.Instance.EnableControl.
        /// </summary>
        private static void EnableContextMenuStrip(ContextMenuStrip contextMenuStrip, ToolStripMenuItem toolStripMenuItem, bool enable)
        {
            if (contextMenuStrip.Items.Contains(toolStripMenuItem))
            {
                TWUser.Instance.EnableControl((contextMenuStrip.Items[toolStripMenuItem.Name]), enable);
            }
        }

        #endregion

        #region RequiredTools Grid events

        private void ultraGridRequiredTools_BeforeCellActivate(Object sender, CancelableCellEventArgs e)
        {
            ultraGridRequiredTools.Selected.Rows.Clear();
            ultraGridRequiredTools.ActiveRow = null;
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();

            // Only the quantity and the generic flag of a required tool can be edited.
            switch (e.Cell.Column.Key)
            {
                case "requiredQty":
                case "isGeneric":
                    break;

                default:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// The grid's own delete is cancelled and the rows are handed to DeleteTools, which carries
        /// out the removal.
        /// </summary>
        private void ultraGridRequiredTools_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            DeleteTools(e.Rows);
        }

        #endregion

        #region RequiredParts Grid events

        private void ultraGridRequiredParts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Every committed cell edit on a part refreshes the charges.
            UpdateCharges();
        }

        /// <summary>
        /// Ticking isUsed runs PartIsUsedClicked, and typing into actualQty keeps isUsed in step
        /// with the quantity.
        /// </summary>
        private void ultraGridRequiredParts_CellChange(object sender, CellEventArgs e)
        {
            var partRow = _Part(e.Cell.Row);

            if (e.Cell.Column.Key == "isUsed")
            {
                if (e.Cell.Text == null)
                {
                    return;
                }

                // Only the exact text "True" counts as checked, and any other text passes false.
                if (e.Cell.Text == "True")
                {
                    PartIsUsedClicked(partRow, true);
                }
                else
                {
                    PartIsUsedClicked(partRow, false);
                }
            }
            else if(e.Cell.Column.Key == "actualQty")
            {
                double qty;
                // Underscores, the mask's prompt characters, are trimmed from both ends before
                // parsing, and a failed parse leaves qty at 0. Example: "3.5__" becomes 3.5 and
                // gives isUsed "True", while "__" becomes an empty string, parses to 0 and gives
                // "False".
                Double.TryParse(e.Cell.Text.Trim("_".ToCharArray()), out qty);
                e.Cell.Row.Cells["isUsed"].Value = (qty) > (0) ? "True" : "False";
            }
        }


        private void ultraGridRequiredParts_BeforeCellActivate(Object sender, CancelableCellEventArgs e)
        {
            ultraGridRequiredParts.Selected.Rows.Clear();
            ultraGridRequiredParts.ActiveRow = null;
            e.Cell.Row.Selected = true;
            e.Cell.Row.Activate();

            // Cost center, cost code, service class, both quantities and isUsed are the editable
            // part columns.
            switch (e.Cell.Column.Key)
            {
                case "costCenterId":
                case "costCodeId":
                case "serviceClassId":
                case "estimatedQty":
                case "isUsed":
                case "actualQty":
                    break;

                default:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Removes the linked charge of each currently selected part before the grid deletes the
        /// rows.
        /// </summary>
        private void ultraGridRequiredParts_BeforeRowDelete(Object sender, BeforeRowsDeletedEventArgs e)
        {
            //prevent dialog
            e.DisplayPromptMsg = false;

            if (ultraGridRequiredParts.Selected.Rows.Count == 0)
                return;

            foreach (UltraGridRow row in ultraGridRequiredParts.Selected.Rows)
            {
                // Charges are matched to parts by the string form of workOrderRequiredPartId.
                DeleteMatchingRowFromCharges(row.Cells["workOrderRequiredPartId"].Value.ToString());
            }
        }

        /// <summary>
        /// Deletes the selected parts from the button, each together with its linked charge.
        /// </summary>
        private void BtnDeletePart_Click(object sender, EventArgs e)
        {
            if (ultraGridRequiredParts.Selected.Rows.Count == 0)
                return;

            // The selection is copied with ToList first, because deleting rows changes
            // Selected.Rows while the loop runs.
            foreach (UltraGridRow row in ultraGridRequiredParts.Selected.Rows.Cast<UltraGridRow>().ToList())
            {
                DeleteMatchingRowFromCharges(row.Cells["workOrderRequiredPartId"].Value.ToString());
                // Passing false deletes without the grid's confirmation prompt.
                row.Delete(false);
            }
        }

        /// <summary>
        /// Scans the charges grid for the first charge whose workOrderRequiredPartId matches the
        /// given id, and removes at most one charge per call.
        /// </summary>
        private void DeleteMatchingRowFromCharges(string partId)
        {
            bool found = false;
            //delete any associated charges!
            foreach (UltraGridRow chargeRow in ultraGridCharges.Rows)
            {
                if (chargeRow.Cells["workOrderRequiredPartId"].Value.ToString() == partId)
                {
                    chargeRow.Delete(false);
                    found = true;
                    // The loop stops right after the deletion, so it does not go on enumerating
                    // the rows it has just changed.
                    break;
                }
            }

            // Charges are refreshed only when a charge was really removed.
            if (found)
                UpdateCharges();
        }

        private void ultraGridCharges_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            //prevent a confirmation dialog
            e.DisplayPromptMsg = false;
        }

        private void ultraGridRequiredParts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Same service class dropdown as the tasks-performed grid; the value list is built
            // once per layout and reused.
            BindServiceClassesToGrid(e, "serviceClassId");            
        }

        private void ultraGridRequiredParts_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Once a part row is committed, its charge is created or updated from that row.
            var partRow = _Part(e.Row);
            Model.UpsertCharge(partRow);
        }


        #endregion

        #endregion

        #region IDetail Members
        public void Activate()
        {
            ActivateMyPane(this);
        }

        private void AddCharge()
        {
            // Opens the charge dialog to create a new charge on Model, and refreshes the charges
            // only when it returns OK.
            var dlg = new ctrChargeDialog(ctrChargeDialog.DisplayMode.CreatingNew, Model);
            DialogResult dRes = dlg.ShowDialog();
            if (dRes == DialogResult.OK)
                UpdateCharges();
        }
        #endregion

        #region IPopUpRecipient Members
        void IPopUpRecipient.AddItems(dsScanBoxView data)
        {
            // BeginInvoke queues AddItems_Do on the control's UI thread and returns at once, so
            // the popup caller does not wait for the work or see its exceptions.
            BeginInvoke(new AddItemsDelegate(this.AddItems_Do), new object[] { data });
        }

        private void AddItems_Do(dsScanBoxView data)
        {
            // _popupAction must be set before the popup sends items, because any other value
            // throws and UpdateDisplay is then skipped.
            if (_popupAction == PopupAction.SelectItemToService)
            {
                _wi.AddItems_SelectItemToService(data);
            }
            else if (_popupAction == PopupAction.UsePart)
            {
                AddItems_UsePart(data);
            }
            else
            {
                throw new NotImplementedException("Unknown PopUpAction");
            }

            UpdateDisplay();
        }
        #endregion

        /// <summary>
        /// call from work order popup
        /// </summary>
        public void ResetWorkOrderBindings(bool metadataChanged)
        {
            // Passing false tells the binding source that only values changed, not the schema.
            bsWorkOrdersView.ResetBindings(false);
        }

        /// <summary>
        /// Builds a part dialog for the selected part and returns it on OK, or null otherwise. A
        /// part must already be selected, since SelectedPartId.Value and SelectedPart are read
        /// without checks.
        /// </summary>
        private PartDialog ShowPartDialog()
        {
            var partDialog = new PartDialog(SelectedPartId.Value);
            partDialog.BindMe();
            // Cost center, cost code and service class each come from the part and fall back to
            // the form default when the part's value is null.
            if (SelectedPart.IscostCenterIdNull())
            {
                partDialog.CostCenterId = _defaultCentersAndCodes.CostCenter;
            }
            else
            {
                partDialog.CostCenterId = SelectedPart.costCenterId;
            }

            if (SelectedPart.IscostCodeIdNull())
            {
                partDialog.CostCodeId = _defaultCentersAndCodes.CostCode;
            }
            else
            {
                partDialog.CostCodeId = SelectedPart.costCodeId;
            }

            if (SelectedPart.IsserviceClassIdNull())
            {
                partDialog.ServiceClassId = cbxDefaultServiceClass.SelectedValue;
            }
            else
            {
                partDialog.ServiceClassId = SelectedPart.serviceClassId;
            }
            //default the quantity for the dialog based upon estimated qty vs. actual qty
            var qty = SelectedPart.estimatedQty - SelectedPart.actualQty;
            // Example: estimated 5 and actual 2 gives 3, while estimated 2 and actual 4 gives -2,
            // which is clamped to 0.
            partDialog.Quantity = qty<0 ? 0 : qty;

            DialogResult dRes = partDialog.ShowDialog();

            return (dRes == DialogResult.OK) ? partDialog : null;
        }

        /// <summary>
        /// Using a part runs in a fixed order: the required part is saved, the stock is booked out,
        /// the used row is saved with that transaction's id, and the view is reloaded.
        /// </summary>
        private void AddItems_UsePart(dsScanBoxView data)
        {
            _partDialog = ShowPartDialog();
            if (_partDialog == null)
                return;

            //we need to save the 'used' rows
            var bllPart = new WorkOrderRequiredParts();            
            // Loads the saved required parts of this work order and finds the selected part, or
            // starts a new row when it was never saved.
            bllPart.GetByWorkOrderId(Model.WorkOrderRow.workOrderId);            
            var partRow = bllPart.DataTable.FindByworkOrderRequiredPartId(SelectedPart.workOrderRequiredPartId);
            if (partRow == null)
            {
                partRow = bllPart.DataTable.NewWorkOrderRequiredPartsRow();
            }

            // The view row is copied into the table row, and LoadDataRow with Upsert then updates
            // the row with the same key or adds it before Update saves it.
            RowMapper.Map(SelectedPart, partRow);
            partRow.SetAccessFields();
            bllPart.DataTable.LoadDataRow(partRow.ItemArray, LoadOption.Upsert);
            bllPart.Update();
            
            //we have to update the inventory quantity
            //since we do not want all the related "ScanBoxView" info
            //just stuff the row into the key quickly
            var invKey = InventoryKeyFactory.Create(data.ScanBoxView[0]);
            var bllInvTran = new InventoryTransaction();
            // The quantity is negated so the transaction takes stock out, for example 3 used gives
            // -3. Only the first scanned row is used to build the inventory key.
            Guid tranRowId = bllInvTran.CreateInventoryTransaction(InventoryKeys.LazyLookupKey(invKey),
                                                                  _partDialog.Quantity*-1,
                                                                  Model.WorkOrderRow.workOrderId,
                                                                  InventoryTransactionType.WorkOrderPart);
            // The used-part row keeps the transaction id, which links the usage to its stock
            // movement.
            _partDialog.Result.transactionRowId = tranRowId;

            //notify materials that they need to refresh their qty-on-hand values
            if (this.MaterialBrowserRefreshRequestEvent != null)
                MaterialBrowserRefreshRequestEvent(this, new DataEventArgs<bool>(true));

            //save to used table
            var pu = new WorkOrderRequiredPartsUsed();
            // Saves the used-part row, inserting it or updating it by key.
            pu.DataTable.LoadDataRow(_partDialog.Result.ItemArray, LoadOption.Upsert);
            pu.Update();

            //get the used row info, with material info and load it into our viewing dataset
            var puView = new WorkOrderRequiredPartsUsedView();
            // The saved row is read back by its id, so the view row below carries the joined
            // columns.
            puView.GetByRequiredPartUsedId(_partDialog.Result.workOrderRequiredPartUsedId);

            //load into viewing dataset
            Model.RequiredPartsUsedView.LoadDataRow(puView.DataTable[0].ItemArray, LoadOption.Upsert);            

            UpdateCharges();
        }

        private void AddParts(Guid[] masterIdList)
        {
            // One lookup object is reused for every id, so its table is cleared each time to make
            // row 0 belong to the current id.
            var scanBoxViewBLL = new ScanBoxView();
            foreach (var masterId in masterIdList)
            {
                scanBoxViewBLL.DataTable.Clear();
                scanBoxViewBLL.ReturnScanBoxViewMasters(masterId);
                // Ids that find no scan row are skipped without any message.
                if (scanBoxViewBLL.Data.ScanBoxView.Rows.Count < 1)
                    continue;

                AddPart(scanBoxViewBLL.Data.ScanBoxView[0]);
            }
            // Charges are refreshed once, after all parts have been added.
            UpdateCharges();
        }

        private void AddTools(Guid[] masterIdList)
        {
            // Same lookup loop as AddParts, but adding tools.
            var scanBoxViewBLL = new ScanBoxView();
            foreach (var masterId in masterIdList)
            {
                scanBoxViewBLL.DataTable.Clear();
                scanBoxViewBLL.ReturnScanBoxViewMasters(masterId);
                if (scanBoxViewBLL.Data.ScanBoxView.Rows.Count < 1)
                    continue;

                AddTool(scanBoxViewBLL.Data.ScanBoxView[0]);
            }
            UpdateCharges();
        }

        private void PerformTasks()
        {
            PersistInputs();

            if (!SelectedTaskNumber.HasValue)
            {
                MessageBox.Show("Please first select a task to perform.");
            }
            else
            {
                // A task already marked done has to be un-marked by the user first, and answering
                // No leaves it done and stops here.
                if (SelectedTask.isDone)
                {
                    var markRes = MessageBox.Show("This task has already been marked as 'Done'.\nWould you like to mark this task as NOT 'Done' and proceed?",
                                                "Mark as NOT Done?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (markRes == DialogResult.Yes)
                    {
                        SelectedTask.isDone = false;
                    }
                    else
                    {
                        return;
                    }
                }

                var dlg = new TaskDialog(TaskDialog.DisplayMode.Performing, Model, SelectedTaskNumber.Value);
                DialogResult dRes = dlg.ShowDialog();
                // The charges are refreshed on any result other than Cancel, because the dialog
                // may have changed them.
                if (dRes != DialogResult.Cancel)
                    UpdateCharges();

                if (dRes == DialogResult.OK)
                {
                    if (ultraGridTasks.ActiveRow != null)
                        ultraGridTasks.ActiveRow.Cells["isDone"].Value = true;

                    // On OK the History tab is shown and the last performed row is made selected
                    // and active, since the new entry is expected to be the last one.
                    utwTasks.SelectedTab = utwTasks.Tabs["History"];
                    cclTasksPerformed.Count = Model.TasksPerformedView.Rows.Count;

                    ultraGridTasksPerformed.Selected.Rows.Clear();
                    ultraGridTasksPerformed.ActiveRow = null;
                    //we MUST set the last row performed to a [active and selected] state after a refresh
                    //we need to do it twice (odd I know but it fixes the grid ugliness)                    
                    ultraGridTasksPerformed.Rows[ultraGridTasksPerformed.Rows.Count - 1].Selected = true;
                    ultraGridTasksPerformed.ActiveRow = ultraGridTasksPerformed.Rows[ultraGridTasksPerformed.Rows.Count - 1];
                }
                else
                {
                    // Any result other than OK clears the task's done flag again.
                    if (ultraGridTasks.ActiveRow != null)
                        ultraGridTasks.ActiveRow.Cells["isDone"].Value = false;

                }
            }
        }

        /// <summary>
        /// adds one part 
        /// </summary>
        /// <param name="scanRow"></param>
        private void AddPart(dsScanBoxView.ScanBoxViewRow scanRow)
        {            
            // if there are no items in inventory, then 
            // dont allow the addition of required parts for the service.
            if (Items.GetCount(scanRow.masterId) == 0)
            {
                // Parts that have no inventory items are refused.
                MessageBox.Show(String.Format("There are no Materials for Model '{0}'", scanRow.description));
                return;
            }
            // The new required part starts with actualQty 0 and estimatedQty 1, and takes the
            // form's default cost center, cost code and service class when they are set.
            var row = Model.RequiredPartsView.NewWorkOrderRequiredPartsViewRow();
            row.actualQty = 0;
            
            if (_defaultCentersAndCodes.CostCenter != null)
            {
                row.costCenterId = (Guid)_defaultCentersAndCodes.CostCenter;
                row.costCenter = cbxDefaultCostCenter.Text;
            }

            if (_defaultCentersAndCodes.CostCode != null)
            {
                row.costCodeId = (Guid)_defaultCentersAndCodes.CostCode;
                row.costCode = cbxDefaultCostCode.Text;
            }

            // Scan fields that can be null are copied only when present, so the view row keeps its
            // defaults for the missing ones.
            if (!scanRow.IsdescriptionIdNull()) row.descriptionId = scanRow.descriptionId;
            row.estimatedQty = 1;
            if (!scanRow.IsassignedToNull()) row.fromDescription = scanRow.assignedTo;
            if (!scanRow.IsentityIdNull()) row.fromId = scanRow.entityId;
            row.masterDescription = scanRow.description;
            if (!scanRow.IsmasterIdNull()) row.masterId = scanRow.masterId;
            if (!scanRow.IsmasterNumberNull()) row.masterNumber = scanRow.masterNumber;
            if (!scanRow.IsmodelNull()) row.model = scanRow.model;

            if (cbxDefaultServiceClass.SelectedValue != null)
            {
                row.serviceClassId = (Guid)cbxDefaultServiceClass.SelectedValue;
                row.serviceClass = cbxDefaultServiceClass.Text;
            }
                     
            
            row.workOrderId = Model.WorkOrderRow.workOrderId;
            // This new id is the key that links the part to its charge in
            // DeleteMatchingRowFromCharges.
            row.workOrderRequiredPartId = Guid.NewGuid();

            Model.RequiredPartsView.AddWorkOrderRequiredPartsViewRow(row);
            // The counter is set from the grid rows after the add.
            cclRequiredParts.Count = ultraGridRequiredParts.Rows.Count;
        }

        private void AddTask()
        {
            // Since && binds tighter than ||, this refuses when the item number is empty on a
            // non-template order, or whenever the master id is invalid, templates included.
            if (tbxItemNumber.Text.Equals(string.Empty) && !Model.IsTemplate || !ValidWorkOrderMasterId)
            {
                MessageBox.Show("Please add in a valid Item ID in the work order to add a task.", "Unable to add task...", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);                
            }
            else
            {
                PersistInputs();
                var dlg = new TaskDialog(TaskDialog.DisplayMode.CreatingNew, Model);
                dlg.ShowDialog();
                // The task count is refreshed whatever the dialog returned.
                cclTasks.Count = Model.TasksView.Rows.Count;
            }
        }

        /// <summary>
        /// True only when Model.WorkOrdersView has a first row with a non-null masterId; any
        /// exception while checking gives false.
        /// </summary>
        private Boolean ValidWorkOrderMasterId
        {
            get
            {
                try
                {
                    if (Model.WorkOrdersView.Count < 1 || Model.WorkOrdersView[0].IsmasterIdNull())
                    {
                        return false;
                    }

                    var id = Model.WorkOrdersView[0].masterId;
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        private void AddTool(dsScanBoxView.ScanBoxViewRow scanRow)
        {            
            // A tool row starts with requiredQty 1 and a new id, linked to this work order.
            dsWorkOrderRequiredToolsView.WorkOrderRequiredToolsViewRow row = Model.RequiredToolsView.NewWorkOrderRequiredToolsViewRow();
            row.description = scanRow.description;
            row.isGeneric = false; //always make 'false' since it's a tool we know which one it would be
            row.itemType = scanRow.itemType;
            if (!scanRow.IsmanufacturerNull()) row.manufacturer = scanRow.manufacturer;
            if (!scanRow.IsmasterIdNull()) row.masterId = scanRow.masterId;
            if (!scanRow.IsmasterNumberNull()) row.masterNumber = scanRow.masterNumber;
            if (!scanRow.IsmodelNull()) row.model = scanRow.model;
            row.requiredQty = 1;
            row.workOrderId = Model.WorkOrderRow.workOrderId;
            row.workOrderRequiredToolId = Guid.NewGuid();
            Model.RequiredToolsView.AddWorkOrderRequiredToolsViewRow(row);
            cclRequiredTools.Count = ultraGridRequiredTools.Rows.Count;
        }

        public override void BindMe()
        {
            // The base binding runs first, and a wait cursor covers the urgency combo binding.
            base.BindMe();

           
            this.Cursor = Cursors.WaitCursor;
            cbxUrgency.DataSource = PriorityLevels.Instance.DataTable;
            // On a DataColumn, ToString gives the column's name, which is what DisplayMember and
            // ValueMember expect.
            cbxUrgency.DisplayMember = PriorityLevels.Instance.DataTable.nameColumn.ToString();
            cbxUrgency.ValueMember = PriorityLevels.Instance.DataTable.priorityLevelIdColumn.ToString();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Creates the "serviceClassValues" list only once per grid layout and attaches it to the
        /// named column of band 0.
        /// </summary>
        private static void BindServiceClassesToGrid(InitializeLayoutEventArgs e, string columnKey)
        {
            if (!e.Layout.ValueLists.Exists("serviceClassValues"))
            {
                var bllServiceClass = ListItemFactory.GetListItem(ListType.ServiceClasses);
                // The list contains only service classes that are active and not deleted.
                bllServiceClass.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted, true);

                var vl = new ValueList();
                vl.Key = "serviceClassValues";

                //addin the blank value...i cant get it work with using the db to store the 'space' for the blank value.
                vl.ValueListItems.Add(DBNull.Value, " ");

                ValueList vlSource = bllServiceClass.GetValueList();
                foreach (ValueListItem item in vlSource.ValueListItems)
                {
                    // Each source item is copied into a new ValueListItem, so this list owns its
                    // own items after the leading blank one.
                    vl.ValueListItems.Add(new ValueListItem(item.DataValue, item.DisplayText));
                }
                e.Layout.ValueLists.Add(vl);
            }
            e.Layout.Bands[0].Columns[columnKey].ValueList = e.Layout.ValueLists["serviceClassValues"];
        }

        private void Cancel()
        {
            // The Cancel result is set before closing, so the popup host can read it.
            CabPopupResult = new CabPopupResult(DialogResult.Cancel, Model);

            // A new order that was never saved has its attachments deleted, so none stay behind.
            if (Model.IsNew && !Model.HasBeenSaved)
            {
                Model.BeginDeleteAttachments();
            }

            CloseMe();
        }

        /// <summary>
        /// Asks about saving only when a model exists and has unsaved changes; there is no cancel
        /// choice, so the caller goes on either way.
        /// </summary>
        public void Check4Save()
        {
            if (Model != null && IsDirty)
            {
                DialogResult dRes = MessageBox.Show("Save Current Work Order?", "Save Work Order", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                switch (dRes)
                {
                    case DialogResult.Yes:
                        Save(false);
                        break;

                    case DialogResult.No:
                        break;
                }
            }
        }

        public void CloseMe()
        {
            // Form state is cleared and the pane closed before the hosting form, if any, is
            // closed.
            _stateManager.CleanForm();
            CloseMyPane(this);

            if (Parent is Form)
            {
                ((Form)Parent).Close();
            }
        }

        //this is called everytime another part is added to the dataset
        public void CreateWorkItem(dsScanBoxView data)
        {
            // Runs the same step as the SelectItemToService popup path, but directly on the
            // caller's thread and without checking _popupAction.
            _wi.AddItems_SelectItemToService(data);
            this.UpdateDisplay();
        }

        private void HandleNewWorkOrderStatus()
        {
            // Only new orders are forced to the Pending status. Existing orders keep theirs.
            if (Model.IsNew)
                Model.WorkOrderRow.statusId = ServiceRequestStatusesView.Instance[ServiceRequestStatus.Pending].statusId;

        }
        /// <summary>
        /// Returns false and changes nothing unless the save dialog answers Yes; otherwise it
        /// copies the new meter to both the row and the textbox.
        /// </summary>
        private bool HandlePromptForUpdateMeterAndStatus()
        {
            //version of user control
            var wSDialog = new WorkOrderSaveDialogWI();
            WOSaveDialogResult dRes = wSDialog.ShowDialog(Model.WorkOrderRow.itemId, tbxMeter.Text);

            if (dRes.DialogResult != DialogResult.Yes)
                return false;

            Model.WorkOrderRow.meterLevel = dRes.MeterNew;
            tbxMeter.Text = dRes.MeterNew;
            // A null status from the dialog clears the status code instead of keeping the old one.
            if (dRes.StatusNew == null)
            {
                Model.WorkOrderRow.SetstatusCodeIdNull();
            }
            else
            {
                Model.WorkOrderRow.statusCodeId = (Guid)dRes.StatusNew;
            }

            return true;
        }
    }
}
