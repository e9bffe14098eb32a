/*
 * Opens the rate sheet browser in a dock workspace after a permission check, and passes create and
 * open requests to one shared rate sheet work item held in WorkItemRegistry. Show must run first,
 * because it stores the workspace and browser that Refresh, CreateNewRateSheet and OpenRateSheet
 * rely on.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Views.CAB;
using GARMEVIO.Enterprise.Views.Share;
using RateSheetType = GARMEVIO.Enterprise.Models.Common.E.RateSheetType;

namespace GARMEVIO.Enterprise.Views.Billing.RateSheet.Browser
{
	public class RateSheetBrowserWorkItem : WorkItem
	{
		private IWorkspace _myDockWorkSpace;

		private ctrRateSheetBrowser _browser;

		public void Show(IWorkspace dockWorkspace)
		{
            // When the permission is missing the method returns before anything is stored, so
            // later calls find the browser and workspace unset.
            if (!UIUtility.HasPermissionExplainIfNot("sec_08_05_00_ViewRateSheets", "view Rate Sheets", "Job Cost & Billing > Rate Sheets > View"))
                return;

			_myDockWorkSpace = dockWorkspace;
			_browser = CabManager.ShowBindable<ctrRateSheetBrowser>(this, _myDockWorkSpace, "ctrRateSheetBrowser", "RateSheet Browser");
			_browser.Fill();
		}

		public void Refresh()
		{
			_browser.Fill();
		}

		public void CreateNewRateSheet(RateSheetType type)
		{
			// The first request creates the rate sheet work item as a child of this one and
			// registers it. Later requests reuse it. Either way it is shown in the workspace kept
			// by Show before it is loaded.
			if (WorkItemRegistry.Instance.RateSheetWI == null)
			{
				RateSheetWorkItem workItem = WorkItems.AddNew<RateSheetWorkItem>("RateSheetWorkItem");
				WorkItemRegistry.Instance.RateSheetWI = workItem;
				WorkItemRegistry.Instance.RateSheetWI.Show(_myDockWorkSpace);
			}
			else
			{
				WorkItemRegistry.Instance.RateSheetWI.Show(_myDockWorkSpace);
			}
			WorkItemRegistry.Instance.RateSheetWI.CreateNew(type);
		}

		public void OpenRateSheet(Guid? rateSheetId, RateSheetType type)
		{
			if (WorkItemRegistry.Instance.RateSheetWI == null)
			{
				RateSheetWorkItem workItem = WorkItems.AddNew<RateSheetWorkItem>("RateSheetWorkItem");
				WorkItemRegistry.Instance.RateSheetWI = workItem;
				WorkItemRegistry.Instance.RateSheetWI.Show(_myDockWorkSpace);
			}
			else
			{
				WorkItemRegistry.Instance.RateSheetWI.Show(_myDockWorkSpace);
			}
			WorkItemRegistry.Instance.RateSheetWI.Fill(rateSheetId, type);
		}

	}
}
