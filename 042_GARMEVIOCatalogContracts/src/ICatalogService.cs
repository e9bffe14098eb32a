/*
 * Contract for bulk catalog work: importing a data source or a catalog file, caching and
 * normalizing model images, coverage reporting, and extracting or loading catalogs. Most of these
 * methods take an IJob.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GARMEVIO.Jobs.Client;

namespace GARMEVIO.Catalog.Contracts
{
    public interface ICatalogService
    {
        int ImportDataSource(IJob job, string createdBy, bool createAsPublished, bool createAsGlobal);
        /// <summary>
        /// The file arrives as a Stream, and the outcome, including any validation messages, comes
        /// back as an ImportResult.
        /// </summary>
        ImportResult ImportCatalog(IJob job, Guid catalogId, ImportSettings importSettings, Stream file, string createdBy);
        void CacheImageCatlogSourceImage(int imageCount, int maxAttempts, string modifiedBy);
        List<CatalogModelCoverage> GetModelCoverage();
        int NormalizeCatalogModelImages(IJob job, string modifiedBy);
        /// <summary>
        /// Takes a Stream and returns a string.
        /// </summary>
        string PreprocessDALRONOCatalogCsv(Stream input);
        void ExtractCatalog(Guid catalogId, IJob job);
        void LoadCatalog(IJob job, Stream file, string newName, string description, string createdBy);
    }
}
