using System.Collections.Generic;

namespace GARMEVIO.Connectors.Contracts
{
  /// <summary>
  /// An HTTP request made from the connector's machine; the reply comes back as HttpResponse.
  /// </summary>
  public class HttpRequest
  {
    public string Method { get; set; }
    public string Url { get; set; }
    public Dictionary<string, string> Headers { get; set; }
    public string Content { get; set; }
  }
}
