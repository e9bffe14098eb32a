using System;

namespace GARMEVIO.Integration.Api.Contracts
{
  /// <summary>
  /// What a connector reports of itself to the cloud each time it checks in.
  /// </summary>
  public class Heartbeat
  {
    public Guid ConnectorId { get; set; }
    public string MachineName { get; set; }
    public string OSProductName { get; set; }
    public string OSVersion { get; set; }
    public string Version { get; set; }
  }
}
