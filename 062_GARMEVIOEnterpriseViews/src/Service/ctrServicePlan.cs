/*
 * Shows the service events for the owner's master record, and for its item when one is set, in a
 * grid, and lets the user add, copy from a model, edit or delete them. Buttons and context-menu
 * items share Tag strings that Command_Click routes to each action. Saving a work order template
 * writes its recurrence, then its service event, then an event trigger. Each of these steps reads
 * the row it writes back first. The grid is bound to the one _sEventsView table, which LoadDisplay
 * clears and refills after every change and whenever the owner raises MasterChangeEvent.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Item;
using GARMEVIO.Enterprise.Views.Item.SubControls;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    [SmartPart]
    public class ctrServicePlan : UserControl, IDetailSubControl
    {
        /// <summary>
        /// Holds the rows bound to ultraGridEvents; the selection properties look rows up in this
        /// same table, so it is refilled in place rather than replaced.
        /// </summary>
        private readonly ServiceEventsView _sEventsView = new ServiceEventsView();
        private IItemDetail _parent;
        private CAB.ShellWorkItem _shellWorkItem;

        /// <summary>
        /// Used only through the public constructors, which chain here so the designer controls
        /// exist before the tab order is computed over them.
        /// </summary>
        private ctrServicePlan()
        {
            InitializeComponent();

            _shellWorkItem = CAB.ShellWorkItem.Instance;

            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        public ctrServicePlan(IItemDetail parent)
            : this()
        {
            Owner = parent;
        }

        /// <summary>
        /// The display mode is applied before recoloring; both touch only controls built by
        /// InitializeComponent.
        /// </summary>
        public ctrServicePlan(IItemDetail parent, DisplayMode displayAs)
            : this(parent)
        {
            DisplayAs = displayAs;
            RecolorControls();
        }

        /// <summary>
        /// Write-only: the "Add Event From Model" button is shown only for InstanceLevel and hidden
        /// for ModelLevel.
        /// </summary>
        public DisplayMode DisplayAs { set => btnAddFromModel.Visible = value == DisplayMode.InstanceLevel; }

        public IItemDetail Owner
        {
            get => _parent;
            // A null owner is ignored and the previous one is kept; each non-null assignment
            // subscribes to its MasterChangeEvent so the grid reloads when the master changes.
            set
            {
                if (value == null) return;
                _parent = value;
                _parent.MasterChangeEvent += Parent_MasterChangeEvent;
            }
        }

        /// <summary>The currently selected row from the _sEventsView data table.  Null if none are selected.</summary>
        private dsServiceEventsView.ServiceEventsViewRow SelectedServiceEvent
        {
            get
            {
                if (SelectedServiceEventId == null) return null;
                return _sEventsView.DataTable.FindByserviceEventId((Guid)SelectedServiceEventId);
            }
        }

        /// <summary>The serviceEventId of the current row from the _sEventsView data table.  Null if none are selected.</summary>
        private Guid? SelectedServiceEventId
        {
            get
            {
                // Returns null unless exactly one row is selected; the grid allows only single row
                // selection, so zero selected rows is the usual null case.
                if (ultraGridEvents.Selected.Rows.Count != 1) return null;
                var s = ultraGridEvents.Selected.Rows[0].Cells["serviceEventId"].Value.ToString();
                return new Guid(s);
            }
        }

        /// <summary>
        /// Null when the owner has no item row. Add-from-model and event triggers depend on this
        /// value.
        /// </summary>
        private Guid? ItemId => Owner.ItemRow == null ? (Guid?)null : Owner.ItemRow.ItemId;

        private Guid? MasterId => Owner.MasterRow == null ? (Guid?)null : Owner.MasterRow.masterId;

        /// <summary>
        /// Runs each time the context menu opens. Add is offered only with no selection, Add From
        /// Model also needs an item, and Edit and Delete need exactly one selected row.
        /// </summary>
        private void cmsServicePlan_Opening(object sender, CancelEventArgs e)
        {
            var noneSelected = SelectedServiceEventId == null;

            addTsmi.Enabled = noneSelected;
            addFromModelTsmi.Enabled = noneSelected && ItemId != null;

            var oneSelected = SelectedServiceEventId != null;

            editTsmi.Enabled = oneSelected;
            deleteTsmi.Enabled = oneSelected;
        }

        /// <summary>
        /// Tags come from the designer, so a new command needs the same Tag on its button or menu
        /// item and a case here. A ToolStripMenuItem is not a Control, which is why it has its own
        /// branch. A tag with no case does nothing.
        /// </summary>
        private void Command_Click(object sender, EventArgs e)
        {
            string tag;

            if (sender is Control) tag = ((Control)sender).Tag.ToString();
            else if (sender is ToolStripMenuItem) tag = ((ToolStripMenuItem)sender).Tag.ToString();
            else throw new ArgumentException("Unknown sender type");

            switch (tag)
            {
                case "Add":
                    Add();
                    break;

                case "AddFromModel":
                    AddFromModel();
                    break;

                case "Edit":
                    EditSelected();
                    break;

                case "Delete":
                    DeleteSelected();
                    break;
            }
        }

        private void Parent_MasterChangeEvent(object sender, EventArgs e)
        {
            LoadDisplay();
        }

        private void ultraGridEvents_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            EditSelected();
        }

        private void RecolorControls()
        {
            // Only a non-default brand palette restyles the grid; otherwise the designer colors
            // stay.
            var palette = TWUser.Instance.BrandPalette;

            if (palette.IsDefault() == false)
            {
                ultraGridEvents.RecolorDisplayLayout(palette);
            }
        }

        private void Add()
        {
            // Requires a master row, since casting a null MasterId throws. The item id may be
            // null. Cancelling the template dialog saves nothing.
            var result = Owner.WorkItem.ShowNewWorkOrderTemplate((Guid)MasterId, ItemId);

            if (result.DialogResult != DialogResult.OK) return;

            Save((WorkOrder)result.Data);
        }

        /// <summary>
        /// Copies each service event chosen in the dialog onto this master and item. Each copy gets
        /// its service request's inventory key set from the owner's asset, a trigger if it has a
        /// recurrence, and the source work order's attachments. The dialog is disposed on both the
        /// cancel and the OK path.
        /// </summary>
        private void AddFromModel()
        {
            var dialog = new ctrServicePlanChooser(Owner.MasterRow.masterId);

            dialog.ShowDialog();

            if (dialog.DialogResult != DialogResult.OK)
            {
                dialog.Dispose();
                return;
            }

            var serviceEvents = new ServiceEvents();
            foreach (var r in dialog.SelectedServiceEvents.DataTable)
            {
                var se = serviceEvents.CreateNewCopy(r.serviceEventId, Owner.MasterRow.masterId, Owner.ItemRow.ItemId);
                UpdateInventoryKey(se.workOrderId, Owner.Asset);

                if (!se.IsrecurrenceIdNull())
                {
                    Save_EventTrigger(se.recurrenceId, RecordType.ServiceEvents, se.serviceEventId);
                }

                _CopyAttachments(r.workOrderId, se.workOrderId);
            }

            dialog.Dispose();

            LoadDisplay();
        }

        /// <summary>
        /// Byte-wise comparison of serialized schedules. Two nulls are equal and one null is not:
        /// for example {1,2} against {1,3} fails at index 1, and null against {} is unequal.
        /// </summary>
        private bool AreEqual(byte[] a, byte[] b)
        {
            if (a == null || b == null) return a == b;

            if (a.Length != b.Length) return false;

            for (var i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Any exception while copying is reported as false instead of stopping the surrounding
        /// loop.
        /// </summary>
        private static bool _CopyAttachments(Guid fromRecordId, Guid toRecordId)
        {
            try
            {
                var att = new Business.Attachments();

                return att.CopyAttachments(fromRecordId, toRecordId);
            }
            catch
            {
                return false;
            }
        }

        private void DeleteSelected()
        {
            if (SelectedServiceEventId == null) return;

            // Only an explicit Yes deletes; the grid reloads afterwards so the removed row
            // disappears.
            var result = MessageBox.Show("Are you sure?  This can not be undone.", "Confirm Deletion",
                                         MessageBoxButtons.YesNo);

            if (result != DialogResult.Yes) return;

            new ServiceEvents().Delete((Guid)SelectedServiceEventId);
            LoadDisplay();
        }

        private void EditSelected()
        {
            // Uses the row found by the selected id in _sEventsView, so it returns quietly when
            // nothing or more than one row is selected.
            if (SelectedServiceEvent == null) return;

            var result = Owner.WorkItem.ShowWorkOrderTemplate(SelectedServiceEvent.workOrderId);

            if (result.DialogResult != DialogResult.OK) return;

            Save((WorkOrder)result.Data);
        }

        /// <summary>
        /// Requires Owner.MasterRow. A null itemId is passed when the owner has no item row, and
        /// GetBy fills the table with that scope before the grid is rebound to it.
        /// </summary>
        public void LoadDisplay()
        {
            _sEventsView.DataTable?.Clear();

            var masterId = Owner.MasterRow.masterId;
            Guid? itemId = null;

            if (Owner.ItemRow != null) itemId = Owner.ItemRow.ItemId;

            _sEventsView.GetBy(masterId, itemId);

            ultraGridEvents.DataSource = _sEventsView.DataTable;
        }

        /// <summary>
        /// The current recurrence row and its serialized schedule must be captured before
        /// Save_Recurrence overwrites them. Save_EventTrigger compares them with the saved values
        /// to decide whether the trigger date is kept.
        /// </summary>
        private void Save(WorkOrder wo)
        {
            var recurrences = new Recurrences();

            recurrences.GetByWorkOrderId(wo.WorkOrderRow.workOrderId);

            dsRecurrences.RecurrencesRow origRecurrence = null;
            byte[] origSchedule = null;

            if (recurrences.DataTable.Count > 0)
            {
                origRecurrence = recurrences.DataTable[0];

                var tr = new TwRecurrence(recurrences.DataTable[0]);

                if (tr.Schedule != null) origSchedule = tr.Schedule.Save();
            }

            var recurrence = Save_Recurrence(wo);
            var eventId = Save_ServiceEvent(wo, recurrence.recurrenceId);

            Save_EventTrigger(recurrence.recurrenceId, RecordType.ServiceEvents, eventId, origSchedule, origRecurrence);

            LoadDisplay();
        }

        /// <summary>
        /// Loads the recurrence by id and assumes at least one row comes back, since index 0 is
        /// read without a check.
        /// </summary>
        private void Save_EventTrigger(Guid recurrenceId, RecordType triggerRecordType, Guid triggerRecordId, byte[] origSched, dsRecurrences.RecurrencesRow originalRecurrence)
        {
            var r = new Recurrences();
            r.GetByRecurrenceId(recurrenceId);

            Save_EventTrigger(r.DataTable[0], triggerRecordType, triggerRecordId, origSched, originalRecurrence);
        }

        /// <summary>
        /// Used for copied events that have no earlier schedule, so both original values are null.
        /// </summary>
        private void Save_EventTrigger(Guid recurrenceId, RecordType triggerRecordType, Guid triggerRecordId)
        {
            var r = new Recurrences();
            r.GetByRecurrenceId(recurrenceId);

            Save_EventTrigger(r.DataTable[0], triggerRecordType, triggerRecordId, null, null);
        }

        private void Save_EventTrigger(dsRecurrences.RecurrencesRow recurrence, RecordType triggerRecordType,
            Guid triggerRecordId, byte[] origSched, dsRecurrences.RecurrencesRow originalRecurrence)
        {
            // Triggers are kept only for events tied to an item; without an item nothing is
            // created, changed or deleted.
            if (ItemId == null) return;

            var triggers = new EventTriggers();
            triggers.GetByRecordId(triggerRecordId);

            // An existing trigger is deleted when there is no recurrence or the recurrence is
            // disabled. If no trigger exists in that case, nothing is done.
            if (recurrence == null || recurrence.recurrenceTypeId == (byte)RecurrenceType.Disabled)
            {
                if (triggers.DataTable.Count == 0) return;
                triggers.DataTable[0].Delete();
                triggers.Update();
            }
            else
            {
                dsEventTriggers.EventTriggersRow t;

                // A new trigger starts unraised with a fresh id; an existing one is reused, so
                // there is at most one trigger per record here.
                if (triggers.DataTable.Count == 0)
                {
                    t = triggers.DataTable.NewEventTriggersRow();
                    t.eventTriggerId = Guid.NewGuid();
                    t.raised = false;
                }
                else
                {
                    t = triggers.DataTable[0];
                }

                t.orgId = TWUser.Instance.OrgId;
                t.recordTypeId = (Byte)triggerRecordType;
                t.recordId = triggerRecordId;

                // Taken before SetTrigger so the earlier date can be restored if the schedule has
                // not changed.
                var origOnDate = t.IsonDateNull() ? (DateTime?)null : t.onDate;

                var r = new TwRecurrence(recurrence);
                r.SetTrigger(t, (Guid)ItemId, originalRecurrence, recurrence);

                var r2 = new TwRecurrence(recurrence);
                // Serializes the recurrence as now saved, or null when it has no schedule, for
                // comparison with the schedule captured before saving.
                var tempSched = r2.Schedule == null ? null : new TwRecurrence(recurrence).Schedule.Save();

                // When the schedule bytes match, the date SetTrigger computed is replaced by the
                // earlier one, or cleared if there was none. Example: both schedules null means
                // unchanged, so an earlier onDate survives the edit.
                if (AreEqual(origSched, tempSched) && t.IsonDateNull() == false)
                {
                    if (origOnDate != null) t.onDate = (DateTime)origOnDate;
                    else t.SetonDateNull();
                }

                // LoadDataRow with Upsert updates the row with the same key or adds one, which
                // lets new and existing triggers share one Update call.
                triggers.DataTable.LoadDataRow(t.ItemArray, LoadOption.Upsert);

                triggers.Update();
            }
        }

        /// <returns>A persisted Recurrences row representing the user's selections.</returns>
        private static dsRecurrences.RecurrencesRow Save_Recurrence(WorkOrder wo)
        {
            // Reuses the first recurrence row for the work order or starts a new one with a fresh
            // id. The work order's recurrence settings are written into it, then it is upserted
            // and saved.
            var recurrences = new Recurrences();
            recurrences.GetByWorkOrderId(wo.WorkOrderRow.workOrderId);

            dsRecurrences.RecurrencesRow r;

            if (recurrences.DataTable.Rows.Count == 0)
            {
                r = recurrences.DataTable.NewRecurrencesRow();
                r.recurrenceId = Guid.NewGuid();
            }
            else
            {
                r = recurrences.DataTable[0];
            }

            wo.Recurrence.Save(r);

            recurrences.DataTable.LoadDataRow(r.ItemArray, LoadOption.Upsert);
            recurrences.Update();

            return r;
        }

        /// <summary>
        /// Finds or creates the one service event for the work order and fills in item, master,
        /// organization and recurrence. It returns the event id that the trigger is keyed on.
        /// </summary>
        private Guid Save_ServiceEvent(WorkOrder wo, Guid? recurrenceId)
        {
            var serviceEvents = new ServiceEvents();

            serviceEvents.GetByWorkOrderId(wo.WorkOrderRow.workOrderId);

            dsServiceEvents.ServiceEventsRow se;

            if (serviceEvents.DataTable.Rows.Count == 0)
            {
                se = serviceEvents.DataTable.NewServiceEventsRow();
                se.workOrderId = wo.WorkOrderRow.workOrderId;
                se.serviceEventId = Guid.NewGuid();
            }
            else
            {
                se = serviceEvents.DataTable[0];
            }

            // Only item-level events get an item id and an updated inventory key on their service
            // request.
            if (ItemId != null)
            {
                se.itemId = (Guid)ItemId;

                UpdateInventoryKey(wo.WorkOrderRow.workOrderId, Owner.Asset);
            }

            if (MasterId != null) se.masterId = (Guid)MasterId;

            se.orgId = TWUser.Instance.OrgId;

            // A null recurrence id removes every recurrence of this event and clears the column,
            // so no stale schedule stays linked.
            if (recurrenceId != null) se.recurrenceId = (Guid)recurrenceId;
            else
            {
                //There is no recurrence info, blow them all away
                new Recurrences().DeleteByServiceEventId(se.serviceEventId);
                se.SetrecurrenceIdNull();
            }

            serviceEvents.DataTable.LoadDataRow(se.ItemArray, LoadOption.Upsert);

            serviceEvents.Update();

            return se.serviceEventId;
        }

        /// <summary>
        /// Assumes the work order has at least one service request and updates only the first one.
        /// </summary>
        private static void UpdateInventoryKey(Guid workOrderId, Asset asset)
        {
            var serviceRequests = new ServiceRequests();
            serviceRequests.GetByWorkOrderId(workOrderId);
            serviceRequests.DataTable[0].inventoryKey = InventoryKeys.LazyLookupKey(asset.Key);
            serviceRequests.Update();
        }

        public void Validate(Validator validator)
        {
        }

        /// <summary>Call this method to select the specified service event.</summary>
        public void SelectServiceEvent(Guid serviceEventId)
        {
            ultraGridEvents.Selected.Rows.Clear();
            var s = ultraGridEvents.DataSource as DataTable;
            var dr = s.Rows.Find(serviceEventId);
            ultraGridEvents.Rows.GetRowWithListIndex(s.Rows.IndexOf(dr)).Selected = true;
            ultraGridEvents.Rows.GetRowWithListIndex(s.Rows.IndexOf(dr)).Activate();
            EditSelected();
        }

        /// <summary>
        /// ModelLevel is 0 and InstanceLevel is 1; only InstanceLevel shows the add-from-model
        /// button.
        /// </summary>
        public enum DisplayMode
        {
            ModelLevel = 0,
            InstanceLevel
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid has five columns and single row selection, and the buttons
        /// share Tag values with the context-menu items so both routes reach the same command.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recurring");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recurrenceMethod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("recurringOn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("note");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.ultraGridEvents = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmsServicePlan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.addFromModelTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.editTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.deleteTsmi = new System.Windows.Forms.ToolStripMenuItem();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddFromModel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridEvents)).BeginInit();
            this.cmsServicePlan.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(329, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Tag = "Delete";
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.Command_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(83, 23);
            this.btnAdd.TabIndex = 23;
            this.btnAdd.Tag = "Add";
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.Command_Click);
            // 
            // ultraGridEvents
            // 
            this.ultraGridEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridEvents.ContextMenuStrip = this.cmsServicePlan;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(182)))), ((int)(((byte)(74)))));
            this.ultraGridEvents.DisplayLayout.Appearance = appearance1;
            this.ultraGridEvents.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.Caption = "Service Events";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(23, 23);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(239, 0);
            appearance2.TextHAlignAsString = "Center";
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Recurring";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn3.Header.Caption = "Recurrence Method";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.Caption = "Trigger On";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(140, 0);
            ultraGridColumn5.Header.Caption = "Note";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGridEvents.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridEvents.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridEvents.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridEvents.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraGridEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridEvents.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridEvents.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGridEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridEvents.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridEvents.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.TextVAlignAsString = "Bottom";
            this.ultraGridEvents.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraGridEvents.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGridEvents.DisplayLayout.Override.AllowRowLayoutCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Horizontal;
            this.ultraGridEvents.DisplayLayout.Override.AllowRowLayoutColMoving = Infragistics.Win.Layout.GridBagLayoutAllowMoving.None;
            this.ultraGridEvents.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridEvents.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridEvents.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.ultraGridEvents.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraGridEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGridEvents.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridEvents.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(218)))), ((int)(((byte)(165)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(150)))), ((int)(((byte)(14)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.TextHAlignAsString = "Left";
            this.ultraGridEvents.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraGridEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridEvents.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridEvents.DisplayLayout.Override.RowAlternateAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextVAlignAsString = "Bottom";
            this.ultraGridEvents.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraGridEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.TextVAlignAsString = "Bottom";
            this.ultraGridEvents.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.ultraGridEvents.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridEvents.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGridEvents.Location = new System.Drawing.Point(10, 10);
            this.ultraGridEvents.Name = "ultraGridEvents";
            this.ultraGridEvents.Size = new System.Drawing.Size(762, 150);
            this.ultraGridEvents.TabIndex = 22;
            this.ultraGridEvents.Text = "ultraGrid";
            this.ultraGridEvents.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGridEvents_DoubleClickRow);
            // 
            // cmsServicePlan
            // 
            this.cmsServicePlan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTsmi,
            this.addFromModelTsmi,
            this.editTsmi,
            this.deleteToolStripMenuItem,
            this.deleteTsmi});
            this.cmsServicePlan.Name = "cmsServicePlan";
            this.cmsServicePlan.Size = new System.Drawing.Size(165, 98);
            this.cmsServicePlan.Opening += new System.ComponentModel.CancelEventHandler(this.cmsServicePlan_Opening);
            // 
            // addTsmi
            // 
            this.addTsmi.Name = "addTsmi";
            this.addTsmi.Size = new System.Drawing.Size(164, 22);
            this.addTsmi.Tag = "Add";
            this.addTsmi.Text = "Add";
            this.addTsmi.Click += new System.EventHandler(this.Command_Click);
            // 
            // addFromModelTsmi
            // 
            this.addFromModelTsmi.Name = "addFromModelTsmi";
            this.addFromModelTsmi.Size = new System.Drawing.Size(164, 22);
            this.addFromModelTsmi.Tag = "AddFromModel";
            this.addFromModelTsmi.Text = "Add From Model";
            this.addFromModelTsmi.Click += new System.EventHandler(this.Command_Click);
            // 
            // editTsmi
            // 
            this.editTsmi.Name = "editTsmi";
            this.editTsmi.Size = new System.Drawing.Size(164, 22);
            this.editTsmi.Tag = "Edit";
            this.editTsmi.Text = "Edit";
            this.editTsmi.Click += new System.EventHandler(this.Command_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(161, 6);
            // 
            // deleteTsmi
            // 
            this.deleteTsmi.Name = "deleteTsmi";
            this.deleteTsmi.Size = new System.Drawing.Size(164, 22);
            this.deleteTsmi.Tag = "Delete";
            this.deleteTsmi.Text = "Delete";
            this.deleteTsmi.Click += new System.EventHandler(this.Command_Click);
            // 
            // flpButtons
            // 
            this.flpButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flpButtons.Controls.Add(this.btnAdd);
            this.flpButtons.Controls.Add(this.btnAddFromModel);
            this.flpButtons.Controls.Add(this.btnEdit);
            this.flpButtons.Controls.Add(this.btnDelete);
            this.flpButtons.Location = new System.Drawing.Point(10, 166);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(505, 29);
            this.flpButtons.TabIndex = 24;
            // 
            // btnAddFromModel
            // 
            this.btnAddFromModel.Location = new System.Drawing.Point(92, 3);
            this.btnAddFromModel.Name = "btnAddFromModel";
            this.btnAddFromModel.Size = new System.Drawing.Size(150, 23);
            this.btnAddFromModel.TabIndex = 24;
            this.btnAddFromModel.Tag = "AddFromModel";
            this.btnAddFromModel.Text = "Add Event From Model";
            this.btnAddFromModel.UseVisualStyleBackColor = true;
            this.btnAddFromModel.Click += new System.EventHandler(this.Command_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(248, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 25;
            this.btnEdit.Tag = "Edit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.Command_Click);
            // 
            // ctrServicePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGridEvents);
            this.Controls.Add(this.flpButtons);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctrServicePlan";
            this.Size = new System.Drawing.Size(786, 203);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridEvents)).EndInit();
            this.cmsServicePlan.ResumeLayout(false);
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridEvents;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Button btnAddFromModel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ContextMenuStrip cmsServicePlan;
        private System.Windows.Forms.ToolStripMenuItem editTsmi;
        private System.Windows.Forms.ToolStripSeparator deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteTsmi;
        private System.Windows.Forms.ToolStripMenuItem addTsmi;
        private System.Windows.Forms.ToolStripMenuItem addFromModelTsmi;
    }
}
