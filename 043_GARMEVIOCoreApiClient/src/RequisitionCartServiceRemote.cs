/*
 * Remote client for the requisition cart, covering reading and saving the cart, searching, mapping
 * a stock model to a cart item, checking out and reading requisition items. Each method builds a
 * contents object, appends its arguments under literal keys and sends one named command through
 * ApiClientBase. It uses SendRequest<T> when a value is returned and the plain SendRequest
 * otherwise. Most current methods identify the caller by a Principal "p", while the older
 * overloads pass orgId and userId directly. The GetCart overloads share one command name, as do
 * the SaveCart overloads; each pair differs only in which keys it appends.
 */
using System;
using GARMEVIO.Requisitions.Contracts;
using GARMEVIO.Users.Client;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Stock.Contracts.ModelSearch.Dtos;

namespace GARMEVIO.CoreApi.Client
{
    public class RequisitionCartServiceRemote : ApiClientBase, IRequisitionCartService
    {
        public RequisitionCartServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // Set in the constructor, so ServiceName already holds this value on the base class
            // before any request method runs.
            ServiceName = "RequisitionCartService";
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use GetCart(Principal p) instead.")]
        public CartDto GetCart(string orgId, Guid userId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            var commandName = "GetCart";
            return SendRequest<CartDto>(commandName, contents);
        }

        /// <summary>
        /// Search takes a single RequisitionSearchDto. The older GetRequisitionSearchResults
        /// instead sends ModelSearchResults plus a template string.
        /// </summary>
        public RequisitionSearchResults Search(Principal p, RequisitionSearchDto requisitionSearchDto)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requisitionSearchDto", requisitionSearchDto);
            var commandName = "Search";
            return SendRequest<RequisitionSearchResults>(commandName, contents);
        }

        public CartDto GetCart(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var commandName = "GetCart";
            return SendRequest<CartDto>(commandName, contents);
        }

        /// <summary>
        /// Sends the whole CartDto under "cart". Nothing is returned, so any server-side changes to
        /// the cart are not read back here.
        /// </summary>
        public void SaveCart(Principal p, CartDto cart)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "cart", cart);
            var commandName = "SaveCart";
            SendRequest(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use SaveCart(Principal p, CartDto cart) instead.")]
        public void SaveCart(string orgId, Guid userId, CartDto cart)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "cart", cart);
            var commandName = "SaveCart";
            SendRequest(commandName, contents);
        }

        /// <summary>
        /// Sends "RequisitionsCheckOut" with the principal and the full cart. Unlike the older
        /// CheckOut below, it appends no isRequisitionToPickTicket flag.
        /// </summary>
        public void RequisitionsCheckOut(Principal p, CartDto cart)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "cart", cart);
            var commandName = "RequisitionsCheckOut";
            SendRequest(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use RequisitionsCheckOut(Principal p, CartDto cart) instead.")]
        public void CheckOut(string orgId, CartDto cart, bool isRequisitionToPickTicket)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "cart", cart);
            AppendContent(contents, "isRequisitionToPickTicket", isRequisitionToPickTicket);
            var commandName = "CheckOut";
            SendRequest(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use RequisitionsEmptyCart(Principal p, CartDto cart) instead.")]
        public void EmptyCart(string orgId, Guid cartId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "cartId", cartId);
            var commandName = "EmptyCart";
            SendRequest(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use Search(Principal p, RequisitionSearchDto requisitionSearchDto) instead.")]
        public RequisitionSearchResults GetRequisitionSearchResults(string orgid, Guid userId, ModelSearchResults modelResults, string template)
        {
            var contents = GetContents();
            AppendContent(contents, "orgid", orgid);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "modelResults", modelResults);
            AppendContent(contents, "template", template);
            var commandName = "GetRequisitionSearchResults";
            return SendRequest<RequisitionSearchResults>(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use MapModelToCartItemDetails(Principal p, ModelDto model, CartDto cart) instead.")]
        public CartItemDto AddItemToCart(string orgId, Guid modelId, Guid userId, int quantity)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "modelId", modelId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "quantity", quantity);
            var commandName = "AddItemToCart";
            return SendRequest<CartItemDto>(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use MapModelToCartItemDetails(Principal p, ModelDto model, CartDto cart) and Save method instead.")]
        public void RemoveItemFromCart(string orgId, Guid cartId, Guid modelId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "cartId", cartId);
            AppendContent(contents, "modelId", modelId);
            var commandName = "RemoveItemFromCart";
            SendRequest(commandName, contents);
        }

        /// <summary>
        /// Sends the model together with the principal and the current cart, and returns a
        /// CartItemDto. This call does not save the cart.
        /// </summary>
        public CartItemDto MapModelToCartItemDetails(Principal p, ModelDto model, CartDto cart)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "model", model);
            AppendContent(contents, "cart", cart);
            var commandName = "MapModelToCartItemDetails";
            return SendRequest<CartItemDto>(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2023. Use MapModelToCartItemDetails(Principal p, ModelDto model, CartDto cart) instead.")]
        public CartItemDto MapModelToCartItem(string orgId, ModelDto model, Guid stockpointId, Guid? costCenterId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "model", model);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "costCenterId", costCenterId);
            var commandName = "MapModelToCartItem";
            return SendRequest<CartItemDto>(commandName, contents);
        }

        /// <summary>
        /// The whole request DTO goes under "requisitionItemsRequest", and the typed response DTO
        /// is returned unchanged.
        /// </summary>
        public RequisitionItemsResponseDto GetRequisitionsItems(Principal p, RequisitionItemsRequestDto requisitionItemsRequest)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "requisitionItemsRequest", requisitionItemsRequest);
            var commandName = "GetRequisitionsItems";
            return SendRequest<RequisitionItemsResponseDto>(commandName, contents);
        }

        [Obsolete("This method is obsolete and will be removed in 2022, use GetCart(Principal p) instead.")]
        public bool IsAutoConvertRequisitionToPick(Principal p)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            var commandName = "IsAutoConvertRequisitionToPick";
            return SendRequest<bool>(commandName, contents);
        }
    }
}
