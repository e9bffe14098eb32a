/*
 * Creates, lists, saves and extends category records by sending named commands to
 * CategoriesService through ApiClientBase. Each method fills a fresh GetContents dictionary with
 * its arguments. Extend calls SendRequestReturnDataTable to get a DataTable back, GetCategories
 * uses the generic SendRequest, and the void commands use the non-generic SendRequest. The two
 * GetCategories overloads share one command and differ only in whether they send "p" or "orgId".
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;    
    using System.Data;
    using GARMEVIO.Users.Client;
    using Lists.Contracts;

	public  class CategoriesServiceRemote : ApiClientBase, GARMEVIO.Lists.Contracts.ICategoriesService
	{               
        public CategoriesServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			ServiceName = "CategoriesService" ;
		}                

        /// <summary>
        /// Sends seven separate keys rather than a DTO. createdBy and createdById are both added,
        /// and nothing here checks that they refer to the same user.
        /// </summary>
        [Obsolete]
        public void InsertCategory(System.Guid masterCategoryId, string categoryNumber, string type, string description, string createdBy, System.Guid createdById, string orgId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "masterCategoryId", masterCategoryId) ;
            AppendContent(contents, "categoryNumber", categoryNumber) ;
            AppendContent(contents, "type", type) ;
            AppendContent(contents, "description", description) ;
            AppendContent(contents, "createdBy", createdBy) ;
            AppendContent(contents, "createdById", createdById) ;
            AppendContent(contents, "orgId", orgId) ;                          
            string commandName = "InsertCategory";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// ids, number and description are sent together as filters with no check on any of them.
        /// includeDeleted is a plain bool, so it always carries a value.
        /// </summary>
        public List<GARMEVIO.Lists.Contracts.CategoryDto> GetCategories(GARMEVIO.Users.Client.Principal p, List<System.Guid> ids, string number, string description, bool includeDeleted)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendContent(contents, "ids", ids) ;
            AppendContent(contents, "number", number) ;
            AppendContent(contents, "description", description) ;
            AppendContent(contents, "includeDeleted", includeDeleted) ;                          
            string commandName = "GetCategories";
            List<GARMEVIO.Lists.Contracts.CategoryDto> result = SendRequest<List<GARMEVIO.Lists.Contracts.CategoryDto>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Same command and keys as the overload above, except that "orgId" replaces "p".
        /// </summary>
        [Obsolete]
        public List<GARMEVIO.Lists.Contracts.CategoryDto> GetCategories(string orgId, List<System.Guid> ids, string number, string description, bool includeDeleted)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "orgId", orgId) ;
            AppendContent(contents, "ids", ids) ;
            AppendContent(contents, "number", number) ;
            AppendContent(contents, "description", description) ;
            AppendContent(contents, "includeDeleted", includeDeleted) ;                          
            string commandName = "GetCategories";
            List<GARMEVIO.Lists.Contracts.CategoryDto> result = SendRequest<List<GARMEVIO.Lists.Contracts.CategoryDto>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Adds the same keys as SaveCategory but sends a different command name, so the remote
        /// side receives "UpdateCategory" and not "SaveCategory".
        /// </summary>
        [Obsolete]
        public void UpdateCategory(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.CategoryDto dto)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "dto", dto) ;                          
            string commandName = "UpdateCategory";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// The caller goes under "principal" here, whereas GetCategories uses "p" for the same kind
        /// of value.
        /// </summary>
        public void SaveCategory(GARMEVIO.Users.Client.Principal principal, GARMEVIO.Lists.Contracts.CategoryDto dto)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "dto", dto) ;                          
            string commandName = "SaveCategory";
            SendRequest(commandName, contents, true) ;                       
        }        

        /// <summary>
        /// The input table is added through AppendDataTable, and the reply is read by
        /// SendRequestReturnDataTable instead of the generic SendRequest. The method returns
        /// whatever that call gives back and does not touch table afterwards. The two column names
        /// and categoryIdKey are sent as plain text, with no check that those columns exist in
        /// table.
        /// </summary>
        [Obsolete]
        public System.Data.DataTable Extend(string orgId, System.Data.DataTable table, bool includeCategoryNumber, bool includeDescription, string categoryNumberColumnName, string descriptionColumnName, string categoryIdKey, bool includeDeleted)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "orgId", orgId) ;
            AppendDataTable(contents, "table", table) ;
            AppendContent(contents, "includeCategoryNumber", includeCategoryNumber) ;
            AppendContent(contents, "includeDescription", includeDescription) ;
            AppendContent(contents, "categoryNumberColumnName", categoryNumberColumnName) ;
            AppendContent(contents, "descriptionColumnName", descriptionColumnName) ;
            AppendContent(contents, "categoryIdKey", categoryIdKey) ;
            AppendContent(contents, "includeDeleted", includeDeleted) ;                          
            string commandName = "Extend";
            DataTable result = SendRequestReturnDataTable(commandName, contents, true) ;             
            return result ;     
        }        

        } ;
}
