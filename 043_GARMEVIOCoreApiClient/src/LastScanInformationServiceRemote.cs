/*
 * Client proxy for item scan-tracking queries: each method puts its arguments into the dictionary
 * from GetContents under fixed parameter names, then passes that dictionary and an action name to
 * the inherited SendRequest and returns the typed result. GetLastScansForItems and
 * GetGpsTrackingForItem take an organization id string, while GetMostRecentGpsDataForItem takes a
 * Principal instead. No state is kept between calls beyond what the constructor passes to the base
 * class and the ServiceName it sets.
 */
namespace GARMEVIO.CoreApi.Client {
    using System;
    using System.Collections.Generic;

    using GARMEVIO.Library.Http;
    using GARMEVIO.Tracking.Contracts;
    using GARMEVIO.Users.Client;

    /// <summary>
    /// Class that handles remote procedure calls from the client to the web api
    /// </summary>
    public class LastScanInformationServiceRemote : ApiClientBase, ILastScanInformationService {

        /// <summary>
        /// ServiceName is assigned after the base constructor has run, so it is already set when
        /// any request method is called.
        /// </summary>
        public LastScanInformationServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken) { ServiceName = "LastScanInformationService"; }

        /// <summary>
        /// itemIds may be any IEnumerable and is appended as given; scanTypes holds raw Int32 scan
        /// codes.
        /// </summary>
        [Obsolete]
        public List<ItemTrackingHistory> GetLastScansForItems(
            string orgId,
            IEnumerable<Guid> itemIds,
            List<Int32> scanTypes) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemIds", itemIds);
            AppendContent(contents, "scanTypes", scanTypes);

            // Build the url
            var sUrl = "GetLastScansForItems";

            // call the api
            var result = base.SendRequest<List<ItemTrackingHistory>>(sUrl, contents, true);

            // return the result
            return result;
        }

        public GpsTrackingDto GetGpsTrackingForItem(string orgId, Guid itemId, List<Int32> scanTypes) {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "scanTypes", scanTypes);

            // Build the url
            var sUrl = "GetGpsTrackingForItem";

            // call the api
            var result = base.SendRequest<GpsTrackingDto>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Uses the same scanTypes filter as GetGpsTrackingForItem, but under its own action name
        /// and with p in place of orgId.
        /// </summary>
        public GpsTrackingDto GetMostRecentGpsDataForItem(Principal p, Guid itemId, List<Int32> scanTypes) {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "itemId", itemId);
            AppendContent(contents, "scanTypes", scanTypes);

            // Build the url
            var sUrl = "GetMostRecentGpsDataForItem";
            
            // call the api
            var result = base.SendRequest<GpsTrackingDto>(sUrl, contents, true);

            // return the result
            return result;
        }
    }
}
