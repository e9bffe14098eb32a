/*
 * Relationship row linking a master to a related master, with a quantity, an integer type id and
 * audit stamps.
 */
using System;

namespace GARMEVIO.Stock.Contracts
{
    public class MasterRelationshipDto
    {
        public Guid RecordId { get; set; }
        public string OrganizationId { get; set; }
        public Guid MasterId { get; set; }
        public Guid RelatedMasterId { get; set; }
        public int Qty { get; set; }
        public int RelationshipTypeId { get; set; }
        public DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string ModifiedBy { get; set; }
    }
}
