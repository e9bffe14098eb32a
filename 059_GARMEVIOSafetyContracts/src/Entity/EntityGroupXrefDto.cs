/*
 * Ties an entity to an entity group; EntityGroupBase.GetEntityGroupList returns a list of these.
 */
namespace GARMEVIO.Safety.Contracts.Entity
{
    public class EntityGroupXrefDto
    {
        public int EntityGroupId { get; set; }
        public int EntGrpId { get; set; }
        public string GroupName { get; set; }
        public int EntityId { get; set; }
    }
}
