/*
 * Remote client for draft-transfer operations, built like the other service clients. Each method
 * calls GetContents, appends its arguments under keys equal to their parameter names, and sends
 * with an operation name equal to the method name. None of the calls sends a Principal: most
 * identify the organization by an orgId string, and SaveDraft sends only a header and its lines.
 * Every method except DeleteDraft is marked Obsolete.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Dto;
using GARMEVIO.Erp.Contracts;
using GARMEVIO.Login.Contracts;
using GARMEVIO.Scheduling.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
	///	<summary>
	///	DraftTransferService CoreApi access
	///	</summary>
	public class DraftTransferServiceRemote : ApiClientBase, IDraftTransferService
	{
		#region Instance Construction
		/// <summary>
		/// constructor
		/// </summary>
		public DraftTransferServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken) => ServiceName = "DraftTransferService";
		#endregion
	
		#region Instance Access Methods		
		///<summary>
		/// IDraftTransferService.DraftExists implementation
		///</summary>
		[Obsolete]
		public bool DraftExists(string orgId, Guid draftTransferId, bool includeDeleted )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "draftTransferId", draftTransferId );
			// includeDeleted has no default, so callers must choose it and it is always appended.
			AppendContent(contents, "includeDeleted", includeDeleted );

			var result = base.SendRequest<bool>("DraftExists", contents);
			return result;
		}		
		///<summary>
		/// IDraftTransferService.SaveDraft implementation
		///</summary>
		[Obsolete]
		public void SaveDraft(HeaderDto header, IList<LineViewDto> lines )
		{
			var contents = GetContents();

			AppendContent(contents, "header", header );
			// Lines go out as IList<LineViewDto>, while GetDraftTransferLines reads lines back as
			// LineDto, so the saved and the returned line types differ.
			AppendContent(contents, "lines", lines );

 			base.SendRequest("SaveDraft", contents);
		}		
		///<summary>
		/// IDraftTransferService.GetDraftTransferHeaders implementation
		///</summary>
		[Obsolete]
		public List<HeaderDto> GetDraftTransferHeaders(string orgId, List<Guid> transferIds, bool includeDeleted )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			// The id list is sent under one key; this method does not check for an empty or null
			// list.
			AppendContent(contents, "transferIds", transferIds );
			AppendContent(contents, "includeDeleted", includeDeleted );

			var result = base.SendRequest<List<HeaderDto>>("GetDraftTransferHeaders", contents);
			return result;
		}		
		///<summary>
		/// IDraftTransferService.GetDraftTransferLines implementation
		///</summary>
		[Obsolete]
		public List<LineDto> GetDraftTransferLines(string orgId, Guid draftTransferId )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "draftTransferId", draftTransferId );

			var result = base.SendRequest<List<LineDto>>("GetDraftTransferLines", contents);
			return result;
		}		
		///<summary>
		/// IDraftTransferService.GetDraftTransferBrowser implementation
		///</summary>
		[Obsolete]
		public List<TransferBrowser> GetDraftTransferBrowser(string orgId, string fromNumber, string toNumber, Guid? fromId, Guid? toId, Guid? byId, DateTime? from, DateTime? to, bool includeDeleted )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "fromNumber", fromNumber );
			AppendContent(contents, "toNumber", toNumber );
			// The nullable ids and dates are appended as is, null included, so all nine keys are
			// present on every call.
			AppendContent(contents, "fromId", fromId );
			AppendContent(contents, "toId", toId );
			AppendContent(contents, "byId", byId );
			AppendContent(contents, "from", from );
			AppendContent(contents, "to", to );
			AppendContent(contents, "includeDeleted", includeDeleted );

			var result = base.SendRequest<List<TransferBrowser>>("GetDraftTransferBrowser", contents);
			return result;
		}		
		///<summary>
		/// IDraftTransferService.DeleteDraft implementation
		///</summary>
		public void DeleteDraft(string orgId, Guid draftId, bool softDelete )
		{
			var contents = GetContents();

			AppendContent(contents, "orgId", orgId );
			AppendContent(contents, "draftId", draftId );
			// softDelete is passed through unchanged; this client does not decide between a soft
			// and a hard delete.
			AppendContent(contents, "softDelete", softDelete );

 			base.SendRequest("DeleteDraft", contents);
		}
		#endregion
	}
}
