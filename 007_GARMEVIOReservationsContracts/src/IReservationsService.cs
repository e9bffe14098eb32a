/*
 * Declares the reservation service contract: per-model pending quantities, upcoming and delivered
 * reservations, recently delivered models, paged item and reservation searches by job, and one
 * call that saves a header with its lines.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Reservations.Contracts
{
	[TWExport]
	public interface IReservationsService
	{
		[TWExport]
		List<PendingReservationModel> GetPendingReservationModels(Principal p, Guid locationId, DateTime startDate, DateTime endDate);

		/// <summary>
		/// Header and lines arrive as separate arguments, and each line's ReservationHeaderId links
		/// it to its header. Unlike the other members, this one carries no TWExport attribute.
		/// </summary>
		void SaveReservation(Principal p, ReservationHeaderDto reservationHeader, List<ReservationLineDto> reservationLines);

		[TWExport]
		List<UpcomingReservationViewDto> GetUpcomingReservations(Principal p, Guid? locationId, int recordsToReturn = 5);

		[TWExport]
		List<DeliveredReservationViewDto> GetDeliveredReservations(Principal p, Guid? locationId, int recordsToReturn = 5);

		[TWExport]
		List<ReservationItemViewDto> GetRecentlyDeliveredModels(Principal p, Guid locationId, int recordsToReturn = 5);

		[TWExport]
		ReservationItemsResultDto GetReservationsByItems(Principal p, Guid jobId, int pageNumber, int pageSize, short statusFilterId, short timeFrameFilterId, string searchTerm = null);

		[TWExport]
		ReservationItemsResultDto GetReservationItems(Principal p, Guid jobId, int pageNumber, int pageSize, short timeFrameFilterId, string searchTerm = null);

		[TWExport]
		ReservationWithItemsResultDto SearchReservations(Principal p, Guid jobId, int status = 0, short timeFrameFilterId=0, int? page = null, int? pageSize = null, string searchTerm = null, string sortColumn = null, bool sortAscending = false, Guid? reservationHeaderId = null);
	}
}
