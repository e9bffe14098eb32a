/*
 * Declares responsible-party reads by account, together with the party's jobs, locations and
 * entities, and writes for the party and for those three kinds of link.
 */
using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.ResponsibleParty
{
    public interface IResponsiblePartyService
    {
        ResponsiblePartyDto GetRespParty(int accountId, int subContractorId);

        List<ResponsiblePartyDto> GetRespPartiesByAccount(int accountId);

        List<ResponsiblePartyJobsDto> GetResponsiblePartiesJobs(int accountId, int subContractorId, int userId, int jobType);

        List<ResponsiblePartyLocationsDto> GetResponsiblePartiesLocations(int accountId, int locationId);

        List<ResponsiblePartyEntitiesDto> GetResponsiblePartiesEntities(int accountId, int groupId);

        /// <summary>
        /// Saves or updates the party in one call and returns an int.
        /// </summary>
        int SaveOrUpdateResponsibleParty(ResponsiblePartyDto responsiblePartyDto);

        /// <summary>
        /// Locations, entities and jobs are each passed as a single string rather than a list,
        /// keyed by subContractorId.
        /// </summary>
        void SaveOrUpdateResponsiblePartyLocations(int subContractorId, string locations);

        void SaveOrUpdateResponsiblePartyEntities(int subContractorId, string entities);

        void SaveOrUpdateResponsiblePartyJobsProjects(int subContractorId, string jobs);
    }
}
