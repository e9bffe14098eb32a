/*
 * Records inventory movements through an adapter resolved once per instance. Quantity stamps go to
 * StampTransaction, and moves between two ids go to CreateInventoryTransaction. Status, owner and
 * kit changes clone the source key, alter one field on the clone and pass both keys to the
 * adapter's Restack with a transaction type.
 */
using System;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Business
{
    public class InventoryTransaction
    {
        private readonly IInventoryTransactionAdapter _adapter;
        
        public InventoryTransaction()
        {
            _adapter = Ioc.Resolve<IInventoryTransactionAdapter>();
        }

        public void CreateInventoryTransaction(Guid from, Guid to, int quantity,
            Guid transactionId, InventoryTransactionType type)
        {
            _adapter.CreateInventoryTransaction(from, to, quantity, transactionId, type);
        }

        public Guid CreateInventoryTransaction(Guid inventoryKeyId, int quantity,
            Guid transactionId, InventoryTransactionType type)
        {
            return _adapter.StampTransaction(inventoryKeyId, quantity, transactionId, type);
        }

        /// <summary>
        /// Looks up the key's id through InventoryKeys, then stamps the quantity as a Restack with
        /// Guid.Empty as the transaction id. It does this on a new instance, so a freshly resolved
        /// adapter is used.
        /// </summary>
        public void CreateInitialFill(InventoryKey key, int qty)
        {
            new InventoryTransaction().CreateInventoryTransaction(
                InventoryKeys.LazyLookupKey(key),
                qty,
                Guid.Empty,
                InventoryTransactionType.Restack
                );
        }

        public void CreateInitialFill(Asset a)
        {
            // Uniquely tracked assets start with quantity 1; all other assets are stamped with 0.
            CreateInitialFill(a.Key, a.Info.IsUniquelyTracked ? 1 : 0);
        }

        public void ChangeStatus(InventoryKey from, int quantity, Guid? newStatusCodeId)
        {
            // Cloning leaves the caller's key untouched. Only the clone receives the new status
            // code, and both keys go to Restack with the given quantity.
            InventoryKey to = (InventoryKey)@from.Clone();
            to.StatusCodeId = newStatusCodeId;
            Restack(from, to, quantity);
        }

        public void ChangeOwner(InventoryKey from, int quantity, Guid newOwnerId)
        {
            InventoryKey to = (InventoryKey)@from.Clone();
            to.OwnerId = newOwnerId;
            Restack(from, to, quantity);
        }

        public void ToKit(Guid kitId, InventoryKey from, int quantity)
        {
            Models.Common.InventoryKey to = from.Clone() as Models.Common.InventoryKey;
            to.KitId = kitId;
            // Kit moves use ToFromKit, while status and owner changes are recorded as Restack.
            DoRestack(from, to, quantity, InventoryTransactionType.ToFromKit);
        }

        public void FromKit(InventoryKey from, int quantity)
        {
            Models.Common.InventoryKey to = from.Clone() as Models.Common.InventoryKey;
            // The target key has its KitId cleared, reversing what ToKit sets, and the move is
            // still recorded as ToFromKit.
            to.KitId = null;
            DoRestack(from, to, quantity, InventoryTransactionType.ToFromKit);
        }

        private void Restack(InventoryKey from, InventoryKey to, int quantity) 
        {
            DoRestack(from, to, quantity, InventoryTransactionType.Restack);
        }

        private void DoRestack(InventoryKey from, InventoryKey to, int quantity, 
            InventoryTransactionType type)
        {
            _adapter.Restack(from, to, quantity, type);
        }

        /// <summary>
        /// Passes null for the transaction type, the same as calling the three-argument overload
        /// with null.
        /// </summary>
        public static int TransactionCount(Guid? masterId, Guid? entityId)
        {
            return Ioc.Resolve<IInventoryTransactionAdapter>().TransactionCount(
                    masterId, entityId, null);
        }

        public static int TransactionCount(Guid? masterId, Guid? entityId, InventoryTransactionType? transactionType)
        {
            return Ioc.Resolve<IInventoryTransactionAdapter>().TransactionCount(
                masterId, entityId, transactionType);
        }
    }
}
