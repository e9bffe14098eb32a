using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Entity
{
    /// <summary>
    /// Storage contract for entity groups. Implementations supply every operation, and the shown
    /// code does no validation.
    /// </summary>
    public abstract class EntityGroupBase
    {
        #region Abstract Methods

        /// <summary>
        /// Gets an Entity
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="entitygroupid"></param>
        /// <returns></returns>
        public abstract EntityGroupDto GetEntityGroup(int accountid, int entitygroupid);

        /// <summary>
        /// Updates the Entity Group Cover Letter of an Entity by Id
        /// </summary>
        /// <param name="entityGroupDto"></param>
        /// <returns></returns>
        public abstract void UpdateEntityGroupCoverLetter(EntityGroupDto entityGroupDto);


        /// <summary>
        /// Saves the Entity Group
        /// </summary>
        /// <param name="entityGroupDto"></param>
        /// <returns></returns>
        public abstract int SaveEntityGroup(EntityGroupDto entityGroupDto);

        /// <summary>
        /// Updates the Entity Group
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="entitygroupid"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public abstract void UpdateEntityGroupUserID(int userid, int entitygroupid, string func);

        /// <summary>
        /// Updates the entity and entity group id
        /// </summary>
        /// <param name="entityid"></param>
        /// <param name="entitygroupid"></param>
        /// <param name="func"></param>
        public abstract void UpdateEntityGroupID(int entityid, int entitygroupid, string func);

        /// <summary>
        /// Deletes the Entity Group
        /// </summary>
        /// <param name="entityGroupDto"></param>
        /// <returns></returns>
        public abstract string DeleteEntityGroup(EntityGroupDto entityGroupDto);

        /// <summary>
        /// Get the Entity Group By User
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public abstract List<EntityGroupDto> GetEntityGroupByUser(int accountid, int userid);

        /// <summary>
        /// Gets the EntityGroupList
        /// </summary>
        /// <param name="accountid"></param>
        /// <param name="customerid"></param>
        /// <returns></returns>
        public abstract List<EntityGroupXrefDto> GetEntityGroupList(int accountid, int? customerid);

        #endregion
    }
}
