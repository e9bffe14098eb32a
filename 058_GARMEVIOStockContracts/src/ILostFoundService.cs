/*
 * Declares the lost-and-found workflow. It adds a quantity of an inventory key to lost and found,
 * and stamps the retirement transaction either directly or eventually. It also reinstates one or
 * many entries, and browses, details, dates, updates and deletes them.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface ILostFoundService
	{
		LostFoundInfo GetLostFoundInfo(Guid itemId);
		/// <summary>
		/// Batch overload keyed by item id; unlike the single form, it also takes an orgId.
		/// </summary>
		Dictionary<Guid, LostFoundInfo> GetLostFoundInfo(string orgId, List<Guid> uniqueItemIds);

		/// <summary>
		/// Both reinstate methods carry the same ExecuteReinstateTool string. reinstateDate
		/// defaults to null here, but Reinstate requires it to be passed, even if null.
		/// </summary>
		[TWExport(null, true, true, false, false, false, null, "ExecuteReinstateTool")]
		void ReinstateAll(Principal principal, IEnumerable<LostFoundReinstatementDto> lostFoundReinstatementDtos, DateTime? reinstateDate = null);

		[TWExport(null, true, true, false, false, false, null, "ExecuteReinstateTool")]
		void Reinstate(Guid lostFoundId, int quantity, string orgId, InventoryKey key, DateTime? reinstateDate);

		Guid AddToLostFound(InventoryKey key, int quantity, Guid? costCenterId, string notes, string orgId, Guid retiredById);

		Guid StampRetirementTransaction(string orgId, InventoryKey key, int quantity, Guid lostFoundId);

		/// <summary>
		/// StampRetirementTransaction returns a Guid, while this variant returns nothing and takes
		/// a local time instead.
		/// </summary>
		void StampRetirementTransactionEventually(string orgId, InventoryKey key, int quantity, Guid lostFoundId, DateTime localTime);

		[TWExport]
		bool SetRetiredDate( string orgId, Guid lostFoundId, DateTime retiredDate);

		/// <summary>
		/// Same signature as GetLostFoundBrowserViews in IExtendedBrowserService.
		/// </summary>
		[TWExport]
		List<LostFoundBrowserViewDto> GetLostFoundBrowserViews(string orgId,
																		   Guid stockpointId,
																		   Guid? categoryId = null,
																		   Guid? assignToId = null,
																		   string itemNumberOrBarCode = null,
																		   Guid? itemId = null,
																		   Guid? supervisorId = null,
																		   DateTime? beginDate = null,
																		   DateTime? endDate = null,
																		   Guid? reasonToId = null,
																		   Guid? statusToId = null,
																		   bool includeReinstatement = false);

		[TWExport]
		LostFoundDetailDto GetLostFoundDetail(string orgId, Guid lostFoundId);

		void Update(System.Data.DataSet ds);

		[TWExport]
		void DeleteLostFoundItems(string orgId, List<Guid> lostFoundIds);
	}
}
