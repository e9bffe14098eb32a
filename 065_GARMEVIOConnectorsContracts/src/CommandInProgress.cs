/*
 * Mirrors Command field for field as a separate type that can only be created from a Command.
 */
using System;

namespace GARMEVIO.Connectors.Contracts
{
  public class CommandInProgress : IIntegrationCommand
  {
    public Guid SettingId { get; set; }
    public string Name { get; set; }
    public Guid ConnectorId { get; set; }
    public Guid CommandId { get; set; }
    public string Type { get; set; }
    public object Data { get; set; }

    /// <summary>
    /// Private, so FromCommand is the only way to get an instance.
    /// </summary>
    private CommandInProgress()
    {
    }

    /// <summary>
    /// Copies all six fields; Data keeps the same object reference, and a null c throws
    /// NullReferenceException.
    /// </summary>
    public static CommandInProgress FromCommand(Command c)
    {
      return new CommandInProgress
      {
        CommandId = c.CommandId,
        ConnectorId = c.ConnectorId,
        Data = c.Data,
        Name = c.Name,
        SettingId = c.SettingId,
        Type = c.Type
      };
    }
  }
}
