/*
 * Adjusts several inventory items to one shared new quantity through a modal dialog. ShowDialog
 * turns each InventoryKey into an Asset, keeps them in _assets and opens a ctrBulkAdjustInventory
 * that is handed this work item. SaveAdjustments needs ShowDialog to have created the view first.
 * It validates the view, then writes one adjustment record and one inventory transaction per
 * asset, publishes the changed assets and a material browser refresh, and closes the view. A
 * failed quantity lookup ends the loop, so assets earlier in the list keep their adjustments while
 * later assets, both events and the close are skipped.
 */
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
    public class BulkAdjustInventoryWI : Microsoft.Practices.CompositeUI.WorkItem
    {
        /// <summary>
        /// Global publication scope delivers these topics to subscribers in any work item, not only
        /// to this one's children.
        /// </summary>
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("AssetsChangedEvent", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<AssetsChangedArgs> AssetsChanged;
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("topic://Core/MaterialBrowserRefreshRequestEvent", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> MaterialBrowserRefreshRequestEvent;
        [Microsoft.Practices.CompositeUI.EventBroker.EventPublication("ToolBrowserRefreshRequestEvent", Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global)]
        public event EventHandler<DataEventArgs<List<Asset>>> ToolBrowserRefreshRequestEvent;
        /// <summary>
        /// Holds the assets for the open dialog. Each ShowDialog call replaces it, and the save
        /// loop and the AssetsChanged event read it.
        /// </summary>
        private List<Asset> _assets = new List<Asset>();
        private ctrBulkAdjustInventory _view;
        public BulkAdjustInventoryWI()
        {
        }
        public void SaveAdjustments()
        {
            // An invalid form returns before anything is written, published or closed.
            if (!_view.IsValid())
            {
            return;
            }

            // The events follow the writes, so subscribers refresh against the new quantities. An
            // exception from ProcessAdjustment skips both events and the close.
            ProcessAdjustment();
            this.OnAssetsChanged(_assets);
            this.OnMaterialBrowserRefreshRequestEvent(true);
            _view.Close();
        }

        public DialogResult ShowDialog(List<InventoryKey> keys)
        {
            _assets = new List<Asset>();
            foreach (InventoryKey key in keys)
            {
                Asset asset = AssetFactory.Create(key);
                _assets.Add(asset);
            }

            _view = new ctrBulkAdjustInventory(this);
            _view.AdjustInventories(_assets);
            return _view.ShowDialog();
        }
        /// <summary>
        /// If the lookup fails, the error is reported and thrown again, so the save stops before
        /// this item is adjusted from an unknown current quantity.
        /// </summary>
        private int GetCurrentQuantity(Asset asset)
        {
            try
            {
                int quantity = new Enterprise.Business.Tools.ToolBrowserView().GetQuantity(asset);
                return quantity;
            }
            catch (Exception fail)
            {
                Errors.Submit(asset.Key.ToString() + fail.Message, Models.Common.E.ErrorCode.Unexpected, null, null, null);
                throw;
            }
        }

        /// <summary>
        /// inseret a new row into inventoryadjustment table
        /// </summary>
        /// <param name="model">Assetmodel</param>
        /// <param name="currentQuantity">currentquantity</param>
        /// <param name="table">table inventoryadjustment</param>
        private void InsertNewInvAdjRow(Asset model, int currentQuantity, dsInventoryAdjustment.InventoryAdjustmentsDataTable table)
        {
            var newRow = table.NewInventoryAdjustmentsRow();
            newRow.inventoryAdjustmentId = Guid.NewGuid();
            newRow.orgId = TWUser.Instance.OrgId;
            newRow.inventoryId = InventoryKeys.LazyLookupKey(model.Key);
            newRow.assignmentId = model.Key.EntityId;
            newRow.currentQty = currentQuantity;
            // The new quantity comes from the view, while currentQty keeps the value looked up
            // just before. fullCountTaken is always false for these adjustments.
            newRow.newQty = _view.NewQty;
            newRow.fullCountTaken = false;
            newRow.createdOn = System.DateTime.Now;
            newRow.modifiedOn = DateTime.Now;
            // A blank or whitespace-only document number leaves docNumber unset rather than
            // storing an empty string.
            string documentNo_Po = _view.DocumentNumberPO.Trim();
            if (!string.IsNullOrEmpty(documentNo_Po))
            {
                newRow.docNumber = documentNo_Po;
            }

            newRow.adjustedById = TWUser.Instance.EntityId;
            newRow.reason = _view.Reason;
            table.AddInventoryAdjustmentsRow(newRow);
        }

        private void ProcessAdjustment()
        {
            // The decimal control value is converted once and applied to every asset.
            // Convert.ToInt32 rounds a fractional value to the nearest integer, with ties going to
            // even.
            int newQuantity = Convert.ToInt32(_view.nudNewQuantity.Value);

            foreach (Asset asset in _assets)
            {
                int currentQuantity = GetCurrentQuantity(asset);
                // This is the signed change for the transaction: with a new quantity of 10, a
                // current 7 gives +3 and a current 12 gives -2.
                int difference = newQuantity - currentQuantity;

                // Each asset gets its own adjustment object, and Update is called before the
                // transaction is created so the transaction can reference the adjustment's
                // generated id.
                InventoryAdjustment invAdj = new InventoryAdjustment();
                InsertNewInvAdjRow(asset, currentQuantity, invAdj.Data.InventoryAdjustments);
                invAdj.Update();
                InventoryTransaction invTran = new InventoryTransaction();
                // Index 0 is the row InsertNewInvAdjRow just added to this fresh adjustment's
                // table, so its id links the transaction to the adjustment.
                invTran.CreateInventoryTransaction(InventoryKeys.LazyLookupKey(asset.Key), difference, invAdj.Data.InventoryAdjustments[0].inventoryAdjustmentId, InventoryTransactionType.InventoryAdjustment);
            }
        }

        protected virtual void OnAssetsChanged(List<Asset> changed)
        {
            if (AssetsChanged == null)
            {
            return;
            }

            AssetsChanged(this, new AssetsChangedArgs(changed));
        }

        protected virtual void OnMaterialBrowserRefreshRequestEvent(bool foo)
        {
            // Copying the handler to a local first means a handler removed between the check and
            // the call cannot cause a null invocation.
            var handler = this.MaterialBrowserRefreshRequestEvent;
            if (handler != null)
            {
                handler(this, new DataEventArgs<bool>(foo));
            }
        }

        protected virtual void OnToolBrowserRefreshRequestEvent(List<Asset> assets)
        {
            var handler = this.ToolBrowserRefreshRequestEvent;
            if (handler != null)
            {
                handler(this, new DataEventArgs<List<Asset>>(assets));
            }
        }
    }
}
