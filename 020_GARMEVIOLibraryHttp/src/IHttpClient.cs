/*
 * Contract for sending a prepared request as GET, POST or PATCH and getting the response
 * asynchronously.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace GARMEVIO.Library.Http
{
    public interface IHttpClient
    {
        Task<HttpResponseMessage> Get(HttpRequestMessage httpRequestMessage);
        Task<HttpResponseMessage> Post(HttpRequestMessage httpRequestMessage);
        Task<HttpResponseMessage> Patch(HttpRequestMessage httpRequestMessage);
    }
}
