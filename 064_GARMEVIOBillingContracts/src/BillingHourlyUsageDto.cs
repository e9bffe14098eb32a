/*
 * A settable record of the hours an item was used between a start and an end date. It is tied to a
 * cost center and, optionally, to an operator, project and cost code. It also carries item, audit,
 * location and name fields for display, and has no logic of its own.
 */
namespace GARMEVIO.Billing.Contracts
{
    using System;

    public class BillingHourlyUsageDto
    {
        public string OrgId { get; set; }
        public Guid RecordId { get; set; }
        public string Number { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Guid? Operator { get; set; }
        public Guid? Project { get; set; }
        public Guid CostCenter { get; set; }
        public Guid? CostCode { get; set; }
        public Guid ItemId { get; set; }
        public decimal HoursUsed { get; set; }
        public bool Temp { get; set; }
        public string Model { get; set; }
        public string ItemType { get; set; }
        public Guid? MasterId { get; set; }
        public string Description { get; set; }
        public string Manufacturer { get; set; }
        public string ItemNumber { get; set; }
        public string CreatedBy { get; set; }
        public Guid? CreatedById { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public Guid? ModifiedById { get; set; }
        public DateTime? ModifiedON { get; set; }
        /// <summary>
        /// Latitude and Longitude are separate nullable doubles, so a usage row can have no
        /// position, and either one can be null without the other.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string CostCentersDescription { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
