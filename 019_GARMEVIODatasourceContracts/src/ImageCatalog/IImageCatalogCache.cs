/*
 * Finds an image Uri for a product from its make, model and revision strings.
 */
using System;
using GARMEVIO.Library.Export;

namespace GARMEVIO.Datasource.Contracts.ImageCatalog
{
    [TWExport]
    public interface IImageCatalogCache
    {
        [TWExport]
        Uri FindImageForModel(string make, string model, string revision);
    }
}
