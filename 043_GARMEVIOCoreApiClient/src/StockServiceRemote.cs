/*
 * Client-side proxy for the stock service. Each public method packs its arguments into a contents
 * object under fixed string keys, picks a request name and hands both to a send helper inherited
 * from ApiClientBase, returning whatever that helper yields. The constructor forwards the URL and
 * auth token to the base class and sets ServiceName, which none of the methods here change
 * afterwards. Scalars and lists go through AppendContent, the DataTable argument goes through
 * AppendDataTable, and table results come back from SendRequestReturnDataTable. Each call passes
 * true as the helper's third argument, and no method catches exceptions, so failures from the base
 * class reach the caller unchanged.
 */
using System.Collections.Generic;
using System.Data;

using GARMEVIO.Stock.Contracts;

namespace GARMEVIO.CoreApi.Client
{
	/// <summary>
	/// Holds no state of its own beyond what ApiClientBase keeps, so each method builds a fresh
	/// contents object per call and nothing carries over between requests.
	/// </summary>
	public class StockServiceRemote : ApiClientBase, IStockService
	{
		#region Constructors - Begin
		/// <summary>
		/// The base constructor runs first with the URL and token, then the body sets ServiceName,
		/// so the name is in place before any request method can be called on the instance.
		/// </summary>
		public StockServiceRemote( IApiUrl apiUrl, IApiAuthToken authToken ) : base( apiUrl, authToken )
		{
			ServiceName = "StockService";
		}// constructor
		#endregion Constructors - End

		#region OrgApproxBrowserLines - Begin
		/// <summary>
		/// Sends a request with no arguments: the contents object from GetContents goes out without
		/// any AppendContent call, and the reply is read back as a map from string to int.
		/// </summary>
		[System.Obsolete]
		public Dictionary<string, int> OrgApproxBrowserLines()
		{
			var contents                     = GetContents();
			var methodName                   = GetMethodName();

			var result                       = SendRequest<Dictionary<string, int>>( methodName, contents, true );
			return result;
		} // OrgApproxBrowserLines
		#endregion OrgApproxBrowserLines - End

		#region GetQuantity - Begin
		/// <summary>
		/// Sends the org id and the Asset object under the keys "orgId" and "a"; the int comes
		/// straight from SendRequest with no local check or default.
		/// </summary>
		public int GetQuantity( string orgId, Asset a )
		{
			var contents = GetContents();
			AppendContent( contents, "orgId", orgId);
			AppendContent( contents, "a", a);

			// This request name is written out by hand instead of coming from GetMethodName,
			// unlike every other method in this class. Renaming this C# method therefore does not
			// change what is sent, while renaming the string does.
			var methodName = "GetQuantityByAsset";

			var result                       = SendRequest<int>( methodName, contents, true );
			return result;
		} // GetQuantity
		#endregion GetQuantity - End

		#region GetQuantitiesForAssets - Begin
		/// <summary>
		/// One request carries the whole asset list and comes back as a dictionary keyed by Asset.
		/// An empty or null list is forwarded as is, because nothing here checks it before
		/// appending.
		/// </summary>
		public Dictionary<GARMEVIO.Stock.Contracts.Asset, int> GetQuantitiesForAssets( GARMEVIO.Users.Client.Principal p, List<GARMEVIO.Stock.Contracts.Asset> assets )
		{
			var contents = GetContents();
			AppendContent( contents, "p", p);
			AppendContent( contents, "assets", assets);

			var methodName = GetMethodName();

			// The dictionary is returned exactly as SendRequest produces it; this method does not
			// check that every asset sent appears as a key.
			var result                       = SendRequest<Dictionary<GARMEVIO.Stock.Contracts.Asset, int>>( methodName, contents, true );
			return result;
		} // GetQuantitiesForAssets
		#endregion GetQuantitiesForAssets - End

		#region GetQuantity - Begin
		/// <summary>
		/// Same shape as the Asset overload above, but the stock line is named by a string id, and
		/// the request name comes from GetMethodName rather than a fixed literal.
		/// </summary>
		[System.Obsolete] //use the asset class
		public int GetQuantity( string orgId, string stockLineId )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			AppendContent(                   contents,
			                                 "stockLineId",
			                                 stockLineId                    );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<int>(              methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // GetQuantity
		#endregion GetQuantity - End

		#region GetSummaries - Begin
		/// <summary>
		/// Sends the org id and a list of Guids under "uniqueItemIds" and returns the service's
		/// list of StockSummary objects; nothing here checks the list's size or pairs the summaries
		/// with the ids.
		/// </summary>
		[System.Obsolete]
		public List<StockSummary> GetSummaries(string orgId, List<System.Guid> uniqueItemIds)
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			AppendContent(                   contents,
			                                 "uniqueItemIds",
			                                 uniqueItemIds                  );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<List<StockSummary>>(methodName, contents, true);
			return result;
		} // GetSummaries
		#endregion GetSummaries - End

		#region ExtendInventories - Begin
		/// <summary>
		/// Sends the caller's table together with five include flags, five output column names and
		/// an item id key, each under a key spelled like its parameter. The result is whatever
		/// table SendRequestReturnDataTable yields; this method never writes into the table passed
		/// in.
		/// </summary>
		[System.Obsolete]
		public DataTable ExtendInventories( string orgId, DataTable table, bool includeClassId, bool includePurchaseCost, bool includePurchaseDate, bool includeWarrantyDate, bool includeDepartmentId, string classIdColumnName, string purchaseCostColumnName, string purchaseDateColumnName, string warrantyDateColumnName, string departmentIdColumnName, string itemIdKey)
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			// The table is the one argument here that uses AppendDataTable instead of
			// AppendContent; switching it to AppendContent would change how it is packed into the
			// request.
			AppendDataTable(                 contents,
			                                 "table",
			                                 table                          );
			// Each flag is sent separately from its column name, and nothing here ties them
			// together. A false flag with a name, or a true flag with a null name, is forwarded
			// unchanged.
			AppendContent(                   contents,
			                                 "includeClassId",
			                                 includeClassId                 );
			AppendContent(                   contents,
			                                 "includePurchaseCost",
			                                 includePurchaseCost            );
			AppendContent(                   contents,
			                                 "includePurchaseDate",
			                                 includePurchaseDate            );
			AppendContent(                   contents,
			                                 "includeWarrantyDate",
			                                 includeWarrantyDate            );
			AppendContent(                   contents,
			                                 "includeDepartmentId",
			                                 includeDepartmentId            );
			// The column names are sent as given, with no check for null, empty or duplicate
			// values.
			AppendContent(                   contents,
			                                 "classIdColumnName",
			                                 classIdColumnName              );
			AppendContent(                   contents,
			                                 "purchaseCostColumnName",
			                                 purchaseCostColumnName         );
			AppendContent(                   contents,
			                                 "purchaseDateColumnName",
			                                 purchaseDateColumnName         );
			AppendContent(                   contents,
			                                 "warrantyDateColumnName",
			                                 warrantyDateColumnName         );
			AppendContent(                   contents,
			                                 "departmentIdColumnName",
			                                 departmentIdColumnName         );
			AppendContent(                   contents,
			                                 "itemIdKey",
			                                 itemIdKey                      );

			var methodName                   = GetMethodName();
			// The response comes back as a DataTable, so this uses SendRequestReturnDataTable
			// rather than the generic SendRequest used for typed results.
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // ExtendInventories
		#endregion ExtendInventories - End

		#region ExtendReport - Begin
		/// <summary>
		/// Follows the same pattern as ExtendInventories: the table plus four sorter flags, four
		/// sorter column names and five lookup keys, fifteen arguments in all, each forwarded under
		/// a key matching its parameter name.
		/// </summary>
		[System.Obsolete]
		public DataTable ExtendReport( string orgId, DataTable table, bool includeCategoryNumberSorter, bool includeItemNumberSorter, bool includePONumberSorter, bool includeMasterNumberSorter, string categoryNumberSorterColumnName, string itemNumberSorterColumnName, string poNumberSorterColumnName, string masterNumberSorterColumnName, string categoryNumberKey, string categoryDescriptionKey, string itemNumberKey, string poNumberKey, string masterNumberKey)
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			AppendDataTable(                 contents,
			                                 "table",
			                                 table                          );
			// The four include flags are appended in the same order as the four column names that
			// follow, but the pairing exists only in the names; the code does not enforce it.
			AppendContent(                   contents,
			                                 "includeCategoryNumberSorter",
			                                 includeCategoryNumberSorter    );
			AppendContent(                   contents,
			                                 "includeItemNumberSorter",
			                                 includeItemNumberSorter        );
			AppendContent(                   contents,
			                                 "includePONumberSorter",
			                                 includePONumberSorter          );
			AppendContent(                   contents,
			                                 "includeMasterNumberSorter",
			                                 includeMasterNumberSorter      );
			AppendContent(                   contents,
			                                 "categoryNumberSorterColumnName",
			                                 categoryNumberSorterColumnName );
			AppendContent(                   contents,
			                                 "itemNumberSorterColumnName",
			                                 itemNumberSorterColumnName     );
			AppendContent(                   contents,
			                                 "poNumberSorterColumnName",
			                                 poNumberSorterColumnName       );
			AppendContent(                   contents,
			                                 "masterNumberSorterColumnName",
			                                 masterNumberSorterColumnName   );
			// The five key arguments are plain strings sent unchanged; nothing here checks that
			// they name columns of the table passed in.
			AppendContent(                   contents,
			                                 "categoryNumberKey",
			                                 categoryNumberKey              );
			AppendContent(                   contents,
			                                 "categoryDescriptionKey",
			                                 categoryDescriptionKey         );
			AppendContent(                   contents,
			                                 "itemNumberKey",
			                                 itemNumberKey                  );
			AppendContent(                   contents,
			                                 "poNumberKey",
			                                 poNumberKey                    );
			AppendContent(                   contents,
			                                 "masterNumberKey",
			                                 masterNumberKey                );

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // ExtendReport
		#endregion ExtendReport - End

		#region ExtendAge - Begin
		/// <summary>
		/// Sends the table with two include flags, two output column names and two key names. As
		/// with the other Extend methods, the returned table comes from the service and the input
		/// table is not modified here.
		/// </summary>
		[System.Obsolete]
		public DataTable ExtendAge( string orgId, DataTable table, bool includeAge, bool includeLastTouchDate, string ageColumnName, string lastTouchDateColumnName, string lastAssignmentDateKey, string lastCountDateKey )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			AppendDataTable(                 contents,
			                                 "table",
			                                 table                          );
			AppendContent(                   contents,
			                                 "includeAge",
			                                 includeAge                     );
			AppendContent(                   contents,
			                                 "includeLastTouchDate",
			                                 includeLastTouchDate           );
			// The column names and key names are forwarded as given, whatever the state of the
			// matching includeAge and includeLastTouchDate flags.
			AppendContent(                   contents,
			                                 "ageColumnName",
			                                 ageColumnName                  );
			AppendContent(                   contents,
			                                 "lastTouchDateColumnName",
			                                 lastTouchDateColumnName        );
			AppendContent(                   contents,
			                                 "lastAssignmentDateKey",
			                                 lastAssignmentDateKey          );
			AppendContent(                   contents,
			                                 "lastCountDateKey",
			                                 lastCountDateKey               );

			var methodName                   = GetMethodName();
			var result                       = SendRequestReturnDataTable(    methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // ExtendAge
		#endregion ExtendAge - End

		#region ListQuantityItemsToMerge - Begin
		/// <summary>
		/// Sends principal and modelId and returns the service's list of BrowserView rows; the list
		/// is passed back without any filtering or sorting here.
		/// </summary>
		public List<GARMEVIO.Stock.Contracts.BrowserView> ListQuantityItemsToMerge( GARMEVIO.Users.Client.Principal principal, System.Guid modelId )
		{
			var contents = GetContents();
			AppendContent( contents, "principal", principal );
			AppendContent( contents, "modelId", modelId );

			var methodName = GetMethodName();

			var result = SendRequest<List<GARMEVIO.Stock.Contracts.BrowserView>>( methodName, contents, true );
			return result;
		}//ListQuantityItemsToMerge
		#endregion ListQuantityItemsToMerge - End

		#region BeginMergeQuantityItems - Begin
		/// <summary>
		/// Takes the same principal and modelId as ListQuantityItemsToMerge, but nothing in this
		/// class links the two calls or requires one before the other.
		/// </summary>
		public System.Guid BeginMergeQuantityItems( GARMEVIO.Users.Client.Principal principal, System.Guid modelId, System.Guid? survivingItemId )
		{
			var contents = GetContents();
			AppendContent( contents, "principal", principal );
			AppendContent( contents, "modelId", modelId );
			// survivingItemId may be null; it is appended like any other value, and what a null
			// becomes in the request is left to AppendContent.
			AppendContent( contents, "survivingItemId", survivingItemId );

			var methodName = GetMethodName();

			// The Guid returned is whatever the service reports; this method does not check it
			// against Guid.Empty.
			var result = SendRequest<System.Guid>( methodName, contents, true );
			return result;
		}//BeginMergeQuantityItems
		#endregion BeginMergeQuantityItems - End

		#region GetQuantities - Begin
		/// <summary>
		/// Sends a list of hash strings under "inventoryKeyHashes" and returns the service's
		/// StockViewQuantity list. An empty or null list is forwarded unchanged.
		/// </summary>
		[System.Obsolete]
		public List<StockViewQuantity> GetQuantities( string orgId, List<string> inventoryKeyHashes )
		{
			var contents                     = GetContents();
			AppendContent(                   contents,
			                                 "orgId",
			                                 orgId                          );
			AppendContent(                   contents,
			                                 "inventoryKeyHashes",
			                                 inventoryKeyHashes             );

			var methodName                   = GetMethodName();
			var result                       = SendRequest<List<StockViewQuantity>>( methodName,
			                                                                  contents,
			                                                                  true          );
			return result;
		} // GetQuantities
		#endregion GetQuantities - End
	}//class
}//namespace
