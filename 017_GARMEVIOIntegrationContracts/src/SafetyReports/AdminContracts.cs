/*
 * Data shapes for the safety reports admin API: an account listing, session creation with its
 * session, per-product user ids from user creation, full per-product user details, and a document
 * record. None of them has logic; they only carry values.
 */
using System;

namespace GARMEVIO.Integration.Contracts.SafetyReports
{
    public class ActiveAccountDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Session is a plain reference with no default, so it is null unless filled.
    /// </summary>
    public class CreateSessionResponse
    {
        public string Message { get; set; }
        public SessionDto Session { get; set; }
    }

    /// <summary>
    /// One nullable user id for each of eight product areas, so any subset can be absent.
    /// </summary>
    public class CreateUsersResponse
    {
        public int? InspectionUserId { get; set; }
        public int? FormsUserId { get; set; }
        public int? IncidentUserId { get; set; }
        public int? JsaUserId { get; set; }
        public int? ObservationsUserId { get; set; }
        public int? SafetyScanUserId { get; set; }
        public int? AdminUserId { get; set; }
        public int? TrainingUserId { get; set; }
    }

    /// <summary>
    /// Repeats one block per product area, in the same eight areas as CreateUsersResponse: user id,
    /// account id, user name, first and last name, and status. Each field is nullable or a
    /// reference, so an area can be wholly missing.
    /// </summary>
    public class GetPlatformUserDetailsResponse
    {
        public int? InspectionUserId { get; set; }
        public int? InspectionAccountId { get; set; }
        public string InspectionUserName { get; set; }
        public string InspectionFirstName { get; set; }
        public string InspectionLastName { get; set; }
        public UserStatus? InspectionStatus { get; set; }

        public int? FormsUserId { get; set; }
        public int? FormsAccountId { get; set; }
        public string FormsUserName { get; set; }
        public string FormsFirstName { get; set; }
        public string FormsLastName { get; set; }
        public UserStatus? FormsStatus { get; set; }

        public int? IncidentUserId { get; set; }
        public int? IncidentAccountId { get; set; }
        public string IncidentUserName { get; set; }
        public string IncidentFirstName { get; set; }
        public string IncidentLastName { get; set; }
        public UserStatus? IncidentStatus { get; set; }

        public int? JsaUserId { get; set; }
        public int? JsaAccountId { get; set; }
        public string JsaUserName { get; set; }
        public string JsaFirstName { get; set; }
        public string JsaLastName { get; set; }
        public UserStatus? JsaStatus { get; set; }

        public int? ObservationsUserId { get; set; }
        public int? ObservationsAccountId { get; set; }
        public string ObservationsUserName { get; set; }
        public string ObservationsFirstName { get; set; }
        public string ObservationsLastName { get; set; }
        public UserStatus? ObservationsStatus { get; set; }

        public int? SafetyScanUserId { get; set; }
        public int? SafetyScanAccountId { get; set; }
        public string SafetyScanUserName { get; set; }
        public string SafetyScanFirstName { get; set; }
        public string SafetyScanLastName { get; set; }
        public UserStatus? SafetyScanStatus { get; set; }

        public int? AdminUserId { get; set; }
        public int? AdminAccountId { get; set; }
        public string AdminUserName { get; set; }
        public string AdminFirstName { get; set; }
        public string AdminLastName { get; set; }
        public UserStatus? AdminStatus { get; set; }

        public int? TrainingUserId { get; set; }
        public int? TrainingAccountId { get; set; }
        public string TrainingUserName { get; set; }
        public string TrainingFirstName { get; set; }
        public string TrainingLastName { get; set; }
        public UserStatus? TrainingStatus { get; set; }
    }

    public class SafetyDocDto
    {
        /// <summary>
        /// All ids here are non-nullable ints, so an unset one reads 0.
        /// </summary>
        public int SafetyDocId { get; set; }
        public int AccountId { get; set; }
        public int DocType { get; set; }
        public int OwnerDocId { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public int ProductId { get; set; }
        /// <summary>
        /// Status is a single char and DocType an int; this class does not define what their values
        /// mean.
        /// </summary>
        public char Status { get; set; }
    }

    /// <summary>
    /// Session state with the same eight per-area user ids, though two names differ:
    /// ObservationUserId and ScanUserId correspond to ObservationsUserId and SafetyScanUserId
    /// elsewhere, so code that copies by name must map these two by hand.
    /// </summary>
    public class SessionDto
    {
        public Guid SessionId { get; set; }
        public string Token { get; set; }
        public bool Deleted { get; set; }
        public DateTime GrantedOn { get; set; }
        public DateTime LastVerified { get; set; }
        public int TimeToLiveSeconds { get; set; }
        public bool IsUnified { get; set; }
        /// <summary>
        /// UserAccountId is a string and EmployeeId a nullable Guid, unlike the int ids of the
        /// product users.
        /// </summary>
        public string UserAccountId { get; set; }
        public Guid? EmployeeId { get; set; }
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
