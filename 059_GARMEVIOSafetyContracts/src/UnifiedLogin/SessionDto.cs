/*
 * Stores one login session: its id and token, the grant and last-verified times, a lifetime in
 * seconds and a Deleted flag. It also holds the unified account and employee ids and one nullable
 * user id for each product.
 */
using System;

namespace GARMEVIO.Safety.Contracts.UnifiedLogin;

public class SessionDto
{
    public Guid SessionId { get; set; }
    public string Token { get; set; }
    public bool Deleted { get; set; }
    public DateTime GrantedOn { get; set; }
    public DateTime LastVerified { get; set; }
    public int TimeToLiveSeconds { get; set; }
    public bool IsUnified { get; set; }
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
