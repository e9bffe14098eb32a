/*
 * Declares the requisition cart contract: reading, saving, emptying and checking out a user's
 * cart, adding and removing items, turning model search results and model details into cart items,
 * and listing items already on requisitions. Several operations come in two forms, one taking a
 * Principal and one taking an explicit org id with a user or cart id.
 */
using System;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts.ModelSearch.Dtos;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Requisitions.Contracts
{
    [TWExport]
    public interface IRequisitionCartService
    {
        #region Cart Methods
        /// <summary>
        /// Same lookup as GetCart(Principal) but with the org and user given explicitly.
        /// </summary>
        CartDto GetCart(string orgId, Guid userId);

        [TWExport]
        RequisitionSearchResults Search(Principal p, RequisitionSearchDto requisitionSearchDto);

        [TWExport]
        CartDto GetCart(Principal p);

        [TWExport]
        void SaveCart(Principal p, CartDto cart);

        void SaveCart(string orgId, Guid userId, CartDto cart);

        [TWExport]
        void RequisitionsCheckOut(Principal p, CartDto cart);
   
        /// <summary>
        /// Takes an org id instead of a Principal; callers that omit isRequisitionToPickTicket pass
        /// true.
        /// </summary>
        void CheckOut(string orgId, CartDto cart, bool isRequisitionToPickTicket = true);

        void EmptyCart(string orgId, Guid cartId);
        #endregion

        /// <summary>
        /// Wraps model search results as requisition results for a given user; template is optional
        /// and defaults to null.
        /// </summary>
        RequisitionSearchResults GetRequisitionSearchResults(string orgid, Guid userId, ModelSearchResults modelResults, string template = null);

        CartItemDto AddItemToCart(string orgId, Guid modelId, Guid userId, int quantity);

        void RemoveItemFromCart(string orgId, Guid cartId, Guid modelId);

        [TWExport]
        CartItemDto MapModelToCartItemDetails(Principal p, ModelDto model, CartDto cart);

        /// <summary>
        /// stockpointId is required while costCenterId may be null.
        /// </summary>
        CartItemDto MapModelToCartItem(string orgId, ModelDto model, Guid stockpointId, Guid? costCenterId);

        #region GetRequisitionsItems
        /// <summary>
        /// GetRequisitions : Gets items on requisition
        /// </summary>
        /// <param name="p"></param>
        /// <param name="requisitionItemsRequest"></param>
        /// <returns></returns>
        [TWExport]
        RequisitionItemsResponseDto GetRequisitionsItems(Principal p, RequisitionItemsRequestDto requisitionItemsRequest);
        #endregion
        bool IsAutoConvertRequisitionToPick(Principal p);
    }
}
