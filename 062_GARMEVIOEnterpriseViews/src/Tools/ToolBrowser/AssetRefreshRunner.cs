/*
 * Refreshes tool browser grid rows for a set of changed assets without reloading the whole grid.
 * BeginRun de-duplicates the assets and starts a background task. Run marshals DoRun onto the
 * grid's UI thread and then raises Completed. DoRun re-queries each asset through GetCurrentState.
 * It overwrites grid rows that still resolve to exactly one record and deletes rows that do not.
 * Assets with no grid row are imported as new rows. A new cancellation token source is created for
 * each run, and Cancel acts on the latest one.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Business.Tools;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using static GARMEVIO.Enterprise.Models.DataSets.Views.dsToolBrowserFill;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Tools.ToolBrowser
{
    /// <summary>
    /// Designed for re-calling the GetToolBrowser method after an M3 run
    /// has run and updated some quantities. Will update rows that correspond
    /// to the changed assets and add rows for changed assets not yet shown.
    /// </summary>
    class AssetRefreshRunner
    {
        /// <summary>
        /// Replaced on every BeginRun, so Cancel only affects the most recent run.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Raised on the background thread at the end of a run that got past its first cancellation
        /// check, so handlers that touch controls must marshal to the UI thread.
        /// </summary>
        public event EventHandler<EventArgs> Completed;

        /// <summary>
        /// When null, each lookup falls back to the least restrictive criteria. When set, its
        /// filters narrow the single-row lookup for every asset.
        /// </summary>
        public ToolBrowserCriteria BaseCriteria { get; set; }

        public void Cancel()
        {
            // Cancellation is only checked before the grid work is marshalled. Once DoRun is
            // running on the UI thread it runs to the end.
            _cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Needs to accept the consumable info since we don't know how other
        /// runs may have changed this amount via consumption
        /// </summary>
        public void BeginRun(UltraGrid grid, List<Asset> assets)
        {
            // Each run gets its own token source, and the old one is disposed before being
            // replaced.
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Dispose();
            }
            _cancellationTokenSource = new CancellationTokenSource();
            var cancellationToken = _cancellationTokenSource.Token;

            Task.Run(() =>
                {
                    try
                    {
                        // DeDupe builds a new list, and DoRun removes items from that list, so the
                        // caller's list is left untouched.
                        Run(new RunParams
                        {
                            Grid = grid,
                            ChangedAssets = DeDupe(assets)
                        }, cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        // Logged and then rethrown, which leaves the task started by Task.Run
                        // faulted.
                        Ioc.Resolve<ILog>().Error(ex);
                        throw;
                    }
                }, cancellationToken);
        }

        /// <summary>
        /// Keeps the first occurrence of each asset by Asset equality, in input order. For example,
        /// [A, B, A] becomes [A, B].
        /// </summary>
        private static List<Asset> DeDupe(List<Asset> assets)
        {
            var deduped = new List<Asset>();
            foreach (var asset in assets)
            {
                if (!deduped.Contains(asset))
                {
                    deduped.Add(asset);
                }
            }

            return deduped;
        }

        private void Run(Object parms, CancellationToken cancellationToken)
        {
            // A cancellation seen here escapes the try, so Completed is not raised and the
            // exception reaches BeginRun's handler. One seen at the second check is caught below,
            // and Completed still fires.
            cancellationToken.ThrowIfCancellationRequested();
            try
            {
                cancellationToken.ThrowIfCancellationRequested();
                var runParams = parms as RunParams;
                // Control.Invoke blocks this worker until DoRun has run on the grid's UI thread.
                // This is needed because DoRun edits the grid and its bound data.
                runParams.Grid.Invoke((Action)(() => DoRun(runParams)));
            }
            catch (Exception e)
            {
                // Debug.Fail only shows in debug builds. In release builds the error is dropped
                // and the run still reports completion.
                System.Diagnostics.Debug.Fail(e.ToString());
            }
            OnCompleted(EventArgs.Empty);
        }

        /// <summary>
        /// Rebuilds an Asset from each grid row's inventory key and item type so rows can be
        /// compared with the changed list. Only the first row for a given asset is kept. Each row's
        /// ListObject must be a DataRowView over a ToolBrowserViewRow.
        /// </summary>
        private Dictionary<Asset, UltraGridRow> FindMatches(UltraGrid grid, List<Asset> assetsToMatch)
        {
            var matchedRows = new Dictionary<Asset, UltraGridRow>();
            foreach (UltraGridRow rowObject in grid.Rows)
            {
                var row = (ToolBrowserViewRow)((System.Data.DataRowView)rowObject.ListObject).Row;
                var rowAsset = new Asset(
                    Models.InventoryKeyFactory.Create(row),
                    new AssetInfo(row.itemTypeId));
                if (assetsToMatch.Contains(rowAsset))
                {
                    if (!matchedRows.ContainsKey(rowAsset))
                    {
                        matchedRows.Add(rowAsset, rowObject);
                    }
                }
            }
            return matchedRows;
        }

        /// <summary>
        /// Example: changed [A, B, C] with only A and B shown. A still resolves to one record, so
        /// its row is overwritten. B resolves to none, so its row is deleted. C has no row and is
        /// imported as a new row if it resolves.
        /// </summary>
        private void DoRun(RunParams parms)
        {
            var grid = parms.Grid;
            var changedAssets = parms.ChangedAssets;

            var matches = FindMatches(grid, changedAssets);

            //Handle rows that already exist in the grid
            foreach (var match in matches)
            {
                var asset = match.Key;

                var current = GetCurrentState(asset);
                if (current == null)
                {
                    // No single current record means the asset no longer belongs in the view.
                    // Passing false deletes the row without a prompt.
                    match.Value.Delete(false);
                }
                else
                {
                    try
                    {
                        //Update from asset 
                        var rowView = (System.Data.DataRowView)match.Value.ListObject;
                        // Copies every column value at once, which relies on the fetched row
                        // having the same column layout as the grid's table.
                        rowView.Row.ItemArray = current.ItemArray;
                    }
                    catch (Exception ex)
                    {
                        if (ex is NullReferenceException || ex is OperationCanceledException)
                        {
                            // We can ignore these
                        }
                        else
                        {
                            Ioc.Resolve<ILog>().Error(ex);
                            throw;
                        }
                    }
                }
            }

            //Remove assets that were changed from the list
            foreach (var match in matches)
            {
                // changedAssets is the same list object, so after these removals only assets
                // without a grid row remain.
                parms.ChangedAssets.Remove(match.Key);
            }

            //Recheck matches
            matches = FindMatches(grid, changedAssets);

            //Remove assets that were changed from the list
            foreach (var match in matches)
            {
                parms.ChangedAssets.Remove(match.Key);
            }

            //Create new rows
            foreach (var asset in changedAssets)
            {
                var current = GetCurrentState(asset);
                if (current != null)
                {
                    //Add row
                    var dataSource = grid.DataSource as ToolBrowserViewDataTable;
                    // Rows go into whichever table backs the grid: the typed table directly, or
                    // the table under a DataView.
                    if (dataSource != null)
                    {
                        dataSource.ImportRow(current);
                    }
                    else
                    {
                        var dataView = grid.DataSource as System.Data.DataView;
                        if (dataView?.Table != null)
                        {
                            dataView.Table.ImportRow(current); //sloppy but just in case we drop the ball upstream we will make a decent attempt
                        }
                    }
                }
            }
        }

        private ToolBrowserViewRow GetCurrentState(Asset asset)
        {
            // Deleted and lost/found records are excluded, so such an asset returns null and is
            // removed from the grid or never added to it.
            var criteria = BaseCriteria ?? ToolBrowserCriteriaFactory.CreateLeastRestrictive();
            criteria.AssetObj = asset;

            //Set search options to selective params
            criteria.IncludeDeleted = false;
            criteria.IncludeLostFound = false;

            var toolBrowserView = new ToolBrowserView();
            toolBrowserView.Get(criteria);

            // Zero or several matches both yield null; only a unique result is used.
            if (toolBrowserView.DataTable.Count != 1)
            {
                return null;
            }
            return toolBrowserView.DataTable[0];
        }

        protected virtual void OnCompleted(EventArgs e)
        {
            // Copied to a local so that a handler removed on another thread between the check and
            // the call cannot cause a null reference.
            EventHandler<EventArgs> handler = Completed;
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Carries the grid and the de-duplicated asset list from BeginRun to Run.
        /// </summary>
        private class RunParams
        {
            public UltraGrid Grid { get; set; }
            public List<Asset> ChangedAssets { get; set; }
        }
    }
}
