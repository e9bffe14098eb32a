namespace GARMEVIO.Safety.Contracts.IncidentUserLogin
{
    /// <summary>
    /// Result of an Incidents sign-in (IIncidentsLoginService).
    /// Only the type is named by its callers; no member of it is read.
    /// </summary>
    public class IncidentLoginDto
    {
    }
}
