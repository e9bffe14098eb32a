/*
 * Ties an org and an entity id to nullable integer user ids, one per application: admin,
 * inspection, JSA, observation, incident, scan, forms and training. GetEmployeeSafetyUsers returns
 * this record and Save takes it.
 */
using System;

namespace GARMEVIO.Entities.Contracts
{
    public class EmployeeSafetyUsers
    {
        public string OrgId { get; set; }
        public Guid EntityId { get; set; }
        public int? AdminUserId { get; set; }
        public int? InspectionUserId { get; set; }
        public int? JsaUserId { get; set; }
        public int? ObservationUserId { get; set; }
        public int? IncidentUserId { get; set; }
        public int? ScanUserId { get; set; }
        public int? FormsUserId { get; set; }
        public int? TrainingUserId { get; set; }
    }
}
