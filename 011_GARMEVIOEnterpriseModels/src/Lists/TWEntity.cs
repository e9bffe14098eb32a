/*
 * One flat record type whose fields cover several kinds of entry at once: identity and hierarchy,
 * person details, contact and address, transfer restrictions, user-access flags and lifecycle
 * dates. No member enforces which fields apply to which EntityType, so callers must know which
 * groups are meaningful for the kind they hold.
 */
namespace GARMEVIO.Enterprise.Models.Lists
{
    using System;

    public class TWEntity
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// Held as free text, not an enum, so any string is accepted.
        /// </summary>
        public string EntityType { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public bool IsStockpoint { get; set; }
        public Guid? ParentId { get; set; }
        /// <summary>
        /// Unlike the nullable ParentId above, this is a non-nullable Guid, so an unset value is
        /// Guid.Empty rather than null.
        /// </summary>
        public Guid StockpointId { get; set; }
        public Guid CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public Guid ModifiedById { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string BarCode { get; set; }
        public Guid? DepartmentId { get; set; }
        public Guid? SupervisorId { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Email { get; set; }
        public string Notes { get; set; }
        public DateTime? HireDate { get; set; }
        public DateTime? TerminationDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public bool Inactive { get; set; }
        public Guid? CostCenterId { get; set; }
        public Guid? CostCodeId { get; set; }
        /// <summary>
        /// The flag and the begin and end dates are separate fields; nothing here checks that
        /// NoXferDateBegin comes before NoXferDateEnd or that the dates agree with the flag.
        /// </summary>
        public bool IsTransferNotAllowed { get; set; }
        public DateTime? NoXferDateBegin { get; set; }
        public DateTime? NoXferDateEnd { get; set; }
        public string TransferNotAllowedReason { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public Guid? EmployeeTypeId { get; set; }
        /// <summary>
        /// Four independent access flags; any combination, including all false, can be stored.
        /// </summary>
        public bool IsPocketPCUser { get; set; }
        public bool IsFieldUser { get; set; }
        public bool IsTWUser { get; set; }
        public bool IsCloudUser { get; set; }
        public bool IsVisible { get; set; }
        public string Username { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DecommissionDate { get; set; }
    }
}
