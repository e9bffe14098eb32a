/*
 * Represents a signed-in person through a unified account id, an optional employee id, an
 * IsUnified flag and one ApplicationUser per product. Each product slot is a reference type, so it
 * is null until set.
 */
using System;

namespace GARMEVIO.Safety.Contracts.Users;

public class AuthenticatedUser
{
    public string UserAccountId { get; set; }
    public Guid? EmployeeId { get; set; }

    public ApplicationUser AdminUser { get; set; }
    public ApplicationUser InspectionUser { get; set; }
    public ApplicationUser JsaUser { get; set; }
    public ApplicationUser ObservationUser { get; set; }
    public ApplicationUser IncidentUser { get; set; }
    public ApplicationUser SafetyScanUser { get; set; }
    public ApplicationUser FormsUser { get; set; }
    public ApplicationUser TrainingUser { get; set; }

    public bool IsUnified { get; set; }
}
