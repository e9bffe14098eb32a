/*
 * Declares observation user login, which returns an ObservationLoginDto; its argument order
 * matches the Incident and Scan logins.
 */
namespace GARMEVIO.Safety.Contracts.ObservationsUserLogin
{
    public interface IObservationsLoginService
    {
        ObservationLoginDto UserAuthentication(string username, string password, string uuid, string accessCode, string tablet, string salt, string loginId, int? obsUserId = null);
    }
}
