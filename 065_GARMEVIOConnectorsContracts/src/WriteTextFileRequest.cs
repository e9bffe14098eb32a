/*
 * Request holding the target Path and the Contents to write there.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class WriteTextFileRequest
  {
    public string Path { get; set; }
    public string Contents { get; set; }
  }
}
