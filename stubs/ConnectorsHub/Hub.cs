// Stand-in for the cloud's connectors hub (IConnectorsService): keeps in memory the connectors'
// heartbeats, a queue of commands per connector and the results they post back.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GARMEVIO.Connectors.Contracts;
using GARMEVIO.Integration.Api.Contracts;

namespace ConnectorsHub
{
  public class Hub : IConnectorsService
  {
    private readonly ConcurrentDictionary<Guid, Connector> _connectors = new ConcurrentDictionary<Guid, Connector>();
    private readonly ConcurrentDictionary<Guid, CommandQueue> _queues = new ConcurrentDictionary<Guid, CommandQueue>();
    private readonly ConcurrentDictionary<Guid, TaskCompletionSource<CommandResult>> _waiting = new ConcurrentDictionary<Guid, TaskCompletionSource<CommandResult>>();
    private readonly ConcurrentDictionary<Guid, CommandResult> _results = new ConcurrentDictionary<Guid, CommandResult>();

    public void Heartbeat(Heartbeat hb)
    {
      _connectors[hb.ConnectorId] = new Connector { ConnectorId = hb.ConnectorId, LastHeartbeat = hb, LastHeartbeatTime = DateTimeOffset.Now };
    }

    public List<Connector> ListConnectors()
    {
      return _connectors.Values.ToList();
    }

    /// <summary>
    /// Queues the command for its connector; the task ends with the result it posts back, or fails
    /// with a TimeoutException.
    /// </summary>
    public Task<CommandResult> Run(Command c, int timeoutSeconds = 300)
    {
      var waiting = new TaskCompletionSource<CommandResult>();
      _waiting[c.CommandId] = waiting;
      var queue = Queue(c.ConnectorId);
      lock (queue) {
        queue.Commands.Enqueue(c);
        Monitor.PulseAll(queue);
      }
      var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(timeoutSeconds));
      timeout.Token.Register(() => {
        if (_waiting.TryRemove(c.CommandId, out var w))
          w.TrySetException(new TimeoutException($"No result for command {c.CommandId} in {timeoutSeconds} s."));
      });
      return waiting.Task;
    }

    /// <summary>
    /// Waits up to timeoutSeconds for a command, then hands over all that are queued. A connector polls
    /// from one thread, so a newer call for the same connector (e.g. after it restarted) ends an older
    /// one empty, and a dead poll takes nothing.
    /// </summary>
    public List<Command> GetCommands(Guid connectorId, int timeoutSeconds = 300)
    {
      var queue = Queue(connectorId);
      var commands = new List<Command>();
      var deadline = DateTime.UtcNow.AddSeconds(timeoutSeconds);
      lock (queue) {
        var poll = ++queue.Poll;
        Monitor.PulseAll(queue);
        while (queue.Commands.Count == 0 && queue.Poll == poll) {
          var left = deadline - DateTime.UtcNow;
          if (left <= TimeSpan.Zero)
            break;
          Monitor.Wait(queue, left);
        }
        if (queue.Poll == poll) {
          commands.AddRange(queue.Commands);
          queue.Commands.Clear();
        }
      }
      return commands;
    }

    public void ProcessCommandResult(CommandResult result, int timeoutSeconds = 300)
    {
      _results[result.CommandId] = result;
      if (_waiting.TryRemove(result.CommandId, out var waiting))
        waiting.TrySetResult(result);
    }

    private CommandQueue Queue(Guid connectorId)
    {
      return _queues.GetOrAdd(connectorId, id => new CommandQueue());
    }

    private class CommandQueue
    {
      public readonly Queue<Command> Commands = new Queue<Command>();
      public int Poll;
    }
  }
}
