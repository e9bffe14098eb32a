/*
 * Shapes the authenticate reply; result.credentials holds the session to copy into later requests.
 */
namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GoetabLoginResponse
    {
        public GeotabLoginResult result { get; set; }
    }


    public class GeotabLoginResult
    {
        public GeotabCredentials credentials { get; set; }
        public string jsonrpc { get; set; }
    }





}
