using System;
using GARMEVIO.Integration.Api.Contracts;

namespace GARMEVIO.Connectors.Contracts
{
  /// <summary>
  /// A connector as the cloud knows it: the last heartbeat it sent and when.
  /// </summary>
  public class Connector
  {
    public Guid ConnectorId { get; set; }
    public Heartbeat LastHeartbeat { get; set; }
    public DateTimeOffset LastHeartbeatTime { get; set; }
  }
}
