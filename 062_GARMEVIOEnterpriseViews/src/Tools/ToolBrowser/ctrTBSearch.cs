/*
 * Collects tool-browser search filters from text boxes and list combos and hands them to the host
 * through events rather than running a search itself. Go, reached from the Go button or the Enter
 * key in several fields, reads every control into a new ToolBrowserCriteria and raises
 * SearchRequested. Clear resets the controls and raises SearchCleared, and Close only raises
 * SearchClose. The kit-search flag is fixed in the constructor before Load runs. Load uses it to
 * hide the non-kit fields and pull the lower row up, and Go uses it to mark the criteria as a kit
 * search.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Models.Common;
using ItemType = GARMEVIO.Enterprise.Models.Common.E.ItemType;
using GARMEVIO.Enterprise.Views.Share;
using PresentationHelpers = GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using System.Collections.Generic;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    public class ctrTBSearch : GARMEVIO.Enterprise.Views.Share.TWUserControl
    {
        private Button btnSearch;
        private System.Windows.Forms.Label lblCategory;
        private PresentationHelpers.ListSearchComboBox ddlCategories;
        private PresentationHelpers.ListSearchComboBox ddlAssignment;
        private System.Windows.Forms.Label lblAsgmt;
        private PresentationHelpers.ListSearchComboBox clpStatus;
        private System.Windows.Forms.Label lblStatus;
        private PresentationHelpers.ListSearchComboBox ddlClass;
        private System.Windows.Forms.Label lblClass;
        private PresentationHelpers.ListSearchComboBox ddlDepartments;
        private System.Windows.Forms.Label lblDepartment;
        private PresentationHelpers.ListSearchComboBox ddlSupervisor;
        private System.Windows.Forms.Label lblSupervisor;
        private System.Windows.Forms.Label lblItemNo;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox tbToolNumber;
        private System.Windows.Forms.TextBox tbDescription;
        private Button btnClear;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox cboItemType;
        private System.Windows.Forms.TextBox tbSerial;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblSerial;

        /// <summary>
        /// Raised by Go with freshly built criteria; the host is expected to run the actual search.
        /// </summary>
        public event System.EventHandler<SearchRequestArgs> SearchRequested;
        /// <summary>
        /// Raised only by the Close button; the control does not hide or dispose itself.
        /// </summary>
        public event System.EventHandler SearchClose;
        /// <summary>
        /// Raised after every field has been reset, so handlers already see the cleared state.
        /// </summary>
        public event System.EventHandler SearchCleared;
        private PresentationHelpers.ListSearchComboBox ddlCertification;
        private System.Windows.Forms.Label lblCertification;
        private System.Windows.Forms.TextBox tbxInKitNo;
        private System.Windows.Forms.Label lblKitNo;
        private System.Windows.Forms.Label lblResponsibleParty;
        private Share.PresentationHelpers.ListSearchComboBox clbResponsibleParty;

        /// <summary>
        /// Copied into IncludeKitContents by BuildCriteria, but a non-empty kit number overrides it
        /// to true.
        /// </summary>
        public bool ExplodeKits { get; set; }
        /// <summary>
        /// Set only in the constructor; read by the Load handler for layout and by Go to flag kit
        /// searches.
        /// </summary>
        public bool IsKitSearch { get; private set; }

        private System.Windows.Forms.CheckBox cbBleTagged;
        public bool BleChecked { get { return cbBleTagged.Checked; } }

        /// <summary>
        /// Kit mode must be known here because the Load handler, which runs later, reshapes the
        /// layout from it; the responsible-party pair stays visible in both modes.
        /// </summary>
        public ctrTBSearch(bool kitSearch)
        {
            this.InitializeComponent();
            var tOManager = new TabOrderManager(this);
            tOManager.SetTabOrder(TabOrderManager.TabScheme.DownFirst);

            this.IsKitSearch = kitSearch;
            lblResponsibleParty.Visible = true;
            clbResponsibleParty.Visible = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Go();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ddlAssignment.SelectedIndex = -1;
            this.ddlCategories.SelectedIndex = -1;
            this.ddlClass.SelectedIndex = -1;
            this.ddlDepartments.SelectedIndex = -1;
            this.clpStatus.SelectedIndex = -1;
            this.ddlSupervisor.SelectedIndex = -1;
            this.clbResponsibleParty.SelectedIndex = -1;
            this.tbDescription.Text = String.Empty;
            this.tbToolNumber.Text = String.Empty;
            // BuildCriteria decides whether to set ItemTypeId by whether this combo's Text is
            // empty, so both the selection and the text are reset.
            this.cboItemType.SelectedIndex = -1;
            this.cboItemType.Text = string.Empty;
            this.tbSerial.Text = string.Empty;
            this.tbxInKitNo.Text = string.Empty;
            this.cbBleTagged.Checked = false;

            // Raised last so that any handler that rebuilds or reruns the search reads blank
            // fields.
            this.OnSearchCleared(EventArgs.Empty);
        }

        private void ctrTBSearch_Load(object sender, EventArgs e)
        {
            // The first entry pairs None with an empty caption, so picking it leaves Text empty
            // and BuildCriteria skips ItemTypeId altogether.
            List<KeyValuePair<ItemType, string>> list = new List<KeyValuePair<ItemType, string>>();
            list.Add(new KeyValuePair<ItemType, string>(ItemType.None, string.Empty));
            list.Add(new KeyValuePair<ItemType, string>(ItemType.QuantityTool, ItemType.QuantityTool.ToString()));
            list.Add(new KeyValuePair<ItemType, string>(ItemType.UniqueTool, ItemType.UniqueTool.ToString()));

            cboItemType.DataSource = list;
            cboItemType.DisplayMember = "Value";
            cboItemType.ValueMember = "Key";

            if (this.IsKitSearch)
            {
                // The shift is the distance between the serial row and the type row, 97 - 67 = 30
                // with the designer layout. The control's height therefore drops from 152 to 122,
                // and the kit-number box moves from 97 to 67.
                int shift = this.tbSerial.Location.Y - this.cboItemType.Location.Y;
                this.Height = this.Height - shift;
                // The kit number, responsible party and BLE fields move up by the same amount.
                foreach (Control c in new Control[] { lblKitNo, tbxInKitNo, lblResponsibleParty, clbResponsibleParty, cbBleTagged })
                {
                    c.Top -= shift;
                }
            }

            // These fields are only hidden, not cleared, and BuildCriteria still reads their
            // values in kit mode.
            ddlDepartments.Visible = !this.IsKitSearch;
            lblDepartment.Visible = ddlDepartments.Visible;

            ddlSupervisor.Visible = !this.IsKitSearch;
            lblSupervisor.Visible = ddlSupervisor.Visible;

            cboItemType.Visible = !this.IsKitSearch;
            lblType.Visible = cboItemType.Visible;

            ddlClass.Visible = !this.IsKitSearch;
            lblClass.Visible = ddlClass.Visible;

            tbSerial.Visible = !this.IsKitSearch;
            lblSerial.Visible = tbSerial.Visible;

            ddlCertification.Visible = !this.IsKitSearch;
            lblCertification.Visible = ddlCertification.Visible;
        }

        /// <summary>
        /// Shared KeyDown handler wired to the item number and description boxes and to the
        /// category, assignment, status, class, department and supervisor lists, so Enter in any of
        /// them runs the search.
        /// </summary>
        private void tbToolNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Go();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.OnSearchClose(EventArgs.Empty);
        }

        private void tbToolNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the cursor in the item number box as soon as the control is created, so typing and
        /// Enter can search at once.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.tbToolNumber.Focus();

            base.OnCreateControl();
        }

        /// <summary>
        /// The raisers below copy the event into a local and fire only when at least one handler is
        /// subscribed.
        /// </summary>
        protected virtual void OnSearchCleared(EventArgs e)
        {
            EventHandler handler = SearchCleared;
            if (handler != null)
                SearchCleared(this, e);
        }

        protected virtual void OnSearchClose(EventArgs e)
        {
            EventHandler handler = SearchClose;
            if (handler != null)
                SearchClose(this, e);
        }

        protected virtual void OnSearchRequested(SearchRequestArgs e)
        {
            EventHandler<SearchRequestArgs> handler = SearchRequested;
            if (handler != null)
                SearchRequested(this, e);
        }

        #region Search Methods

        /// <summary>
        /// Trigger the search
        /// </summary>
        public void Go()
        {
            // Criteria are rebuilt from the controls on every call, so each search reflects the
            // fields as they are now.
            ToolBrowserCriteria criteria = BuildCriteria();
            if (IsKitSearch)
            {
                // Outside kit mode IsKit is left at whatever ToolBrowserCriteria sets by default.
                criteria.IsKit = true;
            }
            OnSearchRequested(new SearchRequestArgs(criteria));
        }

        private ToolBrowserCriteria BuildCriteria()
        {
            ToolBrowserCriteria criteria = new ToolBrowserCriteria();
            // Each list's selected value is turned into text and passed to GetGuidOrNull, so a
            // blank choice becomes null rather than a filter.
            criteria.CategoryId = GetGuidOrNull(this.ddlCategories.SelectedValue.ToString());
            criteria.AssignedToId = GetGuidOrNull(this.ddlAssignment.SelectedValue.ToString());
            // Status is passed through as the list's own value, without the Guid conversion used
            // for the other lists.
            criteria.StatusId = this.clpStatus.SelectedValue;
            criteria.ItemClassId = GetGuidOrNull(this.ddlClass.SelectedValue.ToString());
            criteria.DepartmentId = GetGuidOrNull(this.ddlDepartments.SelectedValue.ToString());
            criteria.SupervisorId = GetGuidOrNull(this.ddlSupervisor.SelectedValue.ToString());
            criteria.CertificationId = GetGuidOrNull(this.ddlCertification.SelectedValue.ToString());
            criteria.ResponsiblePartyId = GetGuidOrNull(this.clbResponsibleParty.SelectedValue.ToString());
            // Text inputs are trimmed, so input made only of spaces becomes an empty filter.
            criteria.ItemNumberOrBarcode = this.tbToolNumber.Text.Trim();
            criteria.Description = this.tbDescription.Text.Trim();
            if (this.cboItemType.Text != string.Empty)
            {
                criteria.ItemTypeId = (ItemType)this.cboItemType.SelectedValue;
            }
            criteria.Serial = this.tbSerial.Text.Trim();
            criteria.IncludeKitContents = this.ExplodeKits;
            // Always set, whatever the user entered: results are limited to the current
            // stockpoint.
            criteria.FilterBasedOnCurrentStockpoint = true;
            criteria.KitNumber = this.tbxInKitNo.Text.Trim();
            criteria.IsBleTaggedOnly = this.cbBleTagged.Checked;
            // Naming a kit forces its contents to be included even when ExplodeKits is false. For
            // example, kit number "K1" with ExplodeKits false still yields IncludeKitContents =
            // true.
            if (!string.IsNullOrEmpty(criteria.KitNumber))
            {
                criteria.IncludeKitContents = true;
            }

            return criteria;
        }

        /// <summary>
        /// Maps text to a Guid filter: an empty string gives null, Guid.Empty also gives null, and
        /// any other value is parsed. Text that is not in Guid format makes the Guid constructor
        /// throw a FormatException.
        /// </summary>
        private static Guid? GetGuidOrNull(string idGuid)
        {
            Guid? result = null;
            if (idGuid != String.Empty)
            {
                result = new Guid(idGuid) != Guid.Empty ? new Guid(idGuid) : new Guid?();
            }
            return result;
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, when it exists, before the base
            // control's own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrTBSearch));
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.ddlCategories = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.ddlAssignment = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblAsgmt = new System.Windows.Forms.Label();
            this.clpStatus = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ddlClass = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.ddlDepartments = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.ddlSupervisor = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblSupervisor = new System.Windows.Forms.Label();
            this.lblItemNo = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbToolNumber = new System.Windows.Forms.TextBox();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnClose = new System.Windows.Forms.Button();
            this.cboItemType = new System.Windows.Forms.ComboBox();
            this.tbSerial = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.ddlCertification = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.lblCertification = new System.Windows.Forms.Label();
            this.tbxInKitNo = new System.Windows.Forms.TextBox();
            this.lblKitNo = new System.Windows.Forms.Label();
            this.lblResponsibleParty = new System.Windows.Forms.Label();
            this.clbResponsibleParty = new GARMEVIO.Enterprise.Views.Share.PresentationHelpers.ListSearchComboBox();
            this.cbBleTagged = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(727, 13);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(54, 21);
            this.btnSearch.TabIndex = 24;
            this.btnSearch.Tag = "sec_00_15_00";
            this.btnSearch.Text = "Go";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(249, 13);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(49, 13);
            this.lblCategory.TabIndex = 2;
            this.lblCategory.Text = "Category";
            // 
            // ddlCategories
            // 
            this.ddlCategories.AddBlankOption = true;
            this.ddlCategories.AddNewOption = false;
            this.ddlCategories.AllowSelectGlobalCostCodes = false;
            this.ddlCategories.FormattingEnabled = true;
            this.ddlCategories.IsTWEntitiesSearch = false;
            this.ddlCategories.Items.AddRange(new object[] {
            resources.GetObject("ddlCategories.Items"),
            resources.GetObject("ddlCategories.Items1")});
            this.ddlCategories.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools;
            this.ddlCategories.Location = new System.Drawing.Point(301, 9);
            this.ddlCategories.Name = "ddlCategories";
            this.ddlCategories.SelectedId = null;
            this.ddlCategories.SelectedItemText = null;
            this.ddlCategories.SelectedValue = null;
            this.ddlCategories.Size = new System.Drawing.Size(157, 21);
            this.ddlCategories.TabIndex = 3;
            this.ddlCategories.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // ddlAssignment
            // 
            this.ddlAssignment.AddBlankOption = true;
            this.ddlAssignment.AddNewOption = false;
            this.ddlAssignment.AllowSelectGlobalCostCodes = false;
            this.ddlAssignment.FormattingEnabled = true;
            this.ddlAssignment.IsTWEntitiesSearch = false;
            this.ddlAssignment.Items.AddRange(new object[] {
            resources.GetObject("ddlAssignment.Items"),
            resources.GetObject("ddlAssignment.Items1")});
            this.ddlAssignment.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Entities;
            this.ddlAssignment.Location = new System.Drawing.Point(543, 9);
            this.ddlAssignment.Name = "ddlAssignment";
            this.ddlAssignment.SelectedId = null;
            this.ddlAssignment.SelectedItemText = null;
            this.ddlAssignment.SelectedValue = null;
            this.ddlAssignment.Size = new System.Drawing.Size(157, 21);
            this.ddlAssignment.TabIndex = 5;
            this.ddlAssignment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // lblAsgmt
            // 
            this.lblAsgmt.AutoSize = true;
            this.lblAsgmt.Location = new System.Drawing.Point(478, 14);
            this.lblAsgmt.Name = "lblAsgmt";
            this.lblAsgmt.Size = new System.Drawing.Size(61, 13);
            this.lblAsgmt.TabIndex = 4;
            this.lblAsgmt.Text = "Assignment";
            // 
            // clpStatus
            // 
            this.clpStatus.AddBlankOption = true;
            this.clpStatus.AddNewOption = false;
            this.clpStatus.AllowSelectGlobalCostCodes = false;
            this.clpStatus.FormattingEnabled = true;
            this.clpStatus.IsTWEntitiesSearch = false;
            this.clpStatus.Items.AddRange(new object[] {
            resources.GetObject("clpStatus.Items"),
            resources.GetObject("clpStatus.Items1")});
            this.clpStatus.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.StatusCodes;
            this.clpStatus.Location = new System.Drawing.Point(301, 37);
            this.clpStatus.Name = "clpStatus";
            this.clpStatus.SelectedId = null;
            this.clpStatus.SelectedItemText = null;
            this.clpStatus.SelectedValue = null;
            this.clpStatus.Size = new System.Drawing.Size(157, 21);
            this.clpStatus.TabIndex = 9;
            this.clpStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(261, 42);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 8;
            this.lblStatus.Text = "Status";
            // 
            // ddlClass
            // 
            this.ddlClass.AddBlankOption = true;
            this.ddlClass.AddNewOption = false;
            this.ddlClass.AllowSelectGlobalCostCodes = false;
            this.ddlClass.FormattingEnabled = true;
            this.ddlClass.IsTWEntitiesSearch = false;
            this.ddlClass.Items.AddRange(new object[] {
            resources.GetObject("ddlClass.Items"),
            resources.GetObject("ddlClass.Items1")});
            this.ddlClass.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.ItemClasses;
            this.ddlClass.Location = new System.Drawing.Point(301, 67);
            this.ddlClass.Name = "ddlClass";
            this.ddlClass.SelectedId = null;
            this.ddlClass.SelectedItemText = null;
            this.ddlClass.SelectedValue = null;
            this.ddlClass.Size = new System.Drawing.Size(157, 21);
            this.ddlClass.TabIndex = 15;
            this.ddlClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Location = new System.Drawing.Point(266, 72);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(32, 13);
            this.lblClass.TabIndex = 14;
            this.lblClass.Text = "Class";
            // 
            // ddlDepartments
            // 
            this.ddlDepartments.AddBlankOption = true;
            this.ddlDepartments.AddNewOption = false;
            this.ddlDepartments.AllowSelectGlobalCostCodes = false;
            this.ddlDepartments.FormattingEnabled = true;
            this.ddlDepartments.IsTWEntitiesSearch = false;
            this.ddlDepartments.Items.AddRange(new object[] {
            resources.GetObject("ddlDepartments.Items"),
            resources.GetObject("ddlDepartments.Items1")});
            this.ddlDepartments.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Departments;
            this.ddlDepartments.Location = new System.Drawing.Point(543, 37);
            this.ddlDepartments.Name = "ddlDepartments";
            this.ddlDepartments.SelectedId = null;
            this.ddlDepartments.SelectedItemText = null;
            this.ddlDepartments.SelectedValue = null;
            this.ddlDepartments.Size = new System.Drawing.Size(157, 21);
            this.ddlDepartments.TabIndex = 11;
            this.ddlDepartments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Location = new System.Drawing.Point(477, 42);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(62, 13);
            this.lblDepartment.TabIndex = 10;
            this.lblDepartment.Text = "Department";
            // 
            // ddlSupervisor
            // 
            this.ddlSupervisor.AddBlankOption = true;
            this.ddlSupervisor.AddNewOption = false;
            this.ddlSupervisor.AllowSelectGlobalCostCodes = false;
            this.ddlSupervisor.FormattingEnabled = true;
            this.ddlSupervisor.IsTWEntitiesSearch = false;
            this.ddlSupervisor.Items.AddRange(new object[] {
            resources.GetObject("ddlSupervisor.Items"),
            resources.GetObject("ddlSupervisor.Items1")});
            this.ddlSupervisor.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.ddlSupervisor.Location = new System.Drawing.Point(543, 67);
            this.ddlSupervisor.Name = "ddlSupervisor";
            this.ddlSupervisor.SelectedId = null;
            this.ddlSupervisor.SelectedItemText = null;
            this.ddlSupervisor.SelectedValue = null;
            this.ddlSupervisor.Size = new System.Drawing.Size(157, 21);
            this.ddlSupervisor.TabIndex = 17;
            this.ddlSupervisor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // lblSupervisor
            // 
            this.lblSupervisor.AutoSize = true;
            this.lblSupervisor.Location = new System.Drawing.Point(482, 70);
            this.lblSupervisor.Name = "lblSupervisor";
            this.lblSupervisor.Size = new System.Drawing.Size(57, 13);
            this.lblSupervisor.TabIndex = 16;
            this.lblSupervisor.Text = "Supervisor";
            // 
            // lblItemNo
            // 
            this.lblItemNo.AutoSize = true;
            this.lblItemNo.Location = new System.Drawing.Point(19, 12);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Size = new System.Drawing.Size(47, 13);
            this.lblItemNo.TabIndex = 0;
            this.lblItemNo.Text = "Item No.";
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(6, 40);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 6;
            this.lblDescription.Text = "Description";
            // 
            // tbToolNumber
            // 
            this.tbToolNumber.Location = new System.Drawing.Point(72, 9);
            this.tbToolNumber.Name = "tbToolNumber";
            this.tbToolNumber.Size = new System.Drawing.Size(151, 20);
            this.tbToolNumber.TabIndex = 1;
            this.tbToolNumber.TextChanged += new System.EventHandler(this.tbToolNumber_TextChanged);
            this.tbToolNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(72, 37);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(151, 20);
            this.tbDescription.TabIndex = 7;
            this.tbDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbToolNumber_KeyDown);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(727, 42);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 21);
            this.btnClear.TabIndex = 25;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(727, 70);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(54, 21);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboItemType
            // 
            this.cboItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboItemType.FormattingEnabled = true;
            this.cboItemType.Location = new System.Drawing.Point(72, 67);
            this.cboItemType.Name = "cboItemType";
            this.cboItemType.Size = new System.Drawing.Size(151, 21);
            this.cboItemType.TabIndex = 13;
            // 
            // tbSerial
            // 
            this.tbSerial.Location = new System.Drawing.Point(72, 97);
            this.tbSerial.Name = "tbSerial";
            this.tbSerial.Size = new System.Drawing.Size(151, 20);
            this.tbSerial.TabIndex = 19;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(35, 70);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 12;
            this.lblType.Text = "Type";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(16, 100);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(50, 13);
            this.lblSerial.TabIndex = 18;
            this.lblSerial.Text = "Serial No";
            // 
            // ddlCertification
            // 
            this.ddlCertification.AddBlankOption = true;
            this.ddlCertification.AddNewOption = false;
            this.ddlCertification.AllowSelectGlobalCostCodes = false;
            this.ddlCertification.FormattingEnabled = true;
            this.ddlCertification.IsTWEntitiesSearch = false;
            this.ddlCertification.Items.AddRange(new object[] {
            resources.GetObject("ddlCertification.Items"),
            resources.GetObject("ddlCertification.Items1")});
            this.ddlCertification.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Certifications;
            this.ddlCertification.Location = new System.Drawing.Point(301, 97);
            this.ddlCertification.Name = "ddlCertification";
            this.ddlCertification.SelectedId = null;
            this.ddlCertification.SelectedItemText = null;
            this.ddlCertification.SelectedValue = null;
            this.ddlCertification.Size = new System.Drawing.Size(157, 21);
            this.ddlCertification.TabIndex = 21;
            // 
            // lblCertification
            // 
            this.lblCertification.AutoSize = true;
            this.lblCertification.Location = new System.Drawing.Point(236, 100);
            this.lblCertification.Name = "lblCertification";
            this.lblCertification.Size = new System.Drawing.Size(62, 13);
            this.lblCertification.TabIndex = 20;
            this.lblCertification.Text = "Certification";
            // 
            // tbxInKitNo
            // 
            this.tbxInKitNo.Location = new System.Drawing.Point(543, 97);
            this.tbxInKitNo.Name = "tbxInKitNo";
            this.tbxInKitNo.Size = new System.Drawing.Size(157, 20);
            this.tbxInKitNo.TabIndex = 23;
            // 
            // lblKitNo
            // 
            this.lblKitNo.AutoSize = true;
            this.lblKitNo.Location = new System.Drawing.Point(498, 100);
            this.lblKitNo.Name = "lblKitNo";
            this.lblKitNo.Size = new System.Drawing.Size(39, 13);
            this.lblKitNo.TabIndex = 22;
            this.lblKitNo.Text = "Kit No.";
            // 
            // lblResponsibleParty
            // 
            this.lblResponsibleParty.Location = new System.Drawing.Point(470, 120);
            this.lblResponsibleParty.Name = "lblResponsibleParty";
            this.lblResponsibleParty.Size = new System.Drawing.Size(67, 26);
            this.lblResponsibleParty.TabIndex = 27;
            this.lblResponsibleParty.Text = "Responsible Party";
            this.lblResponsibleParty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // clbResponsibleParty
            // 
            this.clbResponsibleParty.AddBlankOption = true;
            this.clbResponsibleParty.AddNewOption = false;
            this.clbResponsibleParty.AllowSelectGlobalCostCodes = false;
            this.clbResponsibleParty.FormattingEnabled = true;
            this.clbResponsibleParty.IsTWEntitiesSearch = false;
            this.clbResponsibleParty.Items.AddRange(new object[] {
            resources.GetObject("clbResponsibleParty.Items"),
            resources.GetObject("clbResponsibleParty.Items1")});
            this.clbResponsibleParty.ListType = GARMEVIO.Enterprise.Models.Common.E.ListType.Employees;
            this.clbResponsibleParty.Location = new System.Drawing.Point(543, 123);
            this.clbResponsibleParty.Name = "clbResponsibleParty";
            this.clbResponsibleParty.SelectedId = null;
            this.clbResponsibleParty.SelectedItemText = null;
            this.clbResponsibleParty.SelectedValue = null;
            this.clbResponsibleParty.Size = new System.Drawing.Size(157, 21);
            this.clbResponsibleParty.TabIndex = 28;
            // 
            // cbBleTagged
            // 
            this.cbBleTagged.AutoSize = true;
            this.cbBleTagged.Location = new System.Drawing.Point(301, 125);
            this.cbBleTagged.Name = "cbBleTagged";
            this.cbBleTagged.Size = new System.Drawing.Size(114, 17);
            this.cbBleTagged.TabIndex = 29;
            this.cbBleTagged.Text = "BLE Tagged Items";
            this.cbBleTagged.UseVisualStyleBackColor = true;
            // 
            // ctrTBSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.Controls.Add(this.cbBleTagged);
            this.Controls.Add(this.clbResponsibleParty);
            this.Controls.Add(this.lblResponsibleParty);
            this.Controls.Add(this.tbxInKitNo);
            this.Controls.Add(this.lblKitNo);
            this.Controls.Add(this.ddlCertification);
            this.Controls.Add(this.lblCertification);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.tbSerial);
            this.Controls.Add(this.cboItemType);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.tbToolNumber);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblItemNo);
            this.Controls.Add(this.ddlSupervisor);
            this.Controls.Add(this.lblSupervisor);
            this.Controls.Add(this.ddlDepartments);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.ddlClass);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.clpStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.ddlAssignment);
            this.Controls.Add(this.lblAsgmt);
            this.Controls.Add(this.ddlCategories);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.btnSearch);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ctrTBSearch";
            this.Size = new System.Drawing.Size(797, 152);
            this.Load += new System.EventHandler(this.ctrTBSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
