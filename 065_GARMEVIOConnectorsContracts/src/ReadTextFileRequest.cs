/*
 * Request naming the Path of the text file to read.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class ReadTextFileRequest
  {
    public string Path { get; set; }
  }
}
