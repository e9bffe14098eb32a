/*
 * Sends catalog searches, text suggestions, manufacturer listings and single-model lookups to the
 * CatalogSearch service through ApiClientBase. Each method builds a new dictionary from
 * GetContents and adds its arguments under fixed keys. It then reads the reply as the declared
 * return type through the generic SendRequest. Because only System.Collections.Generic is
 * imported, [Obsolete] is written in full as System.Obsolete.
 */
namespace GARMEVIO.CoreApi.Client
{
    using System.Collections.Generic;    

	public  class CatalogSearchRemote : ApiClientBase, GARMEVIO.Catalog.Contracts.Search.ICatalogSearch
	{               
        public CatalogSearchRemote(IApiUrl apiUrl, IApiAuthToken authToken) : base(apiUrl, authToken)
		{
			ServiceName = "CatalogSearch" ;
		}                

        /// <summary>
        /// The whole CatalogSearchParameters object is added as one "searchParams" entry, and no
        /// caller entry is included.
        /// </summary>
        [System.Obsolete]
        public GARMEVIO.Catalog.Contracts.Search.CatalogSearchResults Search(GARMEVIO.Catalog.Contracts.Search.CatalogSearchParameters searchParams)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "searchParams", searchParams) ;                          
            string commandName = "Search";
            GARMEVIO.Catalog.Contracts.Search.CatalogSearchResults result = SendRequest<GARMEVIO.Catalog.Contracts.Search.CatalogSearchResults>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// The reply is read as IEnumerable&lt;ModelView&gt;, the only interface-typed result in
        /// this class; the keyword is forwarded without a check.
        /// </summary>
        [System.Obsolete]
        public System.Collections.Generic.IEnumerable<GARMEVIO.Catalog.Contracts.ModelView> SearchAmazon(string keyword)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "keyword", keyword) ;                          
            string commandName = "SearchAmazon";
            System.Collections.Generic.IEnumerable<GARMEVIO.Catalog.Contracts.ModelView> result = SendRequest<System.Collections.Generic.IEnumerable<GARMEVIO.Catalog.Contracts.ModelView>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// max is sent as given, since nothing here keeps it positive, and a null text is also
        /// passed on unchanged.
        /// </summary>
        public List<string> Suggest(string text, int max)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "text", text) ;
            AppendContent(contents, "max", max) ;                          
            string commandName = "Suggest";
            List<string> result = SendRequest<List<string>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Has the same command name as CatalogModelServiceRemote.GetAllManufacturers, but it is
        /// sent under this class's CatalogSearch service name.
        /// </summary>
        [System.Obsolete]
        public List<GARMEVIO.Catalog.Contracts.Search.ManufacturerGroup> GetAllManufacturers()
        {
            Dictionary<string, string> contents = GetContents() ;
            string commandName = "GetAllManufacturers";
            List<GARMEVIO.Catalog.Contracts.Search.ManufacturerGroup> result = SendRequest<List<GARMEVIO.Catalog.Contracts.Search.ManufacturerGroup>>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// Unlike Search, this method also sends the caller under "p", and the whole request DTO
        /// goes in one "catalogSearchRequestDto" entry.
        /// </summary>
        public GARMEVIO.Catalog.Contracts.Search.CatalogSearchResponseDto SearchCatalog(GARMEVIO.Users.Client.Principal p, GARMEVIO.Catalog.Contracts.Search.CatalogSearchRequestDto catalogSearchRequestDto)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "p", p) ;
            AppendContent(contents, "catalogSearchRequestDto", catalogSearchRequestDto) ;                          
            string commandName = "SearchCatalog";
            GARMEVIO.Catalog.Contracts.Search.CatalogSearchResponseDto result = SendRequest<GARMEVIO.Catalog.Contracts.Search.CatalogSearchResponseDto>(commandName, contents, true) ;             
            return result ;     
        }        

        /// <summary>
        /// masterId and catalogModelId are strings here, not Guids, so they reach AppendContent as
        /// text with no parse or format check. All four keys are added whether or not their values
        /// are empty or null.
        /// </summary>
        public GARMEVIO.Catalog.Contracts.CatalogModel Get(GARMEVIO.Users.Client.Principal principal, string masterId, string catalogModelId, string csp)
        {
            Dictionary<string, string> contents = GetContents() ;
            AppendContent(contents, "principal", principal) ;
            AppendContent(contents, "masterId", masterId) ;
            AppendContent(contents, "catalogModelId", catalogModelId) ;
            AppendContent(contents, "csp", csp) ;                          
            string commandName = "Get";
            GARMEVIO.Catalog.Contracts.CatalogModel result = SendRequest<GARMEVIO.Catalog.Contracts.CatalogModel>(commandName, contents, true) ;             
            return result ;     
        }        

        } ;
}
