/*
 * Abstract storage contract for location groups, always scoped by account id. The generic reads
 * let the caller choose the row type, which must have a parameterless constructor.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Location
{
    public abstract class LocationGroupRepoBase
    {
        public abstract T GetLocationGroupById<T>(int groupId, int accountId) where T : new();

        public abstract List<T> GetLocationGroupsList<T>(int accountId) where T : new();

        public abstract int SaveLocationGroup(LocationGroupDto groupDto);

        public abstract List<T> GetAllLocationsNotInGroup<T>(int accountId, int groupId) where T : new();

        public abstract List<T> GetAllLocationsInGroup<T>(int accountId, int groupId) where T : new();
        public abstract string DeleteLocationGroup(int accountId, int groupId);

        /// <summary>
        /// Empty by default, so group membership changes take effect only in a subclass that
        /// overrides it.
        /// </summary>
        public virtual void UpdateLocationGroupXref(int id, int groupId, string operation) { }
    }
}
