/*
 * Purchase and classification details for one item keyed by ItemId; every other member is
 * nullable, so any of them may be absent.
 */
namespace GARMEVIO.Enterprise.Models
{
    using System;

    public class UniqueItem
    {
        public Guid ItemId { get; set; }
        public Guid? DepartmentId { get; set; }
        public Guid? ClassId { get; set; }
        /// <summary>
        /// A Decimal? keeps the amount exact, and null leaves the cost unrecorded.
        /// </summary>
        public Decimal? PurchaseCost { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? WarrantyDate { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? LastModified { get; set; }
    }
}
