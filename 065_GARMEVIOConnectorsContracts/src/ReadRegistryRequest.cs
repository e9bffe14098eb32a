/*
 * Hive, Key and Value strings together select the registry entry to read.
 */
namespace GARMEVIO.Connectors.Contracts
{
  public class ReadRegistryRequest
  {
    public string Hive { get; set; }
    public string Key { get; set; }
    public string Value { get; set; }
  }
}
