/*
 * Declares location group operations: generic reads with new()-constrained row types, a save
 * returning an int, a delete returning a string, and a cross-reference update driven by an
 * operation string.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Location
{
    public interface ILocationGroupService
    {
        T GetLocationGroupById<T>(int groupId, int accountId) where T : new();

        List<T> GetLocationGroupsList<T>(int accountId) where T : new();

        int SaveLocationGroup(LocationGroupDto groupDto);

        List<T> GetAllLocationsNotInGroup<T>(int accountId, int groupId) where T : new();

        List<T> GetAllLocationsInGroup<T>(int accountId, int groupId) where T : new();

        string DeleteLocationGroup(int accountId, int groupId);

        void UpdateLocationGroupXref(int id, int groupId, string operation);
    }
}
