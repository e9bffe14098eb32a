/*
 * Shows the rate sheet control in a dock workspace and routes loading and close handling to it.
 * Show must run before CreateNew or Fill, since both go through the _ctr field it sets.
 */
using System;
using GARMEVIO.Enterprise.Business;
using Infragistics.Practices.CompositeUI.WinForms;
using Infragistics.Win.UltraWinDock;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet
{
    public class RateSheetWorkItem : Microsoft.Practices.CompositeUI.WorkItem
    {
        Microsoft.Practices.CompositeUI.SmartParts.IWorkspace _workspace = null;
        public CtrRateSheetView _ctr = null;

        public void Show(Microsoft.Practices.CompositeUI.SmartParts.IWorkspace dockWorkspace)
        {
            Ioc.Resolve<ILog>().Debug("Show rate sheet");
            _workspace = dockWorkspace;

            //Hook on BeforePaneButtonClick event of workspace to capture the Close button click         
            UltraDockWorkspace udw = (UltraDockWorkspace)_workspace;
            // Any handler added by an earlier Show call is removed first, so each close prompts
            // only once.
            udw.BeforePaneButtonClick -= Udw_BeforePaneButtonClick;
            udw.BeforePaneButtonClick += Udw_BeforePaneButtonClick;
            // Looking the control up before CabManager.Show tells whether it already existed, so
            // BindMe runs only when it is first created in this work item.
            _ctr = Items.Get<CtrRateSheetView>("ctrRateSheet");
            var isNull = _ctr == null;
            _ctr = CabManager.Show<CtrRateSheetView>(this, dockWorkspace, "ctrRateSheet", "Rate Sheet");
            if (isNull)
            {
                _ctr.BindMe();
            }
        }

        void Udw_BeforePaneButtonClick(object sender, CancelablePaneButtonEventArgs e)
        {
            // The pane is matched by control name against the same ctrRateSheet string used as the
            // item id; other panes are ignored here.
            var pane = (DockableControlPane)e.Pane;
            if (pane.Control.Name == "ctrRateSheet")
            {
                _ctr.PromptSave();
            }
        }

        public void CreateNew(Models.Common.E.RateSheetType type)
        {
            _ctr.Fill(null, type);
        }

        public void Fill(Guid? rateSheetId, Models.Common.E.RateSheetType type)
        {
            _ctr.Fill(rateSheetId, type);
        }

        public void RefreshBrowser()
        {
            // Refreshes the browser work item held by WorkItemRegistry, not this one.
            WorkItemRegistry.Instance.RateSheetBrowserWI.Refresh();
        }
    }
}
