/*
 * Forwards each ILostFoundService operation to a remote API rather than doing the work in process.
 * Every method takes a contents collection from GetContents and appends each argument under its
 * parameter name via nameof. It then calls SendRequest with the method's own name and true, and
 * methods that return a value pass the expected type as SendRequest's type argument. The only
 * state set here is ServiceName in the constructor, so the operation and argument names are what
 * tie each call to the remote side. Renaming a method or a parameter changes what is sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;
namespace GARMEVIO.CoreApi.Client
{
	public class LostFoundServiceRemote : ApiClientBase, GARMEVIO.Stock.Contracts.ILostFoundService
	{
		/// <summary>
		/// The base constructor receives the URL and token first, and ServiceName is then set to
		/// the interface name without its leading I.
		/// </summary>
		public LostFoundServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base (apiUrl, authToken)
		{
			ServiceName = "LostFoundService";
		}

		/// <inheritdoc/>
		[Obsolete]
		public LostFoundInfo GetLostFoundInfo(System.Guid itemId)
		{
			var contents = GetContents();
			// The key is the string itemId because nameof yields the parameter's name, not its
			// value.
			AppendContent(contents, nameof(itemId), itemId);

			// Both GetLostFoundInfo overloads send the same operation name, so the request tells
			// them apart only by its appended keys: itemId here, and orgId and uniqueItemIds in
			// the batch overload.
			return SendRequest<LostFoundInfo>(nameof(GetLostFoundInfo), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public Dictionary<System.Guid, LostFoundInfo> GetLostFoundInfo(string orgId, List<System.Guid> uniqueItemIds)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(uniqueItemIds), uniqueItemIds);

			// The batch result comes back typed as a map from item Guid to LostFoundInfo.
			return SendRequest<Dictionary<System.Guid, LostFoundInfo>>(nameof(GetLostFoundInfo), contents, true);
		}

		/// <inheritdoc/>
		public void ReinstateAll(Principal principal, IEnumerable<LostFoundReinstatementDto> lostFoundReinstatementDtos, DateTime? reinstateDate)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(principal), principal);
			AppendContent(contents, nameof(lostFoundReinstatementDtos), lostFoundReinstatementDtos);
			// reinstateDate is appended unconditionally, even when it has no value; how a null is
			// written is up to AppendContent.
			AppendContent(contents, nameof(reinstateDate), reinstateDate);

			// This is a void operation, so the non-generic SendRequest is used and nothing is read
			// back.
			SendRequest(nameof(ReinstateAll), contents, true);
		}

		/// <inheritdoc/>
		public void Reinstate(System.Guid lostFoundId, int quantity, string orgId, InventoryKey key, DateTime? reinstateDate)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(lostFoundId), lostFoundId);
			AppendContent(contents, nameof(quantity), quantity);
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(key), key);
			AppendContent(contents, nameof(reinstateDate), reinstateDate);

			SendRequest(nameof(Reinstate), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public System.Guid AddToLostFound(InventoryKey key, int quantity, System.Guid? costCenterId, string notes, string orgId, System.Guid retiredById)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(key), key);
			AppendContent(contents, nameof(quantity), quantity);
			AppendContent(contents, nameof(costCenterId), costCenterId);
			AppendContent(contents, nameof(notes), notes);
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(retiredById), retiredById);

			// The returned Guid is SendRequest's typed result, and nothing here checks it.
			return SendRequest<System.Guid>(nameof(AddToLostFound), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public System.Guid StampRetirementTransaction(string orgId, InventoryKey key, int quantity, System.Guid lostFoundId)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(key), key);
			AppendContent(contents, nameof(quantity), quantity);
			AppendContent(contents, nameof(lostFoundId), lostFoundId);

			return SendRequest<System.Guid>(nameof(StampRetirementTransaction), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void StampRetirementTransactionEventually(string orgId, InventoryKey key, int quantity, System.Guid lostFoundId, System.DateTime localTime)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(key), key);
			AppendContent(contents, nameof(quantity), quantity);
			AppendContent(contents, nameof(lostFoundId), lostFoundId);
			AppendContent(contents, nameof(localTime), localTime);

			SendRequest(nameof(StampRetirementTransactionEventually), contents, true);
		}

		/// <inheritdoc/>
		public bool SetRetiredDate(string orgId, System.Guid lostFoundId, System.DateTime retiredDate)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(lostFoundId), lostFoundId);
			AppendContent(contents, nameof(retiredDate), retiredDate);

			// The bool result is passed back from SendRequest unchanged.
			return SendRequest<bool>(nameof(SetRetiredDate), contents, true);
		}

		/// <inheritdoc/>
		public List<LostFoundBrowserViewDto> GetLostFoundBrowserViews(string orgId, System.Guid stockpointId, System.Guid? categoryId, System.Guid? assignToId, string itemNumberOrBarCode, System.Guid? itemId,
			System.Guid? supervisorId, System.DateTime? beginDate, System.DateTime? endDate, System.Guid? reasonToId, System.Guid? statusToId, bool includeReinstatement)
		{
			// All twelve filters are appended, including the nullable ones and
			// includeReinstatement, so none is dropped on this side when it is null.
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(stockpointId), stockpointId);
			AppendContent(contents, nameof(categoryId), categoryId);
			AppendContent(contents, nameof(assignToId), assignToId);
			AppendContent(contents, nameof(itemNumberOrBarCode), itemNumberOrBarCode);
			AppendContent(contents, nameof(itemId), itemId);
			AppendContent(contents, nameof(supervisorId), supervisorId);
			AppendContent(contents, nameof(beginDate), beginDate);
			AppendContent(contents, nameof(endDate), endDate);
			AppendContent(contents, nameof(reasonToId), reasonToId);
			AppendContent(contents, nameof(statusToId), statusToId);
			AppendContent(contents, nameof(includeReinstatement), includeReinstatement);

			return SendRequest<List<LostFoundBrowserViewDto>>(nameof(GetLostFoundBrowserViews), contents, true);
		}

		/// <inheritdoc/>
		public LostFoundDetailDto GetLostFoundDetail(string orgId, System.Guid lostFoundId)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			AppendContent(contents, nameof(lostFoundId), lostFoundId);

			return SendRequest<LostFoundDetailDto>(nameof(GetLostFoundDetail), contents, true);
		}

		/// <inheritdoc/>
		[Obsolete]
		public void Update(DataSet ds)
		{
			var contents = GetContents();
			// The DataSet goes through AppendDataSet instead of AppendContent, and it is the only
			// argument in this class handled that way.
			AppendDataSet(contents, nameof(ds), ds);

			SendRequest(nameof(Update), contents, true);
		}

		/// <inheritdoc/>
		public void DeleteLostFoundItems(string orgId, List<System.Guid> lostFoundIds)
		{
			var contents = GetContents();
			AppendContent(contents, nameof(orgId), orgId);
			// The whole list of ids is sent as one argument in a single request, not one request
			// per id.
			AppendContent(contents, nameof(lostFoundIds), lostFoundIds);

			SendRequest(nameof(DeleteLostFoundItems), contents, true);
		}
	}
}
