using System;
using GARMEVIO.Users.Client;
using GARMEVIO.Library.Export;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.Reservations.Contracts
{
	/// <summary>
	/// Exported members require the listed permissions; an export with no names sets no permission
	/// restriction.
	/// </summary>
	[TWExport]
	public interface IReservationCartService
	{
		[TWExport]
		ReservationCartDto GetCart(Principal p);

		/// <summary>
		/// SaveCart, CheckOut and EmptyCart each accept either the add or the edit permission.
		/// </summary>
		[TWExport(orPermissions: new string[] { "AddReservations", "EditReservations" })]
		void SaveCart(Principal p, ReservationCartDto cart);

		[TWExport(orPermissions: new string[] { "AddReservations", "EditReservations" })]
		void CheckOut(Principal p, ReservationCartDto cart);

		[TWExport(orPermissions: new string[] { "AddReservations", "EditReservations" })]
		void EmptyCart(Principal p, Guid cartId);

		/// <summary>
		/// Gets the next page of search results.
		/// </summary>
		/// <param name="p">Principal of the login user.</param>
		/// <param name="pageNumber">The page number to retrieve.</param>
		/// <param name="pageSize">The number of models to retrieve per page.</param>
		/// <returns>Search Results containing a list of Models, totalCount and the current pageNumber.</returns>
		[TWExport(orPermissions: new string[] { "ViewReservations" })]
		ReservationSearchResults GetReservationSearchResults(Principal p, int pageNumber, int pageSize, string assetKind, string category = null, string manufacturer = null, string searchTerm = null, Guid? modelId = null);

		/// <summary>
		/// These three members carry no export attribute, so they are not exposed along with the
		/// exported members.
		/// </summary>
		ReservationCartItemDto AddItemToCart(Principal p, Guid modelId,  int qty);

		void RemoveItemFromCart(Principal p, Guid cartId, Guid modelId);

		/// <summary>
		/// Builds a cart line from a model for the given stock point and optional cost center.
		/// </summary>
		ReservationCartItemDto MapModelToCartItem(Principal p, ModelDto model, Guid stockpointId, Guid? costCenterId);
	}
}
