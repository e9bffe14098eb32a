/*
 * Forwards reservation-cart operations to a remote service through ApiClientBase: reading, saving,
 * checking out and emptying a cart, searching reservable items, and three members marked Obsolete.
 * Each method takes a fresh dictionary from GetContents and adds every argument under the key that
 * nameof gives for its parameter. It then hands that dictionary, with a literal remote method
 * name, to SendRequest. The constructor sets ServiceName before any method can run, so every
 * request from one instance uses the same service name.
 */
using Ninject;
using System;
using System.Collections.Generic;
using GARMEVIO.Reservations.Contracts;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ReservationCartServiceRemote : ApiClientBase, IReservationCartService
    {
        public ReservationCartServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // This is set once in the constructor, so it is already in place when any of the
            // request methods below is called.
            this.ServiceName = "ReservationCartService";
        }

        public ReservationCartDto GetCart(Principal p)
        {
            // The parameter is named p, so nameof(p) puts the principal under the key "p".
            // Renaming the parameter would change the key that is sent.
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            var methodName = "GetCart";
            // The generic overload returns the response as a ReservationCartDto. The string
            // literal, not the C# method name, is what names the remote call, so renaming GetCart
            // leaves the request unchanged.
            var response = this.SendRequest<ReservationCartDto>(methodName, contents, true);
            return response;
        }

        public void SaveCart(Principal p, ReservationCartDto cart)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(cart), cart);
            var methodName = "SaveCart";
            // This uses the non-generic SendRequest because SaveCart returns nothing. The whole
            // cart object goes in as a single entry keyed "cart".
            this.SendRequest(methodName, contents, true);
        }

        public void CheckOut(Principal p, ReservationCartDto cart)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(cart), cart);
            var methodName = "CheckOut";
            // CheckOut sends the same two keys as SaveCart and differs only in the method name
            // string.
            this.SendRequest(methodName, contents, true);
        }

        public void EmptyCart(Principal p, Guid cartId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            // Here the cart is identified by its Guid alone, keyed "cartId", rather than by a full
            // cart object.
            this.AppendContent(contents, nameof(cartId), cartId);
            var methodName = "EmptyCart";
            this.SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// All eight arguments are added, including filter strings that may be null and the
        /// nullable modelId. What AppendContent does with a null value decides how an unset filter
        /// reaches the service.
        /// </summary>
        public ReservationSearchResults GetReservationSearchResults(Principal p, int pageNumber, int pageSize, string assetKind, string category, string manufacturer, string searchTerm, Guid? modelId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(pageNumber), pageNumber);
            this.AppendContent(contents, nameof(pageSize), pageSize);
            this.AppendContent(contents, nameof(assetKind), assetKind);
            this.AppendContent(contents, nameof(category), category);
            this.AppendContent(contents, nameof(manufacturer), manufacturer);
            this.AppendContent(contents, nameof(searchTerm), searchTerm);
            this.AppendContent(contents, nameof(modelId), modelId);
            var methodName = "GetReservationSearchResults";
            var response = this.SendRequest<ReservationSearchResults>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Calls to this Obsolete member produce a compiler warning, but the request is built the
        /// same way as in the current methods.
        /// </summary>
        [Obsolete]
        public ReservationCartItemDto AddItemToCart(Principal p, Guid modelId, int qty)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(modelId), modelId);
            this.AppendContent(contents, nameof(qty), qty);
            var methodName = "AddItemToCart";
            var response = this.SendRequest<ReservationCartItemDto>(methodName, contents, true);
            return response;
        }

        [Obsolete]
        public void RemoveItemFromCart(Principal p, Guid cartId, Guid modelId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(cartId), cartId);
            this.AppendContent(contents, nameof(modelId), modelId);
            var methodName = "RemoveItemFromCart";
            this.SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// The whole ModelDto is added as one entry keyed "model", next to the stockpoint Guid and
        /// the optional cost center.
        /// </summary>
        [Obsolete]
        public ReservationCartItemDto MapModelToCartItem(Principal p, ModelDto model, Guid stockpointId, Guid? costCenterId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(model), model);
            this.AppendContent(contents, nameof(stockpointId), stockpointId);
            this.AppendContent(contents, nameof(costCenterId), costCenterId);
            var methodName = "MapModelToCartItem";
            var response = this.SendRequest<ReservationCartItemDto>(methodName, contents, true);
            return response;
        }
    }
}
