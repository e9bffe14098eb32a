/*
 * Plain property bag for one unit of measure: number, description, audit stamps and two state
 * flags, with no logic.
 */
using System;

namespace GARMEVIO.Lists.Contracts
{
    /// <summary>
    /// Unit of measure list record; key is UomId.
    /// </summary>
    public class UomDto
    {
        public Guid UomId { get; set; }
        public string OrgId { get; set; }
        public string UomNumber { get; set; }
        public string Description { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        /// <summary>
        /// Deleted and Inactive start false and are separate flags; nothing here ties one to the
        /// other.
        /// </summary>
        public bool Deleted { get; set; }
        public bool Inactive { get; set; }
    }
}
