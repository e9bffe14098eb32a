/*
 * Declares replication writes for seven record kinds, each as an Insert/Update pair taking the
 * same DTO type. It also declares two lookup maps between replication Guids and table ids, and a
 * status update for replicated users. A new replicated kind therefore needs both halves of its
 * pair.
 */
using System;
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.Enum;

namespace GARMEVIO.Safety.Contracts.DataReplication
{
    public interface IDataReplicationService
    {
        void InsertUsersGroup(UsersGroupDto data);

        void UpdateUsersGroup(UsersGroupDto data);

        void InsertEqpLocation(EqpLocationDto data);

        void UpdateEqpLocation(EqpLocationDto data);

        void InsertFormsLocation(FormsLocationDto data);

        void UpdateFormsLocation(FormsLocationDto data);

        void InsertIncidentLocation(IncidentLocationDto data);

        void UpdateIncidentLocation(IncidentLocationDto data);

        void InsertObsFacility(ObsFacilityDto data);

        void UpdateObsFacility(ObsFacilityDto data);

        void InsertIncidentLocationGroups(IncidentLocationGroupsDto data);

        void UpdateIncidentLocationGroups(IncidentLocationGroupsDto data);

        void InsertObsFacilityGroups(ObsFacilityGroupsDto data);

        void UpdateObsFacilityGroups(ObsFacilityGroupsDto data);

        /// <summary>
        /// Maps replication Guids to table ids. GetTableIdToReplicationIdMap gives the reverse
        /// direction for the same account and table type id.
        /// </summary>
        Dictionary<Guid, int> GetReplicationIdToTableIdMap(int accountId, int replicatedTableTypeId);

        Dictionary<int, Guid> GetTableIdToReplicationIdMap(int accountId, int replicatedTableTypeId);

        /// <summary>
        /// The table kind is given as a ReplicatedTable, whose value 0, and so its default, is
        /// Unknown.
        /// </summary>
        void UpdateReplicatedUser(ReplicatedTable replicatedTable, Guid replicationId, DateTimeOffset lastChangedOn, bool isReplicated);
    }
}
