/*
 * A modal dialog for building a billing export layout: the user picks fields from a list of
 * available columns into a charge list (first line) and a credit list (second line), and sets a
 * name, a record delimiter, a layout type and a locked flag. All edits collect in the single
 * Result object. The constructor starts a new layout for the given export type, and LoadLayout can
 * then replace it with an existing one and refresh every control. Save validates, copies the
 * controls into Result, persists it through BillingExportLayouts, then closes with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Business.Billing.Export;
using GARMEVIO.Enterprise.Models.Billing.Export;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Views.Billing.Export;
using GARMEVIO.Enterprise.Views.Share;
using View = System.Windows.Forms.View;


namespace GARMEVIO.Enterprise.Views.Billing.Export
{
    public class ctrExportLayout : Form
    {
        Validator _validator;

        /// <summary>
        /// Yields the one selected available field, or null when nothing is selected; AddToListView
        /// ignores null, so add commands do nothing without a selection.
        /// </summary>
        ListViewItem MainSelection
        {
            get { return (lvAvailableFields.SelectedItems.Count == 1) ? lvAvailableFields.SelectedItems[0] : null; }
        }

        /// <summary>
        /// The layout being edited. It is replaced wholesale by LoadLayout, and LatchInputs and
        /// LayoutChanged write control state into it.
        /// </summary>
        ExportLayout
        Result;

        #region Initialization


        public ctrExportLayout(BillingExportType exportType)
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            _validator = new Validator(errorProvider);
            Result = new ExportLayout(exportType);
            // Each column becomes a row whose Tag holds the ExportColumn itself, which is what
            // LatchInputs later reads back.
            var items = ExportColumnsBuilder.Build(exportType).ToList().Select(ToListViewItem).ToArray();
            lvAvailableFields.Items.AddRange(items);
            // The combo holds enum names as text, so LatchInputs can Enum.Parse the text and
            // UpdateDisplay can match by ToString.
            foreach (var i in Enum.GetNames(typeof(RecordDelimiter)))
            {
                cbxDelimiter.Items.Add(i);
            }
        }

        #endregion

        #region Events Routing

        /// <summary>
        /// Dispatches on the tag string from CoreUtility.StripTag; each button's Tag set in
        /// InitializeComponent matches one case, and any other string is ignored.
        /// </summary>
        void Command_Click(object sender, EventArgs e)
        {
            switch (CoreUtility.StripTag(sender))
            {
                case "Save":
                    Save();
                    break;
                case "Cancel":
                    Close();
                    break;
                case "EditExportFieldValues":
                    EditExportFieldValues();
                    break;

                case "AddToCharge":
                    AddToListView(MainSelection, lvCharge);
                    break;
                case "AddToCredit":
                    AddToListView(MainSelection, lvCredit);
                    break;
                case "RemoveCharge":
                    RemoveSelected(lvCharge);
                    break;
                case "RemoveCredit":
                    RemoveSelected(lvCredit);
                    break;
                case "MoveUpCharge":
                    MoveSelected(lvCharge, -1);
                    break;
                case "MoveDownCharge":
                    MoveSelected(lvCharge, 1);
                    break;
                case "MoveUpCredit":
                    MoveSelected(lvCredit, -1);
                    break;
                case "MoveDownCredit":
                    MoveSelected(lvCredit, 1);
                    break;
            }
        }
        void LayoutType_CheckChanged(object sender, EventArgs e)
        {
            LayoutChanged();
        }
        /// <summary>
        /// Double-clicking an available field does the same as AddToCharge.
        /// </summary>
        private void lvAvailableFields_DoubleClick(object sender, EventArgs e)
        {
            AddToListView(MainSelection, lvCharge);
        }
        #endregion

        #region Private Members

        void AddToListView(ListViewItem addend, ListView lv)
        {
            if (addend == null) return;
            // A ListViewItem can belong to only one ListView, so a clone is added; the clone keeps
            // the Tag. Nothing prevents adding the same field twice.
            lv.Items.Add((ListViewItem)addend.Clone());
        }
        private void EditExportFieldValues()
        {
            // Only OK replaces the field values; any other result keeps the previous ones.
            using (var ctrsetup = new ctrExportFieldValuesSetup(Result.ExportFieldValues))
            {
                var result = ctrsetup.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Result.ExportFieldValues = ctrsetup.Result;
                }
            }
        }
        bool IsValid()
        {
            // Reset clears the previous run's errors so only current failures show through the
            // error provider.
            _validator.Reset();
            _validator.IsString(tbxName);
            _validator.IsValueSelected(cbxDelimiter);
            return _validator.AllTestsPassed;
        }
        /// <summary>
        /// Column order in the saved layout is the row order of each list view at save time, so
        /// moves made with the arrow buttons become export order.
        /// </summary>
        void LatchInputs()
        {

            Result.Name = tbxName.Text;
            // An empty combo text leaves the previous delimiter, since Enum.Parse would throw on
            // it.
            if (cbxDelimiter.Text != "") Result.RecordDelimiter = (RecordDelimiter)Enum.Parse(typeof(RecordDelimiter), cbxDelimiter.Text);
            LatchInputs_LayoutType();
            Result.ChargeColumns.Clear();
            foreach (ListViewItem item in lvCharge.Items)
            {
                Result.ChargeColumns.Add((ExportColumn)item.Tag);
            }
            Result.CreditColumns.Clear();
            foreach (ListViewItem item in lvCredit.Items)
            {
                Result.CreditColumns.Add((ExportColumn)item.Tag);
            }
            Result.Locked = cbLocked.Checked;
        }
        /// <summary>
        /// If neither radio button is checked, LayoutType keeps its current value.
        /// </summary>
        void LatchInputs_LayoutType()
        {
            if (rbnAccounting.Checked)
            {
                Result.LayoutType = BillingExportLayoutType.Accounting;
            }
            else if (rbnJobCost.Checked)
            {
                Result.LayoutType = BillingExportLayoutType.JobCost;
            }
        }
        /// <summary>
        /// Accounting shows the credit panel and the second-line button; JobCost collapses them.
        /// Rows already in lvCredit stay there and are still saved by LatchInputs.
        /// </summary>
        void LayoutChanged()
        {
            LatchInputs_LayoutType();
            var doubleLine = Result.LayoutType == BillingExportLayoutType.Accounting;
            spcMain.Panel2Collapsed = !doubleLine;
            btnAddToFirstLine.Text = doubleLine ? "Add to First Line" : "Add to Export";
            lblChargeLines.Text = doubleLine ? "First Line of Export (Charge)" : "Export Layout";
            btnAddToSecondLine.Visible = doubleLine;

        }
        /// <summary>
        /// Intended to follow construction when editing an existing layout; the title then comes
        /// from the loaded layout's ExportType.
        /// </summary>
        public void LoadLayout(ExportLayout initial)
        {
            Result = initial;
            UpdateDisplay();
        }

        /// <summary>
        /// Example with 3 rows: index 1 and delta -1 gives 0, so the row is removed and reinserted
        /// at 0; index 2 and delta +1 gives 3, past the last index 2, so nothing moves.
        /// </summary>
        void MoveSelected(ListView lv, int indexDelta)
        {
            if (lv.SelectedItems.Count != 1) return;
            var itemToMove = lv.SelectedItems[0];
            var newPosition = itemToMove.Index + indexDelta;
            if (newPosition < 0 || newPosition > lv.Items.Count - 1) return;
            lv.Items.Remove(itemToMove);
            lv.Items.Insert(newPosition, itemToMove);
        }
        void RemoveSelected(ListView lv)
        {
            while (lv.SelectedItems.Count != 0) lv.SelectedItems[0].Remove();
        }
        void Save()
        {
            // On failure the dialog stays open with errors shown and Result untouched.
            if (!IsValid()) return;
            LatchInputs();
            (new BillingExportLayouts()).Save(Result);
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// A delimiter with no matching combo entry leaves the selection as it was.
        /// </summary>
        void UpdateDisplay()
        {
            Text = Result.ExportType + " Export Template";
            tbxName.Text = Result.Name;
            foreach (var del in cbxDelimiter.Items)
            {
                if (del.ToString() == Result.RecordDelimiter.ToString())
                {
                    cbxDelimiter.SelectedItem = del;
                    continue;
                }
            }
            if (Result.LayoutType == BillingExportLayoutType.JobCost)
            {
                // Checking a radio button raises CheckedChanged, which runs LayoutChanged and
                // shows or hides the credit panel to match. Any layout type other than JobCost
                // shows as Accounting.
                rbnJobCost.Checked = true;
            }
            else
            {
                rbnAccounting.Checked = true;
            }
            lvCharge.Items.Clear();
            var chargeItems = Result.ChargeColumns.Select(ToListViewItem).ToArray();
            lvCharge.Items.AddRange(chargeItems);
            lvCredit.Items.Clear();
            var creditItems = Result.CreditColumns.Select(ToListViewItem).ToArray();
            lvCredit.Items.AddRange(creditItems);
            cbLocked.Checked = Result.Locked;
        }

        ListViewItem ToListViewItem(ExportColumn col)
        {
            var strs = new System.Collections.Generic.List<string>();
            strs.Add(col.FieldName);
            strs.Add(col.Type);
            // A null length shows as an empty cell. The four values fill the Field Name, Type, Len
            // and Notes columns of the available list; the charge and credit lists have one column
            // and show only the name.
            strs.Add(col.Len == null ? "" : col.Len.ToString());
            strs.Add(col.Notes);

            var lvi = new ListViewItem(strs.ToArray());
            lvi.Tag = col;

            return lvi;
        }
        #endregion

        #region Designer

        private IContainer components = null;
        private Button btnCancel;
        private ListView lvCharge;
        private CheckBox cbLocked;
        private RadioButton rbnAccounting;
        private Button btnSave;
        private Button btnEditExportFieldValues;
        private Button btnAddToFirstLine;
        private Button btnRemoveCharge;
        private Button btnMoveUpCharge;
        private Button btnMoveDownCharge;
        private Button btnRemoveCredit;
        private Button btnMoveCreditUp;
        private Button btnMoveCreditDown;
        private ListView lvCredit;
        private RadioButton rbnJobCost;
        private Label label1;
        private TextBox tbxName;
        private Label label3;
        private ListView lvAvailableFields;
        private Button btnAddToSecondLine;
        private Label lblChargeLines;
        private Label label5;
        private Label label6;
        private Label label7;
        private ComboBox cbxDelimiter;
        private SplitContainer spcMain;
        private ErrorProvider errorProvider;
        private ColumnHeader chFieldName;
        private ColumnHeader chType;
        private ColumnHeader chLen;
        private ColumnHeader chNotes;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button's Tag is its command key for Command_Click. Accounting starts checked, so a
        /// new layout opens in double-line mode. Panel2 holds the credit controls and keeps its
        /// width when the form resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.btnCancel = new Button();
            this.lvCharge = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.cbLocked = new CheckBox();
            this.rbnAccounting = new RadioButton();
            this.btnSave = new Button();
            this.btnEditExportFieldValues = new Button();
            this.btnAddToFirstLine = new Button();
            this.btnRemoveCharge = new Button();
            this.btnMoveUpCharge = new Button();
            this.btnMoveDownCharge = new Button();
            this.btnRemoveCredit = new Button();
            this.btnMoveCreditUp = new Button();
            this.btnMoveCreditDown = new Button();
            this.lvCredit = new ListView();
            this.columnHeader2 = new ColumnHeader();
            this.rbnJobCost = new RadioButton();
            this.label1 = new Label();
            this.tbxName = new TextBox();
            this.label3 = new Label();
            this.lvAvailableFields = new ListView();
            this.chFieldName = new ColumnHeader();
            this.chType = new ColumnHeader();
            this.chLen = new ColumnHeader();
            this.chNotes = new ColumnHeader();
            this.btnAddToSecondLine = new Button();
            this.lblChargeLines = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.cbxDelimiter = new ComboBox();
            this.spcMain = new SplitContainer();
            this.errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(663, 389);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.Command_Click);
            // 
            // lvCharge
            // 
            this.lvCharge.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lvCharge.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.lvCharge.FullRowSelect = true;
            this.lvCharge.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvCharge.HideSelection = false;
            this.lvCharge.Location = new System.Drawing.Point(416, 23);
            this.lvCharge.MultiSelect = false;
            this.lvCharge.Name = "lvCharge";
            this.lvCharge.Size = new System.Drawing.Size(139, 270);
            this.lvCharge.TabIndex = 3;
            this.lvCharge.UseCompatibleStateImageBehavior = false;
            this.lvCharge.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Field Name";
            this.columnHeader1.Width = 135;
            // 
            // cbLocked
            // 
            this.cbLocked.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbLocked.AutoSize = true;
            this.cbLocked.Location = new System.Drawing.Point(12, 389);
            this.cbLocked.Name = "cbLocked";
            this.cbLocked.Size = new System.Drawing.Size(62, 17);
            this.cbLocked.TabIndex = 4;
            this.cbLocked.Text = "Locked";
            this.cbLocked.UseVisualStyleBackColor = true;
            // 
            // rbnAccounting
            // 
            this.rbnAccounting.AutoSize = true;
            this.rbnAccounting.Checked = true;
            this.rbnAccounting.Location = new System.Drawing.Point(481, 32);
            this.rbnAccounting.Name = "rbnAccounting";
            this.rbnAccounting.Size = new System.Drawing.Size(139, 17);
            this.rbnAccounting.TabIndex = 5;
            this.rbnAccounting.TabStop = true;
            this.rbnAccounting.Text = "Accounting (double line)";
            this.rbnAccounting.UseVisualStyleBackColor = true;
            this.rbnAccounting.CheckedChanged += new EventHandler(this.LayoutType_CheckChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(582, 389);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.Command_Click);
            // 
            // btnEditExportFieldValues
            // 
            this.btnEditExportFieldValues.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEditExportFieldValues.Location = new System.Drawing.Point(428, 389);
            this.btnEditExportFieldValues.Name = "btnEditExportFieldValues";
            this.btnEditExportFieldValues.Size = new System.Drawing.Size(130, 23);
            this.btnEditExportFieldValues.TabIndex = 1;
            this.btnEditExportFieldValues.Tag = "EditExportFieldValues";
            this.btnEditExportFieldValues.Text = "Edit Export Field Values";
            this.btnEditExportFieldValues.UseVisualStyleBackColor = true;
            this.btnEditExportFieldValues.Click += new EventHandler(this.Command_Click);
            // 
            // btnAddToFirstLine
            // 
            this.btnAddToFirstLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddToFirstLine.Location = new System.Drawing.Point(10, 299);
            this.btnAddToFirstLine.Margin = new Padding(10, 3, 3, 3);
            this.btnAddToFirstLine.Name = "btnAddToFirstLine";
            this.btnAddToFirstLine.Size = new System.Drawing.Size(97, 23);
            this.btnAddToFirstLine.TabIndex = 1;
            this.btnAddToFirstLine.Tag = "AddToCharge";
            this.btnAddToFirstLine.Text = "Add to First Line";
            this.btnAddToFirstLine.UseVisualStyleBackColor = true;
            this.btnAddToFirstLine.Click += new EventHandler(this.Command_Click);
            // 
            // btnRemoveCharge
            // 
            this.btnRemoveCharge.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRemoveCharge.Location = new System.Drawing.Point(416, 299);
            this.btnRemoveCharge.Name = "btnRemoveCharge";
            this.btnRemoveCharge.Size = new System.Drawing.Size(69, 23);
            this.btnRemoveCharge.TabIndex = 1;
            this.btnRemoveCharge.Tag = "RemoveCharge";
            this.btnRemoveCharge.Text = "Remove";
            this.btnRemoveCharge.UseVisualStyleBackColor = true;
            this.btnRemoveCharge.Click += new EventHandler(this.Command_Click);
            // 
            // btnMoveUpCharge
            // 
            this.btnMoveUpCharge.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnMoveUpCharge.Location = new System.Drawing.Point(491, 299);
            this.btnMoveUpCharge.Name = "btnMoveUpCharge";
            this.btnMoveUpCharge.Size = new System.Drawing.Size(29, 23);
            this.btnMoveUpCharge.TabIndex = 1;
            this.btnMoveUpCharge.Tag = "MoveUpCharge";
            this.btnMoveUpCharge.Text = "^";
            this.btnMoveUpCharge.UseVisualStyleBackColor = true;
            this.btnMoveUpCharge.Click += new EventHandler(this.Command_Click);
            // 
            // btnMoveDownCharge
            // 
            this.btnMoveDownCharge.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnMoveDownCharge.Location = new System.Drawing.Point(526, 299);
            this.btnMoveDownCharge.Name = "btnMoveDownCharge";
            this.btnMoveDownCharge.Size = new System.Drawing.Size(29, 23);
            this.btnMoveDownCharge.TabIndex = 1;
            this.btnMoveDownCharge.Tag = "MoveDownCharge";
            this.btnMoveDownCharge.Text = "v";
            this.btnMoveDownCharge.UseVisualStyleBackColor = true;
            this.btnMoveDownCharge.Click += new EventHandler(this.Command_Click);
            // 
            // btnRemoveCredit
            // 
            this.btnRemoveCredit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnRemoveCredit.Location = new System.Drawing.Point(7, 299);
            this.btnRemoveCredit.Name = "btnRemoveCredit";
            this.btnRemoveCredit.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveCredit.TabIndex = 1;
            this.btnRemoveCredit.Tag = "RemoveCredit";
            this.btnRemoveCredit.Text = "Remove";
            this.btnRemoveCredit.UseVisualStyleBackColor = true;
            this.btnRemoveCredit.Click += new EventHandler(this.Command_Click);
            // 
            // btnMoveCreditUp
            // 
            this.btnMoveCreditUp.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnMoveCreditUp.Location = new System.Drawing.Point(88, 299);
            this.btnMoveCreditUp.Name = "btnMoveCreditUp";
            this.btnMoveCreditUp.Size = new System.Drawing.Size(29, 23);
            this.btnMoveCreditUp.TabIndex = 1;
            this.btnMoveCreditUp.Tag = "MoveUpCredit";
            this.btnMoveCreditUp.Text = "^";
            this.btnMoveCreditUp.UseVisualStyleBackColor = true;
            this.btnMoveCreditUp.Click += new EventHandler(this.Command_Click);
            // 
            // btnMoveCreditDown
            // 
            this.btnMoveCreditDown.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnMoveCreditDown.Location = new System.Drawing.Point(123, 299);
            this.btnMoveCreditDown.Name = "btnMoveCreditDown";
            this.btnMoveCreditDown.Size = new System.Drawing.Size(29, 23);
            this.btnMoveCreditDown.TabIndex = 1;
            this.btnMoveCreditDown.Tag = "MoveDownCredit";
            this.btnMoveCreditDown.Text = "v";
            this.btnMoveCreditDown.UseVisualStyleBackColor = true;
            this.btnMoveCreditDown.Click += new EventHandler(this.Command_Click);
            // 
            // lvCredit
            // 
            this.lvCredit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lvCredit.Columns.AddRange(new ColumnHeader[] { this.columnHeader2 });
            this.lvCredit.FullRowSelect = true;
            this.lvCredit.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvCredit.HideSelection = false;
            this.lvCredit.Location = new System.Drawing.Point(7, 23);
            this.lvCredit.MultiSelect = false;
            this.lvCredit.Name = "lvCredit";
            this.lvCredit.Size = new System.Drawing.Size(145, 270);
            this.lvCredit.TabIndex = 3;
            this.lvCredit.UseCompatibleStateImageBehavior = false;
            this.lvCredit.View = View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Field Name";
            this.columnHeader2.Width = 140;
            // 
            // rbnJobCost
            // 
            this.rbnJobCost.AutoSize = true;
            this.rbnJobCost.Location = new System.Drawing.Point(481, 15);
            this.rbnJobCost.Name = "rbnJobCost";
            this.rbnJobCost.Size = new System.Drawing.Size(121, 17);
            this.rbnJobCost.TabIndex = 5;
            this.rbnJobCost.Text = "Job Cost (single line)";
            this.rbnJobCost.UseVisualStyleBackColor = true;
            this.rbnJobCost.CheckedChanged += new EventHandler(this.LayoutType_CheckChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(398, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Record Format";
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(53, 15);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(128, 20);
            this.tbxName.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 15);
            this.label3.Margin = new Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Name";
            // 
            // lvAvailableFields
            // 
            this.lvAvailableFields.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvAvailableFields.Columns.AddRange(new ColumnHeader[] { this.chFieldName, this.chType, this.chLen, this.chNotes });
            this.lvAvailableFields.FullRowSelect = true;
            this.lvAvailableFields.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lvAvailableFields.HideSelection = false;
            this.lvAvailableFields.Location = new System.Drawing.Point(10, 23);
            this.lvAvailableFields.MultiSelect = false;
            this.lvAvailableFields.Name = "lvAvailableFields";
            this.lvAvailableFields.Size = new System.Drawing.Size(400, 270);
            this.lvAvailableFields.TabIndex = 3;
            this.lvAvailableFields.UseCompatibleStateImageBehavior = false;
            this.lvAvailableFields.View = View.Details;
            this.lvAvailableFields.DoubleClick += new EventHandler(this.lvAvailableFields_DoubleClick);
            // 
            // chFieldName
            // 
            this.chFieldName.Text = "Field Name";
            this.chFieldName.Width = 168;
            // 
            // chType
            // 
            this.chType.Text = "Type";
            // 
            // chLen
            // 
            this.chLen.Text = "Len";
            // 
            // chNotes
            // 
            this.chNotes.Text = "Notes";
            this.chNotes.Width = 450;
            // 
            // btnAddToSecondLine
            // 
            this.btnAddToSecondLine.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnAddToSecondLine.Location = new System.Drawing.Point(113, 299);
            this.btnAddToSecondLine.Name = "btnAddToSecondLine";
            this.btnAddToSecondLine.Size = new System.Drawing.Size(116, 23);
            this.btnAddToSecondLine.TabIndex = 1;
            this.btnAddToSecondLine.Tag = "AddToCredit";
            this.btnAddToSecondLine.Text = "Add to Second Line";
            this.btnAddToSecondLine.UseVisualStyleBackColor = true;
            this.btnAddToSecondLine.Click += new EventHandler(this.Command_Click);
            // 
            // lblChargeLines
            // 
            this.lblChargeLines.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblChargeLines.AutoSize = true;
            this.lblChargeLines.Location = new System.Drawing.Point(413, 7);
            this.lblChargeLines.Name = "lblChargeLines";
            this.lblChargeLines.Size = new System.Drawing.Size(137, 13);
            this.lblChargeLines.TabIndex = 6;
            this.lblChargeLines.Text = "First Line of Export (Charge)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Second Line of Export (Credit)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Available Fields";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(205, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Record Delimiter";
            // 
            // cbxDelimiter
            // 
            this.cbxDelimiter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxDelimiter.FormattingEnabled = true;
            this.cbxDelimiter.Location = new System.Drawing.Point(296, 15);
            this.cbxDelimiter.Name = "cbxDelimiter";
            this.cbxDelimiter.Size = new System.Drawing.Size(69, 21);
            this.cbxDelimiter.TabIndex = 2;
            // 
            // spcMain
            // 
            this.spcMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.spcMain.FixedPanel = FixedPanel.Panel2;
            this.spcMain.Location = new System.Drawing.Point(15, 55);
            this.spcMain.Name = "spcMain";
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.lvCharge);
            this.spcMain.Panel1.Controls.Add(this.btnRemoveCharge);
            this.spcMain.Panel1.Controls.Add(this.lvAvailableFields);
            this.spcMain.Panel1.Controls.Add(this.btnMoveUpCharge);
            this.spcMain.Panel1.Controls.Add(this.btnMoveDownCharge);
            this.spcMain.Panel1.Controls.Add(this.btnAddToFirstLine);
            this.spcMain.Panel1.Controls.Add(this.lblChargeLines);
            this.spcMain.Panel1.Controls.Add(this.btnAddToSecondLine);
            this.spcMain.Panel1.Controls.Add(this.label6);
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.Controls.Add(this.lvCredit);
            this.spcMain.Panel2.Controls.Add(this.btnRemoveCredit);
            this.spcMain.Panel2.Controls.Add(this.btnMoveCreditUp);
            this.spcMain.Panel2.Controls.Add(this.label5);
            this.spcMain.Panel2.Controls.Add(this.btnMoveCreditDown);
            this.spcMain.Size = new System.Drawing.Size(726, 328);
            this.spcMain.SplitterDistance = 567;
            this.spcMain.TabIndex = 9;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // ctrExportLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 415);
            this.Controls.Add(this.spcMain);
            this.Controls.Add(this.tbxName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbnJobCost);
            this.Controls.Add(this.rbnAccounting);
            this.Controls.Add(this.cbLocked);
            this.Controls.Add(this.cbxDelimiter);
            this.Controls.Add(this.btnEditExportFieldValues);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctrExportLayout";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Summary Export Template";
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel1.PerformLayout();
            this.spcMain.Panel2.ResumeLayout(false);
            this.spcMain.Panel2.PerformLayout();
            ((ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
