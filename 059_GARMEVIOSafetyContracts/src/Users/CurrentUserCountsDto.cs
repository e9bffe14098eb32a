/*
 * Holds one int user count per product, with admins as their own count. Each count defaults to
 * zero.
 */
namespace GARMEVIO.Safety.Contracts.Users;

public class CurrentUserCountsDto
{
    public int Admins { get; set; }
    public int InspectionUsers { get; set; }
    public int FormsUsers { get; set; }
    public int JsaUsers { get; set; }
    public int ObservationUsers { get; set; }
    public int TrainingUsers { get; set; }
    public int ScanUsers { get; set; }
    public int IncidentUsers { get; set; }
}
