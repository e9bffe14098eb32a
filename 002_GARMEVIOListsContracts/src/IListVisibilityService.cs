/*
 * Declares which list items are visible at which stockpoint: reading visible item ids or DTOs,
 * removing or inserting a single pairing, and applying a batch of updates for one list type. The
 * insert and batch update take a Principal and carry TWExport.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Lists.Contracts
{
    [TWExport(requireAuthentication: true)]
    public interface IListVisibilityService
    {
        /// <summary>
        /// Returns only the ids for one stockpoint and list type.
        /// </summary>
        List<Guid> GetVisibleListItemIds(string orgId, Guid stockpointId, ListTypes listType);

        /// <summary>
        /// Both stockpointId and listItemId are nullable filters here.
        /// </summary>
        List<ListVisibilityDto> GetVisibleListItems(string orgId, ListTypes listType, Guid? stockpointId, Guid? listItemId);

        /// <summary>
        /// Argument order is stockpointId, listItemId, then orgId, which differs from the
        /// orgId-first reads above.
        /// </summary>
        void RemoveListVis(Guid stockpointId, Guid listItemId, string orgId);

        [TWExport(requireAuthentication: true)]
        void InsertListVis(Principal p, Guid stockpointId, Guid listItemId);

        /// <summary>
        /// Each update is a pair of Guids, applied under one stockpoint and one listType.
        /// </summary>
        [TWExport(requireAuthentication: true)]
        void UpdateListVisibility(Principal p, Guid stockpointId, List<KeyValuePair<Guid, Guid>> updates, ListTypes listType);
    }
}
