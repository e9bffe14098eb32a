/*
 * Turns each call on the models interface into a request to a remote service, with no local logic.
 * Every method follows the same steps. It takes a contents collection from GetContents and appends
 * each argument under a key spelled like its parameter. It then sends the collection with a method
 * name string equal to its own name. Typed methods return whatever the send yields, and void
 * methods ignore any reply. The instance holds little shared state: the URL and token go to the
 * base class, and ServiceName is set once in the constructor. DataTables, DataSets and streams use
 * their own append helpers instead of AppendContent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using GARMEVIO.Stock.Contracts;
using GARMEVIO.Stock.Contracts.ModelSearch.Dtos;
using GARMEVIO.Users.Client;

namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// The key strings and the method name string are the only link between these C# signatures and
    /// the remote call. Renaming a parameter or method here changes nothing on the wire unless the
    /// matching string literal is edited as well.
    /// </summary>
    public class ModelsServiceRemote : ApiClientBase, IModelsService
    {
        /// <summary>
        /// Both arguments go straight to the base constructor. This class keeps no field of its own
        /// from them.
        /// </summary>
        public ModelsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
        {
            // This is set in the constructor body, after the base constructor has run. So it is
            // already in place before any request method on this instance can be called.
            ServiceName = "ModelsService";
        }

        [Obsolete]
        public ModelSearchResults PopulateCatalogImageUrl(string orgId, ModelSearchResults searchResults)
        {
            // Each method calls GetContents once and appends only to that result. No contents
            // object is shared between methods or kept in a field.
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			// The whole search results object is appended as one entry. The method returns the
			// object produced by the send, not the argument it was given.
			AppendContent(contents, "searchResults", searchResults);
			var methodName = "PopulateCatalogImageUrl";
			// Every send in this class passes true as its third argument. A change to that flag
			// would have to be repeated across all of them to stay consistent.
			var result = SendRequest<ModelSearchResults>(methodName, contents, true);
			return result;
        }

        public List<ModelDto> GetAll(string orgId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			var methodName = "GetAll";
			// The list is returned exactly as the typed send produces it. This method adds no
			// handling of its own for a null or empty reply.
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        /// <summary>
        /// All twenty arguments are appended whatever their values, in parameter order. Whether a
        /// null filter or empty list is kept or dropped is decided inside AppendContent, not here.
        /// </summary>
        public List<ModelDto> FindAll(string orgId, Guid? masterId, string number, string manufacturer, Guid? manufacturerId, Guid? categoryId, AssetKind? kind, bool excludeDeleted, List<Guid> modelIds, string description, string categoryDescription, List<ItemType> itemTypes, string model, int? modelYear, string upc, Guid? dataSourceId, int? page, int? pageSize, List<string> categoryDescriptionList, List<string> manufacturerList)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "number", number);
			AppendContent(contents, "manufacturer", manufacturer);
			AppendContent(contents, "manufacturerId", manufacturerId);
			AppendContent(contents, "categoryId", categoryId);
			// A nullable enum is appended like any other value, so an unset kind reaches
			// AppendContent as null.
			AppendContent(contents, "kind", kind);
			AppendContent(contents, "excludeDeleted", excludeDeleted);
			AppendContent(contents, "modelIds", modelIds);
			AppendContent(contents, "description", description);
			AppendContent(contents, "categoryDescription", categoryDescription);
			AppendContent(contents, "itemTypes", itemTypes);
			AppendContent(contents, "model", model);
			AppendContent(contents, "modelYear", modelYear);
			AppendContent(contents, "upc", upc);
			AppendContent(contents, "dataSourceId", dataSourceId);
			// No range check happens before sending. A page or pageSize of zero or below goes out
			// unchanged, and null reaches AppendContent as null.
			AppendContent(contents, "page", page);
			AppendContent(contents, "pageSize", pageSize);
			// The two list filters are sent alongside the single-value categoryDescription and
			// manufacturer keys. Both forms can be filled in one call.
			AppendContent(contents, "categoryDescriptionList", categoryDescriptionList);
			AppendContent(contents, "manufacturerList", manufacturerList);
			var methodName = "FindAll";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        /// <summary>
        /// The deleted flag travels under the key filterDeleted here. FindAll and GetModels use
        /// excludeDeleted instead, so the two spellings cannot be swapped.
        /// </summary>
        public List<ModelDto> FindAllWithSubType(string orgId, bool filterDeleted)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "filterDeleted", filterDeleted);
			var methodName = "FindAllWithSubType";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public byte GetItemTypeIdByItemId(string orgId, Guid itemId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemId", itemId);
			var methodName = "GetItemTypeIdByItemId";
			var result = SendRequest<byte>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public Dictionary<Guid, string> GetItemTypesByItemIds(string orgId, List<Guid> itemIds)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemIds", itemIds);
			var methodName = "GetItemTypesByItemIds";
			// The reply is a dictionary keyed by Guid. Nothing in this method checks that it has
			// an entry for every id sent.
			var result = SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public Dictionary<Guid, Guid?> GetClassIds(string orgId, List<Guid> masterIds)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterIds", masterIds);
			var methodName = "GetClassIds";
			var result = SendRequest<Dictionary<Guid, Guid?>>(methodName, contents, true);
			return result;
        }

        /// <summary>
        /// This looks up a single model by masterId and returns the ModelDto the send yields.
        /// </summary>
        public ModelDto GetModel(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetModel";
			var result = SendRequest<ModelDto>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public string GetModelDescriptionByItemId(string orgId, Guid itemId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemId", itemId);
			var methodName = "GetModelDescriptionByItemId";
			var result = SendRequest<string>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public Dictionary<Guid, string> GetDescriptionsByItemIds(string orgId, List<Guid> itemIds)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemIds", itemIds);
			var methodName = "GetDescriptionsByItemIds";
			var result = SendRequest<Dictionary<Guid, string>>(methodName, contents, true);
			return result;
        }

        /// <summary>
        /// This method and GetModelItemSubType send identical keys. They differ only in the method
        /// name string, so that string alone selects which answer comes back.
        /// </summary>
        public string GetModelItemType(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetModelItemType";
			var result = SendRequest<string>(methodName, contents, true);
			return result;
        }

        public string GetModelItemSubType(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetModelItemSubType";
			var result = SendRequest<string>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public string GetModelItemTypeByItemId(string orgId, Guid itemId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemId", itemId);
			var methodName = "GetModelItemTypeByItemId";
			var result = SendRequest<string>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public void InsertModel(ModelDto model, string orgId, Guid entityId)
        {
            var contents = GetContents();
			AppendContent(contents, "model", model);
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "entityId", entityId);
			var methodName = "InsertModel";
			// Void methods call the non-generic SendRequest and read no reply. Any failure reaches
			// the caller only through whatever SendRequest itself does.
			SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// Here a model is sent as thirty-three separate keys instead of one DTO. The photo byte
        /// array and every nullable field pass through the same AppendContent call as the plain
        /// values. The dataSourceId key holds a string here, while FindAll sends a nullable Guid
        /// under that same key.
        /// </summary>
        [Obsolete]
        public void InsertModel(Guid masterId, string orgId, string itemType, Guid descriptionId, Guid categoryId, Guid createdById, Guid? modifiedById, string masterNumber, bool deleted, bool inactive, bool isDoNotBill, string createdBy, string modifiedBy, DateTime? createdOn, DateTime? modifiedOn, Guid? manufacturerId, string manufacturerDescription, string manufacturerPartNumber, string model, string upc, string specifications, decimal? cost, DateTime? costDate, decimal? msrp, DateTime? msrpDate, Guid? defaultClassId, Guid? defaultCertificationId, Guid? uomId, byte[] photo, string dataSourceId, Guid? vendorId, decimal? replacementCost, int? modelYear)
        {
            var contents = GetContents();
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "itemType", itemType);
			AppendContent(contents, "descriptionId", descriptionId);
			AppendContent(contents, "categoryId", categoryId);
			AppendContent(contents, "createdById", createdById);
			AppendContent(contents, "modifiedById", modifiedById);
			AppendContent(contents, "masterNumber", masterNumber);
			AppendContent(contents, "deleted", deleted);
			AppendContent(contents, "inactive", inactive);
			AppendContent(contents, "isDoNotBill", isDoNotBill);
			AppendContent(contents, "createdBy", createdBy);
			AppendContent(contents, "modifiedBy", modifiedBy);
			AppendContent(contents, "createdOn", createdOn);
			AppendContent(contents, "modifiedOn", modifiedOn);
			AppendContent(contents, "manufacturerId", manufacturerId);
			AppendContent(contents, "manufacturerDescription", manufacturerDescription);
			AppendContent(contents, "manufacturerPartNumber", manufacturerPartNumber);
			AppendContent(contents, "model", model);
			AppendContent(contents, "upc", upc);
			AppendContent(contents, "specifications", specifications);
			AppendContent(contents, "cost", cost);
			AppendContent(contents, "costDate", costDate);
			AppendContent(contents, "msrp", msrp);
			AppendContent(contents, "msrpDate", msrpDate);
			AppendContent(contents, "defaultClassId", defaultClassId);
			AppendContent(contents, "defaultCertificationId", defaultCertificationId);
			AppendContent(contents, "uomId", uomId);
			AppendContent(contents, "photo", photo);
			AppendContent(contents, "dataSourceId", dataSourceId);
			AppendContent(contents, "vendorId", vendorId);
			AppendContent(contents, "replacementCost", replacementCost);
			AppendContent(contents, "modelYear", modelYear);
			var methodName = "InsertModel";
			SendRequest(methodName, contents, true);
        }

        /// <summary>
        /// orgId comes last in this parameter list, unlike most methods here. The key attached to
        /// each value labels it, and the keys are appended in parameter order.
        /// </summary>
        public void SetModelCategoryId(Guid masterId, Guid categoryId, string orgId)
        {
            var contents = GetContents();
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "categoryId", categoryId);
			AppendContent(contents, "orgId", orgId);
			var methodName = "SetModelCategoryId";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public void SetModelDescriptionId(Guid masterId, Guid descriptionId, string orgId)
        {
            var contents = GetContents();
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "descriptionId", descriptionId);
			AppendContent(contents, "orgId", orgId);
			var methodName = "SetModelDescriptionId";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public void UpdateModel(ModelDto model, string orgId)
        {
            var contents = GetContents();
			AppendContent(contents, "model", model);
			AppendContent(contents, "orgId", orgId);
			var methodName = "UpdateModel";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public List<ModelDto> GetSummaries(string orgId, int page, int pageSize, string search, Guid? categoryId, AssetKind? kind, List<Guid> modelIds)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "page", page);
			AppendContent(contents, "pageSize", pageSize);
			AppendContent(contents, "search", search);
			AppendContent(contents, "categoryId", categoryId);
			AppendContent(contents, "kind", kind);
			AppendContent(contents, "modelIds", modelIds);
			var methodName = "GetSummaries";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public List<ModelDto> Find(string orgId, int page, int pageSize, string search)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "page", page);
			AppendContent(contents, "pageSize", pageSize);
			AppendContent(contents, "search", search);
			var methodName = "Find";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public long GetModelCount(string orgId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			var methodName = "GetModelCount";
			var result = SendRequest<long>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public List<ModelDto> FindTools(string orgId, int page, int pageSize, string search)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "page", page);
			AppendContent(contents, "pageSize", pageSize);
			AppendContent(contents, "search", search);
			var methodName = "FindTools";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public List<ModelDto> FindMaterials(string orgId, int page, int pageSize, string search)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "page", page);
			AppendContent(contents, "pageSize", pageSize);
			AppendContent(contents, "search", search);
			var methodName = "FindMaterials";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public int GetSearchCount(string orgId, string search, Guid? categoryId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "search", search);
			AppendContent(contents, "categoryId", categoryId);
			var methodName = "GetSearchCount";
			var result = SendRequest<int>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public int GetToolSearchCount(string orgId, string search, Guid? categoryId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "search", search);
			AppendContent(contents, "categoryId", categoryId);
			var methodName = "GetToolSearchCount";
			var result = SendRequest<int>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public int GetMaterialSearchCount(string orgId, string search, Guid? categoryId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "search", search);
			AppendContent(contents, "categoryId", categoryId);
			var methodName = "GetMaterialSearchCount";
			var result = SendRequest<int>(methodName, contents, true);
			return result;
        }

        public List<ModelDto> GetModels(string orgId, List<Guid> modelIds, bool excludeDeleted)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "modelIds", modelIds);
			AppendContent(contents, "excludeDeleted", excludeDeleted);
			var methodName = "GetModels";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public Dictionary<Guid, ModelDto> GetModelsAsDictionary(string orgId, List<Guid> modelIds)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "modelIds", modelIds);
			var methodName = "GetModelsAsDictionary";
			var result = SendRequest<Dictionary<Guid, ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public int CountOfAll(string orgId, Guid? masterId, string number, Guid? manufacturerId, Guid? categoryId, AssetKind? kind, bool excludeDeleted, List<Guid> modelIds, string description, string categoryDescription, List<ItemType> itemTypes)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "number", number);
			AppendContent(contents, "manufacturerId", manufacturerId);
			AppendContent(contents, "categoryId", categoryId);
			AppendContent(contents, "kind", kind);
			AppendContent(contents, "excludeDeleted", excludeDeleted);
			AppendContent(contents, "modelIds", modelIds);
			AppendContent(contents, "description", description);
			AppendContent(contents, "categoryDescription", categoryDescription);
			AppendContent(contents, "itemTypes", itemTypes);
			var methodName = "CountOfAll";
			var result = SendRequest<int>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public DataTable Extend(string orgId, DataTable table, bool includeCategoryId, bool includeDescriptionId, bool includeDefaultClassId, bool includeCertificationId, bool includeCost, bool includeCostDate, bool includeReplacementCost, bool includeItemTypeId, bool includePhoto, string categoryIdColumnName, string descriptionIdColumnName, string defaultClassIdColumnName, string certificationIdColumnName, string costColumnName, string costDateColumnName, string replacementCostColumnName, string itemTypeIdColumnName, string photoColumnName, string masterIdKey)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			// The table goes through AppendDataTable instead of AppendContent.
			AppendDataTable(contents, "table", table);
			AppendContent(contents, "includeCategoryId", includeCategoryId);
			AppendContent(contents, "includeDescriptionId", includeDescriptionId);
			AppendContent(contents, "includeDefaultClassId", includeDefaultClassId);
			AppendContent(contents, "includeCertificationId", includeCertificationId);
			AppendContent(contents, "includeCost", includeCost);
			AppendContent(contents, "includeCostDate", includeCostDate);
			AppendContent(contents, "includeReplacementCost", includeReplacementCost);
			AppendContent(contents, "includeItemTypeId", includeItemTypeId);
			AppendContent(contents, "includePhoto", includePhoto);
			AppendContent(contents, "categoryIdColumnName", categoryIdColumnName);
			AppendContent(contents, "descriptionIdColumnName", descriptionIdColumnName);
			AppendContent(contents, "defaultClassIdColumnName", defaultClassIdColumnName);
			AppendContent(contents, "certificationIdColumnName", certificationIdColumnName);
			AppendContent(contents, "costColumnName", costColumnName);
			AppendContent(contents, "costDateColumnName", costDateColumnName);
			AppendContent(contents, "replacementCostColumnName", replacementCostColumnName);
			AppendContent(contents, "itemTypeIdColumnName", itemTypeIdColumnName);
			AppendContent(contents, "photoColumnName", photoColumnName);
			AppendContent(contents, "masterIdKey", masterIdKey);
			var methodName = "Extend";
			// The reply is read through SendRequestReturnDataTable, so the returned table comes
			// from that helper rather than from the table argument.
			var result = SendRequestReturnDataTable(methodName, contents, true);
			return result;
        }

        public int? GetMeterInterval(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetMeterInterval";
			// A null result is a possible return value here, because the type is int?.
			var result = SendRequest<int?>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public MeterSettingsDto GetMeterSetting(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetMeterSetting";
			var result = SendRequest<MeterSettingsDto>(methodName, contents, true);
			return result;
        }

        public List<MeterSettingsDto> GetMeterSettings(string orgId, List<Guid> masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetMeterSettings";
			var result = SendRequest<List<MeterSettingsDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public void SetMeterInterval(string orgId, Guid masterId, int? meterInterval)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "meterInterval", meterInterval);
			var methodName = "SetMeterInterval";
			SendRequest(methodName, contents, true);
        }

        public void SaveMeterInfo(Principal p, MeterSettingRequestDto postData)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "postData", postData);
			var methodName = "SaveMeterInfo";
			SendRequest(methodName, contents, true);
        }

        public MeterSettingsDto SaveMeterSettings(string orgId, Guid masterId, bool MeterRequiredOnTransfer, int? meterInterval)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			// The key keeps the parameter's capitalised spelling, MeterRequiredOnTransfer. Editing
			// its case would change the key that is sent.
			AppendContent(contents, "MeterRequiredOnTransfer", MeterRequiredOnTransfer);
			AppendContent(contents, "meterInterval", meterInterval);
			var methodName = "SaveMeterSettings";
			var result = SendRequest<MeterSettingsDto>(methodName, contents, true);
			return result;
        }

        public List<MasterEquivalenceDto> GetMasterEquivalences(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetMasterEquivalences";
			var result = SendRequest<List<MasterEquivalenceDto>>(methodName, contents, true);
			return result;
        }

        public List<MasterRelationshipViewDto> GetMasterRelationshipViews(string orgId, Guid masterId, int typeId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "typeId", typeId);
			var methodName = "GetMasterRelationshipViews";
			var result = SendRequest<List<MasterRelationshipViewDto>>(methodName, contents, true);
			return result;
        }

        public void UpdateMasterEquivalence(DataSet ds)
        {
            var contents = GetContents();
			AppendDataSet(contents, "ds", ds);
			var methodName = "UpdateMasterEquivalence";
			SendRequest(methodName, contents, true);
        }

        public void UpdateMasterRelationships(DataSet ds)
        {
            var contents = GetContents();
			AppendDataSet(contents, "ds", ds);
			var methodName = "UpdateMasterRelationships";
			SendRequest(methodName, contents, true);
        }

        public void UpdateModels(DataSet ds)
        {
            var contents = GetContents();
			AppendDataSet(contents, "ds", ds);
			var methodName = "UpdateModels";
			SendRequest(methodName, contents, true);
        }

        public void SaveMasterEquivalence(Principal p, List<MasterEquivalenceDto> masterEquivalences)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterEquivalences", masterEquivalences);
			var methodName = "SaveMasterEquivalence";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public MasterEquivalenceDto GetMasterEquivalenceById(Principal p, Guid id)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "id", id);
			var methodName = "GetMasterEquivalenceById";
			var result = SendRequest<MasterEquivalenceDto>(methodName, contents, true);
			return result;
        }

        public void SaveMasterRelationships(Principal p, List<MasterRelationshipDto> masterRelationships, Guid? masterId, int? type)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterRelationships", masterRelationships);
			AppendContent(contents, "masterId", masterId);
			AppendContent(contents, "type", type);
			var methodName = "SaveMasterRelationships";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public MasterRelationshipDto GetMasterRelationshipById(Principal p, Guid id)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "id", id);
			var methodName = "GetMasterRelationshipById";
			var result = SendRequest<MasterRelationshipDto>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public MastersEntity GetMasterById(string orgId, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "masterId", masterId);
			var methodName = "GetMasterById";
			var result = SendRequest<MastersEntity>(methodName, contents, true);
			return result;
        }

        public void SaveModel(Principal p, ModelDto model)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "model", model);
			var methodName = "SaveModel";
			SendRequest(methodName, contents, true);
        }

        public void SaveModels(Principal p, List<ModelDto> models)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "models", models);
			var methodName = "SaveModels";
			SendRequest(methodName, contents, true);
        }

        public List<ModelDto> FindTemplates(string orgId, int page, int pageSize, string search)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "page", page);
			AppendContent(contents, "pageSize", pageSize);
			AppendContent(contents, "search", search);
			var methodName = "FindTemplates";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        public void DeleteMasterRelationship(string orgId, Guid recordId)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "recordId", recordId);
			var methodName = "DeleteMasterRelationship";
			SendRequest(methodName, contents, true);
        }

        public Uri GetImageUrl(string orgId, Guid id)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "id", id);
			var methodName = "GetImageUrl";
			var result = SendRequest<Uri>(methodName, contents, true);
			return result;
        }

        public void SavePhoto(Principal p, Guid masterId, Stream fileStream)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterId", masterId);
			AppendStream(contents, "fileStream", fileStream);
			var methodName = "SavePhoto";
			SendRequest(methodName, contents, true);
        }

        public void SaveImage(string orgId, Guid id, byte[] image)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "id", id);
			AppendContent(contents, "image", image);
			var methodName = "SaveImage";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public List<ModelDto> PopulateImageUrls(Principal p, List<ModelDto> models)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "models", models);
			var methodName = "PopulateImageUrls";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public Dictionary<Guid, Uri> GetImageUrls(string orgId, List<Guid> ids)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "ids", ids);
			var methodName = "GetImageUrls";
			var result = SendRequest<Dictionary<Guid, Uri>>(methodName, contents, true);
			return result;
        }

        public void DeleteImage(string orgId, Guid id)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "id", id);
			var methodName = "DeleteImage";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public List<ModelSummary> GetModelSummaries()
        {
            var contents = GetContents();
			var methodName = "GetModelSummaries";
			var result = SendRequest<List<ModelSummary>>(methodName, contents, true);
			return result;
        }

        [Obsolete]
        public List<ModelDto> FindAllMatchingAny(string orgId, IEnumerable<ModelMatchingDto> modelMatches)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "modelMatches", modelMatches);
			var methodName = "FindAllMatchingAny";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }

        public void UpdateChangeSet(string orgId, GARMEVIO.Library.Entities.ChangeSet<MastersEntity> changeSet)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "changeSet", changeSet);
			var methodName = "UpdateChangeSet";
			SendRequest(methodName, contents, true);
        }

        public ModelDto CopyModel(Principal principal, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "masterId", masterId);
			var methodName = "CopyModel";
			var result = SendRequest<ModelDto>(methodName, contents, true);
			return result;
        }

        public void DeleteModel(Principal principal, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "principal", principal);
			AppendContent(contents, "masterId", masterId);
			var methodName = "DeleteModel";
			SendRequest(methodName, contents, true);
        }

        public Guid SaveProductInfo(Principal p, ModelProductInformationDto postData)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "postData", postData);
			var methodName = "SaveProductInfo";
			var result = SendRequest<Guid>(methodName, contents, true);
			return result;
        }

        public void UpdateToolsToEquipment(Principal p, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterId", masterId);
			var methodName = "UpdateToolsToEquipment";
			SendRequest(methodName, contents, true);
        }

        public void UpdateEquipmentToTools(Principal p, Guid masterId)
        {
            var contents = GetContents();
			AppendContent(contents, "p", p);
			AppendContent(contents, "masterId", masterId);
			var methodName = "UpdateEquipmentToTools";
			SendRequest(methodName, contents, true);
        }

        [Obsolete]
        public List<ModelDto> GetCatalogModels(string orgId, ModelSearchParameters searchParameters)
        {
            var contents = GetContents();
			AppendContent(contents, "orgId", orgId);
			AppendContent(contents, "searchParameters", searchParameters);
			var methodName = "GetCatalogModels";
			var result = SendRequest<List<ModelDto>>(methodName, contents, true);
			return result;
        }
    }
}
