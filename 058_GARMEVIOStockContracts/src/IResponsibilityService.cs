using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Stock.Contracts
{
    /// <summary>
    /// Records who is responsible for items, where the responsible party can be a staff member or a
    /// location.
    /// </summary>
    [TWExport]
    public interface IResponsibilityService
    {
        /// <summary>
        /// Takes a list so several responsibility records are saved in one call.
        /// </summary>
        [TWExport]
        void SaveResponsibility(string orgId, List<ResponsibilityDto> request);

        [TWExport]
        ResponsibilityDto GetItemResponsibility(string orgId, Guid itemId);

        List<ResponsibilityDto> GetItemResponsibilityHistory(string orgId, Guid itemId);

        /// <summary>
        /// Gets the responsible party names for a set of party ids (locations or staff) in a single round trip
        /// </summary>
        /// <param name="orgId">org to look in</param>
        /// <param name="itemPartyIds">list of ids to retrieve the names for</param>
        /// <returns>a dictionary of all ids provided and the responsible party's name if found</returns>
        Dictionary<Guid, string> GetResponsibleParties(
            string orgId,
            List<Guid> itemPartyIds);

        /// <summary>
        /// Executes the responsibility button which assigns to item responsibility party
        /// </summary>
        /// <param name="orgId">the organization of the items</param>
        /// <param name="itemAssignments">a dictionary of item ids as keys and staffId or location id as value to assign them to</param>
        /// <param name="assignedById">the id of who assigns the responsibility</param>
        /// <param name="assignedBy">the name of who assigns the responsibility</param>
        Dictionary<Guid, string> AssignResponsibility(string orgId, Dictionary<Guid, Guid?> itemAssignments, Guid assignedById, string assignedBy, DateTime responsibilityDate);

        /// <summary>
        /// Takes item ids and returns a string for each id as a dictionary value.
        /// </summary>
        [TWExport]
        Dictionary<Guid, string> Check(string orgId, List<Guid> itemIds);

        /// <summary>
        /// Tells whether the given entity id is a stockpoint, one kind of responsible party.
        /// </summary>
        [TWExport]
        bool IsStockpoint(string orgId, Guid entityId);

        /// <summary>
        /// Paging is by timestamp plus a long index, so records sharing a timestamp can still be
        /// resumed past.
        /// </summary>
        List<ResponsibilityNotificationHistoryDto> GetResponsiblePartyHistoryForAssignments(int limit, DateTimeOffset fromTimestamp, long fromIndex);

        /// <summary>
        /// Same paging as the assignment history, but for clearances.
        /// </summary>
        List<ResponsibilityNotificationHistoryDto> GetResponsiblePartyHistoryForClearances(int limit, DateTimeOffset fromTimestamp, long fromIndex);
    }
}
