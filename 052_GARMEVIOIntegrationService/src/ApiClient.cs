using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace GARMEVIO.Integration.Service
{
    /// <summary>
    /// Calls the cloud's connectors API: each request is a POST of the body as JSON to the API URL
    /// plus the path. Replies of any status are returned; only a failed transport throws.
    /// </summary>
    public class ApiClient
    {
        private static readonly HttpClient Client = new HttpClient();
        private readonly string _baseUrl;

        public ApiClient(string baseUrl)
        {
            _baseUrl = baseUrl;
        }

        public Task<HttpResponseMessage> Request(string path, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            return Client.PostAsync(_baseUrl.TrimEnd('/') + path, content);
        }
    }
}
