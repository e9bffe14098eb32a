/*
 * Adds a refresh button to the first toolbar of an UltraToolbarsManager, and lets a tree control
 * trigger a refresh when its selected node is clicked. The tree side works through a tracker that
 * holds the node's bounds and a refresh delegate. BrowserBaseCtrl wraps a grid supplied by
 * subclasses and refreshes it in a fixed order: the FillBrowserArea hook, then binding, then the
 * UpdatesAfterBind hook, then reselecting the previous row by index. While it selects rows in
 * code, it sets a flag so its own select-change handling skips those events. Export converts the
 * grid to a table, adds a replacement cost looked up by master id, and writes CSV.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Business.Master;

namespace GARMEVIO.Enterprise.Views.Share
{
    internal static class ToolbarExtensions
    {
        /// <summary>
        /// Key shared by AddRefreshButton and SetRefreshButtonEnabled so the second can find the
        /// spacer label the first added.
        /// </summary>
        private const string ExpanderLabel = "ExpanderLabel";

        /// <summary>
        /// Each tool is registered in the manager's Tools collection before it is placed on the
        /// toolbar. With rightAlign false no spacer exists, and the enable/visible helpers then
        /// skip the missing key.
        /// </summary>
        public static void AddRefreshButton(this UltraToolbarsManager toolbarManager, bool rightAlign = true)
        {
            UltraToolbar selectionToolbar = toolbarManager.Toolbars[0];

            if (rightAlign)
            {
                // Add a label on the right to fix the button alignment to the right.
                selectionToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
                LabelTool label = new LabelTool(ExpanderLabel);
                // Spring lets the label stretch over the row's free width, so the button added
                // after it ends up at the right edge.
                label.SharedProps.Spring = true;
                toolbarManager.Tools.Add(label);
                selectionToolbar.Tools.Add(label);
            }

            // Add the refresh button
            RefreshButton refreshButton = new RefreshButton("Refresh");
            toolbarManager.Tools.Add(refreshButton);
            selectionToolbar.Tools.Add(refreshButton);
        }

        /// <summary>
        /// Hides as well as disables both the spacer and the button, so the toolbar collapses
        /// rather than showing a greyed button.
        /// </summary>
        public static void SetRefreshButtonEnabled(this UltraToolbarsManager toolbarManager, bool enabled)
        {
            UltraToolbar selectionToolbar = toolbarManager.Toolbars[0];
            selectionToolbar.SetToolEnabled(ExpanderLabel, enabled);
            selectionToolbar.SetToolVisible(ExpanderLabel, enabled);
            selectionToolbar.SetToolEnabled("Refresh", enabled);
            selectionToolbar.SetToolVisible("Refresh", enabled);
        }

        public static void SetToolVisible(this UltraToolbar toolbar, string toolKey, bool visible)
        {
            // A key not on this toolbar is silently ignored, so callers need not check first.
            if (toolbar.Tools.Exists(toolKey))
            {
                ToolBase tool = toolbar.Tools[toolKey];
                tool.SharedProps.Visible = visible;
            }
        }

        public static void SetToolEnabled(this UltraToolbar toolbar, string toolKey, bool enabled)
        {
            if (toolbar.Tools.Exists(toolKey))
            {
                ToolBase tool = toolbar.Tools[toolKey];
                tool.SharedProps.Enabled = enabled;
            }
        }
    }

    /// <summary>
    /// Refresh runs only after a left click inside the bounds last recorded with SetNodeBounds. The
    /// bounds are a copy taken at that moment.
    /// </summary>
    internal class TreeNodeRefreshTracker
    {
        private Rectangle? _currentBounds;
        private Action _refresh;
        private Func<bool> _canRefresh;

        public void SetRefreshAction(Action refresh)
        {
            _refresh = refresh;
        }

        public void SetCanRefreshDelegate(Func<bool> canRefresh)
        {
            _canRefresh = canRefresh;
        }

        public void SetNodeBounds(Rectangle bounds)
        {
            _currentBounds = bounds;
        }

        public void ClearNodeBounds()
        {
            _currentBounds = null;
        }

        /// <summary>
        /// Example: with bounds (10,20,100,16), a left click at (50,25) refreshes, while a click at
        /// (50,40) does nothing. A null canRefresh means always refresh, and a null refresh action
        /// means nothing runs.
        /// </summary>
        public void Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left
                && _currentBounds.HasValue
                && _currentBounds.Value.Contains(e.Location))
            {
                bool shouldRefresh = true;
                if (_canRefresh != null)
                    shouldRefresh = _canRefresh();

                if (shouldRefresh && _refresh != null)
                    _refresh();
            }
        }
    }

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "InheritdocConsiderUsage")]
    public class BrowserBaseCtrl : TWUserControl
    {
        /// <summary>
        /// One tracker per control; each call to TrackSelectedTreeNodeForRefresh replaces its
        /// delegates.
        /// </summary>
        private readonly TreeNodeRefreshTracker _nodeRefreshTracker;
        /// <summary>
        /// Set by SelectRow so selection events raised by code are not treated as user selections.
        /// </summary>
        private bool _ignoreSelectChangeEvents;

        protected BrowserBaseCtrl()
        {
            _nodeRefreshTracker = new TreeNodeRefreshTracker();
        }

        /// <summary>
        /// The browsers' split panes are laid out at their designed size and anchored to it: scaled
        /// children of a split pane keep the distances of its unscaled panels and open narrow.
        /// </summary>
        protected override bool ScaleChildren => false;

        /// <summary>
        /// Subclasses return the grid that every selection, binding and refresh method here works
        /// on.
        /// </summary>
        protected virtual UltraGrid BrowserArea
        {
            get { return new UltraGrid(); }
        }

        /// <summary>
        /// Returning null skips binding entirely in BindBrowserAreaDataSource.
        /// </summary>
        protected virtual object BrowserAreaDataSource
        {
            get { return new DataSet(); }
        }

        protected virtual void HandleAfterSelectChangeEvent()
        {
            // Do nothing - must be overriden
        }

        protected virtual void FillBrowserArea()
        {
            // Do nothing - must be overriden
        }

        protected virtual void UpdatesAfterBind()
        {
            // Do nothing - must be overridden
        }

        /// <summary>
        /// The selected index is captured before FillBrowserArea changes the data, then reapplied
        /// by position. With no selection, -1 falls outside SelectRow's range check and nothing is
        /// selected.
        /// </summary>
        internal void RefreshBrowser()
        {
            using (new WaitCursorChanger(this))
            {
                // Hold on to the current item.
                int indexToSelect = BrowserArea.Selected.Rows.Count > 0
                    ? BrowserArea.Selected.Rows[0].Index
                    : -1;

                FillBrowserArea();
                BindBrowserAndUpdate(indexToSelect);
            }
        }

        /// <summary>
        /// With keepSelection false the grid is still rebound, but no row is reselected afterwards.
        /// </summary>
        protected void BindBrowserAndUpdate(bool keepSelection)
        {
            int indexToSelect = BrowserArea.Selected.Rows.Count > 0
                ? BrowserArea.Selected.Rows[0].Index
                : -1;

            BindBrowserAndUpdate();

            if (keepSelection)
                SelectRow(indexToSelect, true);
        }

        protected void BrowserAreaAfterSelectChangeEvent(object sender, AfterSelectChangeEventArgs e)
        {
            // Note that AfterSelectChange fires 3x for each item selected with default settings of the grid.
            if (_ignoreSelectChangeEvents)
                return;

            // Empty and multi-row selections are ignored, so the hook runs only for exactly one
            // selected row.
            if (BrowserArea.Selected.Rows.Count != 1)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            HandleAfterSelectChangeEvent();
            Cursor.Current = Cursors.Default;
        }

        protected void SelectRow(int index, bool ignoreSelectChangeEvents)
        {
            if (BrowserArea == null || BrowserArea.Rows == null)
            {
                Debug.Fail("Browser area grid is null.");
                return;
            }

            // An out-of-range index returns before the flag is touched.
            if (index < 0 || index >= BrowserArea.Rows.Count)
                return;

            if (ignoreSelectChangeEvents)
                _ignoreSelectChangeEvents = true;

            // Clearing the selection and active row first leaves only the target row selected and
            // active.
            BrowserArea.Selected.Rows.Clear();
            BrowserArea.ActiveRow = null;
            UltraGridRow row = BrowserArea.Rows[index];
            row.Selected = true;
            row.Activate();

            // Reset in every path, so a false argument never leaves events suppressed.
            _ignoreSelectChangeEvents = false;
        }

        public virtual void EditSelected()
        {
            // Do nothing - must be overridden
        }

        protected void ExportData(UltraGrid grid, bool selectedOnly)
        {
            // Fills replacementCost per row and drops masterId before writing, so the CSV carries
            // the cost but not the id.
            var excludedColumnsFromExport = new System.Collections.Generic.List<string>() { "masterId" };
            DataTable exportTable = DataExport.ConvertUltraGridToDataTable(grid, selectedOnly, excludedColumnsFromExport);
            exportTable.Columns.Add("replacementCost");

            // get replacement cost for each master row
            var MasterApi = new GARMEVIO.Enterprise.Business.Master.Masters();
            // Collects each parseable id once; unparseable ids are skipped. Example: rows with ids
            // A, A, B send [A, B] in a single GetReplacementCost call.
            System.Collections.Generic.List<Guid> GUIDList = new System.Collections.Generic.List<Guid>();
            foreach (DataRow row in exportTable.Rows)
            {
                Guid parsedId;
                if (!Guid.TryParse(row["masterId"].ToString(), out parsedId) || GUIDList.Contains(parsedId)) { continue; }
                else
                    GUIDList.Add(parsedId);
            }
            var dictReplacementCosts = MasterApi.GetReplacementCost(GUIDList);
            foreach (DataRow row in exportTable.Rows)
            {
                Guid GUID;
                // Rows whose id does not parse keep an empty replacementCost.
                if (Guid.TryParse(row["masterId"].ToString(), out GUID))
                    row["replacementCost"] = dictReplacementCosts[GUID];
            }
            exportTable.Columns.Remove("masterId");
            DataExport.ExportToCsv(exportTable);
        }

        /// <summary>
        /// Example: with row 4 selected, -1 selects row 3 and opens it for editing. With 5 rows, +2
        /// gives 6, which is out of range, so nothing happens. Events are not suppressed, so the
        /// select-change hook also runs.
        /// </summary>
        protected void SelectRowFromCurrentSelectedRow(int currentIndexDifference)
        {
            if (BrowserArea.Selected.Rows.Count == 0)
                return;

            if (currentIndexDifference == 0)
                return;

            int index = BrowserArea.Selected.Rows[0].Index;
            int newIndex = index + currentIndexDifference;
            if (newIndex < 0 || newIndex >= BrowserArea.Rows.Count)
                return;

            SelectRow(newIndex, false);
            EditSelected();
        }

        private void BindBrowserAndUpdate(int selectedIndex)
        {
            BindBrowserAndUpdate();
            SelectRow(selectedIndex, true);
        }

        private void BindBrowserAndUpdate()
        {
            BindBrowserAreaDataSource();
            UpdatesAfterBind();
        }

        /// <summary>
        /// If assigning the data source throws, the error is reported through Debug.Fail and
        /// swallowed, and UpdatesAfterBind still runs.
        /// </summary>
        private void BindBrowserAreaDataSource()
        {
            if (BrowserAreaDataSource == null)
                return;

            try
            {
                BrowserArea.DataSource = BrowserAreaDataSource;
            }
            catch (Exception ex)
            {
                Debug.Fail("Could not bind browser area data source - " + ex.Message);
            }
        }

        /// <summary>
        /// Subscribes the shared tracker's Click to the control's mouse clicks. No click refreshes
        /// until SetRefreshNode records bounds.
        /// </summary>
        protected void TrackSelectedTreeNodeForRefresh(Control treeControl, Action refresh, Func<bool> canRefresh = null)
        {
            _nodeRefreshTracker.SetRefreshAction(refresh);
            _nodeRefreshTracker.SetCanRefreshDelegate(canRefresh);
            treeControl.MouseClick += _nodeRefreshTracker.Click;
        }

        /// <summary>
        /// Records the node's bounds as they are at this call; null clears them so no click
        /// refreshes.
        /// </summary>
        protected void SetRefreshNode(Infragistics.Win.UltraWinTree.UltraTreeNode selectedNode)
        {
            if (selectedNode != null)
            {
                _nodeRefreshTracker.SetNodeBounds(selectedNode.Bounds);
            }
            else
            {
                ClearRefreshNode();
            }
        }

        protected void ClearRefreshNode()
        {
            _nodeRefreshTracker.ClearNodeBounds();
        }
    }
}
