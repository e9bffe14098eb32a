/*
 * Request carrying the single Path whose files are to be listed.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class ListFilesRequest
  {
    public string Path { get; set; }
  }
}
