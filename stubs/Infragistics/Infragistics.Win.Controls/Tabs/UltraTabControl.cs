// Stand-in for the Infragistics library (Infragistics.Win.UltraWinTabControl, Infragistics.Win.UltraWinTabs): the
// tab control, built on a TabControl. The designer adds each UltraTabPageControl to the control and points a tab
// at it; the tab shows that page. Controls on the shared page show on whichever tab is selected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft }

    public enum TabLayoutStyle { Default, MultiRowFixedWidth }
}

namespace Infragistics.Win.UltraWinTabControl
{
    using Infragistics.Win.UltraWinTabs;

    public enum ViewStyle { Default, Standard, VisualStudio }

    /// <summary>The page a tab shows.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The page whose controls show on every tab.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        private string _text;
        private UltraTabPageControl _tabPage;
        private bool _visible = true, _enabled = true;

        public UltraTab()
        {
            Page = new TabPage { UseVisualStyleBackColor = true };
        }

        public UltraTab(string key) : this()
        {
            Key = key;
        }

        /// <summary>Every tab here has its page, so the flag changes nothing.</summary>
        public UltraTab(bool createTabPage) : this()
        {
        }

        internal TabPage Page { get; }

        public string Key { get; set; }
        public object Tag { get; set; }
        public Appearance ActiveAppearance { get; set; } = new Appearance();

        /// <summary>The control this tab belongs to.</summary>
        public UltraTabControl TabControl { get; internal set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; Page.Text = value; }
        }

        /// <summary>The page shown when the tab is selected.</summary>
        public UltraTabPageControl TabPage
        {
            get { return _tabPage; }
            set
            {
                _tabPage = value;
                if (value == null) return;
                value.Tab = this;
                Page.Size = value.Size; // the page keeps its designed size, that its anchored controls measure from, until the tabs lay it out
                value.Dock = DockStyle.Fill;
                value.Visible = true;
                Page.Controls.Add(value);
            }
        }

        /// <summary>The tab's place among the tabs.</summary>
        public int Index => TabControl == null ? -1 : TabControl.Tabs.IndexOf(this);

        public bool Selected
        {
            get { return TabControl != null && TabControl.SelectedTab == this; }
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }

        /// <summary>A disabled tab cannot be selected and its page is disabled.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; Page.Enabled = value; }
        }

        /// <summary>A hidden tab is taken off the tab strip.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                TabControl?.SyncVisibility(this);
            }
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> _tabs = new List<UltraTab>();
        private readonly UltraTabControl _owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            _owner = owner;
        }

        public int Count => _tabs.Count;
        public UltraTab this[int index] => _tabs[index];
        public UltraTab this[string key] => _tabs.Find(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));

        public int IndexOf(UltraTab tab)
        {
            return _tabs.IndexOf(tab);
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var tab in tabs)
                Add(tab);
        }

        public UltraTab Add(string key, string text)
        {
            return Add(new UltraTab(key) { Text = text });
        }

        internal UltraTab Add(UltraTab tab)
        {
            tab.TabControl = _owner;
            _tabs.Add(tab);
            _owner.SyncVisibility(tab);
            return tab;
        }

        public IEnumerator<UltraTab> GetEnumerator()
        {
            return _tabs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
        {
            PreviousSelectedTab = previousSelectedTab;
            Tab = tab;
        }

        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    public class SelectedTabChangingEventArgs : CancelEventArgs
    {
        public SelectedTabChangingEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl _tabs;
        private UltraTabSharedControlsPage _sharedControlsPage;
        private UltraTab _selected;
        private bool _changing, _announced;
        private Color _backColorInternal;

        public UltraTabControl()
        {
            _tabs = new TabControl { Dock = DockStyle.Fill };
            Tabs = new UltraTabsCollection(this);
            Controls.Add(_tabs);
            _tabs.Selecting += (s, e) =>
            {
                if (_changing) return;
                var tab = TabOf(e.TabPage);
                if (tab == null) return;
                if (!tab.Enabled)
                {
                    e.Cancel = true;
                    return;
                }
                var args = new SelectedTabChangingEventArgs(tab);
                SelectedTabChanging?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            _tabs.SelectedIndexChanged += (s, e) => OnSelected(TabOf(_tabs.SelectedTab));
        }

        public UltraTabsCollection Tabs { get; }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        public UltraTab SelectedTab
        {
            get { return _selected; }
            set
            {
                if (value == null || value.TabControl != this || !_tabs.TabPages.Contains(value.Page)) return;
                _tabs.SelectedTab = value.Page;
                OnSelected(TabOf(_tabs.SelectedTab));
            }
        }

        /// <summary>The page whose controls show on every tab.</summary>
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return _sharedControlsPage; }
            set
            {
                _sharedControlsPage = value;
                if (value != null) value.Visible = false;
                MoveSharedControls();
            }
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance ClientAreaAppearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public TabOrientation TabOrientation { get; set; }
        public ViewStyle ViewStyle { get; set; }

        /// <summary>MultiRowFixedWidth puts the tabs on several rows.</summary>
        public TabLayoutStyle TabLayoutStyle
        {
            get { return _tabs.Multiline ? TabLayoutStyle.MultiRowFixedWidth : TabLayoutStyle.Default; }
            set { _tabs.Multiline = value == TabLayoutStyle.MultiRowFixedWidth; }
        }

        public int MinTabWidth { get; set; }

        /// <summary>The background behind the tabs.</summary>
        public Color BackColorInternal
        {
            get { return _backColorInternal; }
            set { _backColorInternal = value; BackColor = value; }
        }

        private UltraTab TabOf(TabPage page)
        {
            foreach (UltraTab tab in Tabs)
                if (tab.Page == page) return tab;
            return null;
        }

        private void OnSelected(UltraTab tab)
        {
            if (tab == _selected) return;
            var previous = _selected;
            _selected = tab;
            MoveSharedControls();
            if (tab != null && SelectedTabChanged != null)
            {
                _announced = true;
                SelectedTabChanged(this, new SelectedTabChangedEventArgs(previous, tab));
            }
        }

        /// <summary>The tab selected first, while the designer added the tabs, is announced once the control is shown.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_announced || _selected == null) return;
            _announced = true;
            SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(null, _selected));
        }

        /// <summary>Shows the shared page's controls on the selected tab's page.</summary>
        private void MoveSharedControls()
        {
            var target = _selected?.Page;
            if (_sharedControlsPage == null || target == null) return;
            foreach (var control in SharedControls)
                if (control.Parent != target)
                {
                    target.Controls.Add(control);
                    control.BringToFront();
                }
        }

        private readonly List<Control> _sharedControls = new List<Control>();

        private IEnumerable<Control> SharedControls
        {
            get
            {
                foreach (Control control in _sharedControlsPage.Controls)
                    if (!_sharedControls.Contains(control)) _sharedControls.Add(control);
                return _sharedControls.ToArray();
            }
        }

        /// <summary>Puts the tab's page on the strip or takes it off, keeping the tabs' order.</summary>
        internal void SyncVisibility(UltraTab tab)
        {
            var shown = _tabs.TabPages.Contains(tab.Page);
            if (tab.Visible == shown) return;
            _changing = true;
            try
            {
                if (!tab.Visible)
                    _tabs.TabPages.Remove(tab.Page);
                else
                {
                    var position = 0;
                    foreach (UltraTab other in Tabs)
                    {
                        if (other == tab) break;
                        if (_tabs.TabPages.Contains(other.Page)) position++;
                    }
                    _tabs.TabPages.Insert(position, tab.Page);
                }
            }
            finally
            {
                _changing = false;
            }
            OnSelected(TabOf(_tabs.SelectedTab));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Pages the designer adds to the control wait here, hidden, until their tab takes them.
            var page = e.Control as UltraTabPageControl;
            if (page != null && page.Tab != null)
                page.Tab.TabPage = page; // added after its tab took it: back onto the tab
            else if (page != null || e.Control is UltraTabSharedControlsPage)
                e.Control.Visible = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            MoveSharedControls();
        }
    }
}

namespace Infragistics.Win.UltraWinTabControl.Events
{
    /// <summary>Placeholder so the namespace the views import exists; nothing of it is used.</summary>
    internal static class TabControlEventsNamespace
    {
    }
}
