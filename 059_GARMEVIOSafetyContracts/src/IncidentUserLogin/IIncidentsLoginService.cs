/*
 * Declares incident user login, which returns an IncidentLoginDto; incidentUserId is optional and
 * defaults to null.
 */
namespace GARMEVIO.Safety.Contracts.IncidentUserLogin
{
    public interface IIncidentsLoginService
    {
        IncidentLoginDto UserAuthentication(string username, string password, string uuid, string accessCode, string tablet, string salt, string loginId, int? incidentUserId = null);
    }
}
