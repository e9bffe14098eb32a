using GARMEVIO.Library.Entities;
using GARMEVIO.Users.Client;
using GARMEVIO.Entities.Contracts;
using GARMEVIO.Library.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using GARMEVIO.Library.Database;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Contract for reading and writing asset models (masters) per organization; TWExport marks the
    /// interface and the members that are exported.
    /// </summary>
    [TWExport]
    public interface IModelsService
    {
        /// <summary>
        /// get all Asset Master (aka Model) data
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        [TWExport]
        List<ModelDto> GetAll(string orgId);

        /// <summary>
        /// Returns a list of models and their relevant data including stockpoint and quantities.
        /// </summary>
        /// <param name="orgId">OrgId to filter results on</param>
        /// <param name="masterId">The ModelId to filter the results on</param>
        /// <param name="number">The Model Number of the asset model to filter the results on</param>
        /// <param name="manufacturer">The Manufacturer to filter the results on</param>
        /// <param name="manufacturerId">The Manufacturer Id to filter the results on</param>
        /// <param name="categoryId">The Category Id to filter the results on</param>
        /// <param name="kind">The Asset Kind to filter the results on</param>
        /// <param name="excludeDeleted">Flag to Exclude deleted models in the results.</param>
        /// <param name="modelIds">List of model Ids to filter the results on</param>
        /// <param name="description">The Description to filter the results on</param>
        /// <param name="categoryDescription">The Category Description to filter the results on</param>
        /// <param name="itemTypes">The itemType description to filter the results on</param>
        /// <param name="model">the model number to filter the results on</param>
        /// <param name="modelYear">the modelYear number to filter the results on</param>
        /// <param name="upc">the UPC to filter the results on</param>
        /// <param name="dataSourceId">the DataSourceId to filter the results on</param>
        /// <param name="page">integer to this the page of results</param>
        /// <param name="pageSize">integer to this the size of results per page</param>
        /// <param name="categoryDescriptionList">string list of categoryDescriptions to filter the results on</param>
        /// <param name="manufacturerList">string list of manufacturers to filter the results on</param>
        [TWExport]
        List<ModelDto> FindAll(string orgId,
            Guid? masterId = null,
            string number = null,
            string manufacturer = null,
            Guid? manufacturerId = null,
            Guid? categoryId = null,
            AssetKind? kind = null,
            bool excludeDeleted = true,
            List<Guid> modelIds = null,
            string description = null,
            string categoryDescription = null,
            List<ItemType> itemTypes = null,
            string model = null,
            int? modelYear = null,
            string upc = null,
            Guid? dataSourceId = null,
            int? page = null,
            int? pageSize = null,
            List<string> categoryDescriptionList = null,
            List<string> manufacturerList = null);

        /// <summary>
        /// get all Asset Master (aka Model) data with the subtype data and IsDeleted flag if filtered. 
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        /// <param name="filterDeleted">include deleted models in the result</param>
        [TWExport]
        List<ModelDto> FindAllWithSubType(string orgId, bool filterDeleted);

        /// <summary>
        /// Returns itemTypeId from item ID
        /// </summary>
        /// <param name="orgId">organization to get Model Item Type for</param>
        /// <param name="itemId">ID of the PA</param>
        byte GetItemTypeIdByItemId (string orgId, Guid itemId);

        /// <summary>
        /// Returns the dictionary of item type string as value for each item id.
        /// </summary>
        /// <param name="orgId">organization to get Model Item Type for</param>
        /// <param name="itemIds">ID of the item</param>
        Dictionary<Guid, string> GetItemTypesByItemIds(string orgId, List<Guid> itemIds);

        /// <summary>
        /// get classIds for given masterIds
        /// </summary>
        /// <param name="orgId">organization to get Model Item Type for</param>
        /// <param name="masterIds">IDs of the Asset Master</param>
        Dictionary<Guid, Guid?> GetClassIds(string orgId, List<Guid> masterIds);

        /// <summary>
        /// Returns a single Asset Master (aka Model) data
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        /// <param name="masterId">ID of the Asset Master</param>
        [TWExport]
        ModelDto GetModel(string orgId, Guid masterId);

        /// <summary>
        /// Returns a single Asset Master (aka Model) by its item id
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        /// <param name="itemId">ID of the Asset Master</param>
        string GetModelDescriptionByItemId(string orgId, Guid itemId);

        /// <summary>
        /// Returns a description dictionary of the asset for the given item Ids
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        /// <param name="itemIds">IDs of the items</param>
        Dictionary<Guid, string> GetDescriptionsByItemIds(string orgId, List<Guid> itemIds);

        /// <summary>
        /// Returns item type for given model
        /// </summary>
        /// <param name="orgId">organization to get Model Item Type for</param>
        /// <param name="masterId">ID of the PA</param>
        [TWExport]
        string GetModelItemType(string orgId, Guid masterId);

        /// <summary>
        /// Returns item sub type for given model
        /// </summary>
        /// <param name="orgId">organization to get Model Item Type for</param>
        /// <param name="masterId">ID of the PA</param>
        [TWExport]
        string GetModelItemSubType(string orgId, Guid masterId);

        /// <summary>
        /// Returns item type for item id
        /// </summary>
        /// <param name="orgId">organization to get Model Item Type for</param>
        /// <param name="itemId">ID of the PA</param>
        string GetModelItemTypeByItemId(string orgId, Guid itemId);

        /// <summary>
        /// Saves a single Asset Master (aka Model) data
        /// </summary>
        /// <param name="model">Model DTO</param>
        /// <param name="orgId">organization to save the model to</param>
        /// <param name="entityId">entity id</param>
        void InsertModel(ModelDto model, string orgId, Guid entityId);

        /// <summary>
        /// Field-by-field overload of InsertModel. Only masterId, orgId, itemType, descriptionId,
        /// categoryId and createdById are required; every other column defaults to null or false
        /// when omitted.
        /// </summary>
        void InsertModel(Guid masterId,
                                   string orgId,
                                   string itemType,
                                   Guid descriptionId,
                                   Guid categoryId,
                                   Guid createdById,
                                   Guid? modifiedById = null,
                                   string masterNumber = null,
                                   bool deleted = false,
                                   bool inactive = false,
                                   bool isDoNotBill = false,
                                   string createdBy = null,
                                   string modifiedBy = null,
                                   DateTime? createdOn = null,
                                   DateTime? modifiedOn = null,
                                   Guid? manufacturerId = null,
                                   string manufacturerDescription = null,
                                   string manufacturerPartNumber = null,
                                   string model = null,
                                   string upc = null,
                                   string specifications = null,
                                   decimal? cost = null,
                                   DateTime? costDate = null,
                                   decimal? msrp = null,
                                   DateTime? msrpDate = null,
                                   Guid? defaultClassId = null,
                                   Guid? defaultCertificationId = null,
                                   Guid? uomId = null,
                                   Byte[] photo = null,
                                   string dataSourceId = null,
                                   Guid? vendorId = null,
                                   decimal? replacementCost = null,
                                   int? modelYear = null);
        /// <summary>
        /// Sets Category Id
        /// </summary>
        /// <param name="masterId">Model ID</param>
        /// <param name="categoryId">Category ID</param>
        [TWExport]
        void SetModelCategoryId(Guid masterId, Guid categoryId, string orgId);

        /// <summary>
        /// Sets Asset Number
        /// </summary>
        /// <param name="masterId">Model ID</param>
        /// <param name="descriptionId">Asset Number</param>
        void SetModelDescriptionId(Guid masterId, Guid descriptionId, string orgId);

        /// <summary>
        /// Updates a Model with item type
        /// </summary>
        /// <param name="model">Model DTO</param>
        /// <param name="orgId">organization to get Models for</param>
        void UpdateModel(ModelDto model, string orgId);

        /// <summary>
        /// Returns summarized model records bases on the search options provided.
        /// </summary>
        /// <param name="orgId">organization</param>
        /// <param name="page">the page of results</param>
        /// <param name="pageSize">the size of each page</param>
        /// <param name="search">optional search string to filter results</param>
        /// <param name="categoryId">optional category to filter results</param>
        /// <param name="kind">optional asset kind results to filter results</param>
        /// <param name="modelIds">list of model ids to filter the results on</param>
        List<ModelDto> GetSummaries(string orgId,
           int page,
           int pageSize,
           string search = null,
           Guid? categoryId = null,
           AssetKind? kind = null,
           List<Guid> modelIds = null);

        /// <summary>
        /// Paged model search over an organization, optionally narrowed by a search string;
        /// GetSearchCount gives the total for the same search without pagination.
        /// </summary>
        List<ModelDto> Find(string orgId,
            int page,
            int pageSize,
            string search = null);

        /// <summary>
        /// Returns a long, while the other count methods here return int.
        /// </summary>
        long GetModelCount(string orgId);
        /// <summary>
        /// Same paging and search shape as Find, limited to tool models; the matching total comes
        /// from GetToolSearchCount.
        /// </summary>
        List<ModelDto> FindTools(string orgId,
                                 int page,
                                 int pageSize,
                                 string search = null);
        /// <summary>
        /// Same paging and search shape as Find, limited to material models; the matching total
        /// comes from GetMaterialSearchCount.
        /// </summary>
        List<ModelDto> FindMaterials(string orgId,
                                     int page,
                                     int pageSize,
                                     string search = null);
        /// <summary>
        /// Returns the number of results that would be retrieved when calling Find given no pagination.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="search">optional search string to filter results</param>
        /// <param name="categoryId">optional category to filter results</param>
        int GetSearchCount(string orgId, string search, Guid? categoryId = null);
        /// <summary>
        /// Returns the number of tools retrieved based on the search and pagination provided.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="search">optional search string to filter results</param>
        /// <param name="categoryId">optional category to filter results</param>
        int GetToolSearchCount(string orgId, string search, Guid? categoryId = null);

        /// <summary>
        /// Returns the number of materials retrieved based on the search and pagination provided.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="search">optional search string to filter results</param>
        /// <param name="categoryId">optional category to filter results</param>
        int GetMaterialSearchCount(string orgId, string search, Guid? categoryId = null);

        /// <summary>
        /// Retrieves a set of model records by their ids.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="modelIds">the ids of the models to retrieve</param>
        [TWExport]
        List<ModelDto> GetModels(string orgId, List<Guid> modelIds, bool excludeDeleted = true);

        /// <summary>
        /// Keyed by model id, so each requested id appears at most once in the result.
        /// </summary>
        Dictionary<Guid, ModelDto> GetModelsAsDictionary(string orgId, List<Guid> modelIds);

        /// <summary>
        /// Returns the count of total records in the given organization.
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        int CountOfAll(string orgId,
            Guid? masterId = null,
            string number = null,
            Guid? manufacturerId = null,
            Guid? categoryId = null,
            AssetKind? kind = null,
            bool excludeDeleted = true,
            List<Guid> modelIds = null,
            string description = null,
            string categoryDescription = null,
            List<ItemType> itemTypes = null);

        /// <summary>
        /// Adds model columns to the given table, matching rows on the masterIdKey column. Each
        /// include flag adds one column under its paired name, so a caller whose table already uses
        /// "cost" can pass another costColumnName.
        /// </summary>
        DataTable Extend(string orgId,
            DataTable table,
            bool includeCategoryId = false,
            bool includeDescriptionId = false,
            bool includeDefaultClassId = false,
            bool includeCertificationId = false,
            bool includeCost = false,
            bool includeCostDate = false,
            bool includeReplacementCost = false,
            bool includeItemTypeId = false,
            bool includePhoto = false,
            string categoryIdColumnName = "categoryId",
            string descriptionIdColumnName = "descriptionId",
            string defaultClassIdColumnName = "defaultClassId",
            string certificationIdColumnName = "certificationId",
            string costColumnName = "cost",
            string costDateColumnName = "costDate",
            string replacementCostColumnName = "replacementCost",
            string itemTypeIdColumnName = "itemTypeId",
            string photoColumnName = "photo",
            string masterIdKey = "masterId");

        /// <summary>
        /// Returns the MeterInterval for the asset matching the given Id.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="masterId">the Id of the masters to retrieve the MeterInterval for</param>
        [TWExport]
        int? GetMeterInterval(string orgId, Guid masterId);

        /// <summary>
        /// Returns the meter settings for the asset matching the given Id.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="masterId">the Id of the masters to retrieve the meter settings for</param>
        MeterSettingsDto GetMeterSetting(string orgId, Guid masterId);

        /// <summary>
        /// Returns the list of MeterInterval for the asset matching the given Id's.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="masterId">the Id of the masters to retrieve the MeterInterval for</param>
        [TWExport]
        List<MeterSettingsDto> GetMeterSettings(string orgId, List<Guid> masterId);

        /// <summary>
        /// Sets the MeterInterval for the asset matching the given Id.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="masterId">the Id of the masters to set the MeterInterval for</param>
        /// <param name="meterInterval">the MeterInterval to set the property to</param>
        void SetMeterInterval(string orgId, Guid masterId, int? meterInterval = null);

        /// <summary>
        /// Insert/Update the Meter information for the given Id.
        /// </summary>
        /// <param name="p">Principal to get the OrgId</param>
        /// <param name="postData">model to get data MeterRequiredOnTransfer and MeterInterval</param>
        [TWExport]
        void SaveMeterInfo(Principal p, MeterSettingRequestDto postData);

        /// <summary>
        /// Insert/Update the Meter information for the given Id.
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="masterId">the Id of the masters to set the MeterInterval for</param>
        /// <param name="meterRequiredOnTransfer">the bool value for setting MeterRequiredOnTransfer to the asset by given Id</param>
        /// <param name="meterInterval">the interval value to set the Meterinterval for the asset by given Id</param>
        [TWExport]
        MeterSettingsDto SaveMeterSettings(string orgId, Guid masterId, bool MeterRequiredOnTransfer, int? meterInterval = null);

        /// <summary>
        /// Returns the equivalence rows recorded for one model.
        /// </summary>
        [TWExport]
        List<MasterEquivalenceDto> GetMasterEquivalences(string orgId, Guid masterId);

        /// <summary>
        /// typeId picks which kind of relationship rows are returned for the model.
        /// </summary>
        [TWExport]
        List<MasterRelationshipViewDto> GetMasterRelationshipViews(string orgId, Guid masterId, int typeId);

        /// <summary>
        /// The following three DataSet overloads write changes as a set rather than one DTO at a
        /// time.
        /// </summary>
        [TWExport]
        void UpdateMasterEquivalence(DataSet ds);

        [TWExport]
        void UpdateMasterRelationships(DataSet ds);

        [TWExport]
        void UpdateModels(DataSet ds);

        /// <summary>
        /// Insert/Update the Model and MasterEquivalence. 
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="masterEquivalences">cached equivalence lists</param>
        [TWExport]
        void SaveMasterEquivalence(Principal p, List<MasterEquivalenceDto> masterEquivalences);

        /// <summary>
        /// Looks up a single equivalence row by its own id, not by the master id.
        /// </summary>
        MasterEquivalenceDto GetMasterEquivalenceById(Principal p, Guid id);
        /// <summary>
        /// Insert/Update the Model and MasterRelationships. 
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="masterRelationships">cached relationship lists</param>
        /// <param name="masterId">Model Id (nullable)</param>
        [TWExport]
        void SaveMasterRelationships(Principal p, List<MasterRelationshipDto> masterRelationships, Guid? masterId = null, int? type = null);

        /// <summary>
        /// Looks up a single relationship row by its own id, not by the master id.
        /// </summary>
        MasterRelationshipDto GetMasterRelationshipById(Principal p, Guid id);

        /// <summary>
        /// Returns a single Asset Master (aka Model) data
        /// </summary>
        /// <param name="orgId">organization to get Models for</param>
        /// <param name="masterId">ID of the Asset Master</param>
        MastersEntity GetMasterById(string orgId, Guid masterId);

        /// <summary>
        /// Saves a single Asset Master (aka Model) data
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="model">Model DTO</param>
        [TWExport]
        void SaveModel(Principal p, ModelDto model);

        /// <summary>
        /// Insert/Update the Model and MasterRelationships for all given models. 
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="models">models with cached relationship lists</param>
        [TWExport]
        void SaveModels(Principal p, List<ModelDto> models);

        #region Template

        /// <summary>
        /// Returns a list of template records to display based on the page and search options provided.
        /// </summary>
        /// <param name="orgId">organization</param>
        /// <param name="page">the page of results</param>
        /// <param name="pageSize">the size of each page</param>
        /// <param name="search">optional search string to filter results</param>
        [TWExport]
        List<ModelDto> FindTemplates(string orgId,
                                     int page,
                                     int pageSize,
                                     string search = null);
        /// <summary>
        /// Deletes a model relationship
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="recordId">the record id for relationship to delete</param>
        [TWExport]
        void DeleteMasterRelationship(string orgId, Guid recordId);
        #endregion
        #region Image
        /// <summary>
        /// Returns a location for a model image, not the image bytes; SaveImage and SavePhoto store
        /// the image itself.
        /// </summary>
        [TWExport]
        Uri GetImageUrl(string orgId, Guid id);

        /// <summary>
        /// Saves an Asset Master (aka Model) photo
        /// </summary>
        /// <param name="p">Principal</param>
        /// <param name="masterId">Master Id; Asset Model ID</param>
        /// <param name="fileStream">Image</param>
        [TWExport]
        void SavePhoto(Principal p, Guid masterId, Stream fileStream);

        /// <summary>
        /// Saves an Asset Master (aka Model) image
        /// </summary>
        /// <param name="orgId">organization to save model to</param>
        /// <param name="id">model id</param>
        /// <param name="image">image</param>
        [TWExport]
        void SaveImage(string orgId, Guid id, byte[] image);

        /// <summary>
        /// Takes a list of models and returns a list of models with image urls populated.
        /// </summary>
        List<ModelDto> PopulateImageUrls(Principal p, List<ModelDto> models);

        /// <summary>
        /// Returns the urls to an asset's image by it's ID
        /// </summary>
        /// <param name="orgId">organization</param>
        /// <param name="ids">asset ids</param>
        Dictionary<Guid, Uri> GetImageUrls(string orgId, List<Guid> ids);
        /// <summary>
        /// Deletes an Asset Master (aka Model) image
        /// </summary>
        /// <param name="orgId">organization to delete the model image from</param>
        /// <param name="id">model id</param>
        [TWExport]
        void DeleteImage(string orgId, Guid id);
        #endregion

        #region Remote
        /// <summary>
        /// No organization parameter, unlike the other reads in this interface.
        /// </summary>
        List<ModelSummary> GetModelSummaries();
        #endregion
        /// <summary>
        /// Gets all models that match any of the given matches defined by the 
        /// <see cref="ModelMatchingDto"/> objects provided 
        /// </summary>
        /// <param name="orgId">the organization</param>
        /// <param name="modelMatches">The models including the attributes to match on to retrieve results</param>
        List<ModelDto> FindAllMatchingAny(string orgId, IEnumerable<ModelMatchingDto> modelMatches);

        /// <summary>
        /// Perform all the inserts, updates, deletes in the changset within a battery/transation.
        /// </summary>
        /// <param name="orgId">the organization to execute the changeset for</param>
        /// <param name="changeSet">The changeset to submit</param>
        [TWExport]
        void UpdateChangeSet(string orgId, ChangeSet<MastersEntity> changeSet);

        /// <summary>
        /// Performs a copy of a model and its equivalent.
        /// </summary>
        /// <param name="masterId">The model masterId to copy.</param>
        [TWExport(orPermissions: new[] 
        { 
            Scopes.AddToolModel, 
            Scopes.EditToolModel, 
            Scopes.AddMaterialModel, 
            Scopes.EditMaterialModel
        })]
        ModelDto CopyModel(Principal principal, Guid masterId);

        /// <summary>
        /// Permanently deletes a master and its equivalent.
        /// </summary>
        /// <param name="masterId">The model masterId to delete.</param>
        [TWExport(orPermissions: 
            new[] { 
                Scopes.DeleteToolModel, 
                Scopes.DeleteMaterialModel 
            })]
        void DeleteModel(Principal principal, Guid masterId);

        /// <summary>
        /// Saves product details for a model and returns a Guid.
        /// </summary>
        [TWExport]
        Guid SaveProductInfo(Principal p, ModelProductInformationDto postData);

        /// <summary>
        /// Performs an update conversion job for a model which transfer all inventory data and
        /// and columns from a tools to an equipment
        /// </summary>
        /// <param name="p">Principal containing user information</param>
        /// <param name="masterId">MasterId of row to update to an equipment</param>
        [TWExport]
        void UpdateToolsToEquipment(Principal p, Guid masterId);

        /// <summary>
        /// Performs an update conversion job for a model which transfer all inventory data and
        /// and columns from a equipment to an tools
        /// </summary>
        /// <param name="p">Principal containing user information</param>
        /// <param name="masterId">MasterId of row to update to a tool</param>
        [TWExport]
        void UpdateEquipmentToTools(Principal p, Guid masterId);

        /// <summary>
        /// Retrieves a paginated list of catalog models based off the searchParameters.
        /// </summary>
        /// <param name="orgId">orgId for catalog.</param>
        /// <param name="searchParameters">catalog search parameters</param>
        List<ModelDto> GetCatalogModels(string orgId, ModelSearch.Dtos.ModelSearchParameters searchParameters);

        /// <summary>
        /// Retrieves image urls for catalog items.
        /// </summary>
        /// <param name="orgId">orgId for catalog.</param>
        /// <param name="searchResults">Results which need images.</param>
        ModelSearch.Dtos.ModelSearchResults PopulateCatalogImageUrl(string orgId, ModelSearch.Dtos.ModelSearchResults searchResults);
    }
}
