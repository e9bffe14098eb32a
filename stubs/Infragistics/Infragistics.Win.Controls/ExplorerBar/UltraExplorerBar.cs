// Stand-in for the Infragistics library (Infragistics.Win.UltraWinExplorerBar): the explorer bar as an Outlook-like
// navigation pane on panels of buttons: the selected group's items as buttons at the top, one button per group at
// the bottom. Clicking a group selects it and raises GroupClick; clicking an item raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    /// <summary>
    /// Groups, items and their settings report each change of text, visibility, enabled state,
    /// membership or item style to OnChanged on their bar, which rebuilds its panels. The rebuilt
    /// panels hold a header with the selected group's text, a button or separator line per visible
    /// item of that group, and a top-docked button per visible group, added in reverse so the first
    /// group ends up topmost. A change made while a click handler runs waits for one BeginInvoke,
    /// so the clicked button is not disposed under its own handler. No rebuild happens between
    /// BeginInit and EndInit.
    /// </summary>
    public enum ItemStyle { Default, Details, Separator }

    public enum ItemHotTrackStyle { Default, Tint }

    public enum UltraExplorerBarStyle { Default, OutlookNavigationPane }

    public enum UltraExplorerBarViewStyle { Default, Office2003 }

    /// <summary>The appearances of a group or item (or their defaults) in one size.</summary>
    public class ExplorerBarAppearances
    {
        private readonly AppearanceSlot _appearance;

        internal ExplorerBarAppearances(Action changed)
        {
            _appearance = new AppearanceSlot(changed);
        }

        /// <summary>The normal appearance (its image is the item's or group's image).</summary>
        public Appearance Appearance { get { return _appearance.Get(); } set { _appearance.Set(value); } }
        internal Appearance AppearanceIfSet => _appearance.Peek;
        /// <summary>
        /// Rebuild reads only Appearance's image and, from the bar's group settings,
        /// ActiveHeaderAppearance's back colour. The other appearances here are stored but never
        /// used, whereas the library's control paints with them, for instance HotTrackAppearance
        /// while the pointer is over an item.
        /// </summary>
        public Appearance ActiveAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ActiveHeaderAppearance { get; set; } = new Appearance();
        public Appearance HeaderHotTrackAppearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
    }

    public class ItemSettings
    {
        private DefaultableBoolean _enabled;
        private ItemStyle _style;
        private readonly Action _changed;

        internal ItemSettings(Action changed)
        {
            _changed = changed;
            AppearancesSmall = new ExplorerBarAppearances(changed);
            AppearancesLarge = new ExplorerBarAppearances(changed);
        }

        public ExplorerBarAppearances AppearancesSmall { get; }
        public ExplorerBarAppearances AppearancesLarge { get; }
        /// <summary>False disables the item.</summary>
        public DefaultableBoolean Enabled { get { return _enabled; } set { _enabled = value; _changed(); } }
        /// <summary>Separator shows the item as a line.</summary>
        public ItemStyle Style { get { return _style; } set { _style = value; _changed(); } }
        public DefaultableBoolean HotTracking { get; set; }
        public ItemHotTrackStyle HotTrackStyle { get; set; }
        public DefaultableBoolean UseDefaultImage { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
    }

    public class GroupSettings
    {
        internal GroupSettings(Action changed)
        {
            AppearancesSmall = new ExplorerBarAppearances(changed);
            AppearancesLarge = new ExplorerBarAppearances(changed);
        }

        public ExplorerBarAppearances AppearancesSmall { get; }
        public ExplorerBarAppearances AppearancesLarge { get; }
        public DefaultableBoolean HotTracking { get; set; }
        public DefaultableBoolean NavigationAllowHide { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
        public DefaultableBoolean UseMnemonics { get; set; }
    }

    public class UltraExplorerBarItem
    {
        private string _text, _toolTipText;
        private bool _visible = true;

        public UltraExplorerBarItem()
        {
            Settings = new ItemSettings(Changed);
        }

        public string Key { get; set; }
        public object Tag { get; set; }
        public ItemSettings Settings { get; }
        public UltraExplorerBarGroup Group { get; internal set; }

        public string Text { get { return _text; } set { _text = value; Changed(); } }
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }

        private void Changed()
        {
            Group?.ExplorerBar?.OnChanged();
        }
    }

    public class UltraExplorerBarGroup
    {
        private string _text;
        private bool _visible = true, _enabled = true;

        public UltraExplorerBarGroup()
        {
            Items = new ItemsCollection(this);
            Settings = new GroupSettings(Changed);
            ItemSettings = new ItemSettings(Changed);
        }

        public string Key { get; set; }
        public object Tag { get; set; }
        public ItemsCollection Items { get; }
        public GroupSettings Settings { get; }
        /// <summary>Defaults for the group's items.</summary>
        public ItemSettings ItemSettings { get; }
        public UltraExplorerBar ExplorerBar { get; internal set; }

        public string Text { get { return _text; } set { _text = value; Changed(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed(); } }

        internal void Changed()
        {
            ExplorerBar?.OnChanged();
        }
    }

    public class ItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        private readonly List<UltraExplorerBarItem> _items = new List<UltraExplorerBarItem>();
        private readonly UltraExplorerBarGroup _group;

        internal ItemsCollection(UltraExplorerBarGroup group)
        {
            _group = group;
        }

        public int Count => _items.Count;
        public UltraExplorerBarItem this[int index] => _items[index];
        public UltraExplorerBarItem this[string key] => _items.Find(i => i.Key == key);

        public UltraExplorerBarItem Add(UltraExplorerBarItem item)
        {
            item.Group = _group;
            _items.Add(item);
            _group.Changed();
            return item;
        }

        public void AddRange(UltraExplorerBarItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        /// <summary>The position of the item with key, or -1.</summary>
        public int IndexOf(string key)
        {
            return _items.FindIndex(i => i.Key == key);
        }

        public int IndexOf(UltraExplorerBarItem item)
        {
            return _items.IndexOf(item);
        }

        public void RemoveAt(int index)
        {
            _items[index].Group = null;
            _items.RemoveAt(index);
            _group.Changed();
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        public List<UltraExplorerBarItem>.Enumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator<UltraExplorerBarItem> IEnumerable<UltraExplorerBarItem>.GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class GroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly List<UltraExplorerBarGroup> _groups = new List<UltraExplorerBarGroup>();
        private readonly UltraExplorerBar _bar;

        internal GroupsCollection(UltraExplorerBar bar)
        {
            _bar = bar;
        }

        public int Count => _groups.Count;
        public UltraExplorerBarGroup this[int index] => _groups[index];
        public UltraExplorerBarGroup this[string key] => _groups.Find(g => g.Key == key);

        public UltraExplorerBarGroup Add(UltraExplorerBarGroup group)
        {
            group.ExplorerBar = _bar;
            _groups.Add(group);
            _bar.OnChanged();
            return group;
        }

        public void AddRange(UltraExplorerBarGroup[] groups)
        {
            foreach (var group in groups)
                Add(group);
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public List<UltraExplorerBarGroup>.Enumerator GetEnumerator()
        {
            return _groups.GetEnumerator();
        }

        IEnumerator<UltraExplorerBarGroup> IEnumerable<UltraExplorerBarGroup>.GetEnumerator()
        {
            return _groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _groups.GetEnumerator();
        }
    }

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group)
        {
            Group = group;
        }

        public UltraExplorerBarGroup Group { get; }
    }

    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class UltraExplorerBar : Control, ISupportInitialize
    {
        private readonly Label _header;
        private readonly FlowLayoutPanel _itemsPanel;
        private readonly Panel _groupsPanel;
        private UltraExplorerBarGroup _selected;
        private int _initCount, _clickDepth;
        private bool _rebuildPending;

        public UltraExplorerBar()
        {
            Groups = new GroupsCollection(this);
            GroupSettings = new GroupSettings(OnChanged);
            ItemSettings = new ItemSettings(OnChanged);
            _itemsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true, BackColor = Color.White };
            _groupsPanel = new Panel { Dock = DockStyle.Bottom, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            _header = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
            Controls.Add(_itemsPanel);
            Controls.Add(_groupsPanel);
            Controls.Add(_header);
        }

        public GroupsCollection Groups { get; }
        public GroupSettings GroupSettings { get; }
        public ItemSettings ItemSettings { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Size ImageSizeLarge { get; set; }
        public Size ImageSizeSmall { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        /// <summary>
        /// Style and ViewStyle are stored, but Rebuild never reads them, so this stub always shows
        /// the navigation-pane layout; the library's control changes its layout and look by these
        /// settings.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }

        public event GroupClickEventHandler GroupClick;
        public event ItemClickEventHandler ItemClick;

        /// <summary>The group whose items show.</summary>
        public UltraExplorerBarGroup SelectedGroup
        {
            get { return _selected; }
            set { _selected = value; OnChanged(); }
        }

        /// <summary>The item with key in any group, or null.</summary>
        public UltraExplorerBarItem GetItemByKey(string key)
        {
            foreach (var group in Groups)
            {
                var item = group.Items[key];
                if (item != null) return item;
            }
            return null;
        }

        /// <summary>Shows the bar again after a change (later while a click is being handled).</summary>
        internal void OnChanged()
        {
            if (_initCount > 0) return;
            if (_clickDepth > 0 && IsHandleCreated)
            {
                if (_rebuildPending) return;
                _rebuildPending = true;
                BeginInvoke(new Action(Rebuild));
                return;
            }
            Rebuild();
        }

        private void Rebuild()
        {
            _rebuildPending = false;
            if (_selected == null || !_selected.Visible || _selected.ExplorerBar != this)
                _selected = FirstVisibleGroup();
            SuspendLayout();
            Clear(_itemsPanel);
            Clear(_groupsPanel);
            var headerAppearance = GroupSettings.AppearancesSmall.ActiveHeaderAppearance;
            _header.Text = _selected?.Text ?? string.Empty;
            _header.BackColor = headerAppearance != null && !headerAppearance.BackColor.IsEmpty ? headerAppearance.BackColor : SystemColors.ActiveCaption;
            if (_selected != null)
                foreach (var item in _selected.Items)
                {
                    if (!item.Visible) continue;
                    if (item.Settings.Style == ItemStyle.Separator)
                    {
                        _itemsPanel.Controls.Add(new Label { Height = 2, Width = Math.Max(10, Width - 10), BorderStyle = BorderStyle.Fixed3D });
                        continue;
                    }
                    var button = new Button
                    {
                        Text = item.Text, Tag = item, Width = Math.Max(40, Width - 10), Height = 28, FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft,
                        TextImageRelation = TextImageRelation.ImageBeforeText,
                        Image = item.Settings.AppearancesSmall.AppearanceIfSet?.ImageAsImage,
                        Enabled = _selected.Enabled && item.Settings.Enabled != DefaultableBoolean.False
                    };
                    button.FlatAppearance.BorderSize = 0;
                    button.Click += (s, e) => Raise(() => ItemClick?.Invoke(this, new ItemEventArgs((UltraExplorerBarItem)((Control)s).Tag)));
                    _itemsPanel.Controls.Add(button);
                }
            var groups = new List<UltraExplorerBarGroup>(Groups);
            groups.Reverse();
            foreach (var group in groups)
            {
                if (!group.Visible) continue;
                var button = new Button
                {
                    Text = group.Text, Tag = group, Dock = DockStyle.Top, Height = 30, FlatStyle = FlatStyle.Flat,
                    TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText, Enabled = group.Enabled,
                    Image = group.Settings.AppearancesSmall.AppearanceIfSet?.ImageAsImage,
                    Font = group == _selected ? new Font(Font, FontStyle.Bold) : Font
                };
                if (group == _selected && !headerAppearance.BackColor.IsEmpty)
                    button.BackColor = headerAppearance.BackColor;
                button.Click += (s, e) =>
                {
                    var clicked = (UltraExplorerBarGroup)((Control)s).Tag;
                    Raise(() =>
                    {
                        SelectedGroup = clicked;
                        GroupClick?.Invoke(this, new GroupEventArgs(clicked));
                    });
                };
                _groupsPanel.Controls.Add(button);
            }
            ResumeLayout();
        }

        private void Raise(Action action)
        {
            _clickDepth++;
            try
            {
                action();
            }
            finally
            {
                _clickDepth--;
            }
        }

        private static void Clear(Control panel)
        {
            foreach (Control control in panel.Controls.Cast())
                control.Dispose();
            panel.Controls.Clear();
        }

        private UltraExplorerBarGroup FirstVisibleGroup()
        {
            foreach (var group in Groups)
                if (group.Visible) return group;
            return null;
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0 && --_initCount == 0)
                OnChanged();
        }
    }

    internal static class ControlCollectionExtensions
    {
        public static Control[] Cast(this Control.ControlCollection controls)
        {
            var array = new Control[controls.Count];
            controls.CopyTo(array, 0);
            return array;
        }
    }
}
