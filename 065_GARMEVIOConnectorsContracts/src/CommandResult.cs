/*
 * Reports a command's outcome under the same ids, but holds its payload as a string in DataJson
 * instead of an object.
 */
using System;

namespace GARMEVIO.Connectors.Contracts
{
  public class CommandResult : IIntegrationCommand
  {
    public Guid SettingId { get; set; }
    public string Name { get; set; }
    public Guid ConnectorId { get; set; }
    public Guid CommandId { get; set; }
    public string Type { get; set; }
    public string DataJson { get; set; }
  }
}
