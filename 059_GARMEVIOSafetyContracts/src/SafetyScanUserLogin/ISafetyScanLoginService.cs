/*
 * Declares Scan user login, which returns a SafetyScanLoginDto; eqpUserId is optional and defaults
 * to null.
 */
namespace GARMEVIO.Safety.Contracts.SafetyScanUserLogin
{
    public interface ISafetyScanLoginService
    {
        SafetyScanLoginDto UserAuthentication(string username, string password, string uuid, string accessCode, string tablet, string salt, string loginId, int? eqpUserId = null);
    }
}
