using System;

namespace GARMEVIO.Library.Data.Model {
    /// <summary>
    /// A row of the CostCodes table; a null costCenterId is a code tied to no center.
    /// </summary>
    public class CostCode {
        public Guid costCodeId { get; set; }
        public string organizationId { get; set; }
        public string costCodeNumber { get; set; }
        public string description { get; set; }
        public Guid? costCenterId { get; set; }
        public string codeGroup { get; set; }
        public Guid createdById { get; set; }
        public string createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public Guid modifiedById { get; set; }
        public string modifiedBy { get; set; }
        public DateTime modifiedOn { get; set; }
        public bool deleted { get; set; }
        public bool inactive { get; set; }
    }
}
