/*
 * Handlers for the work order editor, which move data between the screen's controls and grids and
 * the Model's work order row and child views. LoadWorkOrder copies the model into the controls,
 * binds each grid and sets which controls are editable, and PersistInputs copies the controls
 * back. Save runs in a fixed order: validate, ask the status, meter and close questions for
 * non-templates, persist, call Model.Save, then raise the browser refresh events. Task and tool
 * deletes mark rows in the model and hide them in the grid, and UpdateCharges recomputes the cost
 * summary boxes after charge changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Attachments;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Logging;
using Infragistics.Win.UltraWinToolbars.UltraTreeSettingsCustomizationUI;
using GARMEVIO.Enterprise.Views.Service.Task_Dialogs;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace GARMEVIO.Enterprise.Views.Service
{
    public partial class ctrWorkOrder : TWUserControl, IDetail, IPopUpRecipient
    {
        /// <summary>
        /// Returns true only when the user answers Yes, and only then changes the row. The default
        /// button is No, so pressing Enter leaves the work order open.
        /// </summary>
        private bool HandleCloseWorkOrderDialog()
        {
            // ask for direction 
            DialogResult dr = MessageBox.Show(CloseWorkOderDialogStrMsg, CloseWorkOderDialogStrMsg,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2);

            // close or open
            if (dr == DialogResult.Yes)
            {
                // set the closed on status
                if (Model.IsComplete)
                {
                    // A work order the model reports as complete is closed as Complete, and any
                    // other one is closed as Cancelled.
                    Model.WorkOrderRow.statusId = ServiceRequestStatusesView.Instance[ServiceRequestStatus.Complete].statusId;
                }
                else // not complete
                {
                    // Closing a work order that is not complete cancels it rather than completing
                    // it.
                    Model.WorkOrderRow.statusId = ServiceRequestStatusesView.Instance[ServiceRequestStatus.Cancelled].statusId;
                }

                // regardless of the status set the parent status
                Model.WorkOrderRow.stateId = ServiceRequestStatusesView.Instance[ServiceRequestStatus.Complete].parentId;

                // if the completed on date is already set then don't worry about it
                // else set it to now
                if (Model.WorkOrderRow.IscompletedOnNull())
                {
                    // An existing completion date is kept, so closing never overwrites a date the
                    // user entered or that an earlier save stored.
                    Model.WorkOrderRow.completedOn = DateTime.Now;
                }

                // Save uses this result as its close flag.
                return true;
            }
            else return false;
        }

        #region Charge handlers

        /// <summary>
        /// Each selected charge gets its own confirmation, so the user can keep some rows and
        /// delete others in one pass.
        /// </summary>
        private void DeleteCharge()
        {
            // don't show a credential dialog, if nothing is selected.
            if (ultraGridCharges.Selected.Rows.Count == 0)
                return;

            // The selection is copied into a list first, because deleting a row changes the grid's
            // Selected.Rows collection while it is being enumerated.
            foreach (UltraGridRow SelectedRow in ultraGridCharges.Selected.Rows.Cast<UltraGridRow>().ToList())
            {
                DialogResult dr = UIUtility.ShowDeleteRowYesNoMsg(DeleteChargesTitle);
                if (dr == DialogResult.Yes)
                {
                    // Passing false suppresses the grid's own delete prompt, since the
                    // confirmation has already been asked above.
                    SelectedRow.Delete(false);
                }
            }

            // The totals are recomputed even when every prompt was answered No.
            UpdateCharges();
        }

        /// <summary>
        /// Opens the charge dialog on the selected charge and refreshes the totals only when the
        /// dialog returns OK.
        /// </summary>
        private void EditCharge()
        {
            if (SelectedChargeId == null) return;

            // The dialog receives the live Model, so edits it makes land in the same charges view
            // that UpdateCharges totals.
            ctrChargeDialog dialog = new ctrChargeDialog(
                ctrChargeDialog.DisplayMode.Editing,
                this.Model,
                SelectedChargeId.Value);

            DialogResult dr = dialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                UpdateCharges();
            }
        }

        #endregion

        #region Task handlers
        /// <summary>
        /// Marks each selected task rather than removing it: the row stays in the tasks view with
        /// estimatedHours of -1 and the description "Delete", and only its grid row is hidden.
        /// </summary>
        private void DeleteTask()
        {
            foreach (UltraGridRow row in ultraGridTasks.Selected.Rows)
            {
                DataRowView dr = (DataRowView)row.ListObject;
                dr["estimatedHours"] = -1;
                dr["description"] = "Delete";
                row.Hidden = true;
            }
        }

        /// <summary>
        /// Editing a task requires a selected task and a form that passes IsValid.
        /// </summary>
        private void EditTask()
        {
            if (SelectedTaskNumber == null)
                return;

            if (!IsValid())
                return;
            // The screen is written to the model before the dialog opens, so the dialog works on
            // the current inputs rather than on what was last saved.
            PersistInputs();
            int taskNumber = SelectedTaskNumber.Value;
            TaskDialog taskDialog = new TaskDialog(TaskDialog.DisplayMode.EditExisting, Model, taskNumber);
            taskDialog.ShowDialog();
        }
        #endregion

        #region Tools

        /// <summary>
        /// One confirmation covers every row passed in; on anything but Yes no row is touched.
        /// </summary>
        private void DeleteTools(IEnumerable<UltraGridRow> tools)
        {
            // ask permission
            DialogResult dr = UIUtility.ShowDeleteRowYesNoMsg(DeleteToolTitle);
            if (dr != DialogResult.Yes)
            {
                return;
            }

            // iterate through the selected rows
            foreach (UltraGridRow gridRow in tools)
            {
                // look up the tool
                var toolRow = Model.RequiredToolsView.FindByworkOrderRequiredToolId((Guid)gridRow.Cells["workOrderRequiredToolId"].Value);

                // delete the row by setting the actual and then hiding the row
                toolRow.requiredQty = -1;
                // The tool row remains in RequiredToolsView with requiredQty of -1 and is only
                // hidden in the grid.
                gridRow.Hidden = true;
            }
        }

        #endregion

        #region Ui stuff

        /// <summary>
        /// Sets what the user may change, from four model flags: new, standalone, closed and
        /// template. A closed work order locks the tab contents and the task, tool and completion
        /// controls, while new work orders and templates keep the header fields editable.
        /// </summary>
        private void EnableDisableControls()
        {
            // Grab some data from the model
            var isNew = Model.IsNew;
            var isStandalone = Model.IsStandalone;
            var isClosed = Model.IsClosed;
            var isTemplate = Model.IsTemplate;

            // disable the tabs
            foreach (UltraTab tab in tabWorkspace.Tabs)
                ChangeControlState(tab.TabControl, !isClosed, String.Empty);

            // Disable controls if we're closed.
            if (isClosed || isTemplate)
            {
                // Parts cannot be marked as used on a closed work order or a template, so the
                // isUsed column and the use-parts checkbox are hidden.
                ultraGridRequiredParts.DisplayLayout.Bands[0].Columns["isUsed"].Hidden = true;
                cbUseParts.Visible = false;
            }
            else
            {
                ultraGridRequiredParts.DisplayLayout.Bands[0].Columns["isUsed"].Hidden = false;
                cbUseParts.Visible = true;
            }

            // The item can be picked only for a new, non-template work order that is not
            // standalone; after that the item is fixed.
            TWUser.Instance.EnableControl(this.tbxItemNumber, (isNew && !isTemplate && !isStandalone));

            // The & on two bools gives the same result as &&: the button shows only for a
            // standalone work order that is not a template.
            btnViewServiceRequest.Visible = !isTemplate & isStandalone;

            // The attachments button is enabled only for a template that has already been saved.
            TWUser.Instance.EnableControl(btnAttachments, isTemplate && Model.HasBeenSaved);
            TWUser.Instance.EnableControl(tbxMeter, !isClosed);
            TWUser.Instance.EnableControl(tbxPoNumber, !isClosed);
            TWUser.Instance.EnableControl(cbxSRequestDescription, isNew || isTemplate);
            // Reload is given the model's current description id, so the combo keeps that
            // selection after its list refreshes.
            cbxSRequestDescription.Reload(Model.ServiceRequestDescriptionId);
            TWUser.Instance.EnableControl(tbxNote, (isNew || isTemplate));
            TWUser.Instance.EnableControl(cbxAssignedTo, (isNew || isTemplate));
            TWUser.Instance.EnableControl(uccScheduledDate, isNew);
            TWUser.Instance.EnableControl(cbxUrgency, (isNew || isTemplate));
            TWUser.Instance.EnableControl(btnAddTask, !isClosed);
            TWUser.Instance.EnableControl(btnEditTask, !isClosed);
            TWUser.Instance.EnableControl(btnDeleteTask, !isClosed);
            TWUser.Instance.EnableControl(btnAddTool, !isClosed);
            TWUser.Instance.EnableControl(btnPerformTask, !isClosed);
            TWUser.Instance.EnableControl(uccCompleteDate, !isClosed);
            // The five summary boxes are always disabled, because UpdateCharges fills them from
            // the charges view.
            TWUser.Instance.EnableControl(tbxSubtotalHours, false);
            TWUser.Instance.EnableControl(tbxSubtotalParts, false);
            TWUser.Instance.EnableControl(tbxSubtotalLabor, false);
            TWUser.Instance.EnableControl(tbxSubtotalOther, false);
            TWUser.Instance.EnableControl(tbxTotal, false);
            // The use-parts checkbox always starts unchecked whenever control states are reset.
            cbUseParts.Checked = false; // do not check it off

            // Disable notes field (btnPerformTask enables it)
            if (!(isNew || isTemplate))
            {
                // The note stays Enabled but ReadOnly, so its text can still be selected and
                // scrolled while it is greyed out and not editable.
                tbxNote.ReadOnly = true;
                tbxNote.Enabled = true;
                tbxNote.BackColor = SystemColors.Control;
                tbxNote.ForeColor = SystemColors.ControlDark;
            }
            else
            {
                // Enabled is not set here because EnableControl above already enabled tbxNote for
                // new work orders and templates.
                tbxNote.ReadOnly = false;
                tbxNote.BackColor = SystemColors.Window;
                tbxNote.ForeColor = SystemColors.WindowText;
            }

            // Disable service performed field if it's closed
            if (isClosed)
            {
                // As with the note, a closed work order's service performed text stays readable
                // and selectable but cannot be edited.
                tbxServicePerformed.Enabled = true;
                tbxServicePerformed.ReadOnly = true;
                tbxServicePerformed.BackColor = SystemColors.Control;
                tbxServicePerformed.ForeColor = SystemColors.ControlDark;
            }
            else
            {
                tbxServicePerformed.ReadOnly = false;
                tbxServicePerformed.BackColor = SystemColors.Window;
                tbxServicePerformed.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Holds the service performed text across the Save prompts; LatchInputs sets it and
        /// UnlatchInputs writes it back.
        /// </summary>
        string _notes;
        /// <summary>
        /// Must be paired with UnlatchInputs; Save calls it before the status, meter and close
        /// prompts.
        /// </summary>
        void LatchInputs()
        {
            // We're latching a seemingly unusual variable here. The work order text box is in the same place
            // as the "Service Performed" text area (so it's a read only text field)
            _notes = tbxServicePerformed.Text;
        }

        /// <summary>
        /// Puts back the text captured by LatchInputs, so PersistInputs writes the pre-prompt
        /// service performed text to the model.
        /// </summary>
        void UnlatchInputs()
        {
            tbxServicePerformed.Text = _notes;
        }

        /// <summary>
        /// Copies every input on the screen into Model.WorkOrderRow and commits pending grid edits
        /// into their views. Optional values write null when their control is empty, and a typed
        /// description with no list match is turned into a description id.
        /// </summary>
        private void PersistInputs()
        {
            // Bound controls are pushed first; the explicit assignments that follow then set the
            // fields that are handled by hand.
            UpdateBindings(this.Controls, this.bsWorkOrdersView);



            // Specific param updates
            Model.WorkOrderRow.serviceRequestDescriptionId = LatchInputs_SRequestDescription();
            Model.WorkOrderRow.meterLevel = tbxMeter.Text;
            Model.WorkOrderRow.poNumber = tbxPoNumber.Text;
            // The cast assumes the urgency combo holds a Byte value; IsValid checks that a value
            // is selected.
            Model.WorkOrderRow.priorityLevelId = (Byte)cbxUrgency.SelectedValue;

            // An empty or blank scheduled date control clears the column instead of storing a
            // date.
            DateTime? schedDate = null;
            if (uccScheduledDate.Value != null &&
                !string.IsNullOrEmpty(uccScheduledDate.Value.ToString()))
            {
                schedDate = Convert.ToDateTime(uccScheduledDate.Value);
            }

            if (schedDate == null)
            {
                // A cleared scheduled date control removes any date the row already held.
                Model.WorkOrderRow.SetscheduledDateNull();
            }
            else
            {
                Model.WorkOrderRow.scheduledDate = schedDate.Value;
            }

            Model.WorkOrderRow.serviceRequestNote = tbxNote.Text;

            // Is there a complete date
            if (uccCompleteDate.Value != null &&
               !string.IsNullOrEmpty(uccCompleteDate.Value.ToString()))
            {
                // The completion date goes through Model.SetCompletedOn rather than a direct
                // column write. A blank control leaves the stored date unchanged.
                if (uccCompleteDate.Value is System.DateTime)
                    Model.SetCompletedOn((System.DateTime)uccCompleteDate.Value);
                else
                    Debug.Fail("Value of complete date field value is not of type DateTime");
            }

            if (cbxCompletedBy.SelectedValue != null)
            {
                // Clearing the completed-by combo clears the column on the next save.
                Model.WorkOrderRow.completedById = cbxCompletedBy.SelectedValue.Value;
            }
            else
            {
                Model.WorkOrderRow.SetcompletedByIdNull();
            }

            // Notes
            Model.WorkOrderRow.completedNote = tbxServicePerformed.Text;

            // Is there a task?
            ultraGridTasks.UpdateData();
            // UpdateData commits any cell edit still in progress in the grid to its bound view
            // before the model is saved.
            ultraGridTasksPerformed.UpdateData();

            // Is there an instruction?
            Model.WorkOrderRow.instructions = tbxInstructions.Text;
            Model.WorkOrderRow.meterLevel = tbxMeter.Text;

            // Any tools?
            ultraGridRequiredTools.UpdateData();

            // Any parts?
            ultraGridRequiredParts.UpdateData();

            // Default cost center and code come from _defaultCentersAndCodes, which UpdateDisplay
            // loads and ClearForm resets, and not from a combo.
            if (_defaultCentersAndCodes.CostCenter != null)
            {
                Model.WorkOrderRow.defaultCostCenterId = _defaultCentersAndCodes.CostCenter.Value;
            }
            else { Model.WorkOrderRow.SetdefaultCostCenterIdNull(); }

            if (_defaultCentersAndCodes.CostCode != null)
            {
                Model.WorkOrderRow.defaultCostCodeId = _defaultCentersAndCodes.CostCode.Value;
            }
            else { Model.WorkOrderRow.SetdefaultCostCodeIdNull(); }

            if (cbxDefaultServiceClass.SelectedValue != null)
            {
                Model.WorkOrderRow.defaultServiceClassId = cbxDefaultServiceClass.SelectedValue.Value;
            }
            else { Model.WorkOrderRow.SetdefaultServiceClassIdNull(); }

            if (cbxAssignedTo.SelectedValue != null)
            {
                Model.WorkOrderRow.assignedToId = cbxAssignedTo.SelectedValue.Value;
            }
            else
            {
                Model.WorkOrderRow.SetassignedToIdNull();
            }

            // The assignment history grid is committed last, after all work order fields are set.
            ultraGridAssignmentHistory.UpdateData();
        }

        /// <summary>
        /// Returns the id of the selected description, or gets one for free text the user typed.
        /// Blank text does not reach here from Save or EditTask, because IsValid requires non-empty
        /// text first.
        /// </summary>
        private Guid LatchInputs_SRequestDescription()
        {
            if (cbxSRequestDescription.SelectedValue != null)
            {
                return cbxSRequestDescription.SelectedValue.Value;
            }
            else
            {
                // Typed text with no list match is passed to Description.Ensure as a
                // ServiceRequest description to obtain its id.
                var newId = new Description().Ensure(cbxSRequestDescription.Text, GARMEVIO.Enterprise.Models.Common.E.DescriptionType.ServiceRequest);

                // Listeners are told the descriptions list changed, so other description lists can
                // reload and show the new entry.
                Share.PresentationHelpers.ListItemAddedSubject.Instance.NotifyListChanged(this, ListType.Descriptions);
                return newId;
            }
        }

        /// <summary>
        /// Fills the form from the model. The validator is reset and control states are applied
        /// first; each nullable field is shown as an empty control when null; each grid is rebound.
        /// </summary>
        private void LoadWorkOrder()
        {
            _validator.Reset();

            EnableDisableControls();

            // Meter Level
            if (!Model.WorkOrderRow.IsmeterLevelNull())
            {
                tbxMeter.Text = Model.WorkOrderRow.meterLevel;
            }
            else
            {
                tbxMeter.Text = String.Empty;
            }

            // Instructions
            if (!Model.WorkOrderRow.IsinstructionsNull())
                tbxInstructions.Text = Model.WorkOrderRow.instructions;
            else tbxInstructions.Clear();

            // PO Number
            if (Model.WorkOrderRow.IspoNumberNull())
                tbxPoNumber.Clear();
            else
                tbxPoNumber.Text = Model.WorkOrderRow.poNumber;

            // Note
            if (Model.WorkOrderRow.IsserviceRequestNoteNull())
                tbxNote.Clear();
            else
                tbxNote.Text = Model.WorkOrderRow.serviceRequestNote;

            // The scheduled and completion date controls take null for a missing date, which
            // PersistInputs reads back as no date.
            if (Model.WorkOrderRow.IsscheduledDateNull())
                uccScheduledDate.Value = null;
            else
                uccScheduledDate.Value = Model.WorkOrderRow.scheduledDate;


            // Complete Date
            if (Model.WorkOrderRow.IscompletedOnNull())
                uccCompleteDate.Value = null;
            else
                uccCompleteDate.Value = Model.WorkOrderRow.completedOn;


            // Charges
            ultraGridCharges.DataSource = Model.ChargesView;
            // Selection and the active row are cleared after each rebind, so a selection left from
            // an earlier work order cannot drive Edit or Delete on this one.
            ultraGridCharges.Selected.Rows.Clear();
            ultraGridCharges.ActiveRow = null;

            // Tools
            ultraGridRequiredTools.DataSource = Model.RequiredToolsView;
            ultraGridRequiredTools.Selected.Rows.Clear();
            ultraGridRequiredTools.ActiveRow = null;
            // Each counter shows the number of rows in its view when the form was loaded.
            cclRequiredTools.Count = Model.RequiredToolsView.Rows.Count;

            // Parts
            ultraGridRequiredParts.DataSource = Model.RequiredPartsView;
            ultraGridRequiredParts.Selected.Rows.Clear();
            ultraGridRequiredParts.ActiveRow = null;
            cclRequiredParts.Count = Model.RequiredPartsView.Rows.Count;

            // Tasks
            ultraGridTasks.DataSource = Model.TasksView;
            ultraGridTasks.Selected.Rows.Clear();
            ultraGridTasks.ActiveRow = null;
            cclTasks.Count = Model.TasksView.Rows.Count;

            // Tasks Performed
            ultraGridTasksPerformed.DataSource = Model.TasksPerformedView;
            ultraGridTasksPerformed.Selected.Rows.Clear();
            ultraGridTasksPerformed.ActiveRow = null;
            cclTasksPerformed.Count = Model.TasksPerformedView.Rows.Count;

            // Transfers
            ultraGridAssignmentHistory.DataSource = Model.TransfersView;
            ultraGridAssignmentHistory.Selected.Rows.Clear();
            ultraGridAssignmentHistory.ActiveRow = null;
            cclAssignments.Count = Model.TransfersView.Rows.Count;

            // A new scan box is created and added to the parts panel on each load.
            LoadPartsScanBox();

            // The combos are set before the totals are computed; UpdateCharges also refreshes the
            // charges view.
            UpdateDisplay();
            UpdateCharges();
        }

        /// <summary>
        /// Empties the form and the model's child views. Unlike the other handlers it tolerates a
        /// null Model, clearing only the controls in that case.
        /// </summary>
        public void ClearForm()
        {
            _validator.Reset();

            // Clear the controls (except the selected value comboboxes)
            tbxWorkOrderNumber.Text = String.Empty;
            // The work order number and item fields are cleared here, although LoadWorkOrder does
            // not set them.
            tbxItemNumber.Text = String.Empty;
            tbxItemDescription.Text = String.Empty;
            tbxItemManufacturer.Text = String.Empty;
            tbxItemModel.Text = String.Empty;
            tbxItemYear.Text = String.Empty;
            tbxMeter.Text = String.Empty;
            tbxInstructions.Clear();
            tbxPoNumber.Clear();
            tbxNote.Clear();
            uccScheduledDate.Value = null;
            uccCompleteDate.Value = null;

            // Clear the table rows
            if (Model != null)
            {
                // Clearing these views also empties the grids bound to them.
                Model.ChargesView.Clear();
                Model.RequiredToolsView.Clear();
                Model.RequiredPartsView.Clear();
                Model.TasksView.Clear();
                Model.TasksPerformedView.Clear();
                Model.TransfersView.Clear();
            }

            // Clear the grids
            ultraGridCharges.Selected.Rows.Clear();
            ultraGridCharges.ActiveRow = null;
            ultraGridRequiredTools.Selected.Rows.Clear();
            ultraGridRequiredTools.ActiveRow = null;
            // The counters are zeroed directly instead of being recomputed from the views.
            cclRequiredTools.Count = 0;
            ultraGridRequiredParts.Selected.Rows.Clear();
            ultraGridRequiredParts.ActiveRow = null;
            cclRequiredParts.Count = 0;
            ultraGridTasks.Selected.Rows.Clear();
            ultraGridTasks.ActiveRow = null;
            cclTasks.Count = 0;
            ultraGridTasksPerformed.Selected.Rows.Clear();
            ultraGridTasksPerformed.ActiveRow = null;
            cclTasksPerformed.Count = 0;
            ultraGridAssignmentHistory.Selected.Rows.Clear();
            ultraGridAssignmentHistory.ActiveRow = null;
            cclAssignments.Count = 0;

            // Unfill comboboxes
            cbxSRequestDescription.SelectedIndex = -1;
            cbxCompletedBy.SelectedValue = null;
            // Resetting these makes PersistInputs and PartIsUsedClicked write null cost center and
            // cost code until UpdateDisplay sets them again.
            _defaultCentersAndCodes.CostCenter = null;
            _defaultCentersAndCodes.CostCode = null;
            cbxDefaultServiceClass.SelectedValue = null;
            cbxAssignedTo.SelectedValue = null;

            // Clear the work order costs summary
            tbxSubtotalHours.Text = String.Empty;
            tbxSubtotalLabor.Text = String.Empty;
            tbxSubtotalOther.Text = String.Empty;
            tbxSubtotalParts.Text = String.Empty;
            tbxTotal.Text = String.Empty;
        }
        #endregion

        #region Required Parts

        /// <summary>
        /// Scans models, and results come back through PartsScanBox_ScanBoxMainEvent.
        /// </summary>
        private void LoadPartsScanBox()
        {
            // Get a scanbox
            var scanBox = new ctrScanBox(AssetType.Masters,
                ChooserType.Masters);

            // Attach the event handler
            scanBox.ScanBoxMainEvent += new ctrScanBox.ScanBoxHandler(PartsScanBox_ScanBoxMainEvent);

            // Display it
            partsScanBoxPanel.Controls.Add(scanBox);
        }

        /// <summary>
        /// Finds the model row behind a required parts grid row by the workOrderRequiredPartId
        /// cell, using the view column's own name as the cell key.
        /// </summary>
        private dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow _Part(UltraGridRow row)
        {
            Guid id = (Guid)row.Cells[Model.RequiredPartsView.workOrderRequiredPartIdColumn.ColumnName].Value;
            return Model.RequiredPartsView.FindByworkOrderRequiredPartId(id);
        }

        /// <summary>
        /// Checking a part as used sets its actual quantity to the estimate, and unchecking sets it
        /// to 0. For example, estimatedQty 3 gives actualQty 3 when checked and 0 when unchecked.
        /// The work order defaults are copied onto the part, and the part is then upserted as a
        /// charge.
        /// </summary>
        private void PartIsUsedClicked(
            dsWorkOrderRequiredPartsView.WorkOrderRequiredPartsViewRow part, Boolean isChecked)
        {
            if (isChecked)
            {
                part.actualQty = part.estimatedQty;
            }
            else
            {
                part.actualQty = 0;
            }

            // A missing default clears the part's cost center, cost code or service class, so the
            // charge follows the current defaults rather than the part's earlier values.
            if (_defaultCentersAndCodes.CostCenter == null)
            {
                part.SetcostCenterIdNull();
            }
            else
            {
                part.costCenterId = _defaultCentersAndCodes.CostCenter.Value;
            }

            if (_defaultCentersAndCodes.CostCode == null)
            {
                part.SetcostCodeIdNull();
            }
            else
            {
                part.costCodeId = _defaultCentersAndCodes.CostCode.Value;
            }

            if (cbxDefaultServiceClass.SelectedValue == null)
            {
                part.SetserviceClassIdNull();
            }
            else
            {
                part.serviceClassId = cbxDefaultServiceClass.SelectedValue.Value;
            }

            // The upsert runs on each click, checked or not, so unchecking records the charge with
            // actualQty 0.
            this.Model.UpsertCharge(part);
        }
        #endregion

        #region Publish Business logic

        /// <summary>
        /// Prints by work order id, so output reflects what is stored for that id, not unsaved
        /// screen edits.
        /// </summary>
        private void Print()
        {
            WorkOrderPrinter printer = new WorkOrderPrinter();
            printer.Print(this.Model.WorkOrderRow.workOrderId);
        }

        /// <summary>
        /// Runs every check and returns the validator's combined result. It returns false early if
        /// the user declines the past completion date warning. Required fields are a description,
        /// an item for non-templates and an urgency value; a meter value must parse as a number.
        /// </summary>
        private bool IsValid()
        {
            _validator.Reset();

            _validator.IsTrue(cbxSRequestDescription, !string.IsNullOrEmpty(cbxSRequestDescription.Text));

            // Templates may be saved without an inventory item.
            if (Model != null && !Model.IsTemplate)
            {
                _validator.IsTrue(this.tbxItemNumber, !Model.WorkOrderRow.IsinventoryKeyNull());
            }

            // if checking fails, goto the tab with the control
            if (!_validator.IsValueSelected(cbxUrgency))
                tabWorkspace.SelectedTab = tabWorkspace.Tabs[0];

            // An empty meter is allowed; only a non-empty one must parse as a double.
            if (tbxMeter.Text != "")
            {
                _validator.IsDouble(tbxMeter);
            }

            // first check to see if anything is even in it , then test the validator
            if (uccCompleteDate.Value != null &&
                !string.IsNullOrEmpty(uccCompleteDate.Value.ToString()) &&
                _validator.AllTestsPassed)
            {

                // The warning appears only when every earlier check passed, so the user is not
                // asked about the date on a form that will fail anyway.
                if (uccCompleteDate.Value is System.DateTime)
                {
                    // The date is compared with midnight today: a completion date of today raises
                    // no warning, and yesterday's date does.
                    if ((DateTime)uccCompleteDate.Value < System.DateTime.Now.Date)
                    {
                        DialogResult dialogResult = MessageBox.Show("By setting the completion date in the past, this may cause the generation of a past due work order, if you are using a service plan for this item. Are you sure you want to continue?",
                            "Warning",
                            MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Warning);

                        // No and Cancel both abort the save.
                        if (dialogResult != System.Windows.Forms.DialogResult.Yes)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    Debug.Fail("Value of complete date field value is not of type DateTime");
                }
            }

            return _validator.AllTestsPassed;

        }

        /// <summary>
        /// Transfers the work order's item elsewhere; this requires a work order that has been
        /// saved at least once.
        /// </summary>
        private void ReassignThisItem()
        {
            // No sense transferring something that hasn't been created yet
            if (Model.IsNew)
            {
                MessageBox.Show("You can not perform this function until the work order has been created (saved at least once).",
                    "Can Not Transfer New Work Orders", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The item's scan box data is looked up by itemId and passed, with the work order
                // id, to _wi.ReassignThisItem.
                var siv = new ScanBoxView();
                siv.ReturnScanBoxViewById(Model.WorkOrderRow.itemId);
                _wi.ReassignThisItem(siv.Data, Model.WorkOrderRow.workOrderId);
            }
        }

        /// <summary>
        /// Validates, runs the save prompts for non-templates, writes the screen to the model and
        /// saves. It then marks the form clean, optionally closes it and asks both browsers to
        /// refresh.
        /// </summary>
        public void Save(Boolean close)
        {
            // Check for the minimum input
            if (!IsValid())
            {
                // An invalid form saves nothing and leaves IsDirty unchanged.
                return;
            }

            // Templates skip every prompt and save with this flag false.
            bool promptForUpdateMeterAndStatus = false;

            if (!Model.IsTemplate)
            {
                // The service performed text is latched around the next three calls and restored
                // before PersistInputs reads it.
                LatchInputs();

                HandleNewWorkOrderStatus();

                // The answer is passed to Model.Save together with the close flag.
                promptForUpdateMeterAndStatus = HandlePromptForUpdateMeterAndStatus();

                // try and close
                close = HandleCloseWorkOrderDialog();

                // Restores the latched service performed text before the screen is persisted.
                UnlatchInputs();
            }

            // Write the screen contents to the models
            PersistInputs();

            // Save the wo
            var isNew = Model.WorkOrderRow.RowState == DataRowState.Added;
            // isNew is read before Model.Save, so it reflects whether the row was Added before
            // this save.
            Model.Save(promptForUpdateMeterAndStatus, close);

            // If needed, track this newly saved work order
            if (isNew)
                TWAnalytics.Instance.Track("Created Work Order", null);

            // Set the form result
            CabPopupResult = new CabPopupResult(DialogResult.OK, Model);

            // The form is marked clean before it closes, and the close decision comes from the
            // argument or from the close dialog.
            IsDirty = false;

            // Close?
            if (close)
                this.CloseMe();

            // Both refresh events are raised even after CloseMe, so the lists update whether or
            // not the form stays open.
            ServiceRequestsBrowserRefreshRequestEvent(this, new Microsoft.Practices.CompositeUI.Utility.DataEventArgs<bool>(false));
            WorkOrdersBrowserRefreshRequestEvent(this, new Microsoft.Practices.CompositeUI.Utility.DataEventArgs<bool>(false));
        }

        /// <summary>
        /// Finds the performed task whose createdOn equals the cell row's createdOn and returns the
        /// first match, or null if none matches. The createdOn cell must hold a DateTime for the
        /// cast to succeed.
        /// </summary>
        private dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow _TaskPerformed(UltraGridCell cell)
        {
            foreach (dsWorkOrdersTasksPerformedView.WorkOrdersTasksPerformedViewRow _t in Model.TasksPerformedView)
            {
                if (_t.createdOn == (DateTime)cell.Row.Cells["createdOn"].Value)
                {
                    return _t;
                }
            }

            return null;
        }

        /// <summary>
        /// Computes totals from the charges view and shows each with two decimals, for example 2.5
        /// hours as "2.50". The view is refreshed after the boxes are filled.
        /// </summary>
        private void UpdateCharges()
        {
            var totals = GARMEVIO.Enterprise.Business.Service.WorkOrderChargesUtility.GetWorkOrderChargesInfo(this.Model.ChargesView);
            tbxSubtotalHours.Text = totals.SubTotalHours.ToString("0.00");
            tbxSubtotalLabor.Text = totals.SubTotalLaborCharges.ToString("0.00");
            tbxSubtotalOther.Text = totals.SubTotalOtherCharges.ToString("0.00");
            tbxSubtotalParts.Text = totals.SubTotalPartsCharges.ToString("0.00");
            tbxTotal.Text = totals.TotalCharges.ToString("0.00");
            this.Model.RefreshChargesView();
        }

        /// <summary>
        /// Sets the description, completed-by, default cost and assignment selectors from the
        /// model, using null or index -1 when a column is null. The defaults are read from the
        /// first row of WorkOrdersView, so that view must hold at least one row.
        /// </summary>
        private void UpdateDisplay()
        {
            if (!Model.WorkOrderRow.IsserviceRequestDescriptionIdNull())
            {
                cbxSRequestDescription.Value = Model.WorkOrderRow.serviceRequestDescriptionId;
            }
            else
            {
                cbxSRequestDescription.SelectedIndex = -1;
            }

            if (!Model.WorkOrderRow.IscompletedByIdNull())
            {
                cbxCompletedBy.SelectedValue = Model.WorkOrderRow.completedById;
            }
            else
            {
                cbxCompletedBy.SelectedValue = null;
            }

            if (!Model.WorkOrdersView[0].IsdefaultCostCenterIdNull())
            {
                _defaultCentersAndCodes.CostCenter = Model.WorkOrdersView[0].defaultCostCenterId;
            }
            else
            {
                _defaultCentersAndCodes.CostCenter = null;
            }

            if (!Model.WorkOrdersView[0].IsdefaultCostCodeIdNull())
            {
                _defaultCentersAndCodes.CostCode = Model.WorkOrdersView[0].defaultCostCodeId;
            }
            else
            {
                _defaultCentersAndCodes.CostCode = null;
            }

            if (!Model.WorkOrdersView[0].IsdefaultServiceClassIdNull())
            {
                cbxDefaultServiceClass.SelectedValue = Model.WorkOrdersView[0].defaultServiceClassId;
            }
            else
            {
                cbxDefaultServiceClass.SelectedValue = null;
            }

            if (!Model.WorkOrdersView[0].IsassignedToIdNull())
            {
                cbxAssignedTo.SelectedValue = Model.WorkOrdersView[0].assignedToId;
            }
            else { cbxAssignedTo.SelectedValue = null; }
        }

        /// <summary>
        /// Shows the attachments dialog only when the connected call that initialises it for this
        /// work order succeeds.
        /// </summary>
        private void ViewAttachments()
        {
            ctrAttachments attachments = new ctrAttachments();
            bool wcfOk = new ConnectedCall(null, true).Try(() => attachments.Init(Model.WorkOrderRow.workOrderId, false), null, null);

            if (wcfOk)
                attachments.ShowDialog();
        }

        #endregion
        #region Custom message handlers

        /// <summary>
        /// Runs the command the control was activated with. No data means nothing happens, and any
        /// other command throws.
        /// </summary>
        private void OnActivateExecute()
        {
            // Return if no data exists
            if (OnActivateData == null)
                return;

            // View existing..
            if (this.OnActivate == OnActivateCommand.ViewExisting)
            {
                // The first data item's Value is the id of the work order to view.
                _ViewWorkOrder(OnActivateData[0].Value);
            }
            // Create new from template
            else if (this.OnActivate == OnActivateCommand.ViewNew)
            {
                // A new work order is built from the first item's Value and the whole second item.
                _ViewNewWorkOrderTemplate(OnActivateData[0].Value, OnActivateData[1]);
            }
            else throw new Exception("Unknow OnActivateCommand / OnActivateData combination.");
        }

        #endregion

        #region Ipopup Recipient
        /// <summary>
        /// The popup-recipient entry point simply delegates to _ViewWorkOrder with the given id.
        /// </summary>
        public void ViewWorkOrder(Guid workOrderId)
        {
            _ViewWorkOrder(workOrderId);
        }
        #endregion
    }
}
