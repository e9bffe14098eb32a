namespace GARMEVIO.CoreApi.Client {
    using System;
    using System.Collections.Generic;

    using GARMEVIO.Metrics.Contracts;
    using GARMEVIO.Stock.Contracts;

    /// <summary>
    /// Class that handles remote procedure calls from the client to the web api
    /// </summary>
    public class KitsServiceRemote : ApiClientBase, IKitsService {

        /// <summary>
        /// Every call in this class goes to the "KitsService" service.
        /// </summary>
        public KitsServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken) { this.ServiceName = "KitsService"; }

        /// <summary>
        /// Add a new kit to the system
        /// </summary>
        /// <param name="orgId">The org id</param>
        /// <param name="userId">The user id</param>
        /// <param name="source">The source of the action</param>
        /// <param name="id">The id of the kit if known</param>
        /// <param name="categoryId">The kit's category id</param>
        /// <param name="descriptionId">The kit's item id</param>
        /// <param name="assignedToId">The person who the kit is assigned to</param>
        /// <param name="contents">The kit's contents</param>
        /// <param name="number">The kit's number (display id)</param>
        /// <param name="barcode">The kit's barcode (auto gen if null)</param>
        /// <param name="now">The time of the add (optional)</param>
        [Obsolete]
        public void AddKit(
            string orgId,
            Guid userId,
            Source source,
            Guid id,
            Guid categoryId,
            Guid descriptionId,
            Guid assignedToId,
            List<Tuple<InventoryKey, Int32, Guid?, string>> contents,
            string number,
            string barcode,
            DateTime? now) {
            // id is always sent. The summary says it is only known in some cases, but the code
            // sends whatever Guid the caller passes, empty or not.
            var content = GetContents();
            AppendContent(content, "orgId", orgId);
            AppendContent(content, "userId", userId);
            AppendContent(content, "source", source);
            AppendContent(content, "id", id);
            AppendContent(content, "categoryId", categoryId);
            AppendContent(content, "descriptionId", descriptionId);
            AppendContent(content, "assignedToId", assignedToId);
            // Each contents entry is an inventory key, an Int32, an optional Guid and a string.
            // AppendContent serializes the whole list as a single value.
            AppendContent(content, "contents", contents);
            AppendContent(content, "number", number);
            // According to the parameter docs, a null barcode tells the server to generate one, so
            // null must reach the server and not be replaced here.
            AppendContent(content, "barcode", barcode);
            AppendContent(content, "now", now);

            // Build the url
            const string sUrl = "AddKit";

            // call the api
            SendRequest(sUrl, content, true);
        }

        /// <summary>
        /// Get the contents of a kit optionally one level down for a specified assignment
        /// </summary>
        /// <param name="orgId">desired organization scope</param>
        /// <param name="kitId">The kit to query</param>
        /// <param name="kitAssignmentId">An optional assignment to use</param>
        /// <param name="itemId">An optional item to use</param>
        /// <returns>all contents of the kit minimal information</returns>
        public List<BrowserView> GetKitContents(
            string orgId,
            Guid kitId,
            Guid? kitAssignmentId,
            Guid? itemId) {

            // Build the parameters
            var contents = GetContents();
            // kitAssignmentId and itemId are optional. They are appended even when null, and the
            // server treats a missing value as no filter.
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "kitId", kitId);
            AppendContent(contents, "kitAssignmentId", kitAssignmentId);
            AppendContent(contents, "itemId", itemId);

            // Build the url
            const string sUrl = "GetKitContents";

            // call the api
            var result = base.SendRequest<List<BrowserView>>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Finds the "top" kit for an item.  This is the top-most kit that contains the item.  If this
        /// method returns an empty guid, the kit is told that there is no kit for that item.
        /// </summary>
        /// <param name="orgId">The client's org id</param>
        /// <param name="itemId">The item to search for</param>
        /// <returns>The top kit</returns>
        public Guid GetTopKitId(string orgId, Guid itemId) {

            // Build the parameters
            var contents = GetContents();
            // An empty Guid in the result means no kit contains the item. Callers must check for
            // Guid.Empty rather than for an exception.
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "itemId", itemId);

            // Build the url
            const string sUrl = "GetTopKitId";

            // call the api
            var result = base.SendRequest<Guid>(sUrl, contents, true);

            // return the result
            return result;
        }

        /// <summary>
        /// Get contents for a given list of kits.  Include reserved versions
        /// </summary>
        /// <param name="orgId">org id</param>
        /// <param name="kitIds">kit ids to query</param>
        /// <param name="kitAssignmentId">optional assignment to focus on</param>
        /// <param name="itemId">optional item that the first level depends on</param>
        /// <returns>All items which are not in any kit or are top-most kits.  If a shared item is in the list, the "minimum" frequency will be used</returns>
        public List<BrowserView> GetKitsContents(
            string orgId,
            List<Guid> kitIds,
            Guid? kitAssignmentId,
            Guid? itemId) {

            // Build the parameters
            var contents = GetContents();
            // This is the multi-kit form of GetKitContents and posts to its own endpoint.
            // According to the summary, an item shared between kits is reported at its minimum
            // frequency.
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "kitIds", kitIds);
            AppendContent(contents, "kitAssignmentId", kitAssignmentId);
            AppendContent(contents, "itemId", itemId);

            // Build the url
            const string sUrl = "GetKitsContents";

            // call the api
            var result = base.SendRequest<List<BrowserView>>(sUrl, contents, true);

            // return the result
            return result;
        }
    }
}
