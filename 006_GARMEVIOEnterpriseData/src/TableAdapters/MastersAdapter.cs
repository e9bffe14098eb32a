/*
 * Reads and writes product masters through a models service, presenting them as typed dsMasters
 * tables. The single-value getters each fetch one model for the current UserInfo.OrgId and return
 * one field. The fill and search methods turn each ModelDto into a new MastersRow through Convert,
 * add it, then call AcceptChanges so the rows start out Unchanged. Update goes the other way: a
 * ChangeSetMapper uses MastersRowMapper on the Masters table to build a change set of
 * MastersEntity objects for UpdateChangeSet. The mapper turns the sentinel values Guid.Empty, zero
 * and DateTime.MinValue into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using GARMEVIO.Enterprise.Models.GenDataSets.Client;
using GARMEVIO.Enterprise.Data.Interfaces.TableAdapters;
using GARMEVIO.Library.Entities;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Enterprise.Models;
using GARMEVIO.Enterprise.Models.Common;
using System.Net.Http;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Data.TableAdapters
{
    public class MastersAdapter : IMastersAdapter, IDisposable
    {
        
        /// <summary>
        /// Serves every master read and write in this class, including the image calls.
        /// </summary>
        private readonly IModelsService _models;
        /// <summary>
        /// Used only by FillByItemId, to find the master that an item belongs to.
        /// </summary>
        private readonly IItemsService _items;
        

        public MastersAdapter(IModelsService models, IItemsService items)
        {
            _models = models;
            _items = items;
        }

        #region Implementation of IDisposable
        public void Dispose(){ /*implemented in hopes of destroying WCF reference*/ }
        #endregion Implementation of IDisposable

        #region Implementation of IMastersAdapter

        /// <summary>
        /// The argument must really be a dsMasters: the as cast gives null for any other DataSet,
        /// and reading Masters from it then throws a NullReferenceException.
        /// </summary>
        public void Update(DataSet data)
        {
            var changeSetMapper = new ChangeSetMapper<MastersEntity>(new MastersRowMapper());
            var masters = data as dsMasters;
            var changeSet = changeSetMapper.Map(masters.Masters);
            _models.UpdateChangeSet(UserInfo.OrgId, changeSet);
        }

        /// <summary>
        /// A model with no cost gives 0 rather than null, because GetValueOrDefault replaces a
        /// missing decimal with 0.
        /// </summary>
        public decimal GetBaseCost(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId, masterId);
            return model.Cost.GetValueOrDefault();
        }

        public Guid GetDescriptionId(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId,masterId);
            return model.DescriptionId;
        }

        public Guid GetCategoryId(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId, masterId);
            return model.CategoryId;
        }

        public string GetMasterNumber(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId, masterId);
            return model.Number;
        }

        /// <summary>
        /// The result has an entry only for the models the service returns, so a requested id with
        /// no model is missing rather than mapped to null. A null value means the model exists but
        /// has no replacement cost. Dictionary.Add throws an ArgumentException if two returned
        /// models share an Id.
        /// </summary>
        public Dictionary<Guid,decimal?> GetReplacementCost(List<Guid> masterIds)
        {
            var models = _models.GetModels(UserInfo.OrgId, masterIds, false);
            var replacementCostDictionary = new Dictionary<Guid, decimal?>();
            foreach (var model in models)
            {
                replacementCostDictionary.Add(model.Id, model.ReplacementCost);
            }
            return replacementCostDictionary;
        }

        public decimal? GetReplacementCost(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId, masterId);
            return model.ReplacementCost;
        }

        public Guid? GetManufacturerId(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId,masterId);
            return model.ManufacturerId;
        }

        public string GetModel(Guid masterId)
        {
            var model = _models.GetModel(UserInfo.OrgId,masterId);
            return model.Model;
        }

        public string GetItemType(Guid masterId)
        {
            return _models.GetModelItemType(UserInfo.OrgId, masterId);
        }

        /// <summary>
        /// Any asset type other than Tool or Materials is searched as All.
        /// </summary>
        public dsMasters GetMasterByKeyCriteria(E.AssetKind assetType, Guid? manufacturerId, string model,  Guid? categoryId, string upc, Guid? dataSourceId, string masterNumber)
        {
            var masters = new dsMasters();

            // Turns the caller's E.AssetKind into the service's AssetKind, which is the type
            // FindAll expects.
            AssetKind? asKind = null;

            switch (assetType)
            {
                case E.AssetKind.Tool:
                {
                    asKind = AssetKind.Tool;
                    break;
                }
                case E.AssetKind.Materials:
                {
                    asKind = AssetKind.Materials;
                    break;
                }
                default:
                {
                    asKind = AssetKind.All;
                    break;
                }

            }

            // The arguments are positional, so the unused criteria are passed as null and each
            // value must stay in its slot.
            var mastersList = _models.FindAll(UserInfo.OrgId, null, masterNumber, null, manufacturerId, categoryId, asKind, true, null, null, null, null, model, null, upc, dataSourceId);

            foreach (var masterDto in mastersList)
            {
                var row = Convert(masterDto, masters.Masters.NewMastersRow());
                masters.Masters.AddMastersRow(row);
            }
            // Marks the new rows Unchanged so that an Update made later sends only the edits the
            // user makes afterwards.
            masters.AcceptChanges();

            return masters;
        }

        /// <summary>
        /// Uses the orgId argument instead of UserInfo.OrgId. Rows are appended and existing rows
        /// are not cleared, so filling twice duplicates the data.
        /// </summary>
        public void Fill(dsMasters.MastersDataTable dataTable, string orgId)
        {
            var masters = _models.GetAll(orgId);

            foreach (var masterDto in masters)
            {
                var row = Convert(masterDto, dataTable.NewMastersRow());
                dataTable.AddMastersRow(row);
            }
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// itemId must be a boxed Guid, because the cast throws an InvalidCastException for
        /// anything else. The item is looked up only to read its MasterId, and FillByMasterId then
        /// does the fill.
        /// </summary>
        public void FillByItemId(dsMasters.MastersDataTable dataTable, object itemId)
        {
            var dto = _items.GetItem((Guid)itemId, UserInfo.OrgId);
            FillByMasterId(dataTable, dto.MasterId);
        }

        /// <summary>
        /// Adds exactly one row. AcceptChanges applies to the whole table, so any edits still
        /// pending in rows already in dataTable are committed at the same time.
        /// </summary>
        public void FillByMasterId(dsMasters.MastersDataTable dataTable, object masterId)
        {
            var master = _models.GetModel(UserInfo.OrgId, (Guid)masterId);

            var row = Convert(master, dataTable.NewMastersRow());
            dataTable.AddMastersRow(row);
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Makes one service call for each id, with the org id last. An empty array makes no calls.
        /// A failure part way through leaves the earlier ids already changed.
        /// </summary>
        public void ChangeCategory(Guid[] masterIds, Guid categoryId)
        {
            foreach (var masterId in masterIds)
            {
                _models.SetModelCategoryId(masterId, categoryId,UserInfo.OrgId);
            }
        }
       
        #endregion Implementation of IMastersAdapter

        /// <summary>
        /// Copies every DTO field onto the given row and returns that row, which the caller must
        /// still add to its table. Each nullable DTO value goes to DataRowUtility.SetNullable
        /// together with a setter for the value and the row's matching Set...Null method.
        /// </summary>
        private dsMasters.MastersRow Convert(ModelDto model, dsMasters.MastersRow row)
        {
            row.masterId = model.Id;
            row.masterNumber = model.Number;
            row.organizationId = model.OrgId;
            // The enum is stored by its name, and the numeric id is stored separately in
            // itemTypeId.
            row.itemType = model.ItemType.ToString();
            row.descriptionId = model.DescriptionId;
            row.categoryId = model.CategoryId;
            DataRowUtility.SetNullable(model.ManufacturerId, value => row.manufacturerId = value, row.SetmanufacturerIdNull);
            row.manufacturerDescription = model.ManufacturerDescription;
            row.manufacturerPartNumber = model.CatalogNumber;
            row.model = model.Model;
            row.upc = model.Upc;
            row.specifications = model.Specifications;
            DataRowUtility.SetNullable(model.Cost, value => row.cost = value, row.SetcostNull);
            DataRowUtility.SetNullable(model.CostDate, value => row.costDate = value, row.SetcostDateNull);
            DataRowUtility.SetNullable(model.Msrp, value => row.msrp = value, row.SetmsrpNull);
            DataRowUtility.SetNullable(model.MsrpDate, value => row.msrpDate = value, row.SetmsrpDateNull);
            DataRowUtility.SetNullable(model.DefaultClassId, value => row.defaultClassId = value, row.SetdefaultClassIdNull);
            DataRowUtility.SetNullable(model.DefaultCertificationId, value => row.defaultCertificationId = value, row.SetdefaultCertificationIdNull);
            DataRowUtility.SetNullable(model.UnitOfMeasureId, value => row.uomId = value, row.SetuomIdNull);
            row.createdById = model.CreatedById;
            row.createdBy = model.CreatedBy;
            row.createdOn = model.CreatedOn;
            row.modifiedById = model.ModifiedById;
            row.modifiedBy = model.ModifiedBy;
            row.modifiedOn = model.ModifiedOn;
            DataRowUtility.SetNullable(model.DataSourceId, value => row.DataSourceId = value, row.SetDataSourceIdNull);
            DataRowUtility.SetNullable(model.VendorId, value => row.vendorId = value, row.SetvendorIdNull);
            row.deleted = model.IsDeleted;
            row.inactive = model.IsInactive;
            row.isDoNotBill = model.IsDoNotBill;
            DataRowUtility.SetNullable(model.ReplacementCost, value => row.replacementCost = value, row.SetreplacementCostNull);
            // The explicit byte cast narrows the id, so it has to fall within 0 to 255.
            row.itemTypeId = (byte)model.ItemTypeId;
            DataRowUtility.SetNullable(model.ModelYear, value => row.modelYear = value, row.SetmodelYeartNull);
            row.imageUrl = model.ImageUrl; ;

            return row;
        }

        /// <summary>
        /// Turns one dsMasters row back into a MastersEntity for the change set built in Update.
        /// </summary>
        class MastersRowMapper : IDataRowMapper<MastersEntity>
        {
            /// <summary>
            /// The non-generic entry point that the ChangeSetMapper calls. A row from any other
            /// table becomes null after the cast and then fails inside the typed Map.
            /// </summary>
            public MastersEntity Map(DataRow row)
            {
                return Map(row as dsMasters.MastersRow);
            }

            private MastersEntity Map(dsMasters.MastersRow row)
            {
                // IsNull is checked before each typed accessor because reading a DBNull column
                // through a typed DataSet property throws. Sentinel values also become null: a
                // cost of 0.00 is sent as null and not as zero, a defaultClassId of Guid.Empty
                // becomes null, and a costDate of DateTime.MinValue becomes null. Convert writes
                // no such sentinels itself.
                var entity = new MastersEntity
                {
                    MasterId = row.masterId,
                    MasterNumber = row.masterNumber,
                    OrganizationId = row.organizationId,
                    ItemType = row.itemType,
                    DescriptionId = row.descriptionId,
                    CategoryId = row.categoryId,
                    ManufacturerId = row.IsNull("manufacturerId") || row.manufacturerId == Guid.Empty ? (Guid?)null : row.manufacturerId,
                    ManufacturerDescription = row.manufacturerDescription,
                    ManufacturerPartNumber = row.manufacturerPartNumber,
                    Model = row.model,
                    Upc = row.upc,
                    Specifications = row.specifications,
                    Cost = row.IsNull("cost") || row.cost == 0.00M ? (decimal?)null : row.cost,
                    CostDate = row.IsNull("costDate") || row.costDate == DateTime.MinValue ? null : row.costDate,
                    Msrp = row.IsNull("msrp") || row.msrp == 0.00M ? (decimal?)null : row.msrp,
                    MsrpDate = row.IsNull("msrpDate") || row.msrpDate == DateTime.MinValue ? null : row.msrpDate,
                    DefaultClassId = row.IsNull("defaultClassId") || row.defaultClassId == Guid.Empty ? null : row.defaultClassId,
                    DefaultCertificationId = row.IsNull("defaultCertificationId") || row.defaultCertificationId == Guid.Empty ? (Guid?)null : row.defaultCertificationId,
                    UomId = row.IsNull("uomId") || row.uomId == Guid.Empty ? (Guid?)null : row.uomId,
                    CreatedById = row.createdById,
                    CreatedBy = row.createdBy,
                    CreatedOn = row.createdOn,
                    ModifiedById = row.modifiedById,
                    ModifiedBy = row.modifiedBy,
                    ModifiedOn = row.modifiedOn,
                    DataSourceId = row.IsNull("DataSourceId") || row.DataSourceId == Guid.Empty ? (Guid?)null : row.DataSourceId,
                    VendorId = row.IsNull("vendorId") || row.vendorId == Guid.Empty ? (Guid?)null : row.vendorId,
                    Deleted = row.deleted,
                    Inactive = row.inactive,
                    IsDoNotBill = row.isDoNotBill,
                    ReplacementCost = row.IsNull("replacementCost") || row.replacementCost == 0.00M ? (decimal?)null : row.replacementCost,
                    ModelYear = row.IsNull("modelYear") || row.modelYear == 0 ? null : row.modelYear,
                    ItemTypeId = row.IsNull("itemTypeId") || row.itemTypeId == 0 ? (byte?)null : row.itemTypeId
                };
                return entity;
            }

        }

        /// <summary>
        /// The image methods take an explicit orgId and pass straight through to the models
        /// service.
        /// </summary>
        public void SaveImage(string orgId, Guid modelId, byte[] image) {
            _models.SaveImage(orgId, modelId, image);
        }

        public void DeleteImage(string orgId, Guid modelId)
        {
            _models.DeleteImage(orgId, modelId);
        }

        public Uri GetImageUrl(string orgId, Guid modelId) {
            return _models.GetImageUrl(orgId, modelId);
        }

        /// <summary>
        /// Loads every model for the org before filtering, then returns only the models that have
        /// an image URL. The Where and Select run lazily when the result is enumerated.
        /// </summary>
        public IEnumerable<Uri> GetAllImageUrls(string orgId) {
            var masters = _models.GetAll(orgId);
            return masters.Where(w => w.ImageUrl != null).Select(s => s.ImageUrl);
        }
    }
}
