/*
 * Shows a grid of summaries to process and exposes the filter controls (kind, category, entity,
 * counted state) as read-only properties for the injected work item to read. Buttons, the toolbar
 * and a double-click pass their action to the work item. The work item sends results back through
 * the Summaries setter and reads the chosen rows through CheckedLines or SelectedItem. Changing
 * the counted-state radio buttons refilters only after a search has run, which a private flag
 * tracks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Views.Share;
using CountState = GARMEVIO.Enterprise.Views.CountInventory.AdjustmentsBrowserWI.CountState;

namespace GARMEVIO.Enterprise.Views.CountInventory
{
    /// <summary>
    /// Counted and uncounted inventory per item and ticket, filtered by kind, category and
    /// assignment; the selected rows are the lines the work item posts as adjustments.
    /// </summary>
    [SmartPart]
    public partial class AdjustmentsBrowser : TWUserControl
    {
        /// <summary>
        /// Set by the WI setter; every event handler calls through it, so it has to be injected
        /// before the user can act.
        /// </summary>
        private AdjustmentsBrowserWI _wi;

        public AdjustmentsBrowser()
        {
            InitializeComponent();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.AcrossFirst);
            toolbarsManager.Toolbars.AddRange(new UltraToolbar[] { new ToolBarFactory().GetCountLineBrowser() });
            // Index 0 is AssetKind.All, so the kind filter starts unrestricted and the AssetKind
            // getter has an item to cast from the start.
            cbxKind.Items.AddRange(new object[] { AssetKind.All, AssetKind.Tool, AssetKind.Materials });
            cbxKind.SelectedIndex = 0;
        }

        [ServiceDependency]
        public AdjustmentsBrowserWI WI
        {
            set { _wi = value; }
        }

        public BindingList<SummaryViewToProcess> Summaries
        {
            set
            {
                summariesGrid.DataSource = value;
                // Binding first creates the band's columns; the loop then hides internal keys and
                // sets captions. The |= keeps already hidden columns hidden and only adds the
                // listed keys to the hidden set.
                foreach (UltraGridColumn column in summariesGrid.DisplayLayout.Bands[0].Columns)
                {
                    column.Hidden |= new[] { "Key", "TicketId", "LocationId", "ModelId", "Asset", "CountLines" }.Contains(column.Key);
                    column.Header.Caption = ctrChooseItem.CaptionOf(column.Key);
                }
            }
        }

        public AssetKind AssetKind
        {
            get { return (AssetKind)cbxKind.SelectedItem; }
        }

        public Guid? Category
        {
            get { return clpCategory.SelectedValue; }
        }

        public Guid? Entity
        {
            get { return clpEntity.SelectedValue; }
        }

        public CountState State
        {
            get
            {
                // Counted is checked first, then Uncounted; any other case, including neither
                // being checked, gives All.
                if (rbnCounted.Checked) return CountState.Counted;
                if (rbnUncounted.Checked) return CountState.Uncounted;
                return CountState.All;
            }
        }

        /// <summary>
        /// The summaries of the selected rows.
        /// </summary>
        public List<SummaryViewToProcess> CheckedLines
        {
            get
            {
                // Builds a new list on each call from the grid's selected rows; it is empty when
                // nothing is selected.
                var result = new List<SummaryViewToProcess>();
                foreach (UltraGridRow row in summariesGrid.Selected.Rows)
                {
                    result.Add((SummaryViewToProcess)row.ListObject);
                }
                return result;
            }
        }

        public SummaryViewToProcess SelectedItem
        {
            get
            {
                // Uses the active row, which may not be among the selected rows; null when the
                // grid has no active row.
                var row = summariesGrid.ActiveRow;
                return row == null ? null : (SummaryViewToProcess)row.ListObject;
            }
        }

        // The grid is bound from the start; the summaries are loaded by the first search.
        private bool _searched;

        private void btnSearch_Click(object sender, EventArgs e)
        {
            using (new WaitCursorChanger(this))
            {
                // The flag is set only after Search returns, so if Search throws, state changes
                // are still ignored as before.
                _wi.Search();
                _searched = true;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _wi.Clear();
        }

        private void rbnState_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button refilters the rows already loaded.
            if (((RadioButton)sender).Checked && _searched)
                _wi.Filter();
        }

        private void summariesGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            _wi.OpenDetail();
        }

        private void viewTicketTsmi_Click(object sender, EventArgs e)
        {
            _wi.ViewTicket();
        }

        private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys not listed here are ignored; EditCounts and a row double-click both open the
            // detail.
            switch (e.Tool.Key)
            {
                case "sec_00_81_04_ProcessCountInventory":
                    _wi.ProcessCounts();
                    break;
                case "sec_00_81_02_EditCounts":
                    _wi.OpenDetail();
                    break;
                case "Print":
                    _wi.PrintVisible();
                    break;
            }
        }
    }
}
