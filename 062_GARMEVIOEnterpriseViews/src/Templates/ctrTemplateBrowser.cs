/*
 * Hosts a template browser: a tree of template categories, each with an 'All' leaf and one leaf
 * per template type, filters a grid of templates loaded for the current user's organization. Init
 * must run after IsPopUp is set; it loads categories and types, then builds the tree. Selecting a
 * leaf calls FillBrowserArea, which remembers the filter so refresh requests, RefreshData and
 * copies reload with it. Toolbar clicks and double-clicks forward create, edit and copy requests
 * to the work item, or in pop-up mode return the selected header ids and close the pane. Selection
 * changes and deletions are published as global events, and subscribed topics drive refresh, row
 * stepping and pane closing.
 */
namespace GARMEVIO.Enterprise.Views.Templates
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.UIElements;
    using Microsoft.Practices.CompositeUI.Utility;
    using GARMEVIO.Enterprise.Business;
    using GARMEVIO.Enterprise.Business.Lists;
    using GARMEVIO.Enterprise.Business.Templates;
    using GARMEVIO.Enterprise.Models.Common.E;
    using GARMEVIO.Enterprise.Models.GenDataSets.Client;
    using GARMEVIO.Enterprise.Views.Share;
    using GARMEVIO.Library.Logging;
    using GARMEVIO.Users.Contracts;

    public class ctrTemplateBrowser : TWUserControl
    {
        /// <summary>
        /// Set by the host before Init; it picks the toolbar and makes double-click and the create
        /// tool return the selected template ids to the work item and close the pane instead of
        /// opening editors.
        /// </summary>
        private bool _isPopUp;
        /// <summary>
        /// Injected through MyWorkItem; receives the create, edit, copy and add-items requests.
        /// </summary>
        private TemplateBrowserWorkItem myWorkItem;
        /// <summary>
        /// Template category list filled in Init; the rows of its DataTable become the category
        /// nodes of the tree.
        /// </summary>
        private GARMEVIO.Enterprise.Business.Lists.Share.IListItem bolCategories;
        /// <summary>
        /// All template types, loaded in Init; every category node gets one leaf per type row.
        /// </summary>
        private TemplateTypes bolTemplateTypes;
        /// <summary>
        /// Last filter passed to FillBrowserArea, as Guid strings. Both stay null until a tree leaf
        /// is first selected, and FillBrowserArea treats null as Guid.Empty. The parameterless
        /// overload reuses them so a reload keeps the current tree filter.
        /// </summary>
        private string _lastKeyCategory;
        private string _lastKeyType;

        /// <summary>
        /// Initializes a new instance of the ctrTemplateBrowser class.
        /// </summary>
        public ctrTemplateBrowser()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets a value indicating whether is pop up.
        /// </summary>
        /// <value><c>true</c> if this instance is pop up; otherwise, <c>false</c>.</value>
        public bool IsPopUp
        {
            get { return this._isPopUp; }
            set { this._isPopUp = value; }
        }

        /// <summary>
        /// Its split panes are laid out at their designed size, as the browsers' (see BrowserBaseCtrl).
        /// </summary>
        protected override bool ScaleChildren => false;

        /// <summary>
        /// Sets myWorkItem.
        /// </summary>
        /// <value>myWorkItem.</value>
        [ServiceDependency]
        public TemplateBrowserWorkItem MyWorkItem
        {
            // Set by the CompositeUI container through ServiceDependency; it is write-only, and
            // the toolbar, double-click and pop-up paths dereference it.
            set { this.myWorkItem = value; }
        }

        /// <summary>
        /// Occurs when delete template event.
        /// </summary>
        [EventPublication("topic://Core/DeleteTemplateEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Guid>> DeleteTemplateEvent;

        /// <summary>
        /// Occurs when selected template change event.
        /// </summary>
        [EventPublication("topic://Core/SelectedTemplateChangeEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Guid>> SelectedTemplateChangeEvent;

        /// <summary>
        /// Panes the close request.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        [EventSubscription("topic://Shell/PaneCloseRequest", ThreadOption.UserInterface)]
        public void PaneCloseRequest(object sender, DataEventArgs<Control> e)
        {
            // Acts only on requests sent by a template browser while this instance is a pop-up. It
            // closes the Form that parents the control carried in the event, and the cast throws
            // if that parent is not a Form.
            if (sender is ctrTemplateBrowser && this.IsPopUp)
            {
                ((Form)e.Data.Parent).Close();
            }
        }

        /// <summary>
        /// Requests the next tool event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        [EventSubscription("topic://Core/RequestNextTemplateEvent", ThreadOption.UserInterface)]
        public void RequestNextToolEvent(object sender, DataEventArgs<int> e)
        {
            // There is nothing to step from when the grid is empty or no row is selected; the step
            // starts from the first selected row.
            if (this.browserArea.Rows.Count == 0 || this.browserArea.Selected.Rows.Count == 0)
            {
                return;
            }

            int count = 0;
            // A payload of 1 steps down, -1 steps up, and any other value is ignored. Example with
            // 5 rows: count is 4, so selected index 2 moves to 3, while selected index 4 stays put
            // because 4 is not below 4.
            if (e.Data == 1)
            {
                // down
                count = this.browserArea.Rows.Count - 1;
                int currentRow = this.browserArea.Selected.Rows[0].Index;
                if (currentRow < count)
                {
                    int nextRow = currentRow + 1;
                    // Selection and active row are cleared first so the row moved to ends up as
                    // the only selected and active one.
                    this.browserArea.Selected.Rows.Clear();
                    this.browserArea.ActiveRow = null;
                    UltraGridRow row = this.browserArea.Rows[nextRow];
                    row.Selected = true;
                    row.Activate();
                }
            }
            else if (e.Data == -1)
            {
                // up
                int currentRow = this.browserArea.Selected.Rows[0].Index;
                // Index 0 is the top row, so stepping up stops there.
                if (currentRow != 0)
                {
                    int prevRow = currentRow - 1;
                    this.browserArea.Selected.Rows.Clear();
                    this.browserArea.ActiveRow = null;
                    UltraGridRow row = this.browserArea.Rows[prevRow];
                    row.Selected = true;
                    row.Activate();
                }
            }
        }

        /// <summary>
        /// Templates the browser refresh request event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        [EventSubscription("topic://Core/TemplateBrowserRefreshRequestEvent", ThreadOption.UserInterface)]
        public void TemplateBrowserRefreshRequestEvent(object sender, DataEventArgs<bool> e)
        {
            // The refresh keeps the current filter and, when exactly one row was selected,
            // re-selects the row with the same header id after the reload; the bool payload is not
            // read.
            Guid rowId = Guid.Empty;
            SelectedRowsCollection rows = this.browserArea.Selected.Rows;

            if (rows.Count == 1)
            {
                rowId = new Guid(rows[0].Cells["templateHeaderId"].Value.ToString());
            }

            // Rebinding replaces every grid row, so the id has to be captured above, before this
            // call.
            this.FillBrowserArea();

            foreach (UltraGridRow row in this.browserArea.Rows)
            {
                if (new Guid(row.Cells["templateHeaderId"].Value.ToString()).Equals(rowId))
                {
                    row.Selected = true;
                }
            }
        }

        /// <summary>
        /// Must run after IsPopUp is set, since the toolbar is picked from it. Categories and
        /// template types must be loaded before BuildTree, which reads both. DoEvents lets the wait
        /// cursor show before the loads block the UI thread.
        /// </summary>
        internal void Init()
        {
            // set wait cursor
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            // add toolbar
            ToolBarFactory myTBF = new ToolBarFactory();
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { myTBF.GetTemplateBrowser(this.IsPopUp) });

            this.bolCategories = GARMEVIO.Enterprise.Business.Lists.Share.ListItemFactory.GetListItem(ListType.CategoriesTemplates);
            this.bolCategories.Fill(null, true, GARMEVIO.Enterprise.Business.Lists.Share.ListOptions.All, true);

            this.bolTemplateTypes = new TemplateTypes();
            this.bolTemplateTypes.GetAllTemplateTypes();
            this.BuildTree();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Null unless exactly one row is selected, so callers can treat HasValue as a single
        /// selection.
        /// </summary>
        private Guid? SelectedHeaderId
        {
            get
            {
                SelectedRowsCollection rows = this.browserArea.Selected.Rows;
                if (rows.Count != 1) 
                { 
                    return null;
                }
                return this._ToHeaderId(rows[0]);
            }
        }

        /// <summary>
        /// Parses the text of the TemplateHeaderId cell; new Guid throws a FormatException if that
        /// text is not a Guid.
        /// </summary>
        private Guid _ToHeaderId(UltraGridRow row)
        {
            return new Guid(row.Cells["TemplateHeaderId"].Value.ToString());
        }

        /// <summary>
        /// Under a category node, adds an 'All' leaf keyed category*AllAssignments and a Types
        /// group keyed category*Types, which holds one leaf per template type. For category key C
        /// and type id T the leaf key is C*T, and the tree select handler splits keys at the '*' to
        /// recover both parts.
        /// </summary>
        private void AddTypeNodes(ref UltraTreeNode categoryNode)
        {
            UltraTreeNode typeNode;
            // The combined node's leaf reads 'All Types'; other categories use 'All ' followed by
            // their own caption.
            if (categoryNode.Key == "AllCategories")
            {
                UltraTreeNode newNode = new UltraTreeNode(categoryNode.Key + "*AllAssignments", "All Types");
                categoryNode.Nodes.Add(newNode);
            }
            else
            {
                UltraTreeNode newNode = new UltraTreeNode(categoryNode.Key + "*AllAssignments", "All " + categoryNode.Text);
                categoryNode.Nodes.Add(newNode);
            }

            typeNode = new UltraTreeNode(categoryNode.Key + "*Types", "Types");
            categoryNode.Nodes.Add(typeNode);

            foreach (dsTemplateTypes.TemplateTypesRow tt in this.bolTemplateTypes.MyData.TemplateTypes.Rows)
            {
                UltraTreeNode newNode = new UltraTreeNode(categoryNode.Key + "*" + tt.TemplateTypeId, tt.Description);
                typeNode.Nodes.Add(newNode);
            }
        }

        private void browserArea_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Publishes only for a single selection, which also makes SelectedHeaderId.Value safe
            // to read below.
            if (this.browserArea.Selected.Rows.Count!=1) 
            { 
                return; 
            }

            if (this.SelectedTemplateChangeEvent != null)
            {
                this.SelectedTemplateChangeEvent(this, new DataEventArgs<Guid>(this.SelectedHeaderId.Value));
            }
        }

        private void browserArea_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // In pop-up mode every selected id goes to OnAddItems, which receives null when
            // nothing is selected, and then the pane closes. Otherwise the first selected template
            // opens for editing.
            if (this.IsPopUp)
            {
                this.myWorkItem.OnAddItems(this.GetSelectedHeaderIds());
                CloseMyPane(this);
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.browserArea.Selected.Rows.Count > 0)
                {
                    this.myWorkItem.EditExistingTemplate(new Guid(this.browserArea.Selected.Rows[0].Cells["TemplateHeaderId"].Value.ToString()));
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void browserTree_AfterSelect(object sender, SelectEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (this.browserTree.SelectedNodes.Count > 0)
            {
                // The chosen node expands so that its children show.
                this.browserTree.SelectedNodes[0].Expanded = true;

                string keyCategory = string.Empty;
                string keyType = string.Empty;
                // Keys are split at the first '*'. For example, 'AllCategories*AllAssignments'
                // gives category 'AllCategories' and type 'AllAssignments' (start 14, length 28 -
                // 14 = 14). A key without '*' leaves both parts empty.
                int keyPos = this.browserTree.SelectedNodes[0].Key.IndexOf("*");
                if (keyPos != -1)
                {
                    keyCategory = this.browserTree.SelectedNodes[0].Key.Substring(0, keyPos);
                    keyType = this.browserTree.SelectedNodes[0].Key.Substring(keyPos + 1, this.browserTree.SelectedNodes[0].Key.Length - (keyCategory.Length + 1));
                }

                // Only want records, so ignore Categories and Categories-Type nodes
                if (keyCategory != "Categories" && keyType != "" && keyType != "Types")
                {
                    // The 'All' choices become Guid.Empty strings so FillBrowserArea can parse
                    // every filter as a Guid; 'All Categories' with 'All Types' therefore queries
                    // with two Guid.Empty values.
                    if (keyCategory == "AllCategories") { keyCategory = Guid.Empty.ToString(); }
                    if (keyType == "AllAssignments") { keyType = Guid.Empty.ToString(); }

                    // The type comes first in FillBrowserArea's parameters, then the category.
                    this.FillBrowserArea(keyType, keyCategory);
                }

                Cursor.Current = Cursors.Default;
            }
        }

        private void BuildTree()
        {
            // Existing nodes are cleared so that a rebuild does not duplicate the tree; a failure
            // here is logged and the build goes on.
            try
            {
                this.browserTree.Nodes.Clear();
            }
            catch (Exception ex)
            {
                Ioc.Resolve<ILog>().Error(ex);
            }

            UltraTreeNode parentNode;
            UltraTreeNode combinedNode;
            UltraTreeNode typeParcelCombinedNode;

            // add Categories node
            parentNode = new UltraTreeNode();
            parentNode.Text = "Categories";
            this.browserTree.Nodes.Add(parentNode);

            // add combined 'AllCategory' node and type nodes
            combinedNode = new UltraTreeNode();
            // The root just added is Nodes[0] because the collection was cleared above; every
            // category hangs under it.
            combinedNode = this.browserTree.Nodes[0];
            // The combined entry is keyed 'AllCategories', which the select handler maps to
            // Guid.Empty.
            typeParcelCombinedNode = new UltraTreeNode("AllCategories", "All Categories");
            combinedNode.Nodes.Add(typeParcelCombinedNode);
            this.AddTypeNodes(ref typeParcelCombinedNode);

            // add lists child nodes
            DataView dv = new DataView(bolCategories.DataTable);
            // Adds one node per category row, keyed by masterCategoryId and captioned by
            // description, and gives each the same type children.
            foreach (DataRowView dr in dv)
            {
                UltraTreeNode newNode = new UltraTreeNode(dr["masterCategoryId"].ToString(), dr["description"].ToString());
                combinedNode.Nodes.Add(newNode);
                this.AddTypeNodes(ref newNode);
            }

            // expand parent node
            this.browserTree.Nodes[0].Expanded = true;
        }

        private void CopyTemplate()
        {
            // Copying needs exactly one selected row; zero rows or several rows produce an error
            // message instead.
            int count = this.browserArea.Selected.Rows.Count;
            string errorMsg = null;

            if (count < 1)
            {
                errorMsg = "You must have a selected template to copy.";
            }
            else if (count > 1)
            {
                errorMsg = "You can not use multiple templates as a base for new.  Please select only one template before attempting to copy.";
            }
            else
            {
                ctrCopyTemplate important = new ctrCopyTemplate();

                important.Init();
                important.ShowDialog();
                // The copy runs only when the dialog's SelectedDescriptionId differs from
                // Guid.Empty, and the grid then reloads with the last filter.
                if (important.SelectedDescriptionId != Guid.Empty)
                {
                    Template template = new Template();

                    // The copy is stamped with the current user's entity id, the TWUser
                    // description and the local time.
                    template.CopyTemplate(new Guid(this.browserArea.Selected.Rows[0].Cells["TemplateHeaderId"].Value.ToString()), important.SelectedDescriptionId, this.MyUser.EntityId, TWUser.Instance.Description, DateTime.Now);
                    this.FillBrowserArea();
                }

            }

            if (errorMsg != null)
            {
                System.Windows.Forms.MessageBox.Show(errorMsg, "Error...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void CreateNewTemplate()
        {
            ctrNewTemplate important = new ctrNewTemplate();

            important.ShowDialog();
            // A cancelled dialog creates nothing; the dialog is disposed either way.
            if (!important.Cancelled)
            {
                this.myWorkItem.CreateNewTemplate(important.SelectedType);
            }

            important.Dispose();
        }

        private void DeleteTemplate()
        {
            Template template = new Template();

            // A single Yes/No confirmation is asked, with No as the default. Each row then has
            // DeleteTemplateEvent published with its header id before the row is deleted through
            // Template. The row is then removed from the grid without the grid's own prompt.
            if (this.browserArea.Selected.Rows.Count > 0)
            {
                if (this.browserArea.Selected.Rows.Count > 1)
                {
                    string question = string.Format("Are you sure you want to delete {0} templates?", this.browserArea.Selected.Rows.Count);
                    if (System.Windows.Forms.MessageBox.Show(question, "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        foreach (UltraGridRow row in this.browserArea.Selected.Rows)
                        {
                            if (this.DeleteTemplateEvent != null)
                            {
                                this.DeleteTemplateEvent(this, new DataEventArgs<Guid>(new Guid(row.Cells["TemplateHeaderId"].Value.ToString())));
                            }

                            template.Delete(new Guid(row.Cells["TemplateHeaderId"].Value.ToString()));
                            row.Delete(false);
                        }
                    }
                }
                else
                {
                    UltraGridRow row = this.browserArea.Selected.Rows[0];
                    // A single delete names the template's description in the prompt.
                    string question = string.Format("Are you sure you want to delete the template: {0}", row.Cells["description"].Value.ToString());
                    if (System.Windows.Forms.MessageBox.Show(question, "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (this.DeleteTemplateEvent != null)
                        {
                            this.DeleteTemplateEvent(this, new DataEventArgs<Guid>(new Guid(row.Cells["TemplateHeaderId"].Value.ToString())));
                        }

                        template.Delete(new Guid(row.Cells["TemplateHeaderId"].Value.ToString()));
                        row.Delete(false);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("You must have at least one template selected to delete.", "Error...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        private void FillBrowserArea()
        {
            this.FillBrowserArea(this._lastKeyType, this._lastKeyCategory);
        }

        /// <summary>
        /// Records the filter before loading, so FillBrowserArea() and RefreshData repeat it. A
        /// null key becomes Guid.Empty, and any other string must parse as a Guid. The grid is then
        /// rebound to the default view of the freshly loaded table for the user's organization.
        /// </summary>
        private void FillBrowserArea(string keyType, string keyCategory)
        {
            this._lastKeyCategory = keyCategory;
            this._lastKeyType = keyType;

            TemplateBrowserFill tbfTemplates = new TemplateBrowserFill();

            tbfTemplates.GetTemplates(this.MyUser.OrgId, keyCategory != null ? new Guid(keyCategory) : Guid.Empty, keyType != null ? new Guid(keyType) : Guid.Empty);
            this.browserArea.DataSource = tbfTemplates.MyData.TemplateBrowserView.DefaultView;
        }

        private Guid[] GetSelectedHeaderIds()
        {
            // Returns null, not an empty array, when nothing is selected; otherwise it returns the
            // ids in the order of the selected rows collection.
            if (this.browserArea.Selected.Rows.Count <= 0)
            {
                return null;
            }

            List<Guid> ids = new List<Guid>();
            for (int i = 0; i < this.browserArea.Selected.Rows.Count; i++)
            {
                ids.Add(this._ToHeaderId(this.browserArea.Selected.Rows[i]));
            }

            return ids.ToArray();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Read once before the switch; Copy and Edit act only when exactly one row is selected
            // and do nothing otherwise.
            Guid? headerId = this.SelectedHeaderId;

            switch (e.Tool.Key)
            {
                case "sec_00_25_00_CreateTemplate":
                    // In pop-up mode the create tool hands all selected ids to the work item and
                    // closes the pane, and it does nothing when no row is selected.
                    if(this.IsPopUp)
                    {
                        if(this.GetSelectedHeaderIds() != null)
                        {
                            this.myWorkItem.OnAddItems(this.GetSelectedHeaderIds());
                            CloseMyPane(this);
                        }
                    }
                    else
                    {
                        this.CreateNewTemplate();
                    }

                    break;
                case "sec_00_75_03_DeleteTemplate":
                    this.DeleteTemplate();
                    break;
                case "sec_00_25_00_CopyTemplate":
                    // This path copies through the work item rather than through CopyTemplate's
                    // dialog.
                    Cursor.Current = Cursors.WaitCursor;
                    if (headerId.HasValue) { this.myWorkItem.CopyExistingTemplate(headerId.Value); }
                    Cursor.Current = Cursors.Default;
                    break;
                case "sec_00_25_00_EditTemplate":
                    Cursor.Current = Cursors.WaitCursor;
                    if (headerId.HasValue) { this.myWorkItem.EditExistingTemplate(headerId.Value); }
                    Cursor.Current = Cursors.Default;
                    break;
                default:
                    break;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reloads the grid with the filter last chosen in the tree.
        /// </summary>
        internal void RefreshData()
        {
            this.FillBrowserArea();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the toolbars manager created with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds the layout: the category tree on the left and the template grid on the right of
        /// splitContainer1, inside splitContainer2, whose first panel is collapsed. The grid band
        /// declares eight columns. It hides TemplateTypeId, TemplateHeaderId, CategoryId and
        /// organizationId, and shows Type, Category, ID and Description in that order.
        /// NewColumnLoadStyle.Hide keeps any other column from the data source hidden. Editing,
        /// adding and deleting through the grid are off, and a cell click selects its row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components=new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1=new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band1=new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateTypeId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2=new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3=new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoryDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateHeaderId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5=new Infragistics.Win.UltraWinGrid.UltraGridColumn("description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6=new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7=new Infragistics.Win.UltraWinGrid.UltraGridColumn("organizationId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8=new Infragistics.Win.UltraWinGrid.UltraGridColumn("TemplateNumber");
            Infragistics.Win.Appearance appearance2=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7=new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8=new Infragistics.Win.Appearance();
            this.splitContainer2=new System.Windows.Forms.SplitContainer();
            this.splitContainer1=new System.Windows.Forms.SplitContainer();
            this.browserTree=new Infragistics.Win.UltraWinTree.UltraTree();
            this.panel1=new System.Windows.Forms.Panel();
            this.lblExplore=new System.Windows.Forms.Label();
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1=new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.browserArea=new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lbSearchResults=new System.Windows.Forms.Label();
            this.lbSearchResultsTag=new System.Windows.Forms.Label();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom=new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.browserTree)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor=System.Drawing.SystemColors.ActiveBorder;
            this.splitContainer2.Dock=System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location=new System.Drawing.Point(0,0);
            this.splitContainer2.Name="splitContainer2";
            this.splitContainer2.Orientation=System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1Collapsed=true;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(238)))),((int)(((byte)(236)))),((int)(((byte)(223)))));
            this.splitContainer2.Panel2.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size=new System.Drawing.Size(897,663);
            this.splitContainer2.SplitterDistance=63;
            this.splitContainer2.TabIndex=11;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(238)))),((int)(((byte)(236)))),((int)(((byte)(223)))));
            this.splitContainer1.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location=new System.Drawing.Point(3,3);
            this.splitContainer1.Name="splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackgroundImageLayout=System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.browserTree);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(238)))),((int)(((byte)(236)))),((int)(((byte)(223)))));
            this.splitContainer1.Panel2.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Top);
            this.splitContainer1.Panel2.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom);
            this.splitContainer1.Panel2.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Left);
            this.splitContainer1.Panel2.Controls.Add(this._ctrMasterBrowser_Toolbars_Dock_Area_Right);
            this.splitContainer1.Panel2.Controls.Add(this.browserArea);
            this.splitContainer1.Panel2.Controls.Add(this.lbSearchResults);
            this.splitContainer1.Panel2.Controls.Add(this.lbSearchResultsTag);
            this.splitContainer1.Size=new System.Drawing.Size(885,651);
            this.splitContainer1.SplitterDistance=202;
            this.splitContainer1.TabIndex=8;
            // 
            // browserTree
            // 
            this.browserTree.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(250)))),((int)(((byte)(250)))),((int)(((byte)(245)))));
            this.browserTree.Appearance=appearance1;
            this.browserTree.HideSelection=false;
            this.browserTree.Location=new System.Drawing.Point(5,27);
            this.browserTree.Margin=new System.Windows.Forms.Padding(3,3,0,3);
            this.browserTree.Name="browserTree";
            this.browserTree.NodeConnectorColor=System.Drawing.Color.Silver;
            this.browserTree.Size=new System.Drawing.Size(188,599);
            this.browserTree.TabIndex=8;
            this.browserTree.AfterSelect+=new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.browserTree_AfterSelect);
            // 
            // panel1
            // 
            this.panel1.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(238)))),((int)(((byte)(236)))),((int)(((byte)(223)))));
            this.panel1.Controls.Add(this.lblExplore);
            this.panel1.Dock=System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location=new System.Drawing.Point(0,0);
            this.panel1.Name="panel1";
            this.panel1.Size=new System.Drawing.Size(200,649);
            this.panel1.TabIndex=9;
            // 
            // lblExplore
            // 
            this.lblExplore.BackColor=System.Drawing.Color.Transparent;
            this.lblExplore.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Bold,
            System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.lblExplore.Location=new System.Drawing.Point(5,8);
            this.lblExplore.Name="lblExplore";
            this.lblExplore.Size=new System.Drawing.Size(181,14);
            this.lblExplore.TabIndex=6;
            this.lblExplore.Text="Explorer";
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.BackColor=System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.Location=new System.Drawing.Point(0,0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.Name="_ctrMasterBrowser_Toolbars_Dock_Area_Top";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.Size=new System.Drawing.Size(677,0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Top.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags=1;
            this.ultraToolbarsManager1.DockWithinContainer=this;
            this.ultraToolbarsManager1.ToolbarSettings.AllowCustomize=Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowFloating=Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.AllowHiding=Infragistics.Win.DefaultableBoolean.False;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle=Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick+=new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.BackColor=System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.Location=new System.Drawing.Point(0,649);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.Name="_ctrMasterBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.Size=new System.Drawing.Size(677,0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.BackColor=System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.Location=new System.Drawing.Point(0,0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.Name="_ctrMasterBrowser_Toolbars_Dock_Area_Left";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.Size=new System.Drawing.Size(0,649);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Left.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // _ctrMasterBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.BackColor=System.Drawing.SystemColors.Control;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.Location=new System.Drawing.Point(677,0);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.Name="_ctrMasterBrowser_Toolbars_Dock_Area_Right";
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.Size=new System.Drawing.Size(0,649);
            this._ctrMasterBrowser_Toolbars_Dock_Area_Right.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // browserArea
            // 
            this.browserArea.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.browserArea.DisplayLayout.AutoFitStyle=Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition=0;
            ultraGridColumn1.Hidden=true;
            ultraGridColumn2.Header.Caption="Type";
            ultraGridColumn2.Header.VisiblePosition=1;
            ultraGridColumn2.RowLayoutColumnInfo.MinimumCellSize=new System.Drawing.Size(0,23);
            ultraGridColumn3.Header.Caption="Category";
            ultraGridColumn3.Header.VisiblePosition=2;
            ultraGridColumn3.Width=156;
            ultraGridColumn4.Header.VisiblePosition=3;
            ultraGridColumn4.Hidden=true;
            ultraGridColumn5.Header.Caption="Description";
            ultraGridColumn5.Header.VisiblePosition=5;
            ultraGridColumn5.Width=150;
            ultraGridColumn6.Header.VisiblePosition=6;
            ultraGridColumn6.Hidden=true;
            ultraGridColumn7.Header.VisiblePosition=7;
            ultraGridColumn7.Hidden=true;
            ultraGridColumn8.Header.VisiblePosition=4;
            ultraGridColumn8.Header.Caption="ID";
            band1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            band1.Expandable=false;
            band1.RowLayoutStyle=Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.browserArea.DisplayLayout.BandsSerializer.Add(band1);
            this.browserArea.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.browserArea.DisplayLayout.NewBandLoadStyle=Infragistics.Win.UltraWinGrid.NewBandLoadStyle.Hide;
            this.browserArea.DisplayLayout.NewColumnLoadStyle=Infragistics.Win.UltraWinGrid.NewColumnLoadStyle.Hide;
            appearance2.TextVAlignAsString="Bottom";
            this.browserArea.DisplayLayout.Override.ActiveRowAppearance=appearance2;
            this.browserArea.DisplayLayout.Override.AllowAddNew=Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.browserArea.DisplayLayout.Override.AllowColMoving=Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.browserArea.DisplayLayout.Override.AllowDelete=Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowFiltering=Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.AllowRowSummaries=Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.browserArea.DisplayLayout.Override.AllowUpdate=Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DisplayLayout.Override.BorderStyleCell=Infragistics.Win.UIElementBorderStyle.Solid;
            this.browserArea.DisplayLayout.Override.BorderStyleHeader=Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.browserArea.DisplayLayout.Override.BorderStyleRow=Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor=System.Drawing.Color.Transparent;
            this.browserArea.DisplayLayout.Override.CardAreaAppearance=appearance3;
            this.browserArea.DisplayLayout.Override.CellClickAction=Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.browserArea.DisplayLayout.Override.DefaultColWidth=0;
            appearance4.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(205)))),((int)(((byte)(203)))),((int)(((byte)(194)))));
            appearance4.BackColor2=System.Drawing.Color.FromArgb(((int)(((byte)(172)))),((int)(((byte)(168)))),((int)(((byte)(153)))));
            appearance4.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical;
            appearance4.TextHAlignAsString="Left";
            this.browserArea.DisplayLayout.Override.HeaderAppearance=appearance4;
            this.browserArea.DisplayLayout.Override.HeaderClickAction=Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.browserArea.DisplayLayout.Override.HeaderStyle=Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance5.BackColor=System.Drawing.Color.White;
            appearance5.BackColor2=System.Drawing.Color.FromArgb(((int)(((byte)(236)))),((int)(((byte)(233)))),((int)(((byte)(216)))));
            appearance5.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.RowAlternateAppearance=appearance5;
            appearance6.BorderColor=System.Drawing.Color.Silver;
            appearance6.TextVAlignAsString="Bottom";
            this.browserArea.DisplayLayout.Override.RowAppearance=appearance6;
            this.browserArea.DisplayLayout.Override.RowSelectors=Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor=System.Drawing.Color.FromArgb(((int)(((byte)(200)))),((int)(((byte)(200)))),((int)(((byte)(200)))));
            appearance7.BackColor2=System.Drawing.Color.FromArgb(((int)(((byte)(83)))),((int)(((byte)(83)))),((int)(((byte)(83)))));
            appearance7.BackGradientStyle=Infragistics.Win.GradientStyle.Vertical;
            this.browserArea.DisplayLayout.Override.SelectedRowAppearance=appearance7;
            this.browserArea.DisplayLayout.Override.SelectTypeRow=Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            appearance8.TextVAlignAsString="Bottom";
            this.browserArea.DisplayLayout.Override.SpecialRowSeparatorAppearance=appearance8;
            this.browserArea.DisplayLayout.ScrollStyle=Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.browserArea.Font=new System.Drawing.Font("Microsoft Sans Serif",8.25F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.browserArea.Location=new System.Drawing.Point(3,0);
            this.browserArea.Name="browserArea";
            this.browserArea.Size=new System.Drawing.Size(671,626);
            this.browserArea.TabIndex=6;
            this.browserArea.UseOsThemes=Infragistics.Win.DefaultableBoolean.False;
            this.browserArea.DoubleClickRow+=new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.browserArea_DoubleClickRow);
            this.browserArea.AfterSelectChange+=new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.browserArea_AfterSelectChange);
            // 
            // lbSearchResults
            // 
            this.lbSearchResults.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearchResults.Location=new System.Drawing.Point(621,629);
            this.lbSearchResults.Name="lbSearchResults";
            this.lbSearchResults.Size=new System.Drawing.Size(51,13);
            this.lbSearchResults.TabIndex=5;
            this.lbSearchResults.Text="0";
            // 
            // lbSearchResultsTag
            // 
            this.lbSearchResultsTag.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearchResultsTag.AutoSize=true;
            this.lbSearchResultsTag.Location=new System.Drawing.Point(538,629);
            this.lbSearchResultsTag.Name="lbSearchResultsTag";
            this.lbSearchResultsTag.Size=new System.Drawing.Size(77,13);
            this.lbSearchResultsTag.TabIndex=4;
            this.lbSearchResultsTag.Text="Search Result:";
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Left
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.BackColor=System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.Location=new System.Drawing.Point(0,0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.Name="_ctrTemplateBrowser_Toolbars_Dock_Area_Left";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.Size=new System.Drawing.Size(0,663);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Left.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Right
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.BackColor=System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.Location=new System.Drawing.Point(897,0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.Name="_ctrTemplateBrowser_Toolbars_Dock_Area_Right";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.Size=new System.Drawing.Size(0,663);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Right.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Top
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.BackColor=System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.Location=new System.Drawing.Point(0,0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.Name="_ctrTemplateBrowser_Toolbars_Dock_Area_Top";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.Size=new System.Drawing.Size(897,0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Top.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // _ctrTemplateBrowser_Toolbars_Dock_Area_Bottom
            // 
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.AccessibleRole=System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.BackColor=System.Drawing.SystemColors.Control;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.DockedPosition=Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.ForeColor=System.Drawing.SystemColors.ControlText;
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.Location=new System.Drawing.Point(0,663);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.Name="_ctrTemplateBrowser_Toolbars_Dock_Area_Bottom";
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.Size=new System.Drawing.Size(897,0);
            this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom.ToolbarsManager=this.ultraToolbarsManager1;
            // 
            // ctrTemplateBrowser
            // 
            this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrTemplateBrowser_Toolbars_Dock_Area_Bottom);
            this.Name="ctrTemplateBrowser";
            this.Size=new System.Drawing.Size(897,663);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.browserTree)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserArea)).EndInit();
            this.ResumeLayout(false);

        }

        private SplitContainer splitContainer2;
        private SplitContainer splitContainer1;
        private UltraTree browserTree;
        private Panel panel1;
        private Label lblExplore;
        private Label lbSearchResults;
        private Label lbSearchResultsTag;
        /// <summary>
        /// Protected, so derived controls can reach the template grid; its rows carry the
        /// TemplateHeaderId cell that the handlers read.
        /// </summary>
        protected UltraGrid browserArea;
        private UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Created with the components container. Its ToolClick feeds
        /// ultraToolbarsManager1_ToolClick, and Init adds the toolbar to it.
        /// </summary>
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrTemplateBrowser_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrMasterBrowser_Toolbars_Dock_Area_Right;

        private System.ComponentModel.IContainer components = null;
    }



}
