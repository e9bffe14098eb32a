/*
 * Holds one template line row as plain properties: the master it names, a quantity and a generic
 * flag.
 */
using System;

namespace GARMEVIO.Library.Data.Model {
    /// <summary>
    /// A row of the TemplateLines table; TemplateHeaderId points at its TemplateHeader.
    /// </summary>
    public class TemplateLines {
        public Guid TemplateLineId { get; set; }
        public Guid TemplateHeaderId { get; set; }
        public Guid MasterId { get; set; }
        /// <summary>
        /// Quantity is a plain int with no range set here, so zero or negative values pass through
        /// as they are.
        /// </summary>
        public int Quantity { get; set; }
        public bool IsGeneric { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }
}
