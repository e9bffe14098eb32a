/*
 * Proxy for IPriceCategoryService, whose members are all marked Obsolete. Every call scopes itself
 * with an orgId string rather than a principal, appends its identifiers under fixed keys, and
 * sends them through the base class to an endpoint named after the method.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Dto;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class PriceCategoryServiceRemote : ApiClientBase, IPriceCategoryService
    {
        public PriceCategoryServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PriceCategoryService";
        }

        [Obsolete]
        public void Save(string orgId, PriceCategoryDto category)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "category", category);
            const string endpointName = "Save";
            // Save has no result, so it uses the non-generic SendRequest, and nothing the remote
            // side returns is read here.
            SendRequest(endpointName, contents, true);
        }

        [Obsolete]
        public IEnumerable<PriceCategoryDto> GetCategories(string orgId, Guid priceImportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            const string endpointName = "GetCategories";
            // Typed as IEnumerable; the concrete collection behind it is whatever SendRequest
            // produces for that type argument.
            var result = SendRequest<IEnumerable<PriceCategoryDto>>(endpointName, contents, true);
            return result;
        }

        [Obsolete]
        public PriceCategoryDto GetCategory(string orgId, Guid priceCategoryId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceCategoryId", priceCategoryId);
            const string endpointName = "GetCategory";
            var result = SendRequest<PriceCategoryDto>(endpointName, contents, true);
            return result;
        }

        [Obsolete]
        public Dictionary<Guid, PriceCategoryDto> GetCategoriesAsDictionary(string orgId, Guid priceImportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            const string endpointName = "GetCategoriesAsDictionary";
            // The dictionary is requested directly as Dictionary<Guid, PriceCategoryDto>, so the
            // keying comes from the remote response, not from any mapping done in this client.
            var result = SendRequest<Dictionary<Guid, PriceCategoryDto>>(endpointName, contents, true);
            return result;
        }
    }
}
