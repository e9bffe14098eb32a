/*
 * Record of a quantity tool under a master, with its identifiers, deletion flag, notes and
 * last-modified audit fields.
 */
using System;

namespace GARMEVIO.Stock.Contracts {
    public class QuantityTool {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public Guid MasterId { get; set; }
        public string Number { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Deletion is held as a flag on the record itself.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string Notes { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
    }
}
