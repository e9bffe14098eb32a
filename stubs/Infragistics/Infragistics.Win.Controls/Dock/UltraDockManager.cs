// Stand-in for the Infragistics library (Infragistics.Win.UltraWinDock): the dock manager, built on panels, a
// TabControl per dock area and splitters on the host control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Docks controls as panes on a host control. DockControl(control, text, location, groupKey, preferredSize) shows a
    /// control as a tab of a dock area (panes with the same group key, by default the location, share an area); a side
    /// area gets a splitter; an area given no preferred size fills the host while nothing else does, and a new group
    /// given none joins the filling area as its tabs. Closing a pane (its caption close button, or Close()) takes it off
    /// the screen and raises PaneClosed; docking the same control again shows the pane again. ControlPanes.Remove(pane)
    /// forgets a pane and takes its control out.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private readonly List<DockAreaPane> _areas = new List<DockAreaPane>();
        private Control _hostControl;
        private int _splitterBarWidth = 4;

        public UltraDockManager()
        {
            DefaultPaneSettings = new PaneSettings();
            DefaultPaneSettings.Changed += UpdateCaptions;
            ControlPanes = new ControlPanesCollection(this);
            _showDisabledButtons = true;
        }

        public UltraDockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>The control the dock areas are docked on (usually the form).</summary>
        public Control HostControl
        {
            get { return _hostControl; }
            set
            {
                if (_hostControl == value) return;
                foreach (var area in _areas)
                    RemoveAreaFromHost(area);
                _hostControl = value;
                foreach (var area in _areas)
                    if (area.Panes.Exists(p => !p.Closed))
                        AddAreaToHost(area, Size.Empty);
            }
        }

        public PaneSettings DefaultPaneSettings { get; }
        public ControlPanesCollection ControlPanes { get; }

        /// <summary>The pane last activated, or null.</summary>
        public DockableControlPane ActivePane { get; private set; }

        /// <summary>When false, a close button that is not allowed is hidden instead of disabled.</summary>
        public bool ShowDisabledButtons
        {
            get { return _showDisabledButtons; }
            set { _showDisabledButtons = value; UpdateCaptions(); }
        }

        private bool _showDisabledButtons;

        private void UpdateCaptions()
        {
            foreach (var area in _areas)
                area.UpdateCaption();
        }

        public bool ShowMaximizeButton { get; set; }
        public AnimationSpeed AnimationSpeed { get; set; }
        public int AutoHideDelay { get; set; }
        public bool CompressUnpinnedTabs { get; set; }
        public Color DragWindowColor { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public string SettingsKey { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public WindowStyle WindowStyle { get; set; }

        /// <summary>Width of the splitters between the dock areas and the rest of the host.</summary>
        public int SplitterBarWidth
        {
            get { return _splitterBarWidth; }
            set
            {
                _splitterBarWidth = value;
                foreach (var area in _areas)
                    if (area.Splitter != null)
                        SetSplitterWidth(area);
            }
        }

        /// <summary>Raised when a pane becomes the active one.</summary>
        public event ControlPaneEventHandler PaneActivate;

        /// <summary>Raised before a caption button acts; setting Cancel stops it.</summary>
        public event CancelablePaneButtonEventHandler BeforePaneButtonClick;

        /// <summary>Raised after a caption button acted.</summary>
        public event PaneButtonEventHandler AfterPaneButtonClick;

        /// <summary>Raised whenever a pane is closed, by its button or by code.</summary>
        public event ControlPaneEventHandler PaneClosed;

        internal bool Updating { get; private set; }

        /// <summary>The pane hosting control (shown or closed), or null.</summary>
        public DockableControlPane PaneFromControl(Control control)
        {
            return ControlPanes[control];
        }

        /// <summary>Shows control as a pane in the dock area of groupKey (default: the location), creating the area as needed.</summary>
        public DockableControlPane DockControl(Control control, string text, DockedLocation location, string groupKey = null, Size preferredSize = default(Size))
        {
            if (control == null)
                throw new ArgumentNullException(nameof(control));
            var pane = ControlPanes[control];
            if (pane == null)
            {
                pane = new DockableControlPane(this, control);
                ControlPanes.Add(pane);
                // The host's binding context, before the control is made: Mono hands it on at creation only as far as the
                // first child that already took it (a nested user control does), leaving the bindings beyond unbound.
                control.BindingContext = _hostControl?.BindingContext;
            }
            pane.Text = text ?? control.Text;
            if (pane.Parent == null || pane.Closed)
            {
                var key = groupKey ?? location.ToString();
                // A group given no size of its own joins the area filling the centre, as its tabs.
                var area = _areas.Find(a => a.Key == key)
                           ?? (preferredSize.IsEmpty ? _areas.Find(a => a.Panel.Parent == _hostControl && a.Panel.Dock == DockStyle.Fill) : null)
                           ?? CreateArea(key, location);
                Show(pane, area, preferredSize);
            }
            return pane;
        }

        private DockAreaPane CreateArea(string key, DockedLocation location)
        {
            var area = new DockAreaPane(this, key, location);
            _areas.Add(area);
            return area;
        }

        private void Show(DockableControlPane pane, DockAreaPane area, Size preferredSize)
        {
            Updating = true;
            try
            {
                pane.Closed = false;
                pane.Parent = area;
                if (!area.Panes.Contains(pane))
                    area.Panes.Add(pane);
                if (!area.Tabs.TabPages.Contains(pane.Page))
                    area.Tabs.TabPages.Add(pane.Page);
                if (area.Panel.Parent == null && _hostControl != null)
                    AddAreaToHost(area, preferredSize);
                area.Tabs.SelectedTab = pane.Page;
                area.UpdateCaption();
            }
            finally
            {
                Updating = false;
            }
        }

        /// <summary>Selects the pane's tab without raising PaneActivate for the change of tab.</summary>
        internal void SelectTab(DockableControlPane pane)
        {
            if (pane.Parent == null) return;
            Updating = true;
            try
            {
                pane.Parent.Tabs.SelectedTab = pane.Page;
            }
            finally
            {
                Updating = false;
            }
        }

        internal void Reopen(DockableControlPane pane)
        {
            if (pane.Parent != null)
                Show(pane, pane.Parent, Size.Empty);
        }

        private void AddAreaToHost(DockAreaPane area, Size preferredSize)
        {
            var host = _hostControl;
            var fillTaken = false;
            foreach (Control c in host.Controls)
                if (c.Dock == DockStyle.Fill && c.Visible)
                    fillTaken = true;
            host.Controls.Add(area.Panel);
            if (preferredSize.IsEmpty && !fillTaken)
            {
                area.Panel.Dock = DockStyle.Fill;
                area.Panel.BringToFront();
                return;
            }
            var horizontal = area.DockedLocation == DockedLocation.DockedLeft || area.DockedLocation == DockedLocation.DockedRight;
            var size = horizontal
                ? (preferredSize.Width > 0 ? preferredSize.Width : Math.Max(150, host.ClientSize.Width / 3))
                : (preferredSize.Height > 0 ? preferredSize.Height : Math.Max(100, host.ClientSize.Height / 3));
            area.Panel.Dock = ToDockStyle(area.DockedLocation);
            if (horizontal) area.Panel.Width = size; else area.Panel.Height = size;
            area.Splitter = new Splitter { Dock = area.Panel.Dock };
            SetSplitterWidth(area);
            host.Controls.Add(area.Splitter);
            // Docking runs from the back of the z-order to the front: the area goes inside what is docked already,
            // its splitter right after it, and a filling area stays last.
            area.Panel.BringToFront();
            area.Splitter.BringToFront();
            area.ApplySizeLimits();
            foreach (var other in _areas)
                if (other.Panel.Parent == host && other.Panel.Dock == DockStyle.Fill)
                    other.Panel.BringToFront();
        }

        private void SetSplitterWidth(DockAreaPane area)
        {
            if (area.Splitter.Dock == DockStyle.Left || area.Splitter.Dock == DockStyle.Right)
                area.Splitter.Width = _splitterBarWidth;
            else
                area.Splitter.Height = _splitterBarWidth;
        }

        private void RemoveAreaFromHost(DockAreaPane area)
        {
            area.Panel.Parent?.Controls.Remove(area.Panel);
            if (area.Splitter != null)
            {
                area.Splitter.Parent?.Controls.Remove(area.Splitter);
                area.Splitter.Dispose();
                area.Splitter = null;
            }
        }

        private static DockStyle ToDockStyle(DockedLocation location)
        {
            switch (location)
            {
                case DockedLocation.DockedLeft: return DockStyle.Left;
                case DockedLocation.DockedRight: return DockStyle.Right;
                case DockedLocation.DockedTop: return DockStyle.Top;
                default: return DockStyle.Bottom;
            }
        }

        /// <summary>The close button of a pane: BeforePaneButtonClick (may cancel), close, AfterPaneButtonClick.</summary>
        internal void ClickCloseButton(DockableControlPane pane)
        {
            if (!pane.Allows(s => s.AllowClose))
                return;
            var before = new CancelablePaneButtonEventArgs(pane, PaneButton.Close);
            BeforePaneButtonClick?.Invoke(this, before);
            if (before.Cancel)
                return;
            Hide(pane);
            AfterPaneButtonClick?.Invoke(this, new PaneButtonEventArgs(pane, PaneButton.Close));
            PaneClosed?.Invoke(this, new ControlPaneEventArgs(pane));
        }

        internal void ClosePane(DockableControlPane pane)
        {
            if (pane.Closed)
                return;
            Hide(pane);
            PaneClosed?.Invoke(this, new ControlPaneEventArgs(pane));
        }

        /// <summary>Takes the pane's tab away (the control stays in its window); an area left empty leaves the host.</summary>
        private void Hide(DockableControlPane pane)
        {
            pane.Closed = true;
            if (ActivePane == pane)
                ActivePane = null;
            var area = pane.Parent;
            if (area == null)
                return;
            // The tab after a selected one closed (else the one before) is selected first: Mono's tab control leaves the
            // page that takes the closed one's place unselected and blank.
            var index = area.Tabs.TabPages.IndexOf(pane.Page);
            if (index >= 0 && area.Tabs.SelectedIndex == index && area.Tabs.TabCount > 1)
                area.Tabs.SelectedIndex = index + 1 < area.Tabs.TabCount ? index + 1 : index - 1;
            area.Tabs.TabPages.Remove(pane.Page);
            area.UpdateCaption();
            if (area.Tabs.TabPages.Count == 0)
                RemoveAreaFromHost(area);
        }

        internal void Forget(DockableControlPane pane)
        {
            ClosePane(pane);
            pane.Parent?.Panes.Remove(pane);
            pane.Window.Controls.Remove(pane.Control);
        }

        internal void SetActivePane(DockableControlPane pane, bool always)
        {
            if (pane.Closed || (!always && ActivePane == pane))
                return;
            ActivePane = pane;
            PaneActivate?.Invoke(this, new ControlPaneEventArgs(pane));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var area in _areas)
                    RemoveAreaFromHost(area);
            base.Dispose(disposing);
        }
    }

    /// <summary>The control panes of a dock manager, found by control, key or index.</summary>
    public class ControlPanesCollection : IEnumerable<DockableControlPane>
    {
        private readonly List<DockableControlPane> _panes = new List<DockableControlPane>();
        private readonly UltraDockManager _owner;

        internal ControlPanesCollection(UltraDockManager owner)
        {
            _owner = owner;
        }

        public int Count => _panes.Count;
        public DockableControlPane this[int index] => _panes[index];
        public DockableControlPane this[Control control] => _panes.Find(p => p.Control == control);
        public DockableControlPane this[string key] => _panes.Find(p => p.Key == key);

        internal void Add(DockableControlPane pane)
        {
            _panes.Add(pane);
        }

        /// <summary>Closes the pane, takes its control out of it and forgets it.</summary>
        public void Remove(DockableControlPane pane)
        {
            if (!_panes.Remove(pane))
                return;
            _owner.Forget(pane);
        }

        public IEnumerator<DockableControlPane> GetEnumerator()
        {
            return _panes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Placeholder the designer docks on each side of the host for unpinned panes; panes are never unpinned here, so it stays empty.</summary>
    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Placeholder the designer adds for sliding out unpinned panes; stays empty and hidden.</summary>
    public class AutoHideControl : Control
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }
}
