/*
 * Text file contents returned whole as one string.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class ReadTextFileResponse
  {
    public string Contents { get; set; }
  }
}
