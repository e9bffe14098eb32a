/*
 * Thin wrapper that resolves ICatalogImageCache from the Ioc container when it is built and passes
 * make, model and optional revision lookups straight to it.
 */
using System;
using GARMEVIO.Catalog.Contracts;
using GARMEVIO.Enterprise.Share.Utility.IO;

using GARMEVIO.Jobs.Contracts;
using Resource1 = GARMEVIO.Enterprise.Business.Resource1;

namespace GARMEVIO.Enterprise.Business.ImageCache
{
    public class ImageCatalogCache
    {
        private readonly ICatalogImageCache _imageCatalogCache;

        public ImageCatalogCache()
        {
           _imageCatalogCache = Ioc.Resolve<ICatalogImageCache>();
        }

        public Uri FindImageForModel(string make, string model, string revision = null)
        {
            return _imageCatalogCache.FindImageForModel(make, model, revision);
        }
    }
}
