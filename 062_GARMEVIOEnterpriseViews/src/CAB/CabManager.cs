/*
 * Shows views in a CAB work item's docking workspace and keeps their tabs in order. Show,
 * ShowBindable and ShowView find or add the view in the work item's items under an id. They then
 * show and activate it in the workspace with docking info built for the requested side, and lock
 * down the resulting pane's settings. The first time a top or right view is shown in a workspace,
 * that workspace's pane activation and pane button events are hooked up. Activations are pushed on
 * a shared static stack, and closing the active tab pops that stack to bring back the tab used
 * before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win;
using GARMEVIO.Enterprise.Views.Share;
using System.Windows.Forms;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class CabManager
    {
        /// <summary>
        /// Pane whose close was last handled; a second close click on the same pane skips the
        /// tab-restore step.
        /// </summary>
        private static DockableControlPane _lastTabClosed = null;
        /// <summary>
        /// Panes in activation order, most recent on top; shared by every wired workspace because
        /// it is static.
        /// </summary>
        private static readonly PaneStack _tabOrder = new PaneStack();

        /// <summary>
        /// Holds weak references, so entries on the stack alone do not keep a pane from being
        /// collected.
        /// </summary>
        private class PaneStack
        {
            private readonly Stack<WeakReference> _inner = new Stack<WeakReference>();

            public void Push(DockableControlPane smartPart)
            {
                // Skips only a repeat of the top entry: activating A, B, A still leaves three
                // entries, A, B, A.
                if (_inner.Count > 0 && _inner.Peek().Target == smartPart)
                    return;
                _inner.Push(new WeakReference(smartPart));
            }

            public DockableControlPane Pop()
            {
                // Drops entries whose pane was collected or is closed, so the result is the most
                // recent pane still open, or null when none is left.
                while (_inner.Count > 0)
                {
                    var result = _inner.Pop();
                    var pane = (DockableControlPane)result.Target;
                    if (pane == null || pane.Closed)
                        continue;
                    return pane;
                }
                return null;
            }
        }

        private static void BeforePaneButtonClick(object sender, CancelablePaneButtonEventArgs e)
        {
            // Only the close button matters; other pane buttons pass through untouched.
            if (e.Button != PaneButton.Close)
                return;

            //Maybe the tab is a control (dockwindow) that has an enterprise view within the tab
            if (e.Pane.Element.Control is DockableWindow)
            {
                DockableWindow dw = (DockableWindow)e.Pane.Element.Control;
                // A window holding exactly one EnterpriseView lets that view decide; if CloseView
                // sets Cancel, the pane stays open and neither OnClosing nor the tab order below
                // is touched.
                if (dw.Controls.Count == 1)
                {
                    if (dw.Controls[0] is EnterpriseView)
                    {
                        EnterpriseView ev = (EnterpriseView)dw.Controls[0];
                        ev.CloseView(e);
                        if( e.Cancel)
                        {
                            return;
                        }
                    }
                }
            }

            DockableControlPane currentTabPane = e.Pane as DockableControlPane;

            if (currentTabPane != null)
            {
                Control control = currentTabPane.Control;
                // A TWUserControl gets its closing notice here, before the tab-order bookkeeping.
                if (control is TWUserControl) //object is user control
                {
                    TWUserControl main = (TWUserControl)control;
                    main.OnClosing(sender, new EventArgs()); 
                }
            }

            // A repeated close on the same pane returns here, so the stack is not popped twice for
            // one pane.
            if (_lastTabClosed == e.Pane)
                return;

            // The top entry is usually the pane being closed, since activating it pushed it; the
            // entry below it is the tab to bring back. When another pane is on top, it stays there.
            _lastTabClosed = currentTabPane;
            DockableControlPane topPane = _tabOrder.Pop();
            // Example: activations A, B, C leave C on top; closing C pops C, then pops B and
            // activates it, and PaneActivate pushes B back, leaving A, B. Closing A instead pops
            // C, pushes it back and returns.
            if (topPane != currentTabPane)
            {
                if (topPane != null)
                    _tabOrder.Push(topPane);
                return;
            }
            DockableControlPane nextPane =  _tabOrder.Pop();
            if (nextPane == null)
                return;
            nextPane.Activate();
        }

        private static void PaneActivate(object sender, ControlPaneEventArgs e)
        {
            // Runs for each activation in a wired workspace, including the one made by
            // nextPane.Activate, which puts the restored pane back on top.
            _tabOrder.Push(e.Pane);
        }

        public static T ShowBindable<T>(WorkItem wi, IWorkspace wSpace, string id, string title)
        {
            return ShowBindable<T>(wi, wSpace, id, title, DockedLocation.DockedRight);
        }

        private static T ShowBindable<T>(WorkItem wi, IWorkspace wSpace, string id, string title, DockedLocation location)
        {
            // Checked before Show, since Show adds the instance and would hide whether it is new.
            bool isNewInstance = wi.Items.Get<T>(id) == null;
            T theInstance = Show<T>(wi, wSpace, id, title, location);
            // BindMe runs only for a freshly created instance; showing an existing id again does
            // not rebind it.
            if ((isNewInstance) && (theInstance is IBindable))
            {
                ((IBindable)(object)theInstance).BindMe();
            }
            return theInstance;
        }

        public static T Show<T>(WorkItem wi, IWorkspace wSpace, string id, string title)
        {
            return Show<T>(wi, wSpace, id, title, DockedLocation.DockedRight);
        }

        public static void ShowView<T>(object view, WorkItem workItem, IWorkspace workspace, string id, string title, DockedLocation location)
        {
            // The view is added under id only when no item of type T has that id; otherwise the
            // given view is shown without being added.
            if (workItem.Items.Get<T>(id) == null)
            {
                workItem.Items.Add(view, id);
            }

            ISmartPartInfo info = GetSmartPartInfo(title, location);

            workspace.Show(view, info);
            workspace.Activate(view);
            ApplyDockSettings(workspace, view, location);
        }

        public static T Show<T>(WorkItem wi, IWorkspace wSpace, string id, string title, DockedLocation location)
        {
            ISmartPartInfo winfo = GetSmartPartInfo(title, location);

            // Reuses the item stored under id, so showing the same id twice brings back one
            // instance; a missing one is created with AddNew.
            T theInstance = wi.Items.Get<T>(id);
            if (theInstance == null)
            {
                theInstance = wi.Items.AddNew<T>(id);
            }

            wSpace.Show(theInstance, winfo);
            wSpace.Activate(theInstance);
            ApplyDockSettings(wSpace, theInstance , location);
            
            return theInstance;
        }

        private static UltraDockSmartPartInfo GetSmartPartInfo(string title, DockedLocation location)
        {
            // Top and right both get the top info, which docks right in the DockTop group; any
            // other location gives null info.
            if (location == DockedLocation.DockedTop)
                return GetSmartPartInfo_Top(title);
            else if (location == DockedLocation.DockedRight)
                return GetSmartPartInfo_Top(title);
            else if (location == DockedLocation.DockedLeft )
                return GetSmartPartInfo_Left(title);
            else
                return null;
        }

        private static UltraDockSmartPartInfo GetSmartPartInfo_Left(string title)
        {
            UltraDockSmartPartInfo spi = new UltraDockSmartPartInfo();
            spi.DefaultLocation = DockedLocation.DockedLeft;
            spi.DefaultPaneStyle = ChildPaneStyle.TabGroup;
            spi.PreferredGroup = "DockLeft";
            spi.Title = title;
            // Matches the size limits that ApplyDockSettings_Left puts on the pane.
            spi.PreferredSize = new Size(200, 600);
            return spi;
        }

        private static UltraDockSmartPartInfo GetSmartPartInfo_Top(string title)
        {
            UltraDockSmartPartInfo spi = new UltraDockSmartPartInfo();
            spi.DefaultLocation = DockedLocation.DockedRight;
            spi.DefaultPaneStyle = ChildPaneStyle.TabGroup;
            spi.PreferredGroup = "DockTop";
            spi.Title = title;
            return spi;
        }

        public static void ApplyDockSettings(IWorkspace wSpace, object obj, DockedLocation location)
        {
            
            // Views that are not controls get no dock settings, since panes are looked up by
            // control.
            if (!(obj is Control))
                return;
            var c = (Control)obj;

            // Right and top share the top settings; other locations leave the pane as shown.
            if (location == DockedLocation.DockedLeft)
            {
                ApplyDockSettings_Left(wSpace, c);
            }
            else if (location == DockedLocation.DockedRight)
            {
                ApplyDockSettings_Top(wSpace, c);
            }
            else if (location == DockedLocation.DockedTop)
            {
                ApplyDockSettings_Top(wSpace, c);
            }

        }

        /// <summary>
        /// Workspaces whose events are already hooked up, so each is wired once however many views
        /// it shows.
        /// </summary>
        private static readonly List<UltraDockWorkspace> _wiredWorkspaces = new List<UltraDockWorkspace>();

        private static void ApplyDockSettings_Left(IWorkspace wSpace, Control leftDockControl)
        {
            // The workspace must be an UltraDockWorkspace, or this cast throws.
            UltraDockWorkspace udw = (UltraDockWorkspace)wSpace;
            var pane = udw.PaneFromControl(leftDockControl);
            // Width may range from 50 to 200 while the height stays at 600, on both the pane and
            // its parent group.
            pane.Parent.MaximumSize = new Size(200, 600);
            pane.Parent.MinimumSize = new Size(50, 600);
            
            pane.MaximumSize = new Size(200, 600);
            pane.MinimumSize = new Size(50, 600);
            

            pane.DockAreaPane.GroupSettings.TabLocation = Location.First;                            //Tabs will be at the top.
            pane.DockAreaPane.Settings.AllowFloating = DefaultableBoolean.False;                //Object cant be submerged.
            pane.DockAreaPane.Settings.DoubleClickAction = PaneDoubleClickAction.None;        //Double Click does nothing
            pane.DockAreaPane.Settings.AllowPin = DefaultableBoolean.True;                    //Allow pinning

            pane.Settings.AllowPin = DefaultableBoolean.True;                    //Allow pinning on individual control.
            pane.Settings.AllowMaximize = DefaultableBoolean.False;                //tabs cant be maximized.
            pane.Settings.AllowMinimize = DefaultableBoolean.False;                //tabs cant be mimimized.
            pane.Settings.AllowFloating = DefaultableBoolean.False;                //object cant be submerged.
            pane.Settings.AllowDragging = DefaultableBoolean.False;                //object cant be dragged elsewhere.
            pane.Settings.DoubleClickAction = PaneDoubleClickAction.None;        //double click does nothing.

            // A Label view is docked and set up, then its pane is closed at once.
            if (leftDockControl is Label)
            {
                pane.Close();
            }
        }

        private static void ApplyDockSettings_Top(IWorkspace wSpace, Control topDockControl)
        {
            UltraDockWorkspace udw = (UltraDockWorkspace)wSpace;



            // Wiring once per workspace keeps the close handler from running more than once per
            // close, and each activation from being pushed more than once.
            if (!_wiredWorkspaces.Contains(udw))
            {
                udw.PaneActivate += PaneActivate;
                udw.BeforePaneButtonClick += BeforePaneButtonClick; //intercepts close buttons on workspace tabs, ensures that our close routines run.
                _wiredWorkspaces.Add(udw);
            }





            // Hides disabled and maximize buttons for the whole workspace, not just this pane.
            udw.ShowDisabledButtons = false;
            udw.ShowMaximizeButton = false;
            //Set style, cant move, etc
            var pane = udw.PaneFromControl(topDockControl);
            pane.DockAreaPane.GroupSettings.TabLocation = Location.First;          //Tabs will be at the top.
            pane.DockAreaPane.Settings.AllowFloating = DefaultableBoolean.False;                //Object cant be submerged.
            pane.DockAreaPane.Settings.AllowDragging = DefaultableBoolean.False;                //Object cant be dragged.
            pane.DockAreaPane.Settings.AllowPin = DefaultableBoolean.False;
            pane.DockAreaPane.Settings.AllowMinimize = DefaultableBoolean.False;
            pane.DockAreaPane.Settings.AllowMaximize = DefaultableBoolean.False;
            pane.DockAreaPane.Settings.DoubleClickAction = PaneDoubleClickAction.None;        //Double Click does nothing

            pane.Settings.AllowPin = DefaultableBoolean.False;                    //Object cant be pinned, tabs vs floating dragging.
            pane.Settings.AllowDragging = DefaultableBoolean.False;                //tabs cant be dragged off to create new window.
            pane.Settings.AllowFloating = DefaultableBoolean.False;                //tabs cant be  combined with others.
            pane.Settings.DoubleClickAction = PaneDoubleClickAction.None;        //double click does nothing.
        }


    }
}
