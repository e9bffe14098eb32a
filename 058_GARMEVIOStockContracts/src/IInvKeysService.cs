/*
 * Declares lookups between inventory keys, their ids and their hashes within an organisation, plus
 * a call that sets the root as owner for a principal.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IInvKeysService
	{
		List<InventoryKey> Get(string orgId, List<Guid> keyIds);

		[TWExport("GetById")]
		InventoryKey Get(string orgId, Guid inventoryKeyId);

		[TWExport("GetByHash")]
		InventoryKey Get(string orgId, string invKeyHash);

		[TWExport("GetKeyIdByKey")]
		Guid GetKeyId(string orgId, InventoryKey key);
		Guid GetKeyId(string orgId, string hash);
		/// <summary>
		/// GetKeyId returns a single Guid, while the GetAllKeyIds overloads return lists of ids,
		/// looked up by hash, by key, by one item or by many items.
		/// </summary>
		List<Guid> GetAllKeyIds(string orgId, string hash);
		List<Guid> GetAllKeyIds(string orgId, InventoryKey key);
		List<Guid> GetAllKeyIds(string orgId, Guid itemId);
		List<Guid> GetAllKeyIds(string orgId, List<Guid> itemIds);
		string GetHash(string orgId, InventoryKey key);
		void SetRootAsOwner(Principal principal, string orgId);
	}
}
