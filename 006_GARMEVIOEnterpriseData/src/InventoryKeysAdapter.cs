/*
 * Converts inventory keys between the Enterprise model form and the Stock contract form, with
 * every lookup scoped to UserInfo.OrgId.
 */
namespace GARMEVIO.Enterprise.Data
{
	using System;
	using Contracts = Stock.Contracts;
	using GARMEVIO.Enterprise.Data.Interfaces;
	using GARMEVIO.Enterprise.Models;
	using GARMEVIO.Enterprise.Models.Common;

	public class InventoryKeysAdapter : IInventoryKeysAdapter
	{
		private readonly Contracts.IInvKeysService _keys;

		public InventoryKeysAdapter(Contracts.IInvKeysService keys) => _keys = keys;

		/// <summary>
		/// Builds a contract key from the six key fields and asks the keys service for its id.
		/// </summary>
		public Guid LazyLookupKey(InventoryKey key)
		{
			var lookupKey = new Contracts.InventoryKey(key.EntityId, key.ItemId, key.OwnerId, key.PersonalIssue, key.StatusCodeId, key.KitId);

			return _keys.GetKeyId(UserInfo.OrgId, lookupKey);
		}

		/// <summary>
		/// Fetches the stored key by its hash and builds a local InventoryKey from the returned
		/// fields.
		/// </summary>
		public InventoryKey GetInventoryKey(string invKeyHash)
		{
			var key = _keys.Get(UserInfo.OrgId, invKeyHash);

			return new InventoryKey(key.EntityId, key.ItemId, key.PersonalIssue, key.StatusCodeId, key.KitId, key.OwnerId);
		}
	}
}
