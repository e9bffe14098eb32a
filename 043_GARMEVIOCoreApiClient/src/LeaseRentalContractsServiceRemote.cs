namespace GARMEVIO.CoreApi.Client {
    using System;
    using System.Collections.Generic;
    using GARMEVIO.Stock.Contracts;

    /// <summary>
    /// Class that handles remote procedure calls from the client to the web api
    /// </summary>
    public class LeaseRentalContractsServiceRemote : ApiClientBase, ILeaseRentalContractsService {

        /// <summary>
        /// All calls in this class go to the "LeaseRentalContractsService" service.
        /// </summary>
        public LeaseRentalContractsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken) {
            ServiceName = "LeaseRentalContractsService";
        }

        /// <summary>
        /// Retrieves the lease information for the item provided.
        /// </summary>
        /// <param name="itemId">id of the item to retrieve information for.</param>
        /// <returns></returns>
        public List<LeaseRentalContractDto> GetLeaseInfo(Guid itemId) {
            // Only the item id is sent. A list is returned because an item can have more than one
            // lease or rental contract.
            var contents = GetContents();
            AppendContent(contents, "itemId", itemId);

            // Build the url
            var sUrl = "GetLeaseInfo";

            // call the api
            var result = SendRequest<List<LeaseRentalContractDto>>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Saves the given lease information to the database.
        /// </summary>
        /// <param name="lease">Lease information to save.</param>
        public void SaveLeaseInfo(LeaseRentalContractDto lease) {
            // The whole DTO is sent as one "lease" value. The server decides whether to insert a
            // new record or update an existing one.
            var contents = GetContents();
            AppendContent(contents, "lease", lease);

            // Build the url
            var sUrl = "SaveLeaseInfo";

            // call the api
            SendRequest(sUrl, contents, true);
        }
    }
}
