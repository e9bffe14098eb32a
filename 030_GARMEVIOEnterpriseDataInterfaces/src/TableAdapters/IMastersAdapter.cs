/*
 * Declares master record access: single-field reads by master id, a search by key criteria,
 * filling a typed masters table by organization, item or master, category reassignment, saving a
 * DataSet, and image storage per organization and model. The interface extends IDisposable, so
 * callers should dispose of implementations when done, for example with a using block.
 */
using System;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using System.Collections.Generic;
using GARMEVIO.Enterprise.Models.Common.E;
using System.Data;

namespace GARMEVIO.Enterprise.Data.Interfaces.TableAdapters
{
    public interface IMastersAdapter : IDisposable
    {
        void Update(DataSet data);
        Decimal GetBaseCost(Guid masterId);
        Guid GetDescriptionId(Guid masterId);
        Guid GetCategoryId(Guid masterId);
        string GetMasterNumber(Guid masterId);
        decimal? GetReplacementCost(Guid masterId);
        /// <summary>
        /// Batch overload that returns a dictionary keyed by master id, with nullable values like
        /// the single-id version.
        /// </summary>
        Dictionary<Guid, decimal?> GetReplacementCost(List<Guid> masterId);
        Guid? GetManufacturerId(Guid masterId);
        string GetModel(Guid masterId);
        string GetItemType(Guid masterId);
        dsMasters GetMasterByKeyCriteria(AssetKind assetType, Guid? manufacturerId, string model, Guid? categoryId, string upc, Guid? dataSourceId, string masterNumber);

        void Fill(dsMasters.MastersDataTable dataTable, string orgId);

        void FillByItemId(dsMasters.MastersDataTable dataTable, object itemId);

        void FillByMasterId(dsMasters.MastersDataTable dataTable, object masterId);

        void ChangeCategory(Guid[] masterIds, Guid categoryId);

        void SaveImage(string orgId, Guid modelId, byte[] image);

        void DeleteImage(string orgId, Guid modelId);

        Uri GetImageUrl(string orgId, Guid modelId);

        IEnumerable<Uri> GetAllImageUrls(string orgId);
    }
}
