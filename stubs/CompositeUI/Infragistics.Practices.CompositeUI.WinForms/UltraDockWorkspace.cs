// Stand-in for the Infragistics extensions of the Composite UI Application Block: UltraDockWorkspace, a dock manager
// that is also a workspace. A view it shows becomes a pane of the dock area of its PreferredGroup (tabs of one area);
// closing the pane takes the view out of SmartParts, and showing the view again brings the same pane back.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Practices.CompositeUI.ObjectBuilder.Extensions;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Infragistics.Practices.CompositeUI.WinForms
{
    public class UltraDockWorkspace : UltraDockManager, IWorkspace
    {
        private readonly List<object> _smartParts = new List<object>();

        public UltraDockWorkspace()
        {
            PaneClosed += (sender, e) => _smartParts.Remove(e.Pane.Control);
        }

        public UltraDockWorkspace(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        /// <summary>The name the WorkItem holding the host control registers this workspace under.</summary>
        public string WorkspaceName { get; set; }

        public ReadOnlyCollection<object> SmartParts => _smartParts.AsReadOnly();

        public void Show(object smartPart)
        {
            Show(smartPart, null);
        }

        /// <summary>
        /// Docks the view as described by an UltraDockSmartPartInfo (other information gives only the title) and
        /// activates its pane.
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            var control = (Control)smartPart;
            var dockInfo = smartPartInfo.AsDockInfo();
            var pane = DockControl(control, dockInfo.Title, dockInfo.DefaultLocation, dockInfo.PreferredGroup, dockInfo.PreferredSize);
            if (!_smartParts.Contains(smartPart))
            {
                _smartParts.Add(smartPart);
                control.Disposed += (s, e) => Close(smartPart); // a view disposed by its work item leaves the workspace
            }
            pane.Activate();
        }

        public void Activate(object smartPart)
        {
            PaneFromSmartPart(smartPart)?.Activate();
        }

        /// <summary>Gives the view's pane the title of the information.</summary>
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            var pane = PaneFromSmartPart(smartPart);
            if (pane != null && smartPartInfo != null)
                pane.Text = smartPartInfo.Title;
        }

        /// <summary>Closes the view's pane and gives the view back (undisposed), out of SmartParts.</summary>
        public void Close(object smartPart)
        {
            _smartParts.Remove(smartPart);
            var pane = PaneFromSmartPart(smartPart);
            if (pane != null)
                ControlPanes.Remove(pane);
        }

        private DockableControlPane PaneFromSmartPart(object smartPart)
        {
            return smartPart is Control control ? PaneFromControl(control) : null;
        }
    }
}
