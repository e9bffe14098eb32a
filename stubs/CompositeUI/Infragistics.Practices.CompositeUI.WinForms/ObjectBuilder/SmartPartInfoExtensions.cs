// Stand-in for the Infragistics extensions of the Composite UI Application Block
// (Infragistics.Practices.CompositeUI.ObjectBuilder.Extensions): how the dock workspace reads the information a view
// is shown with.
using Infragistics.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Infragistics.Practices.CompositeUI.ObjectBuilder.Extensions
{
    internal static class SmartPartInfoExtensions
    {
        /// <summary>The information itself when it is dock information; else dock information with only its title.</summary>
        public static UltraDockSmartPartInfo AsDockInfo(this ISmartPartInfo smartPartInfo)
        {
            return smartPartInfo as UltraDockSmartPartInfo ?? new UltraDockSmartPartInfo { Title = smartPartInfo?.Title };
        }
    }
}
