/*
 * Contract for finding an image link by make, model and revision, with and without a Principal,
 * and for reloading the cache.
 */
using System;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Catalog.Contracts
{
    [TWExport]
    public interface ICatalogImageCache
    {
        /// <summary>
        /// Only this overload carries the TWExport attribute.
        /// </summary>
        [TWExport]
        Uri FindImageForModel(Principal p, string make, string model, string revision);
        Uri FindImageForModel(string make, string model, string revision);
        void Reload();
    }
}
