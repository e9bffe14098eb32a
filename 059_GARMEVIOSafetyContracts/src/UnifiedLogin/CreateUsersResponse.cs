/*
 * Lists one new user id per product. Each id is nullable, so a product can be left without an id.
 */
namespace GARMEVIO.Safety.Contracts.UnifiedLogin;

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
