/*
 * Empty request: reading environment variables takes no parameters.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class ReadEnvRequest
  {
  }
}
