/*
 * Edits one template: header fields (number, type, category, description, notes) plus a grid of
 * item lines held in a dsTemplateDetail dataset. Lines come from the scan box, from the master
 * browsers opened through the work item, or from copying another template, and each new line is
 * stamped with the current header values. Before saving, PrepareDataForSave restamps every live
 * line from the header controls, and Save upserts the whole dataset. BindMe has to run before any
 * line is added, because it creates the dataset, fills the category list and hooks up the scan
 * box. LoadTemplate or CreateNewTemplate then supplies the header values that new lines copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Business.Templates;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common.Dto;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.Attachments;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Enterprise.Views.Share.StateManagers;

namespace GARMEVIO.Enterprise.Views.Templates
{
    public partial class ctrTemplateDetail : TWUserControl, IDetail
    {
        #region Member Variables

        /// <summary>
        /// Wraps errorProvider1. CanAddItem resets it and reruns its checks each time, so the error
        /// marks shown always reflect the latest attempt only.
        /// </summary>
        private readonly Validator _validator;
        private TemplateDetailWorkItem _myWorkItem;
        /// <summary>
        /// Bound to grdItems. BindMe, CleanUp and LoadTemplate each replace it with a new instance,
        /// and each of them rebinds the grid to it.
        /// </summary>
        private dsTemplateDetail _myTemplate;
        /// <summary>
        /// Guid.Empty while the template is unsaved or cleared. It is stamped onto new lines, and
        /// it decides whether DeleteTemplateEvent applies to this control. Attachments and the
        /// printed report are keyed by it.
        /// </summary>
        private Guid _headerId;
        /// <summary>
        /// Copied onto every new line. LoadTemplate and CreateNewTemplate set it, and CleanUp
        /// clears it.
        /// </summary>
        private String _shortTemplateType;
        /// <summary>
        /// Filled in BindMe. GetById returns the category row whose masterCategoryId, description
        /// and categoryNumber are copied onto each new line.
        /// </summary>
        private readonly GARMEVIO.Enterprise.Business.Lists.Share.IListItem _bolCat = GARMEVIO.Enterprise.Business.Lists.Share.ListItemFactory.GetListItem(ListType.CategoriesMasters);
        /// <summary>
        /// Evaluated once, when the control is constructed, and passed to the state manager each
        /// time the form is cleaned.
        /// </summary>
        private readonly bool hasPermissionToEdit = TWUser.Instance.Permitted("sec_00_75_02");
        private readonly IStateManager _stateMgr;
        /// <summary>
        /// The getter overwrites this from _myTemplate.HasChanges() on every read, so a value given
        /// to the setter lasts only until the next read.
        /// </summary>
        private Boolean _isDirty;

        #endregion

        #region Public Methods

        public ctrTemplateDetail()
        {
            // Must run first: the tab order manager, the validator and the state manager all work
            // on the controls it creates, including errorProvider1.
            InitializeComponent();
            TabOrderManager tab = new TabOrderManager(this);
            tab.SetTabOrder(TabOrderManager.TabScheme.DownFirst);
            _validator = new Validator(errorProvider1);
            _stateMgr = StateManagerFactory.GetDetailStateManager(this);
        }

        /// <summary>
        /// Injected by the CompositeUI container and write only. The add tool and add material
        /// toolbar commands call through it.
        /// </summary>
        [ServiceDependency]
        public TemplateDetailWorkItem MyWorkItem
        {
            set { _myWorkItem = value; }
        }

        /// <summary>
        /// Initialize Screen from Workitem
        /// </summary>
        public override void BindMe()
        {

            _myTemplate = new dsTemplateDetail();

            // The scan box looks up masters. Its events route to scan_ScanBoxMainEvent and
            // scan_OnClickEvent, and it fills the pnlScanBox placeholder.
            ctrScanBox scan = new ctrScanBox(AssetType.Masters, ChooserType.Masters);
            scan.ScanBoxMainEvent += scan_ScanBoxMainEvent;
            scan.OnClickEvent += scan_OnClickEvent;
            scan.Dock = DockStyle.Fill;
            pnlScanBox.Controls.Add(scan);

            this.BindDescriptions();
            // Must be filled before any line is added, since AddItem and ConvertRow look the
            // chosen category up in this list.
            _bolCat.Fill(null, true, ListOptions.All, true);

            // Setup the List of Available Toolbars in the Toolbar Manager
            ToolBarFactory tbf = new ToolBarFactory();
            // The toolbar factory supplies the tools. ultraToolbarsManager1_ToolClick dispatches
            // on their keys and throws for any key it does not handle.
            ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[]
            {
                tbf.GetTemplateDetail(),
                tbf.GetTemplateDetailTasks()
            });

            grdItems.DataSource = _myTemplate;
        }

        /// <summary>
        /// Loads every description, then binds the combo to the template subset. ValueMember is the
        /// descriptionId column, which is why other methods cast SelectedValue to Guid.
        /// </summary>
        public void BindDescriptions()
        {
            Description bolDesc = new Description();
            bolDesc.GetAllDescriptions(true);
            cboDescription.DataSource = bolDesc.GetTemplateDescriptions();
            cboDescription.DisplayMember = bolDesc.Data.Descriptions.descriptionColumn.ColumnName;
            cboDescription.ValueMember = bolDesc.Data.Descriptions.descriptionIdColumn.ColumnName;
        }

        public bool CleanUp()
        {
            // Resets the form through the state manager before the controls are cleared. A listed
            // description triggers a restamp of the lines, which are then thrown away with the
            // dataset.
            _stateMgr.CleanForm(hasPermissionToEdit);
            // When a listed description is selected, the lines are first restamped with the
            // current header values before the form is reset below.
            if (cboDescription.SelectedValue != null && (Guid)cboDescription.SelectedValue != Guid.Empty)
                PrepareDataForSave();  //needed here too to make sure that combo values are cleaned
            cboDescription.SelectedValue = Guid.Empty;
            cbxCategory.SelectedValue = null;
            txtType.Text = String.Empty;
            txtType.Tag = null;
            txtNotes.Text = String.Empty;
            txtTemplateNumber.Text = string.Empty;
            _shortTemplateType = String.Empty;

            // A new dataset drops any unsaved line edits without persisting them, so IsDirty reads
            // false afterwards. The method always returns true.
            _myTemplate = new dsTemplateDetail();
            grdItems.DataSource = _myTemplate;
            _headerId = Guid.Empty;
            _validator.Reset();

            return true;
        }

        public void LoadTemplate(Guid TemplateId)
        {
            _stateMgr.CleanForm(hasPermissionToEdit);
            // Set before the lines are fetched, so lines added later carry this header id.
            _headerId = TemplateId;

            Template bolTemplates = new Template();
            _myTemplate = bolTemplates.GetTemplateLinesView(TemplateId);
            grdItems.DataSource = _myTemplate;

            // Every line carries a copy of the header, so the header controls are read from the
            // first row. The template must therefore have at least one line; Save refuses to
            // persist a template with zero grid rows.
            txtType.Text = _myTemplate.TemplateDetail.Rows[0]["templateTypeDescription"].ToString();
            txtTemplateNumber.Text = _myTemplate.TemplateDetail.Rows[0]["templateNumber"].ToString();
            txtType.Tag = new Guid(_myTemplate.TemplateDetail.Rows[0]["TemplateTypeId"].ToString());
            _shortTemplateType = _myTemplate.TemplateDetail.Rows[0]["templateTypeShortDesc"].ToString();
            txtNotes.Text = _myTemplate.TemplateDetail.Rows[0]["Notes"].ToString();

            // Setting SelectedValue to the stored ids selects the matching description and
            // category entries in the bound lists.
            cboDescription.SelectedValue = new Guid(_myTemplate.TemplateDetail.Rows[0]["TemplateDescriptionId"].ToString());
            cbxCategory.SelectedValue = new Guid(_myTemplate.TemplateDetail.Rows[0]["TemplateCategoryId"].ToString());
            grdItems.DataBind();
        }

        public void CopyTemplate(Guid TemplateId)
        {
            Template bolTemplates = new Template();
            dsTemplateDetail dsOldTemplate = new dsTemplateDetail();
            dsOldTemplate = bolTemplates.GetTemplateLinesView(TemplateId);

            TemplateTypes bolTypes = new TemplateTypes();
            bolTypes.GetAllTemplateTypes();
            // A detached row that only carries the old type's values into CreateNewTemplate; it is
            // never added to the table.
            dsTemplateTypes.TemplateTypesRow drType = bolTypes.MyData.TemplateTypes.NewTemplateTypesRow();
            drType.Description = dsOldTemplate.TemplateDetail.Rows[0]["templateTypeDescription"].ToString();
            drType.ShortDescription = dsOldTemplate.TemplateDetail.Rows[0]["templateTypeShortDesc"].ToString();
            drType.TemplateTypeId = new Guid(dsOldTemplate.TemplateDetail.Rows[0]["TemplateTypeId"].ToString());

            // Draws a fresh template number before the old notes, description and category are
            // copied, so the copy never reuses the source number.
            this.CreateNewTemplate(drType);
            txtNotes.Text = dsOldTemplate.TemplateDetail.Rows[0]["Notes"].ToString();
            cboDescription.SelectedValue = new Guid(dsOldTemplate.TemplateDetail.Rows[0]["TemplateDescriptionId"].ToString());
            cbxCategory.SelectedValue = new Guid(dsOldTemplate.TemplateDetail.Rows[0]["TemplateCategoryId"].ToString());

            // Keyed by masterId. Add throws ArgumentException if the source template has two lines
            // with the same master.
            Dictionary<Guid, int> masterIdsQuantity = new Dictionary<Guid, int>();

            foreach (dsTemplateDetail.TemplateDetailRow dr in dsOldTemplate.TemplateDetail.Rows)
            {
                masterIdsQuantity.Add(dr.masterId, dr.Quantity);
            }

            // Copies the lines with their original quantities. CopyItems reads the category
            // selected just above, so that selection must happen first.
            this.CopyItems(masterIdsQuantity);
        }

        public void CreateNewTemplate(dsTemplateTypes.TemplateTypesRow drTemplateType)
        {
            // The next number comes from the INumbers service. Neither _headerId nor the dataset
            // changes here.
            txtTemplateNumber.Text = Ioc.Resolve<INumbers>().GetNextNumber(NumberType.TemplateNumber).ToString();
            txtType.Text = drTemplateType.Description;
            // The type id is kept in the Tag. AddItem and ConvertRow later unbox it with a Guid
            // cast.
            txtType.Tag = drTemplateType.TemplateTypeId;
            _shortTemplateType = drTemplateType.ShortDescription;
        }

        public void CopyItems(Dictionary<Guid, int> masterIdsQuantity)
        {
            // Unboxing requires a selected category; a null SelectedValue throws here. The
            // category row, the masters for the organization and the description helper are loaded
            // once for the whole batch.
            Guid catId = (Guid)cbxCategory.SelectedValue;
            DataRow drCategory = _bolCat.GetById(catId);
            Masters bolMaster = new Masters();
            bolMaster.GetAllMasters(MyUser.OrgId);
            Description bolDesc = new Description();
            foreach (KeyValuePair<Guid, int> key in masterIdsQuantity)
            {
                // Masters already in the grid are skipped, so copying never duplicates a line.
                if (IsItemInList(key.Key)) continue;
                AddItem(bolMaster, bolDesc, key.Key, drCategory, key.Value);
            }
        }

        public void AddItems(Guid[] masterIds)
        {
            // Same flow as CopyItems, but every added line gets the default quantity of 1.
            Guid catId = (Guid)cbxCategory.SelectedValue;
            DataRow drCategory = _bolCat.GetById(catId);
            Masters bolMaster = new Masters();
            bolMaster.GetAllMasters(MyUser.OrgId);
            Description bolDesc = new Description();
            foreach (Guid t in masterIds)
            {
                if (IsItemInList(t)) continue;
                AddItem(bolMaster, bolDesc, t, drCategory);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds a line from the loaded master data. These lines are marked generic, while scanned
        /// lines in ConvertRow are not.
        /// </summary>
        private void AddItem(Masters bolMaster, Description bolDesc, Guid masterId, DataRow drCategory, int quantity = 1)
        {
            dsTemplateDetail.TemplateDetailRow drTD = _myTemplate.TemplateDetail.NewTemplateDetailRow();
            drTD.TemplateHeaderId = _headerId;
            drTD.TemplateNumber = txtTemplateNumber.Text;
            drTD.organizationId = MyUser.OrgId;
            drTD.templateCategoryId = new Guid(drCategory["masterCategoryId"].ToString());
            drTD.templateCategoryDescription = drCategory["description"].ToString();
            drTD.templateCategoryNumber = drCategory["categoryNumber"].ToString();
            drTD.TemplateTypeId = (Guid)txtType.Tag;
            drTD.templateTypeDescription = txtType.Text;
            drTD.templateTypeShortDesc = _shortTemplateType;
            drTD.TemplateLineId = Guid.NewGuid();
            drTD.Quantity = quantity;
            drTD.IsGeneric = true;
            drTD.masterId = masterId;

            // If the master is missing from the loaded masters, the method returns before
            // AddTemplateDetailRow, so the half-filled row is discarded and nothing is added.
            dsMasters.MastersRow drMaster = bolMaster.Data.Masters.FindBymasterId(masterId);
            if (drMaster == null) return;

            drTD.masterNumber = drMaster.masterNumber;
            drTD.itemType = drMaster.itemType;
            drTD.descriptionId = drMaster.descriptionId;
            drTD.description = bolDesc.GetDescription(drMaster.descriptionId);
            drTD.Notes = txtNotes.Text;
            drTD.TemplateDescriptionId = (Guid)cboDescription.SelectedValue;

            // Nulls are carried over as nulls rather than assigned, since a null typed column
            // cannot be read as a value.
            if (drMaster.IsmanufacturerIdNull())
                drTD.SetmanufacturerIdNull();
            else
                drTD.manufacturerId = drMaster.manufacturerId;

            if (drMaster.IsmanufacturerDescriptionNull())
                drTD.SetmanufacturerDescriptionNull();
            else
                drTD.manufacturerDescription = drMaster.manufacturerDescription;

            if (drMaster.IsmodelNull())
                drTD.SetmodelNull();
            else
                drTD.model = drMaster.model;

            // The access fields are set before the row joins the table.
            DataSetUtility.SetAccessFields(drTD);
            _myTemplate.TemplateDetail.AddTemplateDetailRow(drTD);
        }


        /// <summary>
        /// Handles the ScanBoxMainEvent event of the scan control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Asset Chooser arguments.</param>
        private void scan_ScanBoxMainEvent(object sender, ScanBoxArgs e)
        {

            // CanAddItem may also create and select a new description, which the converted row
            // then copies.
            if (!CanAddItem())
                return;

            dsTemplateDetail.TemplateDetailRow drTD = _myTemplate.TemplateDetail.NewTemplateDetailRow();
            this.ConvertRow(e.ScanBoxRow, ref drTD);

            // Left empty here; PrepareDataForSave fills it from txtTemplateNumber before any save.
            drTD.TemplateNumber = string.Empty;

            _myTemplate.TemplateDetail.AddTemplateDetailRow(drTD);
            
        }

        /// <summary>
        /// Handles the OnClickEvent event of the scan control.
        /// Will cancel the Asset browser if the required fields are not set.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The Asset Chooser cancel arguments.</param>
        private void scan_OnClickEvent(object sender, CancelEventArgs e)
        {
            // Cancelling the event stops the scan box's browser from opening until a category,
            // number and description are present.
            if (CanAddItem())
                e.Cancel = false;
            else
            {
                e.Cancel = true;
                MessageBox.Show(
                    "You must select a Name and Category prior to adding any items to the template.",
                     "Unable to add...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when [request next template event].
        /// </summary>
        [EventPublication("topic://Core/RequestNextTemplateEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<int>> RequestNextTemplateEvent;

        /// <summary>
        /// Occurs when [template browser refresh request event].
        /// </summary>
        [EventPublication("topic://Core/TemplateBrowserRefreshRequestEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> TemplateBrowserRefreshRequestEvent;

        #endregion

        #region EventLogic

        [EventSubscription("topic://Core/DeleteTemplateEvent", ThreadOption.UserInterface)]
        public void DeleteTemplateEvent(object sender, DataEventArgs<Guid> e)
        {
            // Deletions of other templates are ignored. For this one, the form is cleared without
            // being saved.
            if (e.Data != _headerId) return;
            IsDirty = false;
            CleanUp();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "sec_00_25_00_SaveTemplate":
                    // When Keep window open is unchecked, a successful save also closes the pane.
                    Save(!chkKeepOpen.Checked);
                    break;
                case "Cancel":
                    this.CloseMyPane(this);
                    break;
                // Next publishes +1 and Previous publishes -1. Nothing is raised when there are no
                // subscribers.
                case "Next":
                    if (RequestNextTemplateEvent != null)
                        RequestNextTemplateEvent(this, new DataEventArgs<Int32>(1));
                    break;
                case "Previous":
                    if (RequestNextTemplateEvent != null)
                        RequestNextTemplateEvent(this, new DataEventArgs<Int32>(-1));
                    break;
                case "Print":
                    PrintTemplateDetailReport();
                    break;
                case "Attachments":
                    // Opens the attachments dialog for the current header id. The dialog is modal
                    // and is disposed once it closes.
                    ctrAttachments attachments = new ctrAttachments();
                    attachments.Init(_headerId, false);
                    attachments.ShowDialog();
                    attachments.Dispose();
                    break;
                case "sec_00_25_00_AddToolToTemplate":
                    // The browser receives the work item's AddItems as its callback, and it opens
                    // only when CanAddItem passes.
                    if (CanAddItem())
                        _myWorkItem.ShowToolMasterBrowser(_myWorkItem.AddItems);
                    else
                        MessageBox.Show(
                            "You must select a Name and Category prior to adding any items to the template.",
                             "Unable to add...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "sec_00_25_00_AddMaterialToTemplate":
                    if (CanAddItem())
                        _myWorkItem.ShowMaterialMasterBrowser(_myWorkItem.AddItems);
                    else
                        MessageBox.Show(
                            "You must select a Name and Category prior to adding any items to the template.",
                             "Unable to add...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case "RemoveLine":
                    RemoveLine();
                    break;
                default:
                    // Any tool key not listed above ends up here.
                    throw new ArgumentOutOfRangeException("Tool.Key", e.Tool.Key, "No implemented code for this function.");
            }
        }

        private void PrintTemplateDetailReport()
        {
            ReportRenderer rptRenderer = new ReportRenderer();
            // Builds the report layout from the named XML definition, then attaches the data
            // before showing the preview.
            var report = rptRenderer.CreateBasicReport("PickTicket_Template.xml", "rptTemplateDetail", "Template Detail Report", string.Empty, string.Empty, null);
            SetData(report);
            rptRenderer.PrintPreviewReport(report, "Template Detail Report");
        }

        private void SetData(C1.C1Report.C1Report report)
        {
            var templateService = Ioc.Resolve<TemplateService>();

            // The rows come from the service by header id, not from the grid's dataset.
            var templateDetailReport = templateService.GetDetailReport(_headerId);
            var customDataSource = new CustomDataSource<TemplateDetailReportDto>().WithData(templateDetailReport);
            report.DataSource.Recordset = customDataSource;
        }

        private void grdItems_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Worked through: for Quantity, false XOR false gives false, so the cell activates.
            // For IsGeneric, true XOR true gives false, so it activates. For description, true XOR
            // false gives true, so it is cancelled. Only those two columns are editable.
            e.Cancel = e.Cell.Column.Key.ToLower() != "quantity" ^ e.Cell.Column.Key.ToLower() == "isgeneric";
            // The clicked row is selected even when activation is cancelled. RemoveLine relies on
            // this selection.
            grdItems.Selected.Rows.Clear();
            grdItems.Selected.Rows.Add(e.Cell.Row);
        }

        private void PrepareDataForSave()
        {
            // A null selection is treated the same as Guid.Empty.
            Guid descriptionId = cboDescription.SelectedValue == null ? Guid.Empty : (Guid)cboDescription.SelectedValue;

            // Blank text means there is nothing to create. The lines are still left with their
            // current description id, while the other header fields are restamped.
            if (descriptionId == Guid.Empty && cboDescription.Text.Trim().Length > 0)
            {
                // When the typed text matches no listed description, a new description row of type
                // "A" is created and saved at once, before the template itself is saved.
                Description bolDesc = new Description();
                dsDescription.DescriptionsRow drDesc = bolDesc.Data.Descriptions.NewDescriptionsRow();
                drDesc.descriptionId = Guid.NewGuid();
                descriptionId = drDesc.descriptionId;
                drDesc.description = cboDescription.Text;
                drDesc.orgId = MyUser.OrgId;
                drDesc.type = "A";
                drDesc.createdOn = DateTime.Now;
                drDesc.modifiedOn = DateTime.Now;
                bolDesc.Data.Descriptions.AddDescriptionsRow(drDesc);
                bolDesc.Update();
            }

            foreach (dsTemplateDetail.TemplateDetailRow dr in _myTemplate.TemplateDetail.Rows)
            {
                // Deleted rows are skipped, because reading or writing their fields throws.
                if (dr.RowState == DataRowState.Deleted) continue;
                dr.BeginEdit();
                // Requires a selected category, since the Guid cast fails on null.
                dr.templateCategoryId = (Guid)cbxCategory.SelectedValue;
                dr.TemplateNumber = txtTemplateNumber.Text;
                dr.Notes = txtNotes.Text;
                if (descriptionId != Guid.Empty)
                    dr.TemplateDescriptionId = descriptionId;
                dr.EndEdit();
            }
        }

        private void RemoveLine()
        {
            // Counts the rows shown in the grid; deleted rows are no longer shown there. A
            // template always keeps at least one line.
            if (grdItems.Rows.Count < 2)
            {
                String problem =
                    "You cannot delete the last item within a template.  If you would like to delete the entire template, please do so from the template browser.";
                MessageBox.Show(problem, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (grdItems.Selected.Rows.Count <= 0) return;

                String msg = "Are you sure you want to remove the following item from this template?\nNumber: ";
                msg += grdItems.Selected.Rows[0].Cells["masterNumber"].Value.ToString();
                msg += "\nDescription: ";
                msg += grdItems.Selected.Rows[0].Cells["description"].Value.ToString();
                // The prompt defaults to No. Delete(false) skips the grid's own confirmation,
                // since this prompt has already asked.
                if (MessageBox.Show(msg, "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.Yes)
                    grdItems.Selected.Rows[0].Delete(false);
            }
        }

        private void ConvertRow(dsScanBoxView.ScanBoxViewRow scanRow, ref dsTemplateDetail.TemplateDetailRow newRow)
        {
            // The category is looked up again on each scan, so every scanned line takes whichever
            // category is current at that moment.
            Guid catId = (Guid)cbxCategory.SelectedValue;
            DataRow drCategory = _bolCat.GetById(catId);

            newRow.TemplateHeaderId = _headerId;
            newRow.organizationId = MyUser.OrgId;
            newRow.templateCategoryId = new Guid(drCategory["masterCategoryId"].ToString());
            newRow.templateCategoryDescription = drCategory["description"].ToString();
            newRow.templateCategoryNumber = drCategory["categoryNumber"].ToString();
            newRow.templateTypeDescription = txtType.Text;
            newRow.TemplateTypeId = (Guid)txtType.Tag;
            newRow.templateTypeShortDesc = _shortTemplateType;
            newRow.TemplateLineId = Guid.NewGuid();
            newRow.masterId = scanRow.masterId;
            newRow.masterNumber = scanRow.masterNumber;
            newRow.itemType = scanRow.itemType;
            newRow.descriptionId = scanRow.descriptionId;
            newRow.description = scanRow.description;
            newRow.IsGeneric = false;
            newRow.TemplateDescriptionId = (Guid)cboDescription.SelectedValue;
            newRow.Notes = txtNotes.Text;
            // A scan without a quantity gives a line quantity of 0.
            if (scanRow.IsquantityNull())
                newRow.Quantity = 0;
            else
                newRow.Quantity = scanRow.quantity;

            // Only the manufacturer description is copied; manufacturerId is not set for scanned
            // lines.
            if (scanRow.IsmanufacturerNull())
                newRow.SetmanufacturerDescriptionNull();
            else
                newRow.manufacturerDescription = scanRow.manufacturer;

            if (scanRow.IsmodelNull())
                newRow.SetmodelNull();
            else
                newRow.model = scanRow.model;

            DataSetUtility.SetAccessFields(newRow);
        }

        private Boolean CanAddItem()
        {

            // All three checks run, so every failing control gets its error mark, not just the
            // first one.
            _validator.Reset();
            _validator.IsValueSelected(cbxCategory);
            _validator.IsString(txtTemplateNumber);
            _validator.IsValueSelected(cboDescription);

            // When the checks pass but no listed description is selected, the typed text is saved
            // as a new template description. The list is then reloaded and the new id selected, so
            // later casts of SelectedValue succeed.
            if (_validator.AllTestsPassed && cboDescription.SelectedValue == null)
            {
                Description bolDesc = new Description();
                Guid newDescId = new Description().CreateNew(cboDescription.Text, DescriptionType.Template);
                bolDesc.GetAllDescriptions(true);
                cboDescription.DataSource = bolDesc.GetTemplateDescriptions();
                cboDescription.SelectedValue = newDescId;
            }

            return _validator.AllTestsPassed;

        }

        /// <summary>
        /// A linear scan that ignores deleted rows, so a master that was removed can be added
        /// again.
        /// </summary>
        private Boolean IsItemInList(Guid masterId)
        {
            foreach (dsTemplateDetail.TemplateDetailRow dr in _myTemplate.TemplateDetail.Rows)
                if (dr.RowState != DataRowState.Deleted && dr.masterId == masterId) return true;
            return false;
        }
        #endregion

        #region IDetail Implementation

        public Boolean IsDirty
        {
            get
            {
                _isDirty = _myTemplate.HasChanges();
                return _isDirty;
            }
            set { _isDirty = value; }
        }

        public new void CloseMe()
        {
            // CleanForm returns false to abort the close. Otherwise the form is cleared and the
            // pane is closed.
            if (!_stateMgr.CleanForm()) return;
            CleanUp();

            this.CloseMyPane(this);
        }

        public void Save(Boolean closeWhenComplete)
        {
            // Counts visible grid rows, so a template with no lines is never sent to the business
            // layer.
            if (grdItems.Rows.Count <= 0)
                MessageBox.Show("You must have at least one item added to your template before saving.", "Error...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                PrepareDataForSave();
                Template bolTemplates = new Template();
                // Returns the header id that was saved. For a new template it differs from
                // _headerId, which is Guid.Empty, so every line is restamped with it.
                Guid tempHeaderId = bolTemplates.UpsertTemplateDetail(_myTemplate);
                if (tempHeaderId != _headerId)
                    foreach (dsTemplateDetail.TemplateDetailRow dr in _myTemplate.TemplateDetail.Rows)
                        dr.TemplateHeaderId = tempHeaderId;
                // Accepting changes after the restamp means the new header id is not reported as a
                // pending change, so IsDirty reads false.
                _myTemplate.AcceptChanges();
                _isDirty = false;

                // With Keep window open checked, the form reloads from the saved id. That reload
                // sets _headerId and refreshes the lines from storage.
                if (chkKeepOpen.Checked)
                    this.LoadTemplate(tempHeaderId);

                // Tells the template browser to refresh, so it picks up the new or changed
                // template.
                TemplateBrowserRefreshRequestEvent?.Invoke(this, new DataEventArgs<Boolean>(true));

                if (closeWhenComplete)
                    this.CloseMyPane(this);
            }
        }

        public new void Activate()
        {
            this.ActivateMyPane(this);
        }
        #endregion
    }
}
