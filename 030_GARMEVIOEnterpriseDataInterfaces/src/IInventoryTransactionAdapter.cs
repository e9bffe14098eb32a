/*
 * Counts inventory transactions with optional nullable filters and records quantity movements. A
 * movement is either stamped against one inventory key id or moved between two ids or two keys.
 */
using System;
using GARMEVIO.Enterprise.Models.Common;
using GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.Interfaces
{
	public interface IInventoryTransactionAdapter
	{
        int TransactionCount(Guid? masterId, Guid? entityId, InventoryTransactionType? transactionType);
        Guid StampTransaction(Guid invKeyId, int qty, Guid transactionId, InventoryTransactionType type);
        void CreateInventoryTransaction(Guid from, Guid to, int quantity, Guid transactionId, InventoryTransactionType type);
        /// <summary>
        /// Restack works on full InventoryKey values and takes no transaction id.
        /// CreateInventoryTransaction instead takes Guid ids plus a transaction id.
        /// </summary>
        void Restack(InventoryKey from, InventoryKey to, int quantity,InventoryTransactionType type);
	}
}
