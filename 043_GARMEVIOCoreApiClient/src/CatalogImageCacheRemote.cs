/*
 * Looks up an image location for a catalog make, model and revision, and sends a reload command,
 * all under the CatalogImageCache service name through ApiClientBase. Each method fills a new
 * dictionary from GetContents and passes it with its command name to SendRequest.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System;
    using System.Collections.Generic;    
    using GARMEVIO.Users.Client;
    using Catalog.Contracts;

	public  class CatalogImageCacheRemote : ApiClientBase, GARMEVIO.Catalog.Contracts.ICatalogImageCache
	{               
        public CatalogImageCacheRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			ServiceName = "CatalogImageCache" ;
		}                

        /// <summary>
        /// The reply is typed as System.Uri through SendRequest. The three text keys are added even
        /// when a caller passes null, since nothing here checks them.
        /// </summary>
        public System.Uri FindImageForModel(GARMEVIO.Users.Client.Principal p, string make, string model, string revision)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendContent(contents, "make", make) ;
            AppendContent(contents, "model", model) ;
            AppendContent(contents, "revision", revision) ;                          
            string commandName = "FindImageForModel";
            System.Uri result = SendRequest<System.Uri>(commandName, contents, true) ;             
            return result ;     
        }                

        /// <summary>
        /// Identical to the overload above except that no "p" entry is added.
        /// </summary>
        [Obsolete]
        public System.Uri FindImageForModel(string make, string model, string revision)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "make", make) ;
            AppendContent(contents, "model", model) ;
            AppendContent(contents, "revision", revision) ;                          
            string commandName = "FindImageForModel";
            System.Uri result = SendRequest<System.Uri>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Sends the dictionary from GetContents with no keys added and returns nothing, so any
        /// result from the remote side is not read.
        /// </summary>
        [Obsolete]
        public void Reload()
        {
            Dictionary<string, string> contents = GetContents() ;
            string commandName = "Reload";
            SendRequest(commandName, contents, true) ;                       
        }        

        } ;
}
