/*
 * Abstract storage contract for locations within an account. Reads return caller-chosen types
 * built through parameterless constructors, while saving, exclusion and responsible-party lookup
 * are left to subclasses.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Location
{
    public abstract class LocationRepoBase
    {
        public abstract T GetLocationById<T>(int locationId, int accountId) where T : new();

        public abstract List<T> GetLocationList<T>(int accountId) where T : new();

        public abstract int SaveLocation(LocationDto locationDto,bool isImportFile=false);
        public abstract bool LocationExclude(int accountid, int locationId, bool isExclude = false, bool isDeleteLocation = false);
        public abstract List<T> GetResponsibleParties<T>(int ObsRespPartyId, int accountId, bool isSelectAll = false, int ObsFacilityId = 0) where T : new();

        /// <summary>
        /// Empty by default, so linking a responsible party to a location does nothing unless a
        /// subclass overrides it.
        /// </summary>
        public virtual void UpdateLocationRespPartyXref(int RespPartyID, int LocationID, string operation) 
        {
           
        }
        

    }
}
