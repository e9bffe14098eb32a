/*
 * Gets a single ImageCatalogEntry by its Guid id.
 */
using System;

namespace GARMEVIO.Datasource.Contracts.ImageCatalog
{
    public interface IImageCatalogService
    {
        ImageCatalogEntry GetImageCatalogEntry(Guid entryId);
    }
}
