// Stand-in for the Infragistics library (Infragistics.Win.UltraWinToolbars): tools, their shared and instance
// properties and the tool collections. A tool placed on a toolbar or menu by key (AddTool) is an instance of the
// manager's root tool of that key and shares its SharedProps; so does a tool whose key the manager's tools hold.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle
    {
        Default, ImageAndText, TextOnlyAlways, ImageOnlyOnMenus, ImageAndTextOnSelectedAndHover,
        ImageAndTextOnRightSelectively, ImageAndTextOnRightInToolBar
    }

    /// <summary>Properties every instance of a tool shares: caption, image, enabled, visible, tooltip.</summary>
    public class SharedProps
    {
        private string _caption, _toolTipText;
        private bool _enabled = true, _visible = true;

        internal SharedProps()
        {
            AppearancesSmall = new AppearancesSmall(Changed);
        }

        internal event EventHandler ChangedEvent;

        private void Changed()
        {
            ChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        public string Caption { get { return _caption; } set { _caption = value; Changed(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; Changed(); } }
        public string ToolTipTextFormatted { get { return _toolTipText; } set { ToolTipText = value; } }
        /// <summary>Makes a tool take the free width of its toolbar: the tools after it sit at the toolbar's right end.</summary>
        public bool Spring { get; set; }
        public AppearancesSmall AppearancesSmall { get; }
    }

    /// <summary>The appearance (image) of a tool at small size.</summary>
    public class AppearancesSmall
    {
        private readonly AppearanceSlot _appearance;

        internal AppearancesSmall(Action changed)
        {
            _appearance = new AppearanceSlot(changed);
        }

        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
    }

    /// <summary>Properties of one instance of a tool (on one toolbar or menu).</summary>
    public class InstanceProps
    {
        private readonly ToolBase _tool;
        private DefaultableBoolean _visible;

        internal InstanceProps(ToolBase tool)
        {
            _tool = tool;
        }

        /// <summary>False hides this instance of the tool.</summary>
        public DefaultableBoolean Visible { get { return _visible; } set { _visible = value; _tool.Changed(); } }
    }

    public abstract class ToolBase
    {
        private readonly SharedProps _ownSharedProps = new SharedProps();
        private object _tag;

        protected ToolBase(string key)
        {
            Key = key;
            InstanceProps = new InstanceProps(this);
            _ownSharedProps.ChangedEvent += (s, e) => Changed();
        }

        public string Key { get; }

        /// <summary>The manager the tool (or its toolbar or menu) belongs to.</summary>
        internal UltraToolbarsManager Manager { get; set; }

        /// <summary>The root tool this one is an instance of.</summary>
        internal ToolBase Root { get; set; }

        /// <summary>The tool's shared properties: those of its root tool in the manager when there is one.</summary>
        public SharedProps SharedProps
        {
            get
            {
                var root = Root ?? Manager?.Tools.Find(Key);
                return root != null && root != this ? root.SharedProps : _ownSharedProps;
            }
        }

        public InstanceProps InstanceProps { get; }

        /// <summary>The tool's tag; an instance without one has its root tool's.</summary>
        public object Tag
        {
            get { return _tag ?? (Root != null && Root != this ? Root.Tag : null); }
            set { _tag = value; }
        }

        internal void Changed()
        {
            Manager?.OnToolChanged();
        }

        /// <summary>A new instance of this tool (same kind and key), sharing its properties.</summary>
        internal abstract ToolBase CreateInstance();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }

        internal override ToolBase CreateInstance()
        {
            return new ButtonTool(Key) { Root = this };
        }
    }

    public class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key)
        {
        }

        internal override ToolBase CreateInstance()
        {
            return new LabelTool(Key) { Root = this };
        }
    }

    public class PopupMenuSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
    }

    /// <summary>A tool that drops down a menu of tools.</summary>
    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(this);
            Settings = new PopupMenuSettings();
        }

        /// <summary>The menu's tools (the root tool's, for an instance).</summary>
        public ToolsCollection Tools { get; private set; }

        public PopupMenuSettings Settings { get; }

        internal override ToolBase CreateInstance()
        {
            return new PopupMenuTool(Key) { Root = this, Tools = Tools };
        }
    }

    /// <summary>The tools of a toolbar or a menu.</summary>
    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> _tools = new List<ToolBase>();
        private readonly UltraToolbar _toolbar;
        private readonly PopupMenuTool _menu;

        internal ToolsCollection(UltraToolbar toolbar)
        {
            _toolbar = toolbar;
        }

        internal ToolsCollection(PopupMenuTool menu)
        {
            _menu = menu;
        }

        internal UltraToolbarsManager Manager => _toolbar != null ? _toolbar.Manager : _menu.Manager;

        public int Count => _tools.Count;
        public ToolBase this[int index] => _tools[index];
        public ToolBase this[string key] => _tools.Find(t => t.Key == key);

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        /// <summary>Adds the tool and returns its index.</summary>
        public int Add(ToolBase tool)
        {
            _tools.Add(tool);
            tool.Manager = Manager;
            Manager?.OnToolsChanged();
            return _tools.Count - 1;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools)
                Add(tool);
        }

        /// <summary>Adds an instance of the manager's root tool of key.</summary>
        public ToolBase AddTool(string key)
        {
            var root = Manager?.Tools.Find(key);
            if (root == null)
                throw new ArgumentException("The toolbars manager has no tool with key '" + key + "'.", nameof(key));
            var instance = root.CreateInstance();
            Add(instance);
            return instance;
        }

        public void AddToolRange(string[] keys)
        {
            foreach (var key in keys)
                AddTool(key);
        }

        public void Remove(ToolBase tool)
        {
            if (_tools.Remove(tool))
                Manager?.OnToolsChanged();
        }

        public void Clear()
        {
            _tools.Clear();
            Manager?.OnToolsChanged();
        }

        internal void Attach(UltraToolbarsManager manager)
        {
            foreach (var tool in _tools)
            {
                tool.Manager = manager;
                (tool as PopupMenuTool)?.Tools.Attach(manager);
            }
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return _tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The manager's root tools (the definitions instances share properties with).</summary>
    public class RootToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> _tools = new List<ToolBase>();
        private readonly UltraToolbarsManager _manager;

        internal RootToolsCollection(UltraToolbarsManager manager)
        {
            _manager = manager;
        }

        public int Count => _tools.Count;
        public ToolBase this[int index] => _tools[index];
        public ToolBase this[string key] => Find(key);

        internal ToolBase Find(string key)
        {
            return _tools.Find(t => t.Key == key);
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        public ToolBase Add(ToolBase tool)
        {
            _tools.Add(tool);
            tool.Manager = _manager;
            (tool as PopupMenuTool)?.Tools.Attach(_manager);
            _manager.OnToolsChanged();
            return tool;
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (var tool in tools)
                Add(tool);
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return _tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
