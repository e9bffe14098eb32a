/*
 * Reads, counts, edits, deletes, restores, searches and imports catalog models by sending named
 * commands under the CatalogModelService name through ApiClientBase. Every method follows one
 * pattern. It takes a fresh dictionary from GetContents, adds each argument under a fixed key and
 * passes the command name to SendRequest. The generic form is used when a typed result is
 * expected, and the non-generic form for void commands. The caller appears under "principal" in
 * one method and under "p" in others, so keys must be kept per command exactly as written. Apart
 * from ImportModel and GetModelByName, the members are marked [Obsolete], which only produces
 * compile-time warnings.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;    
    using GARMEVIO.Users.Client;
    using Catalog.Contracts;
    using Catalog.Contracts.Search;

	public  class CatalogModelServiceRemote : ApiClientBase, GARMEVIO.Catalog.Contracts.ICatalogModelService
	{               
        public CatalogModelServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			ServiceName = "CatalogModelService" ;
		}                

        /// <summary>
        /// Sends only the model id; unlike GetModelByMasterId, no caller entry is added.
        /// </summary>
        [Obsolete]
        public GARMEVIO.Catalog.Contracts.Model GetModel(System.Guid modelId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "modelId", modelId) ;                          
            string commandName = "GetModel";
            GARMEVIO.Catalog.Contracts.Model result = SendRequest<GARMEVIO.Catalog.Contracts.Model>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Keys the caller as "principal", while ImportModel and GetModelByName in this class use
        /// "p"; each string must stay as it is for its command.
        /// </summary>
        [Obsolete]
        public GARMEVIO.Catalog.Contracts.Model GetModelByMasterId(GARMEVIO.Users.Client.Principal principal, System.Guid masterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "masterId", masterId) ;                          
            string commandName = "GetModelByMasterId";
            GARMEVIO.Catalog.Contracts.Model result = SendRequest<GARMEVIO.Catalog.Contracts.Model>(commandName, contents, true) ;             
            return result ;     
        }        

        [Obsolete]
        public GARMEVIO.Catalog.Contracts.ModelView GetModelView(System.Guid modelId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "modelId", modelId) ;                          
            string commandName = "GetModelView";
            GARMEVIO.Catalog.Contracts.ModelView result = SendRequest<GARMEVIO.Catalog.Contracts.ModelView>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// The generic argument given to SendRequest decides the type the reply is read as, so it
        /// must stay in step with the List&lt;ModelView&gt; return type that the interface
        /// requires.
        /// </summary>
        [Obsolete]
        public List<GARMEVIO.Catalog.Contracts.ModelView> GetModelViewList(System.Guid catalogSourceId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "catalogSourceId", catalogSourceId) ;                          
            string commandName = "GetModelViewList";
            List<GARMEVIO.Catalog.Contracts.ModelView> result = SendRequest<List<GARMEVIO.Catalog.Contracts.ModelView>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Sends an empty parameter set, so only the command name selects what comes back.
        /// </summary>
        [Obsolete]
        public List<GARMEVIO.Catalog.Contracts.ModelView> GetPublishedModelViewList()
        {
            Dictionary<string, string> contents = GetContents() ;
            string commandName = "GetPublishedModelViewList";
            List<GARMEVIO.Catalog.Contracts.ModelView> result = SendRequest<List<GARMEVIO.Catalog.Contracts.ModelView>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// maxEntries and maxAttempts are added as plain ints with no range check, so zero or
        /// negative values are forwarded unchanged.
        /// </summary>
        [Obsolete]
        public List<GARMEVIO.Catalog.Contracts.Model> GetModelsToCache(int maxEntries, int maxAttempts)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "maxEntries", maxEntries) ;
            AppendContent(contents, "maxAttempts", maxAttempts) ;                          
            string commandName = "GetModelsToCache";
            List<GARMEVIO.Catalog.Contracts.Model> result = SendRequest<List<GARMEVIO.Catalog.Contracts.Model>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Each of the five nullable filters is passed to AppendContent whether or not it has a
        /// value. What a null filter turns into is left to AppendContent and the remote side.
        /// </summary>
        [Obsolete]
        public int GetModelCount(System.Guid? catalogSourceId, System.DateTimeOffset? modifiedAfter, bool? isDeleted, bool? isImageCached, bool? isPublished)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "catalogSourceId", catalogSourceId) ;
            AppendContent(contents, "modifiedAfter", modifiedAfter) ;
            AppendContent(contents, "isDeleted", isDeleted) ;
            AppendContent(contents, "isImageCached", isImageCached) ;
            AppendContent(contents, "isPublished", isPublished) ;                          
            string commandName = "GetModelCount";
            int result = SendRequest<int>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// A Uri goes in through AppendContent and a Uri is read back through the generic
        /// SendRequest.
        /// </summary>
        [Obsolete]
        public System.Uri FindCachedUrl(System.Uri catalogModelUrl)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "catalogModelUrl", catalogModelUrl) ;                          
            string commandName = "FindCachedUrl";
            System.Uri result = SendRequest<System.Uri>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// The whole model goes in one "model" entry, and the non-generic SendRequest is used
        /// because nothing is returned.
        /// </summary>
        [Obsolete]
        public void Save(GARMEVIO.Catalog.Contracts.Model model)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "model", model) ;                          
            string commandName = "Save";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// Delete and Restore add the same five keys in the same order and differ only in the
        /// command name, so keep their key lists in step when changing either. Nothing here checks
        /// which of the four optional id selectors are set, so any combination, including all null,
        /// is sent.
        /// </summary>
        [Obsolete]
        public void Delete(string modifiedBy, System.Guid? modelId, System.Guid? byCategoryId, System.Guid? byManufacturerId, System.Guid? byCatalogId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "modifiedBy", modifiedBy) ;
            AppendContent(contents, "modelId", modelId) ;
            AppendContent(contents, "byCategoryId", byCategoryId) ;
            AppendContent(contents, "byManufacturerId", byManufacturerId) ;
            AppendContent(contents, "byCatalogId", byCatalogId) ;                          
            string commandName = "Delete";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// Mirrors Delete key for key; only the "Restore" command name differs.
        /// </summary>
        [Obsolete]
        public void Restore(string modifiedBy, System.Guid? modelId, System.Guid? byCategoryId, System.Guid? byManufacturerId, System.Guid? byCatalogId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "modifiedBy", modifiedBy) ;
            AppendContent(contents, "modelId", modelId) ;
            AppendContent(contents, "byCategoryId", byCategoryId) ;
            AppendContent(contents, "byManufacturerId", byManufacturerId) ;
            AppendContent(contents, "byCatalogId", byCatalogId) ;                          
            string commandName = "Restore";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// Sends both the original and the new manufacturer id, together with catalogSourceId and
        /// user. Nothing here checks that the two ids differ, so equal ids are sent as given.
        /// </summary>
        [Obsolete]
        public void UpdateModelsManufacturer(string user, System.Guid catalogSourceId, System.Guid originalManufacturerId, System.Guid newManufacturerId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "user", user) ;
            AppendContent(contents, "catalogSourceId", catalogSourceId) ;
            AppendContent(contents, "originalManufacturerId", originalManufacturerId) ;
            AppendContent(contents, "newManufacturerId", newManufacturerId) ;                          
            string commandName = "UpdateModelsManufacturer";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// Parallels UpdateModelsManufacturer, with originalCategoryId and newCategoryId keys and
        /// its own command name.
        /// </summary>
        [Obsolete]
        public void UpdateModelsCategory(string user, System.Guid catalogSourceId, System.Guid originalCategoryId, System.Guid newCategoryId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "user", user) ;
            AppendContent(contents, "catalogSourceId", catalogSourceId) ;
            AppendContent(contents, "originalCategoryId", originalCategoryId) ;
            AppendContent(contents, "newCategoryId", newCategoryId) ;                          
            string commandName = "UpdateModelsCategory";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// The key is "catalogId", not the "catalogSourceId" used by GetModelViewList and the
        /// update commands.
        /// </summary>
        [Obsolete]
        public void RemoveModels(System.Guid catalogId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "catalogId", catalogId) ;                          
            string commandName = "RemoveModels";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// ManufacturerGroup resolves through the Catalog.Contracts.Search using.
        /// CatalogSearchRemote sends a command with the same name under its own service name.
        /// </summary>
        [Obsolete]
        public List<ManufacturerGroup> GetAllManufacturers()
        {
            Dictionary<string, string> contents = GetContents() ;
            string commandName = "GetAllManufacturers";
            List<ManufacturerGroup> result = SendRequest<List<ManufacturerGroup>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Takes and returns the same parameter and result types as CatalogSearchRemote.Search, but
        /// goes out under this class's service name as the SearchDatabase command.
        /// </summary>
        [Obsolete]
        public GARMEVIO.Catalog.Contracts.Search.CatalogSearchResults SearchDatabase(GARMEVIO.Catalog.Contracts.Search.CatalogSearchParameters searchParams)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "searchParams", searchParams) ;                          
            string commandName = "SearchDatabase";
            GARMEVIO.Catalog.Contracts.Search.CatalogSearchResults result = SendRequest<GARMEVIO.Catalog.Contracts.Search.CatalogSearchResults>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// The whole id list travels in a single "ids" entry; an empty or null list is passed to
        /// AppendContent as is.
        /// </summary>
        [Obsolete]
        public System.Collections.Generic.List<GARMEVIO.Catalog.Contracts.ModelView> LookupModels(System.Collections.Generic.List<System.Guid> ids)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "ids", ids) ;                          
            string commandName = "LookupModels";
            System.Collections.Generic.List<GARMEVIO.Catalog.Contracts.ModelView> result = SendRequest<System.Collections.Generic.List<GARMEVIO.Catalog.Contracts.ModelView>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// allowBarcodeBlank and masterId are optional and are forwarded as given; no default such
        /// as false is filled in here.
        /// </summary>
        public GARMEVIO.Catalog.Contracts.CatalogModel ImportModel(GARMEVIO.Users.Client.Principal p, GARMEVIO.Catalog.Contracts.ImportModelDto importModelDto, bool? allowBarcodeBlank, System.Guid? masterId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendContent(contents, "importModelDto", importModelDto) ;
            AppendContent(contents, "allowBarcodeBlank", allowBarcodeBlank) ;
            AppendContent(contents, "masterId", masterId) ;                          
            string commandName = "ImportModel";
            GARMEVIO.Catalog.Contracts.CatalogModel result = SendRequest<GARMEVIO.Catalog.Contracts.CatalogModel>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// modelName is forwarded as it is, with no trimming or null check, next to the caller
        /// under "p".
        /// </summary>
        public GARMEVIO.Catalog.Contracts.CatalogModel GetModelByName(GARMEVIO.Users.Client.Principal p, string modelName)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendContent(contents, "modelName", modelName) ;                          
            string commandName = "GetModelByName";
            GARMEVIO.Catalog.Contracts.CatalogModel result = SendRequest<GARMEVIO.Catalog.Contracts.CatalogModel>(commandName, contents, true) ;             
            return result ;     
        }        

        } ;
}
