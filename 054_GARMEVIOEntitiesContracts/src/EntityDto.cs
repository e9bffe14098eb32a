/*
 * One shape serves both kinds of entity, employees and locations, and EntityType holds the kind as
 * a string. Entities form a hierarchy through ParentId, StockpointId and IsStockpoint. Person
 * fields (names, supervisor, hire dates, user flags) sit beside location fields (address,
 * coordinates), plus transfer limits, audit stamps and custom fields. IEntitiesService reads and
 * saves entities in this form, EntityTreeDto copies a subset of it, and ReplicatedEntityDto
 * extends it.
 */
using System;
using System.Collections.Generic;

namespace GARMEVIO.Entities.Contracts
{
    public class EntityDto
    {
        public Guid Id { get; set; }
        public string OrgId { get; set; }
        public string EntityType { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public bool IsStockpoint { get; set; }
        public Guid? ParentId { get; set; }
        /// <summary>
        /// Not nullable, unlike ParentId, so an unset value is Guid.Empty rather than null, and
        /// EntityTreeDto copies it unchanged.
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
        public bool IsTransferNotAllowed { get; set; }
        /// <summary>
        /// The no-transfer window is two separate nullable dates beside the IsTransferNotAllowed
        /// flag, so either end of the window can be absent.
        /// </summary>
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
        public bool IsPocketPCUser { get; set; }
        public bool IsFieldUser { get; set; }
        public bool IsTWUser { get; set; }
        /// <summary>
        /// IsCloudUser is the only nullable user flag here, while UserInfo.IsCloudUser is a plain
        /// bool, so mapping between them must choose a value for null.
        /// </summary>
        public bool? IsCloudUser { get; set; }
        public bool IsVisible { get; set; }
        public string Username { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DecommissionDate { get; set; }
        public Guid? ContractorId { get; set; }
        /// <summary>
        /// Coordinates are double? here but decimal in EntitySummaryDto, so copying between the two
        /// needs a conversion and a choice for null.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public bool IsFuelUser { get; set; }
        public string Status { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// Holds extra values keyed by field name with untyped values; no initializer creates it,
        /// so it is null until assigned.
        /// </summary>
        public Dictionary<string, object> CustomField { get; set; }
    }
}
