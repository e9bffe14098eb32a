/*
 * Exposes reservation queries, plus one save call marked Obsolete, as methods that forward to a
 * remote reservations service. Every method takes a dictionary from GetContents and adds each
 * argument keyed by nameof of its parameter. It then calls SendRequest with a literal method name
 * and true, using the generic overload wherever a typed result is expected. ServiceName is fixed
 * in the constructor, so one instance only addresses the service named there. Because keys come
 * from nameof, renaming a parameter changes the key sent, while renaming a C# method leaves the
 * sent method name untouched.
 */
using Ninject;
using System;
using System.Collections.Generic;
using GARMEVIO.Reservations.Contracts;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    public class ReservationsServiceRemote : ApiClientBase, IReservationsService
    {
        public ReservationsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // This is set once in the constructor, so the name is in place before any query below
            // can run.
            this.ServiceName = "ReservationsService";
        }

        /// <summary>
        /// startDate and endDate are added as two separate entries. Nothing here checks that the
        /// start comes before the end.
        /// </summary>
        public List<PendingReservationModel> GetPendingReservationModels(Principal p, Guid locationId, DateTime startDate, DateTime endDate)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(startDate), startDate);
            this.AppendContent(contents, nameof(endDate), endDate);
            var methodName = "GetPendingReservationModels";
            var response = this.SendRequest<List<PendingReservationModel>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Calls to this Obsolete member compile with a warning. The header and its list of lines
        /// are sent in one request as two entries, reservationHeader and reservationLines.
        /// </summary>
        [Obsolete]
        public void SaveReservation(Principal p, ReservationHeaderDto reservationHeader, List<ReservationLineDto> reservationLines)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(reservationHeader), reservationHeader);
            this.AppendContent(contents, nameof(reservationLines), reservationLines);
            var methodName = "SaveReservation";
            this.SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// locationId is nullable here, unlike in GetRecentlyDeliveredModels, so a caller can pass
        /// null. recordsToReturn is passed through without any bound check, so zero or a negative
        /// count reaches the service as given.
        /// </summary>
        public List<UpcomingReservationViewDto> GetUpcomingReservations(Principal p, Guid? locationId, int recordsToReturn)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(recordsToReturn), recordsToReturn);
            var methodName = "GetUpcomingReservations";
            var response = this.SendRequest<List<UpcomingReservationViewDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Built the same way as GetUpcomingReservations. It differs only in the method name string
        /// and in the list type it asks SendRequest to return.
        /// </summary>
        public List<DeliveredReservationViewDto> GetDeliveredReservations(Principal p, Guid? locationId, int recordsToReturn)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(recordsToReturn), recordsToReturn);
            var methodName = "GetDeliveredReservations";
            var response = this.SendRequest<List<DeliveredReservationViewDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// locationId is not nullable here, so this request always carries a location Guid.
        /// </summary>
        public List<ReservationItemViewDto> GetRecentlyDeliveredModels(Principal p, Guid locationId, int recordsToReturn)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(locationId), locationId);
            this.AppendContent(contents, nameof(recordsToReturn), recordsToReturn);
            var methodName = "GetRecentlyDeliveredModels";
            var response = this.SendRequest<List<ReservationItemViewDto>>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// This sends six filter and paging values besides the principal. The short values
        /// statusFilterId and timeFrameFilterId are added as given, with no mapping to named values
        /// in this client.
        /// </summary>
        public ReservationItemsResultDto GetReservationsByItems(Principal p, Guid jobId, int pageNumber, int pageSize, short statusFilterId, short timeFrameFilterId, string searchTerm)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(jobId), jobId);
            this.AppendContent(contents, nameof(pageNumber), pageNumber);
            this.AppendContent(contents, nameof(pageSize), pageSize);
            this.AppendContent(contents, nameof(statusFilterId), statusFilterId);
            this.AppendContent(contents, nameof(timeFrameFilterId), timeFrameFilterId);
            this.AppendContent(contents, nameof(searchTerm), searchTerm);
            var methodName = "GetReservationsByItems";
            var response = this.SendRequest<ReservationItemsResultDto>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// Same as GetReservationsByItems without statusFilterId, so the request carries one key
        /// fewer.
        /// </summary>
        public ReservationItemsResultDto GetReservationItems(Principal p, Guid jobId, int pageNumber, int pageSize, short timeFrameFilterId, string searchTerm)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(jobId), jobId);
            this.AppendContent(contents, nameof(pageNumber), pageNumber);
            this.AppendContent(contents, nameof(pageSize), pageSize);
            this.AppendContent(contents, nameof(timeFrameFilterId), timeFrameFilterId);
            this.AppendContent(contents, nameof(searchTerm), searchTerm);
            var methodName = "GetReservationItems";
            var response = this.SendRequest<ReservationItemsResultDto>(methodName, contents, true);
            return response;
        }

        /// <summary>
        /// page and pageSize are nullable here, unlike the int paging values above, so a caller can
        /// leave paging unset. sortColumn and sortAscending are passed straight through without
        /// checking.
        /// </summary>
        public ReservationWithItemsResultDto SearchReservations(Principal p, Guid jobId, int status, short timeFrameFilterId, int? page, int? pageSize, string searchTerm, string sortColumn, bool sortAscending, Guid? reservationHeaderId)
        {
            Dictionary<string, string> contents = this.GetContents();
            this.AppendContent(contents, nameof(p), p);
            this.AppendContent(contents, nameof(jobId), jobId);
            this.AppendContent(contents, nameof(status), status);
            this.AppendContent(contents, nameof(timeFrameFilterId), timeFrameFilterId);
            this.AppendContent(contents, nameof(page), page);
            this.AppendContent(contents, nameof(pageSize), pageSize);
            this.AppendContent(contents, nameof(searchTerm), searchTerm);
            this.AppendContent(contents, nameof(sortColumn), sortColumn);
            this.AppendContent(contents, nameof(sortAscending), sortAscending);
            // AppendContent is called for reservationHeaderId even when it is null. How that null
            // is handled is decided there.
            this.AppendContent(contents, nameof(reservationHeaderId), reservationHeaderId);
            var methodName = "SearchReservations";
            var response = this.SendRequest<ReservationWithItemsResultDto>(methodName, contents, true);
            return response;
        }
    }
}
