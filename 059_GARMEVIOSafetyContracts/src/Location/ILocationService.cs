/*
 * Declares location operations: generic reads constrained to new(), a save, an exclusion toggle,
 * and responsible-party cross-reference updates.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Location
{
    public interface ILocationService
    {
        List<T> GetLocationListAdmin<T>(int accountId) where T : new();

        T GetLocationById<T>(int locationId, int accountId) where T : new();

        bool LocationExclude(int accountid, int locationId, bool isExclude = false, bool isDeleteLocation = false);

        /// <summary>
        /// isImportFile defaults to false, so an ordinary save needs only the LocationDto.
        /// </summary>
        int SaveLocation(LocationDto locationDto, bool isImportFile = false);

        /// <summary>
        /// Id and accountid are required, while isSelectAll defaults to false and ObsFacilityId
        /// defaults to 0.
        /// </summary>
        List<T> GetResponsibleParties<T>(int Id, int accountid, bool isSelectAll = false, int ObsFacilityId = 0) where T : new();

        void UpdateLocationRespPartyXref(int RespPartyID, int LocationID, string operation);
    }
}
