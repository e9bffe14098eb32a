/*
 * HTTP reply as a status code, headers in a string map allowing one value per name, and body text.
 */
using System.Collections.Generic;

namespace GARMEVIO.Connectors.Contracts
{
  public class HttpResponse
  {
    public int StatusCode { get; set; }
    public Dictionary<string, string> Headers { get; set; }
    public string Content { get; set; }
  }
}
