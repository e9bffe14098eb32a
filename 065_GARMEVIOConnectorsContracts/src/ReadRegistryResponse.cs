/*
 * Registry read result, returned as a single string Value.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class ReadRegistryResponse
  {
    public string Value { get; set; }
  }
}
