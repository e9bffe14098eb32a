/*
 * Holds one template header row as plain properties; TemplateLines rows point at it through their
 * own TemplateHeaderId.
 */
using System;

namespace GARMEVIO.Library.Data.Model {
    /// <summary>
    /// A row of the TemplateHeader table; CategoryId, TemplateTypeId and DescriptionId are ids.
    /// </summary>
    public class TemplateHeader {
        public Guid TemplateHeaderId { get; set; }
        public string organizationId { get; set; }
        public string TemplateNumber { get; set; }
        /// <summary>
        /// These three ids are non-nullable Guids, so an unset one reads as Guid.Empty rather than
        /// null.
        /// </summary>
        public Guid CategoryId { get; set; }
        public Guid TemplateTypeId { get; set; }
        public Guid DescriptionId { get; set; }
        public string Notes { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }
}
