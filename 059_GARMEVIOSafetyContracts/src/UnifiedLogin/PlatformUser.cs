/*
 * Describes one person across eight products: Inspection, Forms, Incident, JSA, Observations,
 * SafetyScan, Admin and Training. Each product has a repeated block of user id, account id,
 * username, first and last name, and status. Every member is nullable or a reference type, so any
 * product the person has no user in can stay null. Each block has its own account id, so one
 * person's products need not share an account. Status uses the UserStatus enum from the contracts'
 * Enum namespace.
 */
using GARMEVIO.Safety.Contracts.Enum;

namespace GARMEVIO.Safety.Contracts.UnifiedLogin;

public class PlatformUser
{
    public int? InspectionUserId { get; set; }
    public int? InspectionAccountId { get;set; }
    public string InspectionUserName { get;set; }
    public string InspectionFirstName { get;set; }
    public string InspectionLastName { get;set; }
    /// <summary>
    /// Declared as a nullable enum, so a missing status stays null instead of defaulting to the
    /// enum's zero value.
    /// </summary>
    public UserStatus? InspectionStatus { get; set; }

    public int? FormsUserId { get; set; }
    public int? FormsAccountId { get;set; }
    public string FormsUserName { get;set; }
    public string FormsFirstName { get;set; }
    public string FormsLastName { get;set; }
    public UserStatus? FormsStatus { get; set; }

    public int? IncidentUserId { get; set; }
    public int? IncidentAccountId { get;set; }
    public string IncidentUserName { get;set; }
    public string IncidentFirstName { get;set; }
    public string IncidentLastName { get;set; }
    public UserStatus? IncidentStatus { get; set; }

    public int? JsaUserId { get; set; }
    public int? JsaAccountId { get;set; }
    public string JsaUserName { get;set; }
    public string JsaFirstName { get;set; }
    public string JsaLastName { get;set; }
    public UserStatus? JsaStatus { get; set; }

    public int? ObservationsUserId { get; set; }
    public int? ObservationsAccountId { get;set; }
    public string ObservationsUserName { get;set; }
    public string ObservationsFirstName { get;set; }
    public string ObservationsLastName { get;set; }
    public UserStatus? ObservationsStatus { get; set; }

    public int? SafetyScanUserId { get; set; }
    public int? SafetyScanAccountId { get;set; }
    public string SafetyScanUserName { get;set; }
    public string SafetyScanFirstName { get;set; }
    public string SafetyScanLastName { get;set; }
    public UserStatus? SafetyScanStatus { get; set; }

    public int? AdminUserId { get; set; }
    public int? AdminAccountId { get;set; }
    public string AdminUserName { get;set; }
    public string AdminFirstName { get;set; }
    public string AdminLastName { get;set; }
    public UserStatus? AdminStatus { get; set; }

    /// <summary>
    /// The Training block matches the nullable TrainingUserId in CreateUsersResponse and
    /// SessionDto, which also hold one id per product.
    /// </summary>
    public int? TrainingUserId { get; set; }
    public int? TrainingAccountId { get;set; }
    public string TrainingUserName { get;set; }
    public string TrainingFirstName { get;set; }
    public string TrainingLastName { get;set; }
    public UserStatus? TrainingStatus { get; set; }
}
