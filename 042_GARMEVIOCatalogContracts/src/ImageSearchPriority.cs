/*
 * Record giving a catalog source an integer priority, with creation and modification audit fields.
 * ModifiedOn is nullable, while CreatedOn always holds a value.
 */
using System;

namespace GARMEVIO.Catalog.Contracts
{
    public class ImageSearchPriority
    {
        public Guid SearchPriorityId { get; set; }
        public Guid CatalogSourceId { get; set; }
        public int Priority { get; set; }
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTimeOffset? ModifiedOn { get; set; }
    }
}
