// Stand-in for the Infragistics extensions of the Composite UI Application Block: UltraDockSmartPartInfo (where and how
// the dock workspace docks a view) and UltraMdiTabSmartPartInfo (the tab text of a view).
using System.Drawing;
using Infragistics.Win.UltraWinDock;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Infragistics.Practices.CompositeUI.WinForms
{
    public class UltraDockSmartPartInfo : SmartPartInfo
    {
        public DockedLocation DefaultLocation { get; set; }

        public ChildPaneStyle DefaultPaneStyle { get; set; }

        /// <summary>Views of the same group share one dock area, as its tabs.</summary>
        public string PreferredGroup { get; set; }

        /// <summary>Size of the dock area the view opens; an empty size leaves the area's size alone.</summary>
        public Size PreferredSize { get; set; }
    }

    public class UltraMdiTabSmartPartInfo : SmartPartInfo
    {
    }
}
