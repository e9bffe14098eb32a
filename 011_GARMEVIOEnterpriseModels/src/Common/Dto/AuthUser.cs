/*
 * Carries an authenticated user's identity as read from a query. UseSource makes
 * CriteriaColumns<AuthUser> keep only the Source-tagged properties as columns, each mapped to its
 * source expression. The untagged Source property is therefore not selectable as a column.
 */
using System;
using GARMEVIO.Enterprise.Models.Common.Attributes;
using E = GARMEVIO.Enterprise.Models.Common.E;

namespace GARMEVIO.Enterprise.Models.Common.Dto
{
    [UseSource]
    public class AuthUser
    {
        [Source("t.organizationId")]
        public string OrganizationId { get; set; }

        [Source("t.twentityId")]
        public Guid EntityId { get; set; }

        [Source("t.stockpointId")]
        public Guid StockpointId { get; set; }

        /// <summary>
        /// A composed expression rather than a single column: first and last name joined by a
        /// space.
        /// </summary>
        [Source("t.firstname + ' ' + t.lastname")]
        public string Name { get; set; }

        [Source("o.name")]
        public string Organization { get; set; }

        [Source("s.description")]
        public string Stockpoint { get; set; }

        [Source("t.inactive")]
        public bool Inactive { get; set; }

        [Source("t.deleted")]
        public bool Deleted { get; set; }

        public E.Source Source { get; set; }
    }
}
