// Stand-in for the Infragistics extensions of the Composite UI Application Block: UltraTabWorkspace, a tab control that
// is also a workspace: each view it shows gets a tab of its own, titled from the information it is shown with.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Infragistics.Practices.CompositeUI.WinForms
{
    public class UltraTabWorkspace : UltraTabControl, IWorkspace
    {
        private readonly List<object> _smartParts = new List<object>();
        private readonly Dictionary<object, UltraTab> _tabs = new Dictionary<object, UltraTab>();

        public ReadOnlyCollection<object> SmartParts => _smartParts.AsReadOnly();

        public void Show(object smartPart)
        {
            Show(smartPart, null);
        }

        /// <summary>Shows the view on a new tab (on its own tab again when it has one) and selects it.</summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (!_tabs.TryGetValue(smartPart, out var tab))
            {
                var control = (Control)smartPart;
                var page = new UltraTabPageControl();
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                tab = Tabs.Add(control.Name, control.Text);
                tab.TabPage = page;
                _tabs.Add(smartPart, tab);
                _smartParts.Add(smartPart);
            }
            ApplySmartPartInfo(smartPart, smartPartInfo);
            SelectedTab = tab;
        }

        public void Activate(object smartPart)
        {
            if (_tabs.TryGetValue(smartPart, out var tab))
                SelectedTab = tab;
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (smartPartInfo != null && _tabs.TryGetValue(smartPart, out var tab))
                tab.Text = smartPartInfo.Title;
        }

        /// <summary>Takes the view's tab off the tab strip and gives the view back, undisposed.</summary>
        public void Close(object smartPart)
        {
            if (!_tabs.TryGetValue(smartPart, out var tab))
                return;
            _tabs.Remove(smartPart);
            _smartParts.Remove(smartPart);
            tab.Visible = false;
            tab.TabPage.Controls.Remove((Control)smartPart);
        }
    }
}
