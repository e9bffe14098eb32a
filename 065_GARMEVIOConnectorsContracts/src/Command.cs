/*
 * Carries one command for a connector, identified by Guids, with its payload kept untyped in Data.
 */
using System;

namespace GARMEVIO.Connectors.Contracts
{
  public class Command : IIntegrationCommand
  {
    public Guid SettingId { get; set; }
    public string Name { get; set; }
    public Guid ConnectorId { get; set; }
    public Guid CommandId { get; set; }
    public string Type { get; set; }
    public object Data { get; set; }
  }
}
