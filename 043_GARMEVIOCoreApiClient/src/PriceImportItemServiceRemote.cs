/*
 * Proxy for IPriceImportItemService, which reads and saves vendor price-import items by
 * organisation. Every method builds a fresh contents collection, appends orgId and its other
 * arguments under string keys, and sends them to a named endpoint through ApiClientBase. Several
 * overloads share one endpoint name (Save, GetPriceImportItems and GetPriceImportByVendorNumber),
 * so the requests differ only in which keys arrive, for example priceImportItem versus
 * priceImportItems. Changing a key therefore changes which request the remote side sees.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Http;
using GARMEVIO.VendorPricing.Contracts.Dto;
using GARMEVIO.VendorPricing.Contracts.Interfaces;

namespace GARMEVIO.CoreApi.Client
{
    public class PriceImportItemServiceRemote : ApiClientBase, IPriceImportItemService
    {
        public PriceImportItemServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            ServiceName = "PriceImportItemService";
        }

        [Obsolete]
        public void Save(string orgId, PriceImportItemDto priceImportItem, bool assumeInsert)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportItem", priceImportItem);
            // assumeInsert travels as its own key alongside the item; this client does not
            // interpret it.
            AppendContent(contents, "assumeInsert", assumeInsert);
            const string endpointName = "Save";
            SendRequest(endpointName, contents, true);
        }

        /// <summary>
        /// Same endpoint as the single-item Save; the list goes under the plural key
        /// priceImportItems, which is what separates the two requests.
        /// </summary>
        [Obsolete]
        public void Save(string orgId, List<PriceImportItemDto> priceImportItems, bool assumeInsert)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportItems", priceImportItems);
            AppendContent(contents, "assumeInsert", assumeInsert);
            const string endpointName = "Save";
            SendRequest(endpointName, contents, true);
        }

        [Obsolete]
        public PriceImportItemDto GetPriceImportItem(string orgId, Guid priceImportItemId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportItemId", priceImportItemId);
            const string endpointName = "GetPriceImportItem";
            var result = SendRequest<PriceImportItemDto>(endpointName, contents, true);
            return result;
        }

        [Obsolete]
        public List<PriceImportItemDto> GetPriceImportItems(string orgId, Guid priceImportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            const string endpointName = "GetPriceImportItems";
            var result = SendRequest<List<PriceImportItemDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Paged overload: page and pageSize are appended as given with no range check here, so
        /// page 2 with pageSize 50 reaches the endpoint as exactly those two numbers.
        /// </summary>
        [Obsolete]
        public List<PriceImportItemDto> GetPriceImportItems(string orgId, Guid priceImportId, int page, int pageSize)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            AppendContent(contents, "page", page);
            AppendContent(contents, "pageSize", pageSize);
            const string endpointName = "GetPriceImportItems";
            var result = SendRequest<List<PriceImportItemDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Narrows by a model id as well as the import; all three ids are sent as Guid values.
        /// </summary>
        [Obsolete]
        public List<PriceImportItemDto> GetPriceImportItemsByModel(string orgId, Guid priceImportId, Guid modelId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            AppendContent(contents, "modelId", modelId);
            const string endpointName = "GetPriceImportItemsByModel";
            var result = SendRequest<List<PriceImportItemDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Returns a single item for a vendor number within one import.
        /// </summary>
        [Obsolete]
        public PriceImportItemDto GetPriceImportByVendorNumber(string orgId, Guid priceImportId, string vendorNumber)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            AppendContent(contents, "vendorNumber", vendorNumber);
            const string endpointName = "GetPriceImportByVendorNumber";
            var result = SendRequest<PriceImportItemDto>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Shares its endpoint name with the single-item lookup above, but sends excludedImportId
        /// instead of priceImportId and expects a list rather than one item.
        /// </summary>
        [Obsolete]
        public List<PriceImportItemDto> GetPriceImportByVendorNumber(string orgId, string vendorNumber, Guid excludedImportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "vendorNumber", vendorNumber);
            AppendContent(contents, "excludedImportId", excludedImportId);
            const string endpointName = "GetPriceImportByVendorNumber";
            var result = SendRequest<List<PriceImportItemDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Third GetPriceImportItems overload: the presence of priceCategoryId, rather than page
        /// and pageSize, is what sets this request apart.
        /// </summary>
        [Obsolete]
        public List<PriceImportItemDto> GetPriceImportItems(string orgId, Guid priceImportId, Guid priceCategoryId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            AppendContent(contents, "priceCategoryId", priceCategoryId);
            const string endpointName = "GetPriceImportItems";
            var result = SendRequest<List<PriceImportItemDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Not obsolete, and the one method here whose endpoint name differs from its own name: it
        /// calls GetPriceImportReadItemsByImport, while the three-argument overload below calls
        /// GetPriceImportReadItems.
        /// </summary>
        public List<PriceImportItemReadDto> GetPriceImportReadItems(string orgId, Guid priceImportId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            const string endpointName = "GetPriceImportReadItemsByImport";
            var result = SendRequest<List<PriceImportItemReadDto>>(endpointName, contents, true);
            return result;
        }

        /// <summary>
        /// Adds priceCategoryId, uses the endpoint matching the method name, and returns read DTOs
        /// rather than PriceImportItemDto.
        /// </summary>
        [Obsolete]
        public List<PriceImportItemReadDto> GetPriceImportReadItems(string orgId, Guid priceImportId, Guid priceCategoryId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "priceImportId", priceImportId);
            AppendContent(contents, "priceCategoryId", priceCategoryId);
            const string endpointName = "GetPriceImportReadItems";
            var result = SendRequest<List<PriceImportItemReadDto>>(endpointName, contents, true);
            return result;
        }
    }
}
