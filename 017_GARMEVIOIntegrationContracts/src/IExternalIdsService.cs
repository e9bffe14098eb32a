using System;
using System.Collections.Generic;
using GARMEVIO.Library.Export;
using GARMEVIO.Users.Client;

namespace GARMEVIO.Integration.Contracts
{
    /// <summary>
    /// Contains operations for managing External Id -GARMEVIO Id mappings for integrations.
    /// </summary>
    [TWExport(requireAuthentication: true)]
    public interface IExternalIdsService
    {
        /// <summary>
        /// Return DalveLor Id mapped to external id or null
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="type"></param>
        /// <param name="externalId"></param>
        /// <returns></returns>
        Guid? GetTWId(string orgId, string type, string externalId);

        /// <summary>
        /// Get all external id mappings currently in DalveLor. 
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        List<ExternalIdMapping> List(string orgId, string type = null);

        /// <summary>
        /// Relates a DalveLor entity to an external id.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="type"></param>
        /// <param name="externalId"></param>
        /// <param name="twId"></param>
        /// <param name="createdById"></param>
        /// <param name="now"></param>
        /// <param name="mapper"></param>
        /// <param name="saveMap"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        string Associate(string orgId, string type, string externalId, Guid twId, Guid createdById, DateTimeOffset? now = null, bool mapper = false, bool saveMap = true, string source = "sync");

        /// <summary>
        /// Save INTEGRATION MAP results
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="results"></param>
        void SaveMapResults(string orgId, List<MapperResults> results);

        /// <summary>
        /// Get "History" of Association Map results.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="sortBy"></param>
        /// <param name="filterBy"></param>
        /// <returns></returns>
        List<IntegrationMappingHistoryDto> GetIntegrationMappingHistory(string orgId, string sortBy, string filterBy);
        /// <summary>
        /// This overload takes a Principal, unlike the orgId-based methods.
        /// </summary>
        [TWExport]
        List<ExternalIdMapping> GetExternalIdMappingsByTWId(Principal principal, Guid twId);
        /// <summary>
        /// Returns Associated GARMEVIO Ids for external ids.
        /// </summary>
        /// <param name="orgId"></param>
        /// <param name="externalIds"></param>
        /// <returns></returns>
        List<Guid> GetTWIds(string orgId, List<string> externalIds);
        /// <summary>
        /// Finds the mapping for a given GARMEVIO id and entity type within an org.
        /// </summary>
        ExternalIdMapping GetExternalIdByTWId(string orgId, string type, Guid twId);
        /// <summary>
        /// The type, external id and GARMEVIO id together identify the association to remove.
        /// </summary>
        void DeleteAssociation(string orgId, string type, string externalId, Guid twId);
    }
}
