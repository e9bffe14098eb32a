// Stand-in for the Infragistics library (Infragistics.Win.UltraWinDock): enumerations, pane settings and event
// arguments of the dock manager.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>The side of the host control a pane is docked on.</summary>
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom }

    /// <summary>How the panes of one dock area are arranged; both show as tabs here.</summary>
    public enum ChildPaneStyle { TabGroup, Tabbed }

    public enum PaneDoubleClickAction { Default, None, FloatAtOriginalLocation }

    /// <summary>A caption button of a pane.</summary>
    public enum PaneButton { Close }

    /// <summary>Where the tabs of a group sit; held only.</summary>
    public enum Location { First }

    public enum AnimationSpeed { Medium }

    public enum DockAreaLayoutStyle { FixedPanes }

    public enum WindowStyle { VS2005 }

    /// <summary>
    /// Settings of a pane, of a dock area or the manager's defaults. A Default value defers to the next level
    /// (pane, then its dock area, then the manager); AllowClose is applied (a pane that may not close shows no
    /// enabled close button), the rest is held.
    /// </summary>
    public class PaneSettings
    {
        private DefaultableBoolean _allowClose;

        /// <summary>Raised when AllowClose changes, so the close button shows the new state.</summary>
        internal event Action Changed;

        public DefaultableBoolean AllowClose { get { return _allowClose; } set { _allowClose = value; Changed?.Invoke(); } }
        public DefaultableBoolean AllowPin { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowDragging { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }
        public PaneDoubleClickAction DoubleClickAction { get; set; }
        public Location TabLocation { get; set; }
        public Appearance ActiveCaptionAppearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public Appearance ActiveTabAppearance { get; set; } = new Appearance();
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        public Appearance HotTrackingTabAppearance { get; set; } = new Appearance();
        public Appearance TabAppearance { get; set; } = new Appearance();
    }

    public class ControlPaneEventArgs : EventArgs
    {
        public ControlPaneEventArgs(DockableControlPane pane)
        {
            Pane = pane;
        }

        public DockableControlPane Pane { get; }
    }

    public delegate void ControlPaneEventHandler(object sender, ControlPaneEventArgs e);

    public class PaneButtonEventArgs : EventArgs
    {
        public PaneButtonEventArgs(DockablePaneBase pane, PaneButton button)
        {
            Pane = pane;
            Button = button;
        }

        public DockablePaneBase Pane { get; }
        public PaneButton Button { get; }
    }

    public delegate void PaneButtonEventHandler(object sender, PaneButtonEventArgs e);

    public class CancelablePaneButtonEventArgs : CancelEventArgs
    {
        public CancelablePaneButtonEventArgs(DockablePaneBase pane, PaneButton button)
        {
            Pane = pane;
            Button = button;
        }

        public DockablePaneBase Pane { get; }
        public PaneButton Button { get; }
    }

    public delegate void CancelablePaneButtonEventHandler(object sender, CancelablePaneButtonEventArgs e);
}
