/*
 * Lists the current stockpoint's scheduled service events in a read-only grid, filtered by due
 * range, assignee and item number. BindMe adds the toolbar, sets the range to end 30 days from now
 * with an open start, and runs the first search; the Search button reruns it. Search refills one
 * shared view and rebinds the grid, and the Print and Export tools then read the grid's rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Service;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Views.Reporting;
using GARMEVIO.Enterprise.Views.Share;

namespace GARMEVIO.Enterprise.Views.Service
{
    /// <summary>
    /// Lists scheduled service events of the current stockpoint by due date, assignment and item
    /// number, with their open work orders.
    /// </summary>
    [SmartPart]
    public partial class ctrServiceSchedule : TWUserControl
    {
        /// <summary>
        /// The same view is refilled by every search, and the grid is rebound to its Table each
        /// time.
        /// </summary>
        private readonly ServiceScheduleView _schedule = new ServiceScheduleView();
        private ServiceScheduleWI _wi;

        public ctrServiceSchedule()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls it orders already exist.
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
        }

        [ServiceDependency]
        public ServiceScheduleWI WI
        {
            set { _wi = value; }
        }

        /// <summary>
        /// Called once, when the screen is first shown: adds the toolbar and lists what is due in
        /// the next 30 days.
        /// </summary>
        public void BindMe()
        {
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetServiceSchedule() });
            // A null start sends no lower bound. If today is the 1st, the range ends on the 31st.
            dtpFrom.Value = null;
            dtpTo.Value = DateTime.Now.AddDays(30);
            Search();
        }

        private void Search()
        {
            var criteria = new ServiceScheduleSearchCriteria
            {
                StockpointId = TWUser.Instance.CurrentStockpointId,
                OnDateFrom = dtpFrom.Value == null ? (DateTime?)null : (DateTime)dtpFrom.Value,
                OnDateTo = dtpTo.Value == null ? (DateTime?)null : (DateTime)dtpTo.Value,
                AssignedToId = clpAssignedTo.SelectedValue,
                ItemNumber = tbxItemNumber.Text.Trim().Length == 0 ? null : tbxItemNumber.Text.Trim(),
                IsScheduled = true
            };

            using (new WaitCursorChanger(this))
            {
                _schedule.FillBySearch(criteria);
                scheduleGrid.DataSource = _schedule.Table;
            }
            // Set after binding, because the column only exists once the table is bound. GetIds
            // still reads the hidden cells.
            scheduleGrid.DisplayLayout.Bands[0].Columns["serviceEventId"].Hidden = true;
        }

        private Guid[] GetIds(bool selectedOnly)
        {
            var ids = new List<Guid>();
            foreach (UltraGridRow row in scheduleGrid.Rows)
            {
                if (!selectedOnly || row.Selected)
                    ids.Add((Guid)row.Cells["serviceEventId"].Value);
            }
            return ids.ToArray();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Print":
                    var reports = new ctrBrowserReports();
                    // Passing false takes every listed row, whatever is selected.
                    reports.Init(ToString(), GetIds(false), _wi);
                    reports.Show();
                    break;
                case "Export":
                    DataExport.ExportToCsv(DataExport.ConvertUltraGridToDataTable(scheduleGrid, false, null));
                    break;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }
    }
}
