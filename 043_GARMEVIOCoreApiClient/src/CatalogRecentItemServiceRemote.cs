/*
 * Reads and records a caller's recently viewed and recently added catalog models by sending
 * commands under the CatalogRecentItemService name through ApiClientBase. Every method keys the
 * caller as "principal". The two reads send only that key and read the reply as a
 * List<CatalogModel>.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;    
    using GARMEVIO.Users.Client;
    using Catalog.Contracts;

	public  class CatalogRecentItemServiceRemote : ApiClientBase, GARMEVIO.Catalog.Contracts.ICatalogRecentItemService
	{               
        public CatalogRecentItemServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			ServiceName = "CatalogRecentItemService" ;
		}                

        public List<CatalogModel> GetRecentlyViewed(GARMEVIO.Users.Client.Principal principal)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;                          
            string commandName = "GetRecentlyViewed";
            List<CatalogModel> result = SendRequest<List<CatalogModel>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Sends the model id together with the principal and returns nothing, so this method gives
        /// the caller no sign of whether the view was recorded.
        /// </summary>
        public void RecordView(GARMEVIO.Users.Client.Principal principal, System.Guid modelId)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "modelId", modelId) ;                          
            string commandName = "RecordView";
            SendRequest(commandName, contents, true) ;                       
        }        

        public List<CatalogModel> GetRecentlyAdded(GARMEVIO.Users.Client.Principal principal)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;                          
            string commandName = "GetRecentlyAdded";
            List<CatalogModel> result = SendRequest<List<CatalogModel>>(commandName, contents, true) ;             
            return result ;     
        }        

        } ;
}
