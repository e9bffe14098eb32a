/*
 * Shared by Command, CommandInProgress and CommandResult: the two Guids naming a command and its
 * connector.
 */
using System;

namespace GARMEVIO.Connectors.Contracts
{
  public interface IIntegrationCommand
  {
    Guid CommandId { get; set; }
    Guid ConnectorId { get; set; }
  }
}
