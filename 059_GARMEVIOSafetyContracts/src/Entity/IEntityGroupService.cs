/*
 * Declares entity group reads, saves, deletes and id updates. Every method takes a ModuleTypeEnum,
 * so the same calls are made once per module (Inspection, Account, Training, JSA, Incident).
 */
using System.Collections.Generic;
using GARMEVIO.Safety.Contracts.Enum;

namespace GARMEVIO.Safety.Contracts.Entity
{
    public interface IEntityGroupService
    {
        EntityGroupDto GetEntityGroup(int accountid, int entitygroupid, ModuleTypeEnum type);

        void UpdateEntityGroupCoverLetter(EntityGroupDto entityGroupDto, ModuleTypeEnum type);

        int SaveEntityGroup(EntityGroupDto entityGroupDto, ModuleTypeEnum type);

        void UpdateEntityGroupUserID(int userid, int entitygroupid, string func, ModuleTypeEnum type);

        void UpdateEntityGroupID(int entityid, int entitygroupid, string func, ModuleTypeEnum type);

        string DeleteEntityGroup(EntityGroupDto entityGroupDto, ModuleTypeEnum type);

        List<EntityGroupDto> GetEntityGroupByUser(int accountid, int userid, ModuleTypeEnum type);

        /// <summary>
        /// customerid is nullable, so the list may be requested with a null customer.
        /// </summary>
        List<EntityGroupXrefDto> GetEntityGroupList(int accountid, int? customerid, ModuleTypeEnum type);
    }
}
