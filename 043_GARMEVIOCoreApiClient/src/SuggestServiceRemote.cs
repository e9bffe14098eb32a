/*
 * Client-side proxy for the suggest service, with a single request method. It builds a contents
 * object, appends eleven named arguments one by one, takes the request name from GetMethodName and
 * reads the reply as a Suggestions object through the inherited SendRequest. The constructor
 * forwards the URL and token to ApiClientBase and then sets ServiceName.
 */
using GARMEVIO.Search.Contracts;
using System;

namespace GARMEVIO.CoreApi.Client
{
	public class SuggestServiceRemote : ApiClientBase, ISuggestService
	{
		#region Constructors - Begin
		public SuggestServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "SuggestService";
		}// constructor
		#endregion Constructors - End

		#region GetSuggestions - Begin
		/// <summary>
		/// Every argument is forwarded under a key spelled like its parameter, with no local checks
		/// on ranges, paging values or the search text.
		/// </summary>
		[System.Obsolete]
		public Suggestions GetSuggestions( string searchString, string orgId, Guid stockpointId, int pageSize, int leftTreeNode, int rightTreeNode, SuggestionTypes returnTypes, bool? isNoTransfer, int timeout, bool usePageSize, bool includeDescriptionInValue )
		{
			var contents = GetContents();
			AppendContent(                   contents,
			                                 "searchString",
			                                 searchString                   );
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			// The Guid goes into the contents as is; Guid.Empty is not treated specially here.
			AppendContent(                   contents,
			                                 "stockpointId",
			                                 stockpointId                   );
			// pageSize and usePageSize are sent independently, so a pageSize is forwarded even
			// when usePageSize is false; how the two interact is decided by the service.
			AppendContent(                   contents,
			                                 "pageSize",
			                                 pageSize                       );
			// leftTreeNode and rightTreeNode are sent as separate ints; nothing here checks that
			// left is below right.
			AppendContent(                   contents,
			                                 "leftTreeNode",
			                                 leftTreeNode                   );
			AppendContent(                   contents,
			                                 "rightTreeNode",
			                                 rightTreeNode                  );
			AppendContent(                   contents,
			                                 "returnTypes",
			                                 returnTypes                    );
			// isNoTransfer is a nullable bool, so callers can pass null as well as true or false,
			// and AppendContent receives whichever value they pass.
			AppendContent(                   contents,
			                                 "isNoTransfer",
			                                 isNoTransfer                   );
			// timeout travels as an ordinary content value; nothing in this method applies it to
			// the request itself.
			AppendContent(                   contents,
			                                 "timeout",
			                                 timeout                        );
			AppendContent(                   contents,
			                                 "usePageSize",
			                                 usePageSize                    );
			AppendContent(                   contents,
			                                 "includeDescriptionInValue",
			                                 includeDescriptionInValue      );

			var methodName = GetMethodName();

			var result                       = SendRequest<Suggestions>(      methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // GetSuggestions
		#endregion GetSuggestions - End

	}// Class
}// Namespace
