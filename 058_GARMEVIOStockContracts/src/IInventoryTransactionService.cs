/*
 * Declares the stock transaction ledger. It moves a quantity out of an inventory key by owner
 * change, status change, kit entry or kit exit, and restacks quantities between keys. It also
 * stamps transactions and queries them by transaction id, key, item or stockpoint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Library.Export;
using GARMEVIO.Users;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IInventoryTransactionService
	{
		/// <summary>
		/// In these four moves createdOn is nullable, so a caller may pass null for the timestamp.
		/// </summary>
		void ChangeOwner(string orgId, InventoryKey from,
			int quantity, Guid newOwnerId, DateTime? createdOn);

		/// <summary>
		/// newStatusCodeId is nullable, unlike newOwnerId in ChangeOwner.
		/// </summary>
		void ChangeStatus(string orgId, InventoryKey from,
			int quantity, Guid? newStatusCodeId, DateTime? createdOn);

		void ToKit(string orgId, Guid kitId, InventoryKey from,
			int quantity, DateTime? createdOn);

		void FromKit(string orgId, InventoryKey from,
			int quantity, DateTime? createdOn);

		bool Contains(string orgId, Guid transactionId);

		List<InvTransaction> GetByTransactionId(string orgId, Guid transactionId);

		DateTime? GetCreatedOn(string orgId, Guid transactionId);

		/// <summary>
		/// Batch form of GetCreatedOn; the values are nullable, so an id can map to no date.
		/// </summary>
		Dictionary<Guid, DateTime?> GetCreatedOn(string orgId, List<Guid> transactionIds);

		[TWExport]
		void StampTransaction(string orgId, DateTime createdOn, InventoryKey key, int quantity, Guid transactionId, InventoryTransactionType type, Guid transactionRowId);

		bool CheckIfTracked(string orgId, Guid itemId, Guid stockpointId);

		List<InvTransaction> GetTransactions(string orgId, List<Guid> invKeyIds, InventoryTransactionType type);

		List<InvAdjTransactionDto> GetLatestCountAdjTransactions(string orgId, List<Guid> invKeyIds);

		int TransactionCount(string orgId, Guid? masterId, Guid? entityId, InventoryTransactionType? transactionType);

		/// <summary>
		/// type defaults to InventoryTransactionType.Restack and createdOn to null; callers may
		/// override either one.
		/// </summary>
		[TWExport]
		void Restack(string orgId, InventoryKey from, InventoryKey to, int quantity,
			DateTime? createdOn = null, InventoryTransactionType type = InventoryTransactionType.Restack);

		/// <summary>
		/// Unlike Restack, this takes an explicit transactionId and has no createdOn parameter.
		/// </summary>
		void StampBalancedTransaction(string orgId, InventoryKey from, InventoryKey to,
			int quantity, Guid transactionId, InventoryTransactionType type);

		[TWExport]
		List<TransactionView> GetTransactionViewsByKey(string orgId, InventoryKey key);

		[TWExport]
		List<TransactionView> GetTransactionViewsById(string orgId, Guid id);

		[TWExport]
		void UpdateInventoryAdjustments(DataTable ds);

		/// <summary>
		/// All the filters are strings, including the quantity bounds, and isPreview is a nullable
		/// bool.
		/// </summary>
		List<TransactionHistoryReportView> GetTransactionViewsByStockpoint(string orgId, Guid id, bool? isPreview, string categoryEquals,
														  string itemNumberEquals, string modelNumberEquals,
														  string assignedToEquals, string transactionTypeEquals,
														  string quantityGreaterThan, string QuantityLessThan);
	}
}
