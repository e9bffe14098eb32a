/*
 * Provides Windows Forms and grid/tree controls whose enabled state depends on the user's role.
 * The ISecurable controls enable themselves only when the role grants the permission key held in
 * their Tag. The button, combo box, text box and menu item hide Enabled and pass every set through
 * TWUser.Instance.DetermineControlState, applying it again when the control is created.
 * EnterpriseGrid stands in for disabling by switching off add, update and delete, and uses
 * ControlStateCache to restore the earlier settings. EnterpriseTree builds a category, employee
 * and location tree that loads on expand and keeps an EnterpriseTreeNode in each UI node's Tag;
 * Category and Entity read the selection back through those tags.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using System.ComponentModel;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Business.Lists.Share;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;

namespace GARMEVIO.Enterprise.Views.UI
{


    internal class EnterpriseUserControl : UserControl, ISecurable
    {
        /// <summary>
        /// A null Tag means there is no permission key, so only enable decides. Otherwise both the
        /// role check on the Tag's string and enable must be true; for example, with Tag "X" and a
        /// role lacking X, the control stays disabled even when enable is true.
        /// </summary>
        public virtual void TryEnable(Role role, bool enable)
        {
            bool canEdit = true;

            if (Tag != null)
            {
                canEdit = role.CheckKey(Tag.ToString());
            }

            Enabled = canEdit && enable;
        }
    }

    public class EnterpriseToolbar : UltraToolbar, ISecurable
    {
        public EnterpriseToolbar(string key)
            : base(key)
        {

        }
        /// <summary>
        /// Only tools that have a Tag are changed; a tool without one keeps whatever enabled state
        /// it already had, whatever enable is.
        /// </summary>
        public void TryEnable(Role role, bool enable)
        {
            for (int i = 0; i < Tools.Count; i++)
            {
                if (Tools[i].Tag != null)
                {
                    bool enableItem = role.CheckKey(Tools[i].Tag.ToString());

                    Tools[i].SharedProps.Enabled = enableItem && enable;
                }
            }
        }
    }


    internal class EnterpriseGrid<TListObject> : EnterpriseGrid where TListObject : class
    {
        /// <summary>
        /// Returns the first entry of SelectedObjects in the grid's selection order, or null when
        /// no row is selected.
        /// </summary>
        public TListObject SelectedObject
        {
            get
            {
                IList<TListObject> select = SelectedObjects;
                TListObject ret = select.Count > 0 ? select[0] : default(TListObject);

                return ret;
            }
        }
        
        /// <summary>
        /// Builds a new list on each call. Every selected row must be bound to a TListObject,
        /// because the cast throws otherwise.
        /// </summary>
        public IList<TListObject> SelectedObjects
        {
            get
            {
                IList<TListObject> select = new List<TListObject>();
                SelectedRowsCollection rows = Selected.Rows;
                foreach (UltraGridRow row in rows)
                {
                    select.Add((TListObject)row.ListObject);
                }

                return select;
            }
        }
    }


    public class EnterpriseTree : UltraTree
    {
        /// <summary>
        /// Filled in Init and again when the root expands. When the root expands while tools are
        /// not being searched, _locations is reassigned to the Vendors list, so Locations nodes
        /// expanded after that list vendor rows.
        /// </summary>
        private IListItem _categories;
        private IListItem _employees;
        private IListItem _locations;
        /// <summary>
        /// The "All Categories" node created when the root expands; Tree_BeforeExpand keeps its
        /// children because its one child is a real entry, not a placeholder.
        /// </summary>
        private UltraTreeNode _allCategoriesNode;
        private bool _tools;
        private bool _materials;

        /// <summary>
        /// Setting this rebuilds the whole tree through Init; the expansion code reads only
        /// SearchingTools, not SearchingMaterials.
        /// </summary>
        public bool SearchingTools
        {
            get { return _tools; }
            set
            {
                _tools = value;
                Init();
            }
        }

        public bool SearchingMaterials
        {
            get { return _materials; }
            set
            {
                _materials = value;
                Init();
            }
        }

        /// <summary>
        /// Returns the selected node's own Id when it is a category type. Otherwise it returns the
        /// Id of the grandparent's node if that node is a category type; for example, an employee
        /// under "Employees" under a category yields that category's Id. The "All Items" node is a
        /// category type with a null Id, so it yields null.
        /// </summary>
        public Guid? Category
        {
            get
            {
                if (SelectedNode == null)
                {
                    return null;
                }
                else if (SelectedNode.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools || SelectedNode.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters || SelectedNode.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMaterials)
                {
                    return SelectedNode.Id;
                }
                else
                {
                    if (SelectedNodes[0].Parent != null && SelectedNodes[0].Parent.Parent != null)
                    {
                        EnterpriseTreeNode parent = 
                            (EnterpriseTreeNode)SelectedNodes[0].Parent.Parent.Tag;

                        if (parent.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools || parent.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters || parent.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMaterials)
                        {
                            return parent.Id;
                        }
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Mirrors Category for employees, locations and vendors: an employee leaf returns its
        /// twEntityId, while the "Employees" group node has a null Id and so yields null.
        /// </summary>
        public Guid? Entity
        {
            get
            {
                EnterpriseTreeNode node = SelectedNode;
                if (SelectedNode == null)
                {
                    return null;
                }
                else if (node.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.Employees || node.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.Locations || node.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors)
                {
                    return SelectedNode.Id;
                }
                else
                {
                    if (SelectedNodes[0].Parent != null && SelectedNodes[0].Parent.Parent != null)
                    {
                        EnterpriseTreeNode parent =
                            (EnterpriseTreeNode)SelectedNodes[0].Parent.Parent.Tag;

                        if (parent.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.Employees || parent.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.Locations || parent.Type == GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors)
                        {
                            return parent.Id;
                        }
                    }

                    return null;
                }
            }
        }

        /// <summary>
        /// Only the first node of a multi-selection counts; returns null when nothing is selected
        /// or the node has no Tag.
        /// </summary>
        public EnterpriseTreeNode SelectedNode
        {
            get
            {
                if (SelectedNodes == null || SelectedNodes.Count < 1 || SelectedNodes[0].Tag == null)
                {
                    return null;
                }
                return (EnterpriseTreeNode)SelectedNodes[0].Tag;
            }
        }

        private System.ComponentModel.IContainer components = null;
        public EnterpriseTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The random key keeps nodes with the same text from clashing. An expandable node gets one
        /// blank child so the tree shows an expander and raises BeforeExpand; the Count &gt; 1
        /// check treats that lone child as "not loaded yet". When appendToNode is null, the caller
        /// must add the node itself.
        /// </summary>
        private static UltraTreeNode AddNode(UltraTreeNode appendToNode, EnterpriseTreeNode enterpriseNode)
        {
            UltraTreeNode node = new UltraTreeNode(Guid.NewGuid().ToString(), enterpriseNode.Text);
            node.Tag = enterpriseNode;

            if (appendToNode != null)
            {
                appendToNode.Nodes.Add(node);
            }

            if (enterpriseNode.Expandable)
            {
                node.Nodes.Add();
            }

            return node;
        }

        /// <summary>
        /// Reloads the employee and location lists and leaves a single expanded "Categories" root;
        /// everything below it is built on demand in Tree_BeforeExpand.
        /// </summary>
        public void Init()
        {
            Nodes.Clear();

            _employees = ListItemFactory.GetListItem(GARMEVIO.Enterprise.Models.Common.E.ListType.Employees);
            _employees.Fill(null, true, ListOptions.All, true);

            _locations = ListItemFactory.GetListItem(GARMEVIO.Enterprise.Models.Common.E.ListType.Locations);
            _locations.Fill(null, true, ListOptions.All, true);

            BeforeExpand += new BeforeNodeChangedEventHandler(Tree_BeforeExpand);

            EnterpriseTreeNode parentNode =
                new EnterpriseTreeNode(null, "Categories", false, true, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters);
            Nodes.Add(AddNode(null, parentNode));

            // Expanding the root runs the no-parent branch of Tree_BeforeExpand, which builds "All
            // Categories" and the top-level categories.
            Nodes[0].Expanded = true;            
        }        
        
        private void Tree_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            // More than one child means the node is already loaded. Worked example: the "All
            // Categories" node starts with just "All Items", so on its first expand it is filled
            // with Employees (tools only) and Locations, and it then holds two or three children
            // and is skipped after that.
            if (e.TreeNode.Nodes.Count > 1) return;

            // Clearing here drops the placeholder from AddNode; the "All Categories" node is not
            // cleared because its one child is the real "All Items" or "All Materials" entry.
            if (e.TreeNode != _allCategoriesNode)
            {
                e.TreeNode.Nodes.Clear();
            }

            if (e.TreeNode.Parent != null)
            {
                EnterpriseTreeNode node = (EnterpriseTreeNode)e.TreeNode.Tag;

                switch (node.Type)
                {
                    case GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters:
                    case GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMaterials:
                    case GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesTools:
                        if (e.TreeNode != _allCategoriesNode)
                        {
                            // The "All <category>" leaf carries the category's Id. It is skipped
                            // for "All Categories", which already got its "All Items" or "All
                            // Materials" child when it was created.
                            AddNode(e.TreeNode, new EnterpriseTreeNode(node.Id, "All " + node.Text, true, false, node.Type));
                        }
                        if (SearchingTools)
                        {
                            AddNode(e.TreeNode, new EnterpriseTreeNode(null, "Employees", false, true, GARMEVIO.Enterprise.Models.Common.E.ListType.Employees));
                        }
                        AddNode(e.TreeNode, new EnterpriseTreeNode(null, "Locations", false, true, GARMEVIO.Enterprise.Models.Common.E.ListType.Locations));
                        
                        break;
                    case GARMEVIO.Enterprise.Models.Common.E.ListType.Employees:
                        // One selectable leaf per employee row from the list filled in Init; the
                        // DataTable must be a TWEntitiesDataTable for the cast.
                        dsEntityView.TWEntitiesDataTable employees = (dsEntityView.TWEntitiesDataTable)_employees.DataTable;
                        
                        foreach (dsEntityView.TWEntitiesRow row in employees.Rows)
                        {
                            AddNode(e.TreeNode, new EnterpriseTreeNode(row.twEntityId, row.description, true, false, GARMEVIO.Enterprise.Models.Common.E.ListType.Employees));
                        }

                        break;
                    case GARMEVIO.Enterprise.Models.Common.E.ListType.Locations:
                        // Uses whatever _locations currently holds, which is Locations from Init
                        // or Vendors after a root expand while tools are not being searched.
                        dsEntityView.TWEntitiesDataTable locations = (dsEntityView.TWEntitiesDataTable)_locations.DataTable;

                        foreach (dsEntityView.TWEntitiesRow row in locations.Rows)
                        {
                            AddNode(e.TreeNode, new EnterpriseTreeNode(row.twEntityId, row.description, true, false, GARMEVIO.Enterprise.Models.Common.E.ListType.Locations));
                        }

                        break;
                }
            }
            else
            {
                //this is the root Category
                EnterpriseTreeNode enterpriseNode =
                    new EnterpriseTreeNode(null, "All Categories", false, true, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters);

                _allCategoriesNode = AddNode(e.TreeNode, enterpriseNode);

                // Removes the placeholder that AddNode added because the node is expandable,
                // leaving only the real "All …" entry.
                _allCategoriesNode.Nodes.Clear();
                AddNode(_allCategoriesNode, new EnterpriseTreeNode(null, SearchingTools ? "All Items" : "All Materials", true, false, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters));

                // The mode decides both lists: master categories with locations when searching
                // tools, otherwise material categories with vendors.
                if (SearchingTools)
                {
                    _categories = ListItemFactory.GetListItem(GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters);
                    _locations = ListItemFactory.GetListItem(GARMEVIO.Enterprise.Models.Common.E.ListType.Locations);
                }
                else
                {
                    _categories = ListItemFactory.GetListItem(GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMaterials);
                    _locations = ListItemFactory.GetListItem(GARMEVIO.Enterprise.Models.Common.E.ListType.Vendors);
                }

                _categories.Fill(null, true, ListOptions.All, true);
                _locations.Fill(null, true, ListOptions.All, true);

                dsMasterCategories.MasterCategoriesDataTable categories = (dsMasterCategories.MasterCategoriesDataTable)_categories.DataTable;
                foreach (dsMasterCategories.MasterCategoriesRow row in categories.Rows)
                {
                    // Each category is added directly under the root, expandable, with its own
                    // placeholder to be filled on its first expand.
                    AddNode(e.TreeNode, new EnterpriseTreeNode(row.masterCategoryId, row.description, false, true, GARMEVIO.Enterprise.Models.Common.E.ListType.CategoriesMasters));
                }
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EnterpriseTree
            // 
            this.Name = "EnterpriseTree";
            this.Size = new System.Drawing.Size(610, 548);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Read-only payload kept in UltraTreeNode.Tag; the Id is null for grouping nodes such as
    /// "Categories", "Employees" and "Locations".
    /// </summary>
    public class EnterpriseTreeNode
    {
        public Guid? Id { get; private set; }
        public string Text { get; private set; }
        public bool Selectable { get; private set; }
        public bool Expandable { get; private set; }
        public GARMEVIO.Enterprise.Models.Common.E.ListType Type { get; private set; }

        public EnterpriseTreeNode(Guid? id, string description, bool selectable, bool expandable, GARMEVIO.Enterprise.Models.Common.E.ListType type)
        {
            Id = id;
            Text = description;
            Selectable = selectable;
            Expandable = expandable;
            Type = type;
        }
    }


    /// <summary>
    /// Snapshots Enabled, Visible and, for grids, the add/update/delete settings, keyed by parent
    /// and name; the first snapshot for a key is kept.
    /// </summary>
    internal class ControlStateCache
    {
        public bool Contains (Control c)
        {
            return _cache.ContainsKey(_ToKey(c));
        }

        /// <summary>
        /// Throws KeyNotFoundException for a control that was never remembered, so check Contains
        /// first.
        /// </summary>
        public ControlState this[Control c] { get { return _cache[_ToKey(c)]; } }

        public void Remember (Control c)
        {
            // A later call for the same key is ignored, so the cache keeps the state from the
            // first Remember.
            if (Contains(c)) { return; }

            ControlState control = new ControlState();

            control.Enabled = c.Enabled;
            control.Visible = c.Visible;
            if (c is UltraGrid)
            {
                UltraGrid grid = (UltraGrid)c;
               
                control.AllowAddNew = grid.DisplayLayout.Override.AllowAddNew;
                control.AllowUpdate = grid.DisplayLayout.Override.AllowUpdate;
                control.AllowDelete = grid.DisplayLayout.Override.AllowDelete;
            }
            
            _cache.Add(_ToKey(c), control);
        }

        public struct ControlState
        {
            public bool Enabled;
            public bool Visible;
            public AllowAddNew AllowAddNew;
            public DefaultableBoolean AllowUpdate;
            public DefaultableBoolean AllowDelete;
        }

        private readonly Dictionary<string, ControlState> _cache = new Dictionary<string, ControlState>();

        /// <summary>
        /// The key is the parent's ToString plus "." and the name; a control with no parent gives,
        /// for example, ".grid1", and two controls with the same name under the same parent share a
        /// key.
        /// </summary>
        private static string _ToKey (Control ctrl) { return ctrl.Parent + "." + ctrl.Name; }
    }


    internal class EnterpriseButton : Button
    {
        /// <summary>
        /// Assigning Enabled to itself runs the hidden setter, so the permission check is applied
        /// to the designer value once the control is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Enabled = Enabled;
        }

        /// <summary>
        /// Because this hides Enabled rather than overriding it, only sets made through this type
        /// are checked; a set through a Control reference changes base.Enabled directly.
        /// </summary>
        new public bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = TWUser.Instance.DetermineControlState(Tag, value);
            }
        }
    }


    internal class EnterpriseComboBox : ComboBox, ISecurable
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Enabled = Enabled;
        }

        new public bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = TWUser.Instance.DetermineControlState(Tag, value);
            }
        }

        /// <summary>
        /// Both gates apply here: the role check on the Tag, and then DetermineControlState inside
        /// the Enabled setter.
        /// </summary>
        public virtual void TryEnable(Role role, bool enable)
        {
            bool canEdit = true;

            if (Tag != null)
            {
                canEdit = role.CheckKey(Tag.ToString());
            }

            Enabled = canEdit && enable;
        }
    }


    /// <summary>
    /// Its "disabled" state leaves the base control's Enabled alone and instead blocks adding,
    /// updating and deleting rows.
    /// </summary>
    internal class EnterpriseGrid : UltraGrid
    {
        // Since the value of the Enabled property is sometimes returned without regard to the state of the control (not our code)
        // this private member is used to make sure we always know the real state.
        private bool _enabled = true;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // With _enabled still true this takes the enable branch, and an empty cache leaves the
            // settings alone. If the grid was disabled before creation, the disable branch runs
            // again: no new cache is taken, Remember is skipped, and the settings are locked
            // again.
            Enabled = Enabled;
        }
    

        new public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // Read before it is overwritten, so the disable branch can tell a first disable
                // from a repeated one.
                bool wasEnabled = _enabled;
                _enabled = value;
                if (value)
                {
                    // Enabling reads back what the last disable stored; the initial cache holds
                    // nothing, so enabling before any disable leaves the grid's settings as they are.
                    if (_cache.Contains(this))
                    {
                        ControlStateCache.ControlState control = _cache[this];

                        DisplayLayout.Override.AllowAddNew = control.AllowAddNew;
                        DisplayLayout.Override.AllowUpdate = control.AllowUpdate;
                        DisplayLayout.Override.AllowDelete = control.AllowDelete;
                    }
                }
                else
                {
                    // A fresh cache is taken only when the grid was enabled; Remember skips a control
                    // it already holds, so a second disable keeps the settings from before the first.
                    if (wasEnabled)
                    {
                        _cache = new ControlStateCache();
                    }
                    _cache.Remember(this);

                    // Only these three settings are locked; the grid's base Enabled is not
                    // touched.
                    DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
                    DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
                    DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
                }
            }
        }

        /// <summary>
        /// One cache per grid, replaced at each change from enabled to disabled.
        /// </summary>
        private ControlStateCache _cache = new ControlStateCache();
    }

    internal class EnterpriseTextBox : TextBox, ISecurable
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Enabled = Enabled;
        }

        new public bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = TWUser.Instance.DetermineControlState(Tag, value);
            }
        }

        /// <summary>
        /// Same rule as the combo box: the role's key check and enable must both pass, and then the
        /// Enabled setter applies DetermineControlState.
        /// </summary>
        public virtual void TryEnable(Role role, bool enable)
        {
            bool canEdit = true;

            if (Tag != null)
            {
                canEdit = role.CheckKey(Tag.ToString());
            }
            
            Enabled = canEdit && enable;
        }
    }

    internal class EnterpriseToolStripMenuItem : ToolStripMenuItem
    {
        public EnterpriseToolStripMenuItem()
        {
            // Runs the permission setter at construction, when Tag has not been assigned and is
            // null; a later Enabled set checks again with the Tag then in place.
            Enabled = Enabled;
        }

        new public bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = TWUser.Instance.DetermineControlState(Tag, value);
            }
        }
    }

}
