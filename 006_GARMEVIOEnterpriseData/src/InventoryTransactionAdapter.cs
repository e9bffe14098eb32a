/*
 * Adapts Enterprise inventory transaction calls to the Stock contract services for the current
 * organisation. Keys arrive either as ids, which are resolved through the keys service, or as
 * local InventoryKey values, which MapKey copies field by field; transaction types are converted
 * by MapTransactionType. The two StampTransaction overloads create the batch id locally and return
 * it, so callers can refer to the batch afterwards.
 */
namespace GARMEVIO.Enterprise.Data
{
	using System;
	using Stock = GARMEVIO.Stock.Contracts;
	using GARMEVIO.Enterprise.Data.Interfaces;
	using GARMEVIO.Enterprise.Models;
	using GARMEVIO.Enterprise.Models.Common;
	using GARMEVIO.Enterprise.Models.Common.E;

	public class InventoryTransactionAdapter : IInventoryTransactionAdapter
	{
		private readonly Stock.IInventoryTransactionService _service;
		private readonly Stock.IInvKeysService _keys;

		public InventoryTransactionAdapter(Stock.IInventoryTransactionService service, Stock.IInvKeysService keys)
		{
			_service = service;
			_keys = keys;
		}

		/// <summary>
		/// A null or unmapped transaction type reaches the service as null; the two Guid filters
		/// pass through as given.
		/// </summary>
		public int TransactionCount(Guid? masterId, Guid? entityId, InventoryTransactionType? transactionType)
			=> _service.TransactionCount(UserInfo.OrgId, masterId, entityId, MapTransactionType(transactionType));

		public Guid StampTransaction(Guid invKeyId, int qty, Guid transactionId, InventoryTransactionType type)
		{
			// A fresh batch id is made on each call, and that same value is both sent to the
			// service and returned.
			var batchId = Guid.NewGuid();
			// The key id is resolved to a full contract key before stamping, which costs one extra
			// service call.
			var key = _keys.Get(UserInfo.OrgId, invKeyId);
			var transType = MapTransactionType(type);

			// NOTE: Presumption of transaction type validity is > .Value; compile error avoidance.
			_service.StampTransaction(UserInfo.OrgId, DateTime.Now, key, qty, transactionId, transType.GetValueOrDefault(), batchId);

			return batchId;
		}

		public Guid StampTransaction(InventoryKey from, int qty, Guid transactionId, InventoryTransactionType type)
		{
			var batchId = Guid.NewGuid();
			var transType = MapTransactionType(type);

			// NOTE: Presumption of transaction type validity is > .Value; compile error avoidance.
			_service.StampTransaction(UserInfo.OrgId, DateTime.Now, MapKey(from), qty, transactionId, transType.GetValueOrDefault(), batchId);

			return batchId;
		}

		/// <summary>
		/// Resolves both key ids, then has the service stamp the balanced movement of quantity
		/// between them; unlike StampTransaction, no batch id or timestamp is supplied here.
		/// </summary>
		public void CreateInventoryTransaction(Guid from, Guid to, int quantity, Guid transactionId, InventoryTransactionType type)
		{
			var transType = MapTransactionType(type);

			_service.StampBalancedTransaction(UserInfo.OrgId
					, _keys.Get(UserInfo.OrgId, from)
					, _keys.Get(UserInfo.OrgId, to)
					, quantity
					, transactionId
					// NOTE: Presumption of transaction type validity is > .Value; compile error avoidance.
					, transType.GetValueOrDefault());
		}

		/// <summary>
		/// The timestamp is DateTime.Now rebuilt from its ticks with DateTimeKind.Unspecified,
		/// which keeps the local wall-clock value but drops the Local kind.
		/// </summary>
		public void Restack(InventoryKey from, InventoryKey to, int quantity, InventoryTransactionType type)
			=> _service.Restack(UserInfo.OrgId
						, MapKey(from)
						, MapKey(to)
						, quantity
						, new DateTime(DateTime.Now.Ticks, DateTimeKind.Unspecified)
						// NOTE: Presumption of transaction type validity is > .Value; compile error avoidance.
						, MapTransactionType(type).GetValueOrDefault());

		/// <summary>
		/// Copies every field, Hash included, so the contract key carries whatever hash the local
		/// key held.
		/// </summary>
		private Stock.InventoryKey MapKey(Enterprise.Models.Common.InventoryKey key) => new Stock.InventoryKey
		{
			EntityId = key.EntityId
			, Hash = key.Hash
			, ItemId = key.ItemId
			, KitId = key.KitId
			, OwnerId = key.OwnerId
			, PersonalIssue = key.PersonalIssue
			, StatusCodeId = key.StatusCodeId
		};

		/// <summary>
		/// Converts by casting the local enum value to the Stock enum, which maps by underlying
		/// number, so the two enums must keep matching values for these twelve members. Any other
		/// value, null included, returns null, and GetValueOrDefault in the callers then turns that
		/// into the Stock enum's zero value.
		/// </summary>
		private Stock.InventoryTransactionType? MapTransactionType(InventoryTransactionType? transactionType)
		{
			switch (transactionType)
			{
				case InventoryTransactionType.Transfer: return (Stock.InventoryTransactionType?)InventoryTransactionType.Transfer;
				case InventoryTransactionType.InventoryAdjustment: return (Stock.InventoryTransactionType?)InventoryTransactionType.InventoryAdjustment;
				case InventoryTransactionType.InitialFill: return (Stock.InventoryTransactionType?)InventoryTransactionType.InitialFill;
				case InventoryTransactionType.ReceivingTicket: return (Stock.InventoryTransactionType?)InventoryTransactionType.ReceivingTicket;
				case InventoryTransactionType.Retirement: return (Stock.InventoryTransactionType?)InventoryTransactionType.Retirement;
				case InventoryTransactionType.Reinstatement: return (Stock.InventoryTransactionType?)InventoryTransactionType.Reinstatement;
				case InventoryTransactionType.ItemDeleted: return (Stock.InventoryTransactionType?)InventoryTransactionType.ItemDeleted;
				case InventoryTransactionType.WorkOrderPart: return (Stock.InventoryTransactionType?)InventoryTransactionType.WorkOrderPart;
				case InventoryTransactionType.ToFromKit: return (Stock.InventoryTransactionType?)InventoryTransactionType.ToFromKit;
				case InventoryTransactionType.Restack: return (Stock.InventoryTransactionType?)InventoryTransactionType.Restack;
				case InventoryTransactionType.Unstock: return (Stock.InventoryTransactionType?)InventoryTransactionType.Unstock;
				case InventoryTransactionType.Count: return (Stock.InventoryTransactionType?)InventoryTransactionType.Count;
				default: return default;
			}
		}
	}
}
