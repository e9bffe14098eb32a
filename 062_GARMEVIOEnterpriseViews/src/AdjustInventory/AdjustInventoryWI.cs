using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Views.CAB;

namespace GARMEVIO.Enterprise.Views.AdjustInventory
{
    /// <summary>
    /// Sets a new quantity on one inventory item: an adjustment record and a transaction of the
    /// difference, like BulkAdjustInventoryWI does for several items.
    /// </summary>
    public class AdjustInventoryWI : Microsoft.Practices.CompositeUI.WorkItem
    {
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("AssetsChangedEvent", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<AssetsChangedArgs> AssetsChanged;
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("topic://Core/MaterialBrowserRefreshRequestEvent", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MaterialBrowserRefreshRequestEvent;
        private Asset _asset;
        private ctrAdjustInventory _view;

        public DialogResult ShowDialog(InventoryKey key)
        {
            _asset = AssetFactory.Create(key);
            _view = new ctrAdjustInventory(this);
            _view.AdjustInventory(_asset);
            return _view.ShowDialog();
        }

        /// <summary>
        /// Called by the view once its input is valid; listeners are told after the adjustment is
        /// stored, and the view closes with OK.
        /// </summary>
        public void SaveAdjustment()
        {
            InventoryAdjustment invAdj = new InventoryAdjustment();
            var row = invAdj.Data.InventoryAdjustments.NewInventoryAdjustmentsRow();
            row.inventoryAdjustmentId = Guid.NewGuid();
            row.orgId = TWUser.Instance.OrgId;
            row.inventoryId = InventoryKeys.LazyLookupKey(_asset.Key);
            row.assignmentId = _asset.Key.EntityId;
            row.currentQty = _view.CurrentQty;
            row.newQty = _view.NewQty;
            row.fullCountTaken = _view.FullCountTaken;
            row.createdOn = DateTime.Now;
            row.modifiedOn = DateTime.Now;
            string documentNo_Po = _view.DocumentNumberPO.Trim();
            if (!string.IsNullOrEmpty(documentNo_Po))
            {
                row.docNumber = documentNo_Po;
            }
            row.adjustedById = TWUser.Instance.EntityId;
            row.reason = _view.Reason;
            invAdj.Data.InventoryAdjustments.AddInventoryAdjustmentsRow(row);
            // The adjustment is saved first, because the transaction refers to it by its id.
            invAdj.Update();

            InventoryTransaction invTran = new InventoryTransaction();
            invTran.CreateInventoryTransaction(InventoryKeys.LazyLookupKey(_asset.Key), _view.Delta, row.inventoryAdjustmentId, InventoryTransactionType.InventoryAdjustment);

            AssetsChanged?.Invoke(this, new AssetsChangedArgs(new List<Asset> { _asset }));
            MaterialBrowserRefreshRequestEvent?.Invoke(this, new DataEventArgs<bool>(true));
            _view.DialogResult = DialogResult.OK;
        }
    }
}
