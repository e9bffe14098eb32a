/*
 * Shapes the get calls sent to the API. Each request names a method and a params object giving the
 * type name, a results limit, a search filter or id, a fromVersion and the session credentials
 * from login. The device variant puts its device filter straight into params instead of inside a
 * search object.
 */
namespace GARMEVIO.Integration.Contracts.Geotab
{
    public class GeotabGetRequest
    {
        public string method { get; set; }
        /// <summary>
        /// The @ prefix lets the keyword params serve as a property name.
        /// </summary>
        public GeotabGetParams @params { get; set; }
    }

    public class GeotabGetDeviceRequest
    {
        public string method { get; set; }
        public GeotabGetDeviceParams @params { get; set; }
    }


    public class GeotabGetParams
    {
        public string typeName { get; set; }
        public int resultsLimit { get; set; }
        public GoetabSearch search { get; set; }
        public string id { get; set; }
        public string fromVersion { get; set; }
        public GeotabCredentials credentials { get; set; }
    }

    public class GeotabGetDeviceParams
    {
        public string typeName { get; set; }
        public int resultsLimit { get; set; }
        public GoetabDeviceSearch deviceSearch { get; set; }
        public string id { get; set; }
        public string fromVersion { get; set; }
        public GeotabCredentials credentials { get; set; }
    }

    public class GoetabSearch
    {
        /// <summary>
        /// The dates are strings, so the caller must format them before sending.
        /// </summary>
        public string toDate { get; set; }
        public string fromDate { get; set; }
        public GoetabDeviceSearch deviceSearch { get; set; }
        public GeotabDiagnosticSearch diagnosticSearch { get; set; }
        public bool isDriver { get; set; }

        public string id { get; set; }

    }
    public class GoetabDeviceSearch
    {
        public string id { get; set; }
    }
    public class GeotabDiagnosticSearch
    {
        /// <summary>
        /// This is a public field, not a property, and it is initialized, so each new instance
        /// starts with this id unless it is reassigned.
        /// </summary>
        public string id = "DiagnosticOdometerId";
    }
}
