/*
 * Holds a replaceable base address that remote clients read on each request.
 */
namespace GARMEVIO.CoreApi.Client
{
    public class ApiUrl : IApiUrl
    {
        public string Url { get; private set; }
        public void UpdateUrl(string newUrl)
        {
            Url = newUrl;
        }
    }
}
