/*
 * Implements IAssetsService on the client side: each call puts its arguments into request contents
 * and sends them to the remote AssetsService, with each Create overload going to a differently
 * named remote method.
 */
using System.Collections.Generic;
using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.CoreApi.Client {
    public class AssetsServiceRemote : ApiClientBase , IAssetsService {

        public AssetsServiceRemote ( IApiUrl apiUrl , IApiAuthToken authToken )
        : base ( apiUrl , authToken ) {

            ServiceName = "AssetsService";
        }

        public Asset Create(string orgId , InventoryKey key) {
            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "key" , key );

            // Both C# methods are named Create, so the single-key overload uses the remote name
            // CreateKey and the list overload uses CreateKeys.
            var methodName = "CreateKey";

            var result = SendRequest<Asset>( methodName , contents , true );

            return result;

        }

        public List<Asset> Create(string orgId , List<InventoryKey> keys , AssetType? type) {
            var contents = GetContents();

            AppendContent( contents , "orgId" , orgId );
            AppendContent( contents , "keys" , keys );
            AppendContent( contents , "type" , type );

            var methodName = "CreateKeys";

            var result = SendRequest<List<Asset>>( methodName , contents , true );

            return result;

        }

    }
}
