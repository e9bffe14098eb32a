/*
 * Obsolete proxy for IPricingFileProcessor: it hands a pricing file, as a string, to the remote
 * processor together with the organisation, user and import ids, and returns the read-result DTO.
 */
using System;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Dto;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class PricingFileProcessorRemote : ApiClientBase, IPricingFileProcessor
    {
        public PricingFileProcessorRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PricingFileProcessor";
        }

        [Obsolete]
        public PricingFileReadResultDto ProcessFile(string orgId, Guid userId, Guid priceImportId, string fileContents)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "userId", userId);
            AppendContent(contents, "priceImportId", priceImportId);
            // The whole file travels as one string value under fileContents, so all of its size
            // goes into a single request.
            AppendContent(contents, "fileContents", fileContents);
            const string endpointName = "ProcessFile";
            var result = SendRequest<PricingFileReadResultDto>(endpointName, contents, true);
            return result;
        }
    }
}
