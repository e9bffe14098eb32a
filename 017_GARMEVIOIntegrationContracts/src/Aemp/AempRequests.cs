/*
 * Defines the request and response shapes used to talk to the AEMP service. Each request pairs a
 * method name with a params object. Lowercase property names are serialized as written. The login
 * response instead maps snake_case token fields onto PascalCase properties. Vehicle and
 * status-data results wrap the payload in a result member.
 */
namespace GARMEVIO.Integration.Contracts.Aemp
{
    public class AempRequests
    {
        public string method { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword params be used as a property name, so the member is
        /// named params.
        /// </summary>
        public AempGetParams @params { get; set; }
    }
   
    public class AempGetParams
    {
        public string typeName { get; set; }
        public int resultsLimit { get; set; }
        public string id { get; set; }
        public string fromVersion { get; set; }
        /// <summary>
        /// Nested search object. Its single serialNo field narrows a lookup to one serial number.
        /// </summary>
        public AempSearch search { get; set; }
    }

    public class AempAuthenticateRequest
    {
        public string method { get; set; }
        public AempAuthenticateParams @params { get; set; }
    }

    public class AempAuthenticateParams
    {
        public string database { get; set; }
        public string ClientID { get; set; }
        public string ClientSecret { get; set; }
        public string GrantType { get; set; }
    }

    public class AempVehicleResult
    {
        public AempVehicle result { get; set; }
        public bool IsSuccess { get; set; }
    }

    public class AempLoginResponse
    {
        /// <summary>
        /// JsonProperty maps each snake_case key of the token response, such as access_token, onto
        /// these properties. Without it, Newtonsoft would look for keys named like the C#
        /// properties.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("access_token")]
        public string AccessToken { get; set; } 
        [Newtonsoft.Json.JsonProperty("token_type")]
        public string TokenType { get; set; }
        [Newtonsoft.Json.JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }
        [Newtonsoft.Json.JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }

    public class AempSearch
    {
        public string serialNo { get; set; }
    }

    public class AempStatusDataResponse
    {
        /// <summary>
        /// Stays null when the response has no result key, so check for null before iterating.
        /// </summary>
        public AempStatusDataResult[] result { get; set; }
    }

    public class AempStatusDataResult
    {
        public string data { get; set; }
        public System.DateTime dateTime { get; set; }
    }
}
