/*
 * Returned by GetUserInfo for one entity: the entity, its permitted and root stock points as
 * KeyValue pairs, warehouse, TW, field and cloud flags, inactive and deleted state, and org id.
 * IsCloudUser is a plain bool here.
 */
using GARMEVIO.Dto;

namespace GARMEVIO.Entities.Contracts
{
    public class UserInfo
    {
        public KeyValue Entity { get; set; }
        public KeyValue PermittedStockpoint { get; set; }
        public KeyValue RootStockpoint { get; set; }
        public bool IsWarehouseUser { get; set; }
        public bool IsTWUser { get; set; }
        public bool IsFieldUser { get; set; }
        public bool IsCloudUser { get; set; }
        public bool IsInactive { get; set; }
        public bool IsDeleted { get; set; }
        public string OrgId { get; set; }
    }
}
