/*
 * Gives, for each of the same eight applications as EmployeeSafetyUsers, a nullable user id, a
 * user name and a nullable active flag, plus whether the org is mapped to a safety account.
 * GetEmployeeSafetyUsersDetails and CreateEmployeeSafetyUsers return it, and
 * UpdateSafetyUserStatuses takes one active flag per application in the same order as the groups
 * here.
 */
namespace GARMEVIO.Entities.Contracts
{
    public class EmployeeSafetyUsersDetails
    {
        public int? InspectionUserId { get; set; }
        public string InspectionUserName { get; set; }
        public bool? InspectionUserIsActive { get; set; }
        public int? FormsUserId { get; set; }
        public string FormsUserName { get; set; }
        public bool? FormsUserIsActive { get; set; }
        public int? IncidentUserId { get; set; }
        public string IncidentUserName { get; set; }
        public bool? IncidentUserIsActive { get; set; }
        public int? JsaUserId { get; set; }
        public string JsaUserName { get; set; }
        public bool? JsaUserIsActive { get; set; }
        /// <summary>
        /// Named Observations here but Observation in EmployeeSafetyUsers, and likewise SafetyScan
        /// here but Scan there, so code that maps between the two types cannot match fields by
        /// name.
        /// </summary>
        public int? ObservationsUserId { get; set; }
        public string ObservationsUserName { get; set; }
        public bool? ObservationsUserIsActive { get; set; }
        public int? SafetyScanUserId { get; set; }
        public string SafetyScanUserName { get; set; }
        public bool? SafetyScanUserIsActive { get; set; }
        public int? AdminUserId { get; set; }
        public string AdminUserName { get; set; }
        public bool? AdminUserIsActive { get; set; }
        public int? TrainingUserId { get; set; }
        public string TrainingUserName { get; set; }
        public bool? TrainingUserIsActive { get; set; }
        /// <summary>
        /// Not nullable, unlike the per-application fields, so it reads false whenever it is not
        /// set.
        /// </summary>
        public bool IsOrgMappedToSafetyAccount { get; set; }
    }
}
