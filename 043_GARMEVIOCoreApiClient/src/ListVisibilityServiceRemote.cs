/*
 * Sends list-visibility reads and writes to a remote service and does none of the work itself.
 * Each method gets a fresh contents object from the base class, appends every argument under a key
 * spelled like its parameter, and calls SendRequest with an operation name equal to the method's
 * own name. Any reply is returned unchanged. The only state is what the base class holds and the
 * ServiceName set when the object is built.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Lists.Contracts;

namespace GARMEVIO.CoreApi.Client
{
    public class ListVisibilityServiceRemote : ApiClientBase, IListVisibilityService
    {
        #region Constructor

        public ListVisibilityServiceRemote(IApiUrl apiUrl, IApiAuthToken authToken)
            : base(apiUrl, authToken)
        {
            // ServiceName is assigned in the constructor, so it is already set before any method
            // on this instance builds or sends a request.
            ServiceName = "ListVisibilityService";
        }

        #endregion

        #region Methods

        /// <summary>
        /// This method and the two below it identify the caller by an orgId string. InsertListVis
        /// and UpdateListVisibility instead send a Principal under the key p.
        /// </summary>
        [Obsolete("Function is obsolete")]
        public List<Guid> GetVisibleListItemIds(string orgId, Guid stockpointId, ListTypes listType)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "listType", listType);

            var result = SendRequest<List<Guid>>("GetVisibleListItemIds", contents, true);
            return result;
        }

        [Obsolete("Function is obsolete")]
        public List<ListVisibilityDto> GetVisibleListItems(string orgId, ListTypes listType, Guid? stockpointId, Guid? listItemId)
        {
            var contents = GetContents();
            AppendContent(contents, "orgId", orgId);
            AppendContent(contents, "listType", listType);
            // stockpointId and listItemId are nullable here and are appended even when null,
            // because this method does no checking of its own.
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "listItemId", listItemId);

            var result = SendRequest<List<ListVisibilityDto>>("GetVisibleListItems", contents, true);
            return result;
        }

        [Obsolete("Function is obsolete")]
        public void RemoveListVis(Guid stockpointId, Guid listItemId, string orgId)
        {
            var contents = GetContents();
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "listItemId", listItemId);
            AppendContent(contents, "orgId", orgId);

            SendRequest("RemoveListVis", contents, true);
        }

        public void InsertListVis(Users.Client.Principal p, Guid stockpointId, Guid listItemId)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            AppendContent(contents, "listItemId", listItemId);

            SendRequest("InsertListVis", contents, true);
        }

        public void UpdateListVisibility(Users.Client.Principal p, Guid stockpointId, List<KeyValuePair<Guid,Guid>> updates, ListTypes listType)
        {
            var contents = GetContents();
            AppendContent(contents, "p", p);
            AppendContent(contents, "stockpointId", stockpointId);
            // The whole list goes out as one value under the key updates. It is not split or
            // checked here, so an empty list is still sent as a request.
            AppendContent(contents, "updates", updates);
            AppendContent(contents, "listType", listType);

            SendRequest("UpdateListVisibility", contents, true);
        }
        #endregion
    }
}
