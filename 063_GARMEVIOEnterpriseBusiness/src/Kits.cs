using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters.Views;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.DataSets;
using GARMEVIO.Enterprise.Models.DataSets.Views;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business
{
    /// <summary>
    /// The contents of one kit. Get loads them into Contents; Add and Remove change Contents, and
    /// Save moves the stock into and out of the kit to match.
    /// </summary>
    public class Kits
    {
        private readonly IdaKitContentsView _adapter;
        private readonly List<KeyValuePair<InventoryKey, int>> _removed = new List<KeyValuePair<InventoryKey, int>>();

        public Kits()
        {
            _adapter = Ioc.Resolve<IdaKitContentsView>();
            Contents = new dsKitContentsView();
        }

        public Guid KitId { get; private set; }

        public dsKitContentsView Contents { get; private set; }

        /// <summary>
        /// The kit's own contents; a kit inside it is one row, whose contents are not included.
        /// </summary>
        public dsKitContentsView Get(Guid kitId)
        {
            KitId = kitId;
            Contents = _adapter.FillByKitId(kitId);
            _removed.Clear();
            return Contents;
        }

        /// <summary>
        /// The contents of the kit and, after each kit inside it, that kit's contents in turn.
        /// </summary>
        public dsKitContentsView GetEntireKit(Guid kitId)
        {
            var result = _adapter.FillByKitId(kitId);
            foreach (var row in new List<dsKitContentsView.KitContentsViewRow>(result.KitContentsView))
            {
                if (row.itemType == "K")
                {
                    result.Merge(GetEntireKit(row.itemId));
                }
            }

            return result;
        }

        /// <summary>
        /// Replaces each kit among the keys by the keys of everything in it, nested kits
        /// included; with includeKits the kits' own keys stay in the list too.
        /// </summary>
        public IList<InventoryKey> Expand(IList<InventoryKey> keys, bool includeKits)
        {
            var result = new List<InventoryKey>();
            foreach (var asset in AssetFactory.Create(new List<InventoryKey>(keys)))
            {
                if (asset.Info.ItemType != E.ItemType.Kit)
                {
                    result.Add(asset.Key);
                    continue;
                }

                if (includeKits)
                {
                    result.Add(asset.Key);
                }

                foreach (var row in GetEntireKit(asset.Key.ItemId).KitContentsView)
                {
                    if (row.itemType != "K" || includeKits)
                    {
                        result.Add(InventoryKeyFactory.Create(row));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Puts the scanned holding into the kit's contents; it is moved into the kit on Save.
        /// </summary>
        public void Add(dsScanBoxView.ScanBoxViewRow row)
        {
            var newRow = Contents.KitContentsView.NewKitContentsViewRow();
            foreach (DataColumn column in Contents.KitContentsView.Columns)
            {
                if (row.Table.Columns.Contains(column.ColumnName))
                {
                    newRow[column] = row[column.ColumnName];
                }
            }

            newRow.recordId = Guid.NewGuid();
            newRow.originalQuantity = 0;
            Contents.KitContentsView.AddKitContentsViewRow(newRow);
        }

        /// <summary>
        /// Takes the row out of the contents; what was already in the kit leaves it on Save.
        /// </summary>
        public void Remove(dsKitContentsView.KitContentsViewRow row)
        {
            if (row.RowState != DataRowState.Added)
            {
                _removed.Add(new KeyValuePair<InventoryKey, int>(InventoryKeyFactory.Create(row), row.originalQuantity));
            }

            Contents.KitContentsView.RemoveKitContentsViewRow(row);
        }

        /// <summary>
        /// Added rows move their quantity from where they were into the kit, removed rows move
        /// theirs out of it, and a changed quantity moves the difference in or out.
        /// </summary>
        public void Save()
        {
            var transaction = new InventoryTransaction();
            foreach (var row in Contents.KitContentsView)
            {
                var key = InventoryKeyFactory.Create(row);
                if (row.RowState == DataRowState.Added)
                {
                    transaction.ToKit(KitId, key, row.quantity);
                }
                else if (row.quantity > row.originalQuantity)
                {
                    key.KitId = null;
                    transaction.ToKit(KitId, key, row.quantity - row.originalQuantity);
                }
                else if (row.quantity < row.originalQuantity)
                {
                    transaction.FromKit(key, row.originalQuantity - row.quantity);
                }
            }

            foreach (var removed in _removed)
            {
                transaction.FromKit(removed.Key, removed.Value);
            }

            _removed.Clear();
            foreach (var row in Contents.KitContentsView)
            {
                row.originalQuantity = row.quantity;
            }

            Contents.AcceptChanges();
        }

        /// <summary>
        /// Deletes the kit item itself, wherever it is held.
        /// </summary>
        public static void Delete(Guid kitId)
        {
            var view = new ScanBoxView();
            view.ReturnScanBoxViewById(null, kitId, null);
            var keys = new List<InventoryKey>();
            foreach (var row in view.DataTable)
            {
                keys.Add(InventoryKeyFactory.Create(row));
            }

            new Items().Delete(keys, null);
        }

        /// <summary>
        /// The kits opened one inside the other, so that the previous one can be opened again.
        /// </summary>
        public class KitIdStack : Stack<Guid>
        {
        }

        /// <summary>
        /// Scanned kit rows waiting for the user's choice of what to do with them, latest first.
        /// </summary>
        public class KitRowStack : Stack<dsScanBoxView.ScanBoxViewRow>
        {
        }
    }
}
