/*
 * Service contract for connector heartbeats and listing, running commands, fetching a connector's
 * commands and accepting their results.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GARMEVIO.Integration.Api.Contracts;

namespace GARMEVIO.Connectors.Contracts
{
  public interface IConnectorsService
  {
    void Heartbeat(Heartbeat hb);

    List<Connector> ListConnectors();

    /// <summary>
    /// Run is the only asynchronous member; every timeout parameter defaults to 300 seconds.
    /// </summary>
    Task<CommandResult> Run(Command c, int timeoutSeconds = 300);

    List<Command> GetCommands(Guid connectorId, int timeoutSeconds = 300);

    void ProcessCommandResult(CommandResult result, int timeoutSeconds = 300);
  }
}
