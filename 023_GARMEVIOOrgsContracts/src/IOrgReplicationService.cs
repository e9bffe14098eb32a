/*
 * Contract that tracks an org's replication to two targets: a safety account keyed by int and a
 * workforce org keyed by Guid. CreateReplication records the org with optional target IDs. Each
 * target then moves through Start and Complete calls, and each call has an overload that takes the
 * target ID and one that omits it. The list queries return records in the created or the
 * in-progress stage for each target.
 */
using System.Collections.Generic;

namespace GARMEVIO.Orgs.Contracts
{
    public interface IOrgReplicationService
    {
        OrgReplicationDto Get(string orgId);
        List<OrgReplicationDto> GetSafetyCreated();
        List<OrgReplicationDto> GetSafetyInProgress();
        List<OrgReplicationDto> GetWorkforceCreated();
        List<OrgReplicationDto> GetWorkforceInProgress();
        void CreateReplication(
            string orgId,
            int? accountId,
            System.Guid? workForceOrgId);
        void StartSafetyReplication(string orgId, int accountId);
        void StartSafetyReplication(string orgId);
        void CompleteSafetyReplication(string orgId, int accountId);
        void CompleteSafetyReplication(string orgId);
        void StartWorkforceReplication(string orgId,System.Guid workforceOrgId);
        void StartWorkforceReplication(string orgId);
        void CompleteWorkforceReplication(string orgId,System.Guid workforceOrgId);
        void CompleteWorkforceReplication(string orgId);
    }
}
