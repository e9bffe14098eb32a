/*
 * Proxy for IPriceIntegrationService that saves and looks up price integrations for an
 * organisation through ApiClientBase. Each method, all of them Obsolete, appends orgId first and
 * then its own argument under a fixed key before sending to the endpoint named after the method.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Dto;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class PriceIntegrationServiceRemote : ApiClientBase, IPriceIntegrationService
    {
        public PriceIntegrationServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PriceIntegrationService";
        }

        [Obsolete]
        public void Save(string orgId, PriceIntegrationDto priceIntegration)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceIntegration", priceIntegration);
            const string endpointName = "Save";
            // No result is read back from Save, so a caller learns nothing here about the stored
            // integration.
            SendRequest(endpointName, contents, true);
        }

        /// <summary>
        /// Fetches one integration by its id, sent under the key priceIntegrationId.
        /// </summary>
        [Obsolete]
        public PriceIntegrationDto GetPriceIntegration(string orgId, Guid priceIntegrationId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceIntegrationId", priceIntegrationId);
            const string endpointName = "GetPriceIntegration";
            var result = SendRequest<PriceIntegrationDto>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Only orgId is sent, so the endpoint receives no filter beyond the organisation.
        /// </summary>
        [Obsolete]
        public List<PriceIntegrationDto> GetPriceIntegrations(string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            const string endpointName = "GetPriceIntegrations";
            var result = SendRequest<List<PriceIntegrationDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Looks up by vendorId rather than by integration id and returns a single DTO.
        /// </summary>
        [Obsolete]
        public PriceIntegrationDto GetPriceIntegrationByVendor(string orgId, Guid vendorId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "vendorId", vendorId);
            const string endpointName = "GetPriceIntegrationByVendor";
            var result = SendRequest<PriceIntegrationDto>(endpointName, contents, true);
            return result;
        }
    }
}
