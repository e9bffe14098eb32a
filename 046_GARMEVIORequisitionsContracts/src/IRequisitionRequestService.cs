using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Requisitions.Contracts
{
    [TWExport]
    public interface IRequisitionRequestService
    {

        [TWExport]
        List<RequisitionRequestDto> GetRequisitionRequests(Principal p, RequisitionRequestState? state = null, Guid? requestFromId = null);

        [TWExport]
        void DeleteRequisitionRequestedHeader(Principal p, IList<Guid> requestHeaderIds);

        /// <summary>
        /// requestedItems defaults to null, so the header can be saved without lines.
        /// </summary>
        [TWExport]
        void SaveRequisitionRequest(RequisitionRequestHeaderDto header, string orgId, List<RequisitionRequestItemDto> requestedItems = null);

        RequisitionDto SaveRequestedRequisition(Principal p, RequisitionDto requisition, List<RequisitionItemDto> requisitionItems);

        [TWExport]
        RequisitionRequestDto GetRequisitionRequestByHeaderId(Principal p, Guid requestHeaderId);  

        [TWExport]
        void DeleteRequisitionRequestItemsById(Principal p, IList<Guid> requestItemIds);

        /// <summary>
        /// The returned Guid becomes the purchase id or pick ticket id, so callers keep it to link
        /// the action.
        /// </summary>
        [TWExport]
		/// <summary>
		/// Creates a requisition action to a requisition
		/// </summary>
		/// <param name="p"></param>
		/// <param name="requisitionRequest"></param>
		/// <param name="type"></param>
		/// <returns>A new id to be used as a purchase id or pickticketid for pickticket blind checkout</returns>
		Guid RequisitionAction(Principal p, RequisitionRequestDto requisitionRequest, ActionType type);

        [TWExport]
        List<RequistionRequestItemsHistory> GetHistoryByItemIds(Principal p, List<Guid> itemId);//To fetch all actions associated with a particular item id

        /// <summary>
        /// Returns the history linking requisition lines to the given purchase order headers
        /// delivered to locationToId.
        /// </summary>
        List<RequistionRequestItemsHistory> GetRequisitionPurchaseActionHistory(string orgId, List<Guid> purchaseOrderHeaderIds, Guid locationToId);//To fetch all actions from Requisition to Purchase
    
        /// <summary>
        /// requestHeaderId is nullable; null leaves the header filter off.
        /// </summary>
        List<RequisitionRequestItemDto> GetAllRequisitionRequestItems(string orgID, Guid? requestHeaderId);
    }
}
