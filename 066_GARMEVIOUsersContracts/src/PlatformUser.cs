/*
 * Links one account, identified by org, user account id and entity, to its optional numeric user
 * id in each of eight modules.
 */
using System;

namespace GARMEVIO.Users.Contracts {
    public class PlatformUser {
        public string OrgId { get; set; }
        public string UserAccountId { get; set; }
        public Guid EntityId { get; set; }
        /// <summary>
        /// Every module id is int?, so an account with no id in a module holds null rather than 0.
        /// </summary>
        public int? AdminUserId { get; set; }
        public int? InspectionUserId { get; set; }
        public int? JsaUserId { get; set; }
        public int? ObservationUserId { get; set; }
        public int? IncidentUserId { get; set; }
        public int? ScanUserId { get; set; }
        public int? FormsUserId { get; set; }
        public int? TrainingUserId { get; set; }
    }
    /// <summary>
    /// Repeats every field of PlatformUser and adds first and last names. It does not inherit from
    /// PlatformUser, so keeping the two in step means editing both classes.
    /// </summary>
    public class AdminUserViewDto
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string OrgId { get; set; }
        public string UserAccountId { get; set; }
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
