/*
 * Describes one list request by organization, list type, sort, criteria text, stockpoint, and
 * inactive and deleted flags. Its hash, taken from its JSON form, is the key ListCache stores
 * lists under.
 */
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share;

namespace GARMEVIO.Enterprise.Data.TableAdapters.Utility
{
    public class ListCriteria
    {
        public ListCriteria()
        {
        }

        public ListCriteria(string orgId, ListType listType, string sortBy, string criteria, System.Guid? listVisStockpoint, bool? inactive, bool? deleted)
        {
            OrgId = orgId;
            ListType = listType;
            SortBy = sortBy;
            Criteria = criteria;
            ListVisStockpoint = listVisStockpoint;
            Inactive = inactive;
            Deleted = deleted;
        }

        public string OrgId { get; set; }

        public ListType ListType { get; set; }

        public string SortBy { get; set; }

        public string Criteria { get; set; }

        public System.Guid? ListVisStockpoint { get; set; }

        public bool? Inactive { get; set; }

        public bool? Deleted { get; set; }

        public override int GetHashCode()
        {
            // Hashes the text from Json.Serialize, so two instances that serialize to the same
            // text share a hash and hit the same cache entry.
            var serialized = Json.Serialize(this);
            return serialized.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ListCriteria cmp)
            {
                // Equality is decided by the hash alone, matching how ListCache keys its
                // dictionary.
                if (cmp.GetHashCode() == GetHashCode())
                {
                    return true;
                }
            }

            return false;
        }
    }

}
