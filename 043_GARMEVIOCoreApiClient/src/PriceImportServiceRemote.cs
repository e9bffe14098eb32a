/*
 * Proxy for IPriceImportService: it saves a price import and fetches imports by id, by
 * integration, or the current one for an integration. All four members are Obsolete and follow the
 * same steps: a fresh contents collection from GetContents, orgId plus one more argument appended
 * under fixed keys, then SendRequest with the method's name as the endpoint.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Dto;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class PriceImportServiceRemote : ApiClientBase, IPriceImportService
    {
        public PriceImportServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PriceImportService";
        }

        [Obsolete]
        public void Save(string orgId, PriceImportDto priceImport)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImport", priceImport);
            const string endpointName = "Save";
            // Save discards any response by using the non-generic SendRequest; the DTO is sent
            // whole under the key priceImport.
            SendRequest(endpointName, contents, true);
        }

        [Obsolete]
        public PriceImportDto GetPriceImport(string orgId, Guid priceImportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            const string endpointName = "GetPriceImport";
            var result = SendRequest<PriceImportDto>(endpointName, contents, true);
            return result;
        }

        [Obsolete]
        public List<PriceImportDto> GetPriceImports(string orgId, Guid priceIntegrationId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceIntegrationId", priceIntegrationId);
            const string endpointName = "GetPriceImports";
            var result = SendRequest<List<PriceImportDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// GetCurrent sends the same keys as GetPriceImports, orgId and priceIntegrationId, so only
        /// the endpoint name decides whether one import or a list comes back.
        /// </summary>
        [Obsolete]
        public PriceImportDto GetCurrent(string orgId, Guid priceIntegrationId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceIntegrationId", priceIntegrationId);
            const string endpointName = "GetCurrent";
            var result = SendRequest<PriceImportDto>(endpointName, contents, true);
            return result;
        }
    }
}
