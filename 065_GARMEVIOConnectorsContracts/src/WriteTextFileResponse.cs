/*
 * Empty response with no fields, not even an Exception like other responses.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class WriteTextFileResponse
  {
  }
}
