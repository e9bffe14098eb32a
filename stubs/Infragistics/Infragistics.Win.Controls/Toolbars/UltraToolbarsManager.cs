// Stand-in for the Infragistics library (Infragistics.Win.UltraWinToolbars): the toolbars manager, built on
// ToolStrips. Each visible toolbar is a ToolStrip in the dock area of its side (the designer's
// UltraToolbarsDockArea, or one made on DockWithinContainer); buttons, labels and drop-down menus show the tools'
// shared and instance properties, and a click raises ToolClick with the tool.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Toolbars and tools report to the manager: any structural change (a toolbar added, removed or
    /// shown, a container set) tears down and rebuilds every ToolStrip, while a caption change only
    /// refreshes the existing items. BeginInit and EndInit hold back rebuilds until the outermost
    /// EndInit, and a rebuild asked for inside a ToolClick handler is posted to the container to
    /// run after the click returns. Unlike the library, where users can drag, float and customize
    /// toolbars, here toolbars are fixed strips with hidden grips.
    /// </summary>
    public enum DockedPosition { Top, Bottom, Left, Right }

    /// <summary>Settings of the manager's toolbars or of one toolbar: ToolDisplayStyle is applied, the rest held.</summary>
    public class ToolbarSettings
    {
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
    }

    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class UltraToolbar
    {
        private bool _visible = true;
        private string _text;

        public UltraToolbar(string key)
        {
            Key = key;
            Tools = new ToolsCollection(this);
            Settings = new ToolbarSettings();
        }

        public string Key { get; }
        public ToolsCollection Tools { get; }
        public ToolbarSettings Settings { get; }
        public DockedPosition DockedPosition { get; set; }
        public bool IsMainMenuBar { get; set; }
        public object Tag { get; set; }

        internal UltraToolbarsManager Manager { get; set; }

        public string Text { get { return _text ?? Key; } set { _text = value; Manager?.OnToolChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Manager?.OnToolsChanged(); } }
    }

    public class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> _toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager _manager;

        internal ToolbarsCollection(UltraToolbarsManager manager)
        {
            _manager = manager;
        }

        public int Count => _toolbars.Count;
        public UltraToolbar this[int index] => _toolbars[index];
        public UltraToolbar this[string key] => _toolbars.Find(t => t.Key == key);

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public int Add(UltraToolbar toolbar)
        {
            toolbar.Manager = _manager;
            toolbar.Tools.Attach(_manager);
            _toolbars.Add(toolbar);
            _manager.OnToolsChanged();
            return _toolbars.Count - 1;
        }

        /// <summary>Adds a new, empty toolbar under key.</summary>
        public UltraToolbar AddToolbar(string key)
        {
            var toolbar = new UltraToolbar(key);
            Add(toolbar);
            return toolbar;
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (var toolbar in toolbars)
                Add(toolbar);
        }

        public void Remove(UltraToolbar toolbar)
        {
            if (_toolbars.Remove(toolbar))
                _manager.OnToolsChanged();
        }

        public void Clear()
        {
            _toolbars.Clear();
            _manager.OnToolsChanged();
        }

        public IEnumerator<UltraToolbar> GetEnumerator()
        {
            return _toolbars.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>The area on one side of the container that holds the toolbars docked there.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private UltraToolbarsManager _manager;
        private DockedPosition _dockedPosition;

        public UltraToolbarsDockArea()
        {
            Dock = DockStyle.Top;
        }

        public DockedPosition DockedPosition
        {
            get { return _dockedPosition; }
            set
            {
                _dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                     : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return _manager; }
            set
            {
                _manager?.DockAreas.Remove(this);
                _manager = value;
                if (value != null)
                {
                    value.DockAreas.Add(this);
                    value.OnToolsChanged();
                }
            }
        }

        /// <summary>Registers the area with a manager that made it, without rebuilding the toolbars.</summary>
        internal void SetToolbarsManagerSilently(UltraToolbarsManager manager)
        {
            _manager = manager;
            manager.DockAreas.Add(this);
        }

        /// <summary>Sizes the area to its toolbars (nothing when it has none).</summary>
        internal void Fit()
        {
            var horizontal = Dock == DockStyle.Top || Dock == DockStyle.Bottom;
            var extent = 0;
            var before = horizontal ? Height : Width;
            foreach (Control strip in Controls)
                if (strip.Visible)
                    extent += horizontal ? strip.PreferredSize.Height : strip.PreferredSize.Width;
            if (horizontal) Height = extent; else Width = extent;
            // A toolbar added at run time to a top area the designer left empty moves down what was laid out under it
            // (the template browser's grid kept its column headers under the toolbar).
            if (Dock == DockStyle.Top && Parent != null && before <= 1 && Height > before)
                foreach (Control sibling in Parent.Controls)
                    if (sibling.Dock == DockStyle.None && sibling.Top < Height)
                    {
                        var bottom = sibling.Bottom;
                        sibling.Top = Height;
                        if ((sibling.Anchor & AnchorStyles.Bottom) != 0) sibling.Height = Math.Max(0, bottom - sibling.Top);
                    }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control _container;
        private bool _enabled = true, _rebuildPending;
        private int _initCount, _clickDepth;
        private readonly List<KeyValuePair<ToolBase, ToolStripItem>> _items = new List<KeyValuePair<ToolBase, ToolStripItem>>();
        private readonly List<ToolStrip> _strips = new List<ToolStrip>();

        public UltraToolbarsManager()
        {
            Toolbars = new ToolbarsCollection(this);
            Tools = new RootToolsCollection(this);
            ToolbarSettings = new ToolbarSettings();
            MenuSettings = new MenuSettings();
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ToolbarsCollection Toolbars { get; }
        public RootToolsCollection Tools { get; }
        public ToolbarSettings ToolbarSettings { get; }
        public MenuSettings MenuSettings { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }
        /// <summary>
        /// Held only: tool images are shown as given, where the library treats this color as
        /// transparent in them.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
        /// <summary>
        /// Held only, with no effect: toolbars here can never be moved, so there is nothing to
        /// lock, unlike the library, where this stops users dragging toolbars.
        /// </summary>
        public bool LockToolbars { get; set; }
        /// <summary>
        /// Held only: no quick-customize button is ever drawn here, unlike the library, which adds
        /// one at the toolbar's end when this is true.
        /// </summary>
        public bool ShowQuickCustomizeButton { get; set; }

        internal List<UltraToolbarsDockArea> DockAreas { get; } = new List<UltraToolbarsDockArea>();

        /// <summary>Raised when a tool is clicked (a button, or an entry of a drop-down menu).</summary>
        public event ToolClickEventHandler ToolClick;

        /// <summary>The form or control the toolbars dock on.</summary>
        public Control DockWithinContainer
        {
            get { return _container; }
            set
            {
                _container = value;
                OnToolsChanged();
            }
        }

        /// <summary>False disables every toolbar.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                foreach (var strip in _strips)
                    strip.Enabled = value;
            }
        }

        internal void OnToolChanged()
        {
            foreach (var pair in _items)
                UpdateItem(pair.Key, pair.Value);
        }

        /// <summary>Rebuilds the toolbars, later when a tool click is being handled (its item must live on until then).</summary>
        internal void OnToolsChanged()
        {
            if (_initCount > 0) return;
            if (_clickDepth > 0 && _container != null && _container.IsHandleCreated)
            {
                if (_rebuildPending) return;
                _rebuildPending = true;
                _container.BeginInvoke(new Action(Rebuild));
                return;
            }
            Rebuild();
        }

        private void Rebuild()
        {
            _rebuildPending = false;
            foreach (var strip in _strips)
            {
                strip.Parent?.Controls.Remove(strip);
                strip.Dispose();
            }
            _strips.Clear();
            _items.Clear();
            if (_container == null && DockAreas.Count == 0) return;
            for (var i = Toolbars.Count - 1; i >= 0; i--)
            {
                var toolbar = Toolbars[i];
                if (!toolbar.Visible) continue;
                var area = AreaFor(toolbar.DockedPosition);
                if (area == null) continue;
                var strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.Enabled = _enabled;
                strip.Dock = area.Dock;
                strip.ShowItemToolTips = true;
                if (!Appearance.BackColor.IsEmpty) strip.BackColor = Appearance.BackColor;
                // The tools after a spring tool sit at the toolbar's right end, in their order.
                var spring = false;
                var right = new List<ToolStripItem>();
                foreach (ToolBase tool in toolbar.Tools)
                {
                    var item = CreateItem(tool, toolbar, false);
                    if (spring)
                    {
                        item.Alignment = ToolStripItemAlignment.Right;
                        right.Insert(0, item);
                    }
                    else
                        strip.Items.Add(item);
                    // The library stretches a spring tool to fill the toolbar's free space; here
                    // it keeps its own size and only moves the tools after it to the right end.
                    spring |= tool.SharedProps.Spring;
                }
                foreach (var item in right)
                    strip.Items.Add(item);
                area.Controls.Add(strip);
                _strips.Add(strip);
            }
            foreach (var area in DockAreas)
                area.Fit();
        }

        private UltraToolbarsDockArea AreaFor(DockedPosition position)
        {
            var area = DockAreas.Find(a => a.DockedPosition == position);
            if (area != null || _container == null) return area;
            area = new UltraToolbarsDockArea { DockedPosition = position, Name = "_" + position + "_Toolbars_Dock_Area" };
            _container.Controls.Add(area);
            area.SetToolbarsManagerSilently(this);
            return area;
        }

        private ToolStripItem CreateItem(ToolBase tool, UltraToolbar toolbar, bool onMenu)
        {
            ToolStripItem item;
            var menu = tool as PopupMenuTool;
            if (menu != null)
            {
                var drop = onMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (ToolBase child in menu.Tools)
                    drop.DropDownItems.Add(CreateItem(child, toolbar, true));
                item = drop;
            }
            else if (tool is LabelTool)
                item = new ToolStripLabel();
            else if (onMenu)
                item = new ToolStripMenuItem();
            else
                item = new ToolStripButton();
            item.Name = tool.Key;
            item.Tag = tool;
            if (!(tool is LabelTool) && menu == null)
                item.Click += (s, e) => RaiseToolClick(tool);
            UpdateItem(tool, item, toolbar, onMenu);
            _items.Add(new KeyValuePair<ToolBase, ToolStripItem>(tool, item));
            return item;
        }

        private void UpdateItem(ToolBase tool, ToolStripItem item)
        {
            UpdateItem(tool, item, null, item.Owner is ToolStripDropDown);
        }

        private void UpdateItem(ToolBase tool, ToolStripItem item, UltraToolbar toolbar, bool onMenu)
        {
            var props = tool.SharedProps;
            item.Text = props.Caption ?? string.Empty;
            item.ToolTipText = props.ToolTipText;
            item.Enabled = props.Enabled;
            item.Visible = props.Visible && tool.InstanceProps.Visible != DefaultableBoolean.False;
            item.Image = props.AppearancesSmall.Appearance.ImageAsImage;
            var style = toolbar != null && toolbar.Settings.ToolDisplayStyle != ToolDisplayStyle.Default ? toolbar.Settings.ToolDisplayStyle : ToolbarSettings.ToolDisplayStyle;
            if (onMenu || item.Image == null)
                item.DisplayStyle = item.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            else if (style == ToolDisplayStyle.TextOnlyAlways)
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            item.TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        private void RaiseToolClick(ToolBase tool)
        {
            _clickDepth++;
            try
            {
                ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            finally
            {
                _clickDepth--;
            }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                OnToolsChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var strip in _strips)
                    strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
