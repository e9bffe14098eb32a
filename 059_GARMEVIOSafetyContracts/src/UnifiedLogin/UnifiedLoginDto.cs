/*
 * Flattens a login response across all products into one object. It holds shared account and user
 * identity, device UUIDs, credentials, per-product user ids and permission flags, SSL settings and
 * a session token. Nearly every value is a string, ids and permission flags included.
 * TrainingUserId, FormsUserId and CurrentJobId are ints, and ApplePay is a bool.
 */
using System;

namespace GARMEVIO.Safety.Contracts.UnifiedLogin;

public class UnifiedLoginDto
{
    public DateTime EndDate { get; set; }
    public string AccessCode { get; set; }
    /// <summary>
    /// AccountId and UserId are strings here but ints in TrainingLoginResultDto, so moving values
    /// between the two types needs parsing.
    /// </summary>
    public string AccountId { get; set; }
    public string Email { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Password { get; set; }
    public string LoginStatus { get; set; }
    public string TabletUUID { get; set; }
    public string UserId { get; set; }
    public string Username { get; set; }
    public string UUID { get; set; }
    public string IncidentUserID { get; set; }
    public string AllowAddControls { get; set; }
    public string AllowAddHazards { get; set; }
    public string ApprovalLevel { get; set; }
    public string DocTitle { get; set; }
    public string JsaUserID { get; set; }
    public string RequireApprovals { get; set; }
    public string ObsUserId { get; set; }
    public string AllowEditAsset { get; set; }
    public string AllowReplaceAsset { get; set; }
    public string EqpUserId { get; set; }
    public int TrainingUserId { get; set; }
    public string CanStartNewTrainings { get; set; }
    public int FormsUserId { get; set; }
    public bool ApplePay { get; set; }
    public int CurrentJobId { get; set; }
    public string BBSUser { get; set; }
    public string Mode { get; set; }
    public string SubUser { get; set; }
    public string UseSSL { get; set; }
    public string UseSSLSync { get; set; }
    public string SessionToken { get; set; }
}
