/*
 * Lets the user pick master records and returns the picks through a callback. The left tree lists
 * categories, and each category has an "All" node and a manufacturer branch; the right grid shows
 * rows from one loaded table. Init loads the data and builds the tree, but only when the vendor,
 * the user's current stockpoint or the asset kind has changed since the last load. Selecting a
 * tree node or switching a radio button calls UpdateGridResults, which reads the node key and
 * calls FillBrowserArea to set a DataView row filter. FillBrowserArea reads bolFill, so the grid
 * can only be filled after Init has run.
 */
#region Using Directives

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Business.Master;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

using AssetKind = GARMEVIO.Enterprise.Models.Common.E.AssetKind;
using ListType = GARMEVIO.Enterprise.Models.Common.E.ListType;
using MasterBrowserViewRow = GARMEVIO.Enterprise.Models.DataSets.Views.dsMasterBrowserFill.MasterBrowserViewRow;

#endregion

namespace GARMEVIO.Enterprise.Views.Purchasing
{
    /// <summary>
    ///    User control to allow browsing all Master Records or only those assigned to the current vendor.
    /// </summary>
    public class ctrMasterChooser : TWUserControl
    {


        #region STARTUP 

        #region Declarations
        /// <summary>
        /// The vendor whose rows the "only vendor" filter keeps; it is also one of the three values
        /// Init compares to decide whether to reload.
        /// </summary>
        private Guid VendorId = Guid.Empty;
        private AddMasters _dgCallback;
        /// <summary>
        /// Holds the data from the last load; FillBrowserArea filters its MasterBrowserView table
        /// without querying again.
        /// </summary>
        private MasterBrowserFill bolFill;

        AssetKind currentAssetType;

        DataView dvBrowserContents;


        /// <summary>
        /// When true, Init reloads the data and rebuilds the tree. Init clears it after loading and
        /// sets it again when the vendor, stockpoint or asset kind changes.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// The stockpoint used for the last load, compared with the user's current stockpoint on
        /// each Init.
        /// </summary>
        private Guid currentStockpointId = Guid.Empty;

        private UltraTree utMainTree;
        protected UltraGrid browserArea;
        private RadioButton rdoOnlyVendor;
        private RadioButton rdoAllItems;
        private Button btnOk;
        private Button btnCancel;
        private BindingSource masterBrowserViewDataTableBindingSource;
        private System.ComponentModel.IContainer components = null;

        #endregion


        public ctrMasterChooser()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because the tab order can only be set once the child
            // controls exist.
            TabOrderManager tm = new TabOrderManager(this);
            tm.SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }


        public void Init(Guid VendorId, AssetKind assetType, AddMasters dgCallback)
        {
            Application.DoEvents();

            // Any single change forces a reload. For example, the same vendor and stockpoint with
            // the asset kind switched from Tool to Materials still sets isFirstLoad.
            if (this.VendorId != VendorId || currentStockpointId != TWUser.Instance.CurrentStockpointId || currentAssetType != assetType)
            {
                currentAssetType = assetType;
                currentStockpointId = TWUser.Instance.CurrentStockpointId;
                this.VendorId = VendorId;
                isFirstLoad = true;
            }

            if (isFirstLoad)
            {
                UpdateProgress(25, "Retrieving masters...");
                bolFill = new MasterBrowserFill();

                // The vendor is not passed to the load, so rows for every vendor are loaded and
                // the vendor restriction comes later from the row filter.
                bolFill.GetMastersViewWithVendorInfo(currentStockpointId, assetType, null, null);

                UpdateProgress(50, "Building tree layout...");
                BuildInitialTree(assetType);
                isFirstLoad = false;
                UpdateProgress(0, string.Empty);

            }
            // The callback is replaced on every call, even when the cached data is reused.
            _dgCallback = dgCallback;

            utMainTree.CollapseAll();
            utMainTree.Nodes[0].Expanded = true;
            dvBrowserContents = new DataView();
            // Resets the grid to the vendor restriction alone, with no category or manufacturer
            // filter.
            FillBrowserArea(Guid.Empty, Guid.Empty);
        }

        #endregion


        #region METHODS

        /// <summary>
        /// Adds an "All" node and a "Manufacturers" node under the category, with one child per
        /// active manufacturer. Each key is the category key, then "*", then a suffix, and
        /// UpdateGridResults splits keys at the first "*". The manufacturer list is fetched again
        /// for every category node.
        /// </summary>
        private void AddAssignmentsNodes(ref UltraTreeNode categoryNode)
        {
            IListItem li = ListItemFactory.GetListItem(ListType.Manufacturers);
            li.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted, true);

            UltraTreeNode nManufacturers = default(UltraTreeNode);


            if (categoryNode.Key == "AllCategories")
            {
                UltraTreeNode uwtNode = new UltraTreeNode(categoryNode.Key + "*" + "AllAssignments", "All Model Records");
                categoryNode.Nodes.Add(uwtNode);
            }
            else
            {
                UltraTreeNode uwtNode = new UltraTreeNode(categoryNode.Key + "*" + "AllAssignments", "All " + categoryNode.Text);
                categoryNode.Nodes.Add(uwtNode);
            }

            nManufacturers = new UltraTreeNode(categoryNode.Key + "*" + "Manufacturers", "Manufacturers");
            categoryNode.Nodes.Add(nManufacturers);

            for (int i = 0; i < li.DataTable.Rows.Count; i++)
            {
                // The key suffix is the manufacturer's value member, so UpdateGridResults can read
                // it back as a manufacturer Guid.
                UltraTreeNode uwtNode = new UltraTreeNode(categoryNode.Key + "*" + li.DataTable.Rows[i][li.ValueMember].ToString(), li.DataTable.Rows[i][li.DisplayMember].ToString());
                nManufacturers.Nodes.Add(uwtNode);
            }

        }

        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Hands over the whole current selection, not just the clicked row, and then closes
            // the host form if there is one.
            _dgCallback(GetSelectedRows());
            if (this.Parent is Form)
                ((Form)this.Parent).Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling the callback, so the caller receives nothing.
            if (this.Parent is Form)
                ((Form)this.Parent).Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _dgCallback(GetSelectedRows());
            if (this.Parent is Form)
                ((Form)this.Parent).Close();
        }

        private void BuildInitialTree(AssetKind assetType)
        {
            IListItem li;

            // Tools and Materials each have their own category list; every other asset kind uses
            // the masters list.
            if (assetType == AssetKind.Tool)
                li = ListItemFactory.GetListItem(ListType.CategoriesTools);
            else if (assetType == AssetKind.Materials)
                li = ListItemFactory.GetListItem(ListType.CategoriesMaterials);
            else
                li = ListItemFactory.GetListItem(ListType.CategoriesMasters);

            li.Fill(null, true, ListOptions.Active | ListOptions.NonDeleted, true);


            try
            {
                // A failure while clearing is logged, and the tree is built anyway.
                utMainTree.Nodes.Clear();
            }
            catch (Exception e)
            {
                Ioc.Resolve<ILog>().Error(e);
            }

           
            // The root node has no key containing "*", so UpdateGridResults does not refilter when
            // it is selected.
            var startNode = new UltraTreeNode();
            startNode.Text = "Categories";

            utMainTree.Nodes.Add(startNode);
            UltraTreeNode treeNode = new UltraTreeNode();
            treeNode = utMainTree.Nodes[0];

            UltraTreeNode allCategories = new UltraTreeNode("AllCategories", "All Categories");
            treeNode.Nodes.Add(allCategories);
            AddAssignmentsNodes(ref allCategories);


            var dv = new DataView(li.DataTable);

            foreach (DataRowView categoryView in dv)
            {
                // The category key is the masterCategoryId as a string, which UpdateGridResults
                // later parses back into a Guid.
                UltraTreeNode master = new UltraTreeNode(categoryView["masterCategoryId"].ToString(), categoryView["description"].ToString());
                treeNode.Nodes.Add(master);
                AddAssignmentsNodes(ref master);
            }
             
            utMainTree.Nodes[0].Expanded = true;

        }

        /// <summary>
        /// Joins one clause per active filter, and Guid.Empty means no filter for that column. For
        /// example, with no category or manufacturer and "only vendor" checked, the result is
        /// "vendorId = CONVERT('{…}', 'System.Guid') ", and with nothing active the filter stays
        /// empty and all rows show.
        /// </summary>
        private void FillBrowserArea(Guid manufacturerId, Guid categoryId)
        {
            
            string filter = string.Empty;

            if (manufacturerId != Guid.Empty)
            {
                // CONVERT turns the string literal into a Guid, so it can be compared with the
                // Guid column in a DataView expression.
                filter = filter + "manufacturerId = CONVERT('{" + manufacturerId.ToString() + "}', 'System.Guid') AND ";
            }

            if (categoryId != Guid.Empty)
            {
                filter = filter + "masterCategoryId = CONVERT('{" + categoryId.ToString() + "}', 'System.Guid') AND ";
            }

            if (rdoOnlyVendor.Checked)
            {
                filter = filter + "vendorId = CONVERT('{" + VendorId.ToString() + "}', 'System.Guid') AND ";
            }

            if (filter.Length > 0)
                filter = filter.Substring(0, filter.Length - 4);

            

            dvBrowserContents = new DataView(bolFill.Data.MasterBrowserView);
            dvBrowserContents.RowFilter = filter;

            browserArea.DataSource = dvBrowserContents;
            // Clears the selection and the active row, so rows picked under an earlier filter are
            // not returned by GetSelectedRows.
            browserArea.Selected.Rows.Clear();
            browserArea.ActiveRow = null;

        }

        /// <summary>
        /// Maps each selected grid row through its DataRowView back to the typed row. Returns an
        /// empty array when nothing is selected.
        /// </summary>
        private MasterBrowserViewRow[] GetSelectedRows()
        {
            List<MasterBrowserViewRow> results = new List<MasterBrowserViewRow>();

            foreach (UltraGridRow row in this.browserArea.Selected.Rows)
            {
                results.Add((MasterBrowserViewRow)((DataRowView)row.ListObject).Row);
            }

            return results.ToArray();

        }

        /// <summary>
        /// Both radio buttons share this handler. A switch raises CheckedChanged on the button
        /// being cleared and on the one being checked, so the grid is refiltered twice.
        /// </summary>
        private void rdoOnlyVendor_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGridResults();
        }

        private void UpdateGridResults()
        {
           

            Cursor.Current = Cursors.WaitCursor;

            if (utMainTree.SelectedNodes.Count > 0)
            {
                string category = "";
                string manufacturer = "";
                // For example, "AllCategories*AllAssignments" gives category "AllCategories" and
                // manufacturer "AllAssignments", which both become Guid.Empty, so only the vendor
                // filter applies.
                int marker = utMainTree.SelectedNodes[0].Key.IndexOf("*");

                if (marker != -1)
                {
                    category = utMainTree.SelectedNodes[0].Key.Substring(0, marker);
                    // Takes everything after the "*", since its length is the key length minus the
                    // category and the marker.
                    manufacturer = utMainTree.SelectedNodes[0].Key.Substring(marker + 1, utMainTree.SelectedNodes[0].Key.Length - category.Length - 1);
                }

                utMainTree.SelectedNodes[0].Expanded = true;

                // Skips keys without "*" and the "Manufacturers" grouping nodes, which stand for
                // no single manufacturer.
                if (category != "Categories" && manufacturer != "" && manufacturer != "Manufacturers")
                {
                    if (category == "AllCategories")
                        category = Guid.Empty.ToString();

                    if (manufacturer == "AllAssignments")
                        manufacturer = Guid.Empty.ToString();

                    // Both "All" markers were mapped to the Guid.Empty string above, which
                    // FillBrowserArea treats as no filter.
                    FillBrowserArea(new Guid(manufacturer), new Guid(category));

                }
                else
                {
                    dvBrowserContents = new DataView();
                }

                Cursor.Current = Cursors.Default;
            }
            else
            {
                // With no node selected, only the vendor radio choice restricts the rows.
                FillBrowserArea(Guid.Empty, Guid.Empty);
            }
        }

        private void utMainTree_AfterSelect(object sender, SelectEventArgs e)
        {
            UpdateGridResults();
        }

        #endregion

   
        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's container, which owns the binding source created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Designer Generated 
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.SplitContainer splitContainer1;
            System.Windows.Forms.Label label1;
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MasterBrowserView", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("itemType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("category", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("model");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturerDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cost");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("masterCategoryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("manufacturerId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("photo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descriptionId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendorId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uomId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("uomDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("icon", 0);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Label label2;
            this.utMainTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.browserArea = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.masterBrowserViewDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rdoOnlyVendor = new System.Windows.Forms.RadioButton();
            this.rdoAllItems = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utMainTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterBrowserViewDataTableBindingSource)).BeginInit();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(label1);
            splitContainer1.Panel1.Controls.Add(this.utMainTree);
            splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(10, 35, 10, 15);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(this.browserArea);
            splitContainer1.Panel2.Controls.Add(this.rdoAllItems);
            splitContainer1.Panel2.Controls.Add(this.rdoOnlyVendor);
            splitContainer1.Panel2.Controls.Add(label3);
            splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(10);
            splitContainer1.Size = new System.Drawing.Size(766, 429);
            splitContainer1.SplitterDistance = 166;
            splitContainer1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(3, 6);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 13);
            label1.TabIndex = 1;
            label1.Text = "Explorer";
            // 
            // utMainTree
            // 
            this.utMainTree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(245)))));
            this.utMainTree.Appearance = appearance26;
            this.utMainTree.Location = new System.Drawing.Point(3, 22);
            this.utMainTree.Name = "utMainTree";
            this.utMainTree.Size = new System.Drawing.Size(159, 404);
            this.utMainTree.TabIndex = 0;
            this.utMainTree.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.utMainTree_AfterSelect);
            // 
            // browserArea
            // 
            this.browserArea.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browserArea.DataSource = this.masterBrowserViewDataTableBindingSource;
            this.browserArea.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 6;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Model Number";
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Type";
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 46;
            ultraGridColumn5.Header.Caption = "Manufacturer";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 0);
            ultraGridColumn5.Width = 118;
            ultraGridColumn6.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn6.Header.Caption = "Category";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.RowLayoutColumnInfo.MinimumCellSize = new System.Drawing.Size(0, 23);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(99, 0);
            ultraGridColumn6.Width = 93;
            ultraGridColumn7.Header.Caption = "Model";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(123, 0);
            ultraGridColumn7.Width = 113;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Image";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            ultraGridColumn13.Header.Caption = "Description";
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(252, 0);
            ultraGridColumn13.Width = 242;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.Caption = "UOM";
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.DataType = typeof (System.Drawing.Bitmap);
            ultraGridColumn18.Header.Caption = "";
            ultraGridColumn18.Header.VisiblePosition = 13;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 27;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.browserArea.DisplayLayout.NewBandLoadStyle = Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle = Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance21.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.browserArea.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.browserArea.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.browserArea.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.browserArea.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.browserArea.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance = appearance22;
            this.browserArea.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserArea.DisplayLayout.Override.DefaultColWidth = 0;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(203)))), ((int)(((byte)(194)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.TextHAlignAsString = "Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.browserArea.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance = appearance24;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            appearance25.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance = appearance25;
            this.browserArea.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.TextVAlignAsString = "Bottom";
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.browserArea.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.browserArea.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.browserArea.Location = new System.Drawing.Point(6, 22);
            this.browserArea.Name = "browserArea";
            this.browserArea.Size = new System.Drawing.Size(587, 404);
            this.browserArea.TabIndex = 5;
            this.browserArea.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            // 
            // masterBrowserViewDataTableBindingSource
            // 
            this.masterBrowserViewDataTableBindingSource.DataSource = typeof(GARMEVIO.Enterprise.Models.DataSets.Views.dsMasterBrowserFill.MasterBrowserViewDataTable);
            // 
            // rdoOnlyVendor
            // 
            this.rdoOnlyVendor.AutoSize = true;
            this.rdoOnlyVendor.Checked = true;
            this.rdoOnlyVendor.Location = new System.Drawing.Point(380, 1);
            this.rdoOnlyVendor.Name = "rdoOnlyVendor";
            this.rdoOnlyVendor.Size = new System.Drawing.Size(143, 17);
            this.rdoOnlyVendor.TabIndex = 4;
            this.rdoOnlyVendor.TabStop = true;
            this.rdoOnlyVendor.Text = "Only items for this vendor";
            this.rdoOnlyVendor.UseVisualStyleBackColor = true;
            this.rdoOnlyVendor.CheckedChanged += new System.EventHandler(this.rdoOnlyVendor_CheckedChanged);
            // 
            // rdoAllItems
            // 
            this.rdoAllItems.AutoSize = true;
            this.rdoAllItems.Location = new System.Drawing.Point(529, 1);
            this.rdoAllItems.Name = "rdoAllItems";
            this.rdoAllItems.Size = new System.Drawing.Size(63, 17);
            this.rdoAllItems.TabIndex = 5;
            this.rdoAllItems.Text = "All items";
            this.rdoAllItems.UseVisualStyleBackColor = true;
            this.rdoAllItems.CheckedChanged += new System.EventHandler(this.rdoOnlyVendor_CheckedChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(333, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 13);
            label3.TabIndex = 3;
            label3.Text = "Show:";
            // 
            // panel1
            // 
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            panel1.Controls.Add(splitContainer1);
            panel1.Location = new System.Drawing.Point(7, 37);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(766, 429);
            panel1.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(7, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(228, 20);
            label2.TabIndex = 2;
            label2.Text = "Select items, then click OK.";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(612, 476);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(693, 476);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ctrMasterChooser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(236)))), ((int)(((byte)(223)))));
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(label2);
            this.Controls.Add(panel1);
            this.Name = "ctrMasterChooser";
            this.Padding = new System.Windows.Forms.Padding(0, 50, 0, 50);
            this.Size = new System.Drawing.Size(781, 510);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.Panel2.PerformLayout();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utMainTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterBrowserViewDataTableBindingSource)).EndInit();
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion


    }
}
