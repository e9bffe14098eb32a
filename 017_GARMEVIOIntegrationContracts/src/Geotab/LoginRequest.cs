/*
 * The authenticate request sends database, user name and password. The GeotabCredentials it yields
 * replace the password with a sessionId and go into GeotabGetParams.credentials on later get
 * calls.
 */
namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabAuthenticateRequest
    {
        public string method { get; set; }
        public GeotabAuthenticateParams @params { get; set; }
    }

    public class GeotabAuthenticateParams
    {
        public string database { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
    }
    public class GeotabCredentials
    {
        public string database { get; set; }
        public string sessionId { get; set; }
        public string userName { get; set; }
    }
}
