// Stand-in for the Infragistics library (Infragistics.Win.UltraWinDock): the panes of the dock manager. A control
// pane wraps one control in a DockableWindow shown as a tab of its dock area; a dock area is a panel docked on one
// side of the host control (or filling it), holding a caption with a close button and the tabs of its panes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>What the panes and the dock areas share.</summary>
    public abstract class DockablePaneBase
    {
        private Size _maximumSize, _minimumSize;

        internal DockablePaneBase(UltraDockManager manager)
        {
            Manager = manager;
            Settings = new PaneSettings();
        }

        public UltraDockManager Manager { get; }
        public PaneSettings Settings { get; }
        public string Key { get; set; }
        public virtual string Text { get; set; }

        /// <summary>The element showing the pane: its Control is the DockableWindow of a control pane, or the panel of a dock area.</summary>
        public PaneElement Element { get; internal set; }

        /// <summary>The dock area holding the pane, or null for a dock area.</summary>
        public DockAreaPane Parent { get; internal set; }

        /// <summary>True once the pane was closed and until it is shown again.</summary>
        public bool Closed { get; internal set; }

        public Size MaximumSize { get { return _maximumSize; } set { _maximumSize = value; ApplySizeLimits(); } }
        public Size MinimumSize { get { return _minimumSize; } set { _minimumSize = value; ApplySizeLimits(); } }

        internal virtual void ApplySizeLimits()
        {
        }

        public abstract void Close();
        public abstract void Activate();
    }

    /// <summary>The on-screen part of a pane.</summary>
    public class PaneElement
    {
        internal PaneElement(Control control)
        {
            Control = control;
        }

        public Control Control { get; }
    }

    /// <summary>The window a control pane shows its control in (the control fills it).</summary>
    public class DockableWindow : Panel
    {
        internal DockableWindow(DockableControlPane pane)
        {
            Pane = pane;
        }

        internal DockableControlPane Pane { get; }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Pane.Manager.SetActivePane(Pane, false);
        }
    }

    /// <summary>A pane that hosts one control.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        private string _text;

        internal DockableControlPane(UltraDockManager manager, Control control) : base(manager)
        {
            Control = control;
            Window = new DockableWindow(this) { Dock = DockStyle.Fill };
            // At the control's own size until its area lays it out: squeezed into a new page's default size, its
            // anchored children would be clamped, and Mono takes their anchors afresh from there when it rescales
            // the control to the font of the form it is docked on.
            Page = new TabPage { Padding = Padding.Empty, UseVisualStyleBackColor = true, Size = control.Size };
            Page.Controls.Add(Window);
            control.Dock = DockStyle.Fill;
            Window.Controls.Add(control);
            Element = new PaneElement(Window);
            Key = control.Name;
            Settings.Changed += () => Parent?.UpdateCaption();
        }

        internal DockableWindow Window { get; }
        internal TabPage Page { get; }

        public Control Control { get; }

        /// <summary>The dock area holding the pane (same as Parent).</summary>
        public DockAreaPane DockAreaPane => Parent;

        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value;
                // A blank tab text would make Mono's tab row as flat as an empty text.
                Page.Text = string.IsNullOrEmpty(value) ? " " : value;
                Parent?.UpdateCaption();
            }
        }

        /// <summary>True while the pane's tab is the selected one of its dock area.</summary>
        public bool IsSelectedTab => !Closed && Parent != null && Parent.Tabs.SelectedTab == Page;

        /// <summary>True while the pane is the manager's active pane.</summary>
        public bool IsActive => !Closed && Manager.ActivePane == this;

        /// <summary>Takes the pane off the screen (it can be shown again by docking its control once more).</summary>
        public override void Close()
        {
            Manager.ClosePane(this);
        }

        /// <summary>Shows the pane again if it was closed, selects its tab and gives it the focus.</summary>
        public override void Activate()
        {
            if (Closed)
                Manager.Reopen(this);
            Manager.SelectTab(this);
            Manager.SetActivePane(this, true);
            Window.Focus();
        }

        /// <summary>The effective value of a setting: the pane's, else its area's, else the manager's default.</summary>
        internal bool Allows(Func<PaneSettings, DefaultableBoolean> setting)
        {
            foreach (var settings in new[] { Settings, Parent?.Settings, Manager.DefaultPaneSettings })
                if (settings != null && setting(settings) != DefaultableBoolean.Default)
                    return setting(settings) == DefaultableBoolean.True;
            return true;
        }
    }

    /// <summary>A dock area: the group of panes docked together on one side of the host control.</summary>
    public class DockAreaPane : DockablePaneBase
    {
        private readonly Label _caption;
        private readonly Button _closeButton;

        internal DockAreaPane(UltraDockManager manager, string key, DockedLocation location) : base(manager)
        {
            Key = key;
            DockedLocation = location;
            GroupSettings = new PaneSettings();
            Panes = new List<DockableControlPane>();
            Panel = new Panel();
            Tabs = new TabControl { Dock = DockStyle.Fill };
            var captionBar = new Panel { Dock = DockStyle.Top, Height = 20 };
            _closeButton = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat, TabStop = false };
            _closeButton.FlatAppearance.BorderSize = 0;
            _caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            captionBar.Controls.Add(_caption);
            captionBar.Controls.Add(_closeButton);
            Panel.Controls.Add(Tabs);
            Panel.Controls.Add(captionBar);
            Element = new PaneElement(Panel);
            Settings.Changed += UpdateCaption;
            _closeButton.Click += (s, e) =>
            {
                if (SelectedPane != null)
                    Manager.ClickCloseButton(SelectedPane);
            };
            Tabs.SelectedIndexChanged += (s, e) =>
            {
                UpdateCaption();
                if (SelectedPane != null && !Manager.Updating)
                    Manager.SetActivePane(SelectedPane, false);
            };
        }

        public DockedLocation DockedLocation { get; }

        /// <summary>Settings for the tab group as a whole (tab placement...); held only.</summary>
        public PaneSettings GroupSettings { get; }

        internal List<DockableControlPane> Panes { get; }
        internal Panel Panel { get; }
        internal TabControl Tabs { get; }
        internal Splitter Splitter { get; set; }

        internal DockableControlPane SelectedPane => Panes.Find(p => p.Page == Tabs.SelectedTab);

        /// <summary>Shows the selected pane's text and whether it may be closed.</summary>
        internal void UpdateCaption()
        {
            var pane = SelectedPane;
            _caption.Text = pane == null ? Text : pane.Text;
            var canClose = pane != null && pane.Allows(s => s.AllowClose);
            _closeButton.Enabled = canClose;
            _closeButton.Visible = canClose || Manager.ShowDisabledButtons;
        }

        internal override void ApplySizeLimits()
        {
            // Only the size across the docked side limits the area.
            var horizontal = DockedLocation == DockedLocation.DockedLeft || DockedLocation == DockedLocation.DockedRight;
            Panel.MaximumSize = horizontal ? new Size(MaximumSize.Width, 0) : new Size(0, MaximumSize.Height);
            Panel.MinimumSize = horizontal ? new Size(MinimumSize.Width, 0) : new Size(0, MinimumSize.Height);
            if (Splitter != null)
                Splitter.MinSize = horizontal ? MinimumSize.Width : MinimumSize.Height;
        }

        /// <summary>Closes every pane of the area.</summary>
        public override void Close()
        {
            foreach (var pane in Panes.ToArray())
                pane.Close();
        }

        /// <summary>Activates the selected pane of the area.</summary>
        public override void Activate()
        {
            SelectedPane?.Activate();
        }
    }
}
