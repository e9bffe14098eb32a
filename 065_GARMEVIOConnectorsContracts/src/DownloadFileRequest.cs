/*
 * Request payload pairing a Path with a Url for a download.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class DownloadFileRequest
  {
    public string Path { get; set; }
    public string Url { get; set; }
  }
}
