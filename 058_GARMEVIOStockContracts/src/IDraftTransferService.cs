/*
 * Declares storage for draft transfers. A header and its lines are saved together in one call.
 * Drafts are read back as headers, lines or filtered browser rows, and are removed with a per-call
 * soft or hard delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Stock.Contracts
{
	[TWExport]
	public interface IDraftTransferService
	{
		bool DraftExists(string orgId, Guid draftTransferId, bool includeDeleted);
		void SaveDraft(HeaderDto header, IList<LineViewDto> lines);
		List<HeaderDto> GetDraftTransferHeaders(string orgId, List<Guid> transferIds, bool includeDeleted = false);
		List<LineDto> GetDraftTransferLines(string orgId, Guid draftTransferId);
		/// <summary>
		/// Every filter is optional: the number bounds default to empty strings, the id and date
		/// bounds to null, and includeDeleted to false.
		/// </summary>
		List<TransferBrowser> GetDraftTransferBrowser(string orgId, string fromNumber = "", string toNumber = "", Guid? fromId = null, Guid? toId = null, Guid? byId = null, DateTime? from = default, DateTime? to = default, bool includeDeleted = false);
		/// <summary>
		/// The caller chooses soft or hard deletion through softDelete.
		/// </summary>
		[TWExport(null, true, true, false, false, false, null, "DeleteTransfers")]
		void DeleteDraft(string orgId, Guid draftId, bool softDelete);
	}
}
