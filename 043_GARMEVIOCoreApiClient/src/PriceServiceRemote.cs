/*
 * Obsolete proxy for IPriceService that asks the remote side for a vendor's price on a model
 * within an organisation, sending all three identifiers under fixed keys.
 */
using System;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class PriceServiceRemote : ApiClientBase, IPriceService
    {
        public PriceServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PriceService";
        }

        [Obsolete]
        public decimal? FetchVendorPrice(string orgId, Guid vendorId, Guid modelId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "vendorId", vendorId);
            AppendContent(contents, "modelId", modelId);
            const string endpointName = "FetchVendorPrice";
            // The result type is decimal?, so a null from SendRequest passes straight through to
            // the caller.
            var result = SendRequest<decimal?>(endpointName, contents, true);
            return result;
        }
    }
}
