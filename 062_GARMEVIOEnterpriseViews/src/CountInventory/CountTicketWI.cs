/*
 * Manages one open count ticket in a docked panel: it loads or creates a ticket into a
 * CountTicketModel, takes items from scans or callers, edits lines through a modal editor and
 * saves everything through CountTicketService. Show must run before View, ViewNew, ScanResult or
 * AddToTicket, because they use the panel. Only one ticket is open at a time: ReadyToView asks to
 * save before another ticket replaces it, and CloseView clears the model so the next open skips
 * that prompt. Every added key is first expanded by Kits and checked against the ticket's
 * location.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.CountInventory;
using GARMEVIO.Enterprise.Business.Lists;
using GARMEVIO.Enterprise.Models.Common;
using E = GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.CountInventory;
using GARMEVIO.Enterprise.Share.Utility;
using GARMEVIO.Enterprise.Views.Item.WorkItems;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share.Utility;
using GARMEVIO.Enterprise.Views.CAB;


namespace GARMEVIO.Enterprise.Views.CountInventory
{
    public class CountTicketWI : WorkItem
    {
        private CountTicketUI _control;
        public enum TicketState { Unsaved, Saved };
        /// <summary>
        /// Null when no ticket is open; ReadyToView and AddToTicket use this to tell whether a
        /// ticket is in progress.
        /// </summary>
        private CountTicketModel _model;

        private IWorkspace _workspace;

        public void AddToTicket(IList<InventoryKey> keys)
        {
            // Keys are expanded before the location check, so both the check and the to-count rows
            // cover the expanded list.
            keys = new Kits().Expand(keys, true);
            if (_model == null)
            {
                // Opens a blank ticket when none is open; because _model is null, ReadyToView does
                // not prompt.
                ViewNew();
            }
            if (!AssignmentMatchesTicket(keys))
            {
                return;
            }
            var svc = new CountTicketService();
            foreach (var key in keys)
            {
                // Each key gets a to-count row with a new id tied to the ticket; no count line is
                // created here.
                _model.AddToCount(svc.CreateToCountView(Guid.NewGuid(), _model.Ticket.Id, key));
            }
        }
        public void CloseView()
        {
            // Removing the panel from Items and clearing _model leaves the work item ready to show
            // a new panel and open a ticket without a save prompt.
            Items.Remove(_control);
            if (_control != null)
                _control.Dispose();
            _control = null;
            _model = null;
        }

        public void Show(IWorkspace workspace)
        {
            _workspace = workspace;

            _control = CabManager.Show<CountTicketUI>(this, workspace, "CountTicket", "Count Ticket", Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom);
        }

        public void View(Guid countTicketId)
        {
            if (!ReadyToView())
                return;

            var svc = new CountTicketService();

            var ct = svc.FindTicket(countTicketId);
            // The model is built from the ticket and its to-count rows only.
            var toCounts = svc.FindToCountView(countTicketId);

            _model = new CountTicketModel(ct, toCounts);
            _control.View(_model, TicketState.Unsaved);
        }

        public void ViewNew()
        {
            if (!ReadyToView())
                return;

            var svc = new CountTicketService();

            // A new ticket starts with empty line and to-count lists.
            _model = new CountTicketModel(svc.CreateTicket(), new List<LineView>(), new List<ToCountView>());
            _control.View(_model, TicketState.Unsaved);
        }

        public void ScanResult(InventoryKey key, int quantity)
        {
            // A scanned kit can expand to several keys, and each key gets its own line with the
            // scanned quantity; quantity 2 on a kit of three keys adds three lines of 2.
            var keys = new Kits().Expand(new List<InventoryKey> { key }, true);

            if (!AssignmentMatchesTicket(keys))
            {
                return;
            }
            var svc = new CountTicketService();

            foreach (var k in keys)
            {
                _model.AddLine(svc.GetNewLineView(svc.CreateLine(_model.Ticket.Id, k, quantity)));
            }
            
            _control.RefreshGrid();
            _control.EnableDisableLocation();
        }

        bool ReadyToView()
        {
            if (_model == null)
                return true;

            // Yes validates and saves without closing, then allows the new ticket. No discards the
            // changes and allows it. Cancel keeps the open ticket.
            var dr = MessageBox.Show("A count ticket is already open. Do you want to save your changes?", "Save Changes?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                // If validation fails, nothing is saved and the open ticket stays in place.
                if (!_control.ValidateData())
                    return false;
                SaveData(false);
            }
            if (dr == DialogResult.Cancel)
            {
                return false;
            }

            // allow NO to fall through
            return true;
        }

        /// <summary>
        /// Returns false, after telling the user, when any key breaks the ticket's location rules.
        /// An empty list is rejected without a message.
        /// </summary>
        bool AssignmentMatchesTicket(IList<InventoryKey> toAdd)
        {
            if (toAdd.Count == 0) { return false; }

            // When no location is set, the first key's assignment becomes the ticket's location,
            // so the first item added decides it.
            if (_control.LocationId == null) { _control.LocationId = toAdd[0].EntityId; }

            foreach (var key in toAdd)
            {
                var item = AssetFactory.Create(key);
                // A unique tool assigned elsewhere may still be added if the user answers Yes,
                // which skips the same-location check for that key. With the ticket at A and the
                // tool at B, Yes continues and No rejects the whole list.
                if (item.Info.ItemType == E.ItemType.UniqueTool && key.EntityId != _control.LocationId.Value)
                {
                    var dialogResult = MessageBox.Show("This item is not assigned to the location being counted. Would you like to add it anyway?", "Wrong Assignment", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dialogResult == DialogResult.Yes)
                    {
                        continue;
                    }
                    return false;
                }
                // Any other item assigned elsewhere rejects the whole list, so nothing is added
                // for any key.
                if (key.EntityId != _control.LocationId.Value)
                {
                    MessageBox.Show("All items on a Count Ticket must be assigned to the same location or person.","Same assignment required", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            // check location type here - cannot have materials on a non-stockpoint ticket
            var loc = Business.Lists.Entities.GetDirectById(_control.LocationId.Value);
            if (!loc.stockpoint)
            {
                foreach (var key in toAdd)
                {
                    var item = AssetFactory.Create(key);
                    if (item.Info.Kind == E.AssetKind.Materials)
                    {
                        MessageBox.Show("You cannot add materials to a count ticket where the count location is an employee. Employees do not have material stock levels that can be counted."
                             , "Cannot add to ticket", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
            return true;
        }

        void SetModel(CountTicket ticket, IList<LineView> lines, IList<ToCountView> toCount)
        {
            if (ticket == null || toCount == null ||  lines == null)
                return;

            _model = new CountTicketModel(ticket, lines, toCount);
            _control.View(_model, TicketState.Saved);
        }

        internal void EditLine()
        {
            var summary = _control.SelectedLine;
            if (summary == null) return;

            // The dialog result is not checked, and the summary for the line's key is refreshed
            // either way.
            ShowLineDetail(summary, false);

            _model.Refresh(summary.Key);
        }

        /// <summary>
        /// Show the the count editor
        /// </summary>
        /// <param name="line">The line to show; must not be null</param>
        /// <param name="isNewLine">True when the line has just been created</param>
        private DialogResult ShowLineDetail(CountLine line, bool isNewLine)
        {
            if (line == null) { throw new ArgumentException("line must not be null"); }

            var asset = AssetFactory.Create(line.Key);
            var detail = new LineDetail();
            // FindSummaryByAsset must find a summary for the line's asset, because its Total is
            // passed to the editor.
            detail.ShowDialog(line, _model.FindSummaryByAsset(asset).Total, !isNewLine);
            return detail.DialogResult;
        }

        internal void RemoveSummary(SummaryView summary)
        {
            if (summary == null) { throw new ArgumentException("summary must not be null"); }

            // Removals reach storage only on SaveData, which passes the model's removed keys and
            // line ids.
            _model.RemoveAll(summary.Key);
        }

        internal void SaveData(bool close)
        {
            // On failed validation nothing is saved, and the view stays open even when close is
            // true.
            if (!_control.ValidateData())
                return;

            _control.LatchData();
           
            var svc = new CountTicketService();

            // The lines are copied into a new list before they go to the service.
            var listOfLines = new List<CountLine>(_model.LineList);

            svc.Save(_model.Ticket, 
                listOfLines,
                _model.ToCount, 
                _model.RemovedInvKeys,
                _model.RemovedLineIds);
            // Cleared only after Save returns, so if Save throws, the removed keys and ids are
            // kept for the next attempt.
            _model.ClearRemoved();
            _control.State = TicketState.Saved;

            // Refresh the adjustments browser.  There is a very likely chance that there are new adjustments reflecting
            // the counts just entered, and these need to appear in the adjustments browser.
            var atkWi = ShellWorkItem.Instance.LazyGet<AdjustmentsBrowserWI>();
            atkWi.Search();

            if (close)
                CloseView();
        }

        internal void Cancel()
        {
            CloseView();
        }

        internal void Count(SummaryView summary)
        {
            if (summary == null) { throw new ArgumentException("summary must not be null"); }


            var svc = new CountTicketService();
            // The new line starts at quantity 1 and is added to the model only when the editor
            // returns OK; otherwise it is dropped.
            var line = svc.CreateLine(_model.Ticket.Id, summary.Key, 1);

            var dlgResult = ShowLineDetail(line, true);

            if (dlgResult == DialogResult.OK)
            {
                _model.AddLine(svc.GetNewLineView(line));
                _control.RefreshGrid();
            }
        }

        internal void LocationChanged()
        {
            // With no lines there is nothing to compare, so any location is accepted.
            if (_model.SummaryList.Count == 0)
                return;

            // The first summary's assignment is taken as the ticket's location.
            var assetLocationId = _model.SummaryList[0].Key.EntityId;

            // if summaries have a different location, my control must revert to original
            if (_control.LocationId != assetLocationId)
            {
                MessageBox.Show("The location must match the lines");
                _control.LocationId = assetLocationId;
            }
        }

        internal void ShowItem(InventoryKey key)
        {
            var item = AssetFactory.Create(key);
            // Any item type other than Material, including unique tools, opens in the tool editor.
            if (item.Info.ItemType == E.ItemType.Material)
            {
                Ioc.Resolve<ILog>().Debug("Edit material");

                // The material and tool work items are created once, stored in WorkItemRegistry
                // and reused on later calls.
                if (WorkItemRegistry.Instance.MaterialWI == null) WorkItemRegistry.Instance.MaterialWI = WorkItems.AddNew<MaterialWorkItem>("MaterialWorkItem");
                WorkItemRegistry.Instance.MaterialWI.Show(_workspace);
                WorkItemRegistry.Instance.MaterialWI.EditMaterial(key, true);
            }
            else
            {
                Ioc.Resolve<ILog>().Debug("Edit tool");

                if (WorkItemRegistry.Instance.ToolWI == null) WorkItemRegistry.Instance.ToolWI = WorkItems.AddNew<ToolWorkItem>("ToolWorkItem");
                WorkItemRegistry.Instance.ToolWI.Show(_workspace);
                WorkItemRegistry.Instance.ToolWI.EditTool(key, true);
            }
        }

    }
}
