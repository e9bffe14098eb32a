// Stand-in for the cloud API: the services and commands it answers, read by reflection from 043:
// each *ServiceRemote class (a subclass of ApiClientBase) names its service in its constructor;
// each of its methods sends one command with named arguments (see IlScan).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using GARMEVIO.CoreApi.Client;

namespace CloudApi
{
  public enum ArgKind { Json, DataTable, DataSet, Stream }

  public enum ReplyKind { None, Json, DataSet, DataTable, DataRow, Stream, Image }

  public class Arg
  {
    public string Key;
    public ArgKind Kind;
    public Type Type;
  }

  public class Operation
  {
    public string Service;
    public string Command;
    public MethodInfo Method;
    public List<Arg> Args = new List<Arg>();
    public ReplyKind Reply;
    public Type ReplyType;     // T of SendRequest<T>; the remote method's return type for a DataSet
  }

  public class Catalog
  {
    private readonly Dictionary<string, Dictionary<string, List<Operation>>> _services =
      new Dictionary<string, Dictionary<string, List<Operation>>>(StringComparer.OrdinalIgnoreCase);

    public Catalog() : this(typeof(ApiClientBase).Assembly)
    {
    }

    public Catalog(Assembly client)
    {
      foreach (var type in client.GetTypes().Where(t => t.IsSubclassOf(typeof(ApiClientBase)) && !t.IsAbstract)) {
        var service = ServiceNameOf(type);
        if (service == null)
          continue;
        foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
          var op = Read(service, method);
          if (op == null)
            continue;
          if (!_services.TryGetValue(service, out var commands))
            _services[service] = commands = new Dictionary<string, List<Operation>>(StringComparer.OrdinalIgnoreCase);
          if (!commands.TryGetValue(op.Command, out var ops))
            commands[op.Command] = ops = new List<Operation>();
          ops.Add(op);
        }
      }
    }

    public IEnumerable<string> Services => _services.Keys;

    public IEnumerable<Operation> Operations(string service) =>
      _services.TryGetValue(service, out var commands) ? commands.Values.SelectMany(o => o) : Enumerable.Empty<Operation>();

    /// <summary>
    /// The operation a request means: of the methods that send this command, the one whose keys
    /// are the request's, else the one sharing most keys with it (a current one before an obsolete
    /// one). Null for an unknown command.
    /// </summary>
    public Operation Find(string service, string command, ICollection<string> keys)
    {
      if (!_services.TryGetValue(service, out var commands) || !commands.TryGetValue(command, out var ops))
        return null;
      return ops.OrderByDescending(o => o.Args.Count(a => keys.Contains(a.Key)) - o.Args.Count(a => !keys.Contains(a.Key)))
        .ThenBy(o => o.Method.IsDefined(typeof(ObsoleteAttribute)) ? 1 : 0).First();
    }

    /// <summary>
    /// ServiceName is set in the remote class's constructor: build one with null arguments (its
    /// constructor only stores them) and read it.
    /// </summary>
    private static string ServiceNameOf(Type type)
    {
      foreach (var ctor in type.GetConstructors()) {
        try {
          var client = (ApiClientBase)ctor.Invoke(ctor.GetParameters().Select(p => (object)null).ToArray());
          if (!string.IsNullOrEmpty(client.ServiceName))
            return client.ServiceName;
        } catch (Exception) {
        }
      }
      return null;
    }

    private static Operation Read(string service, MethodInfo method)
    {
      var calls = IlScan.Calls(method);
      var send = calls.LastOrDefault(c => c.Name.StartsWith("SendRequest"));
      if (send == null || string.IsNullOrEmpty(send.Text))
        return null;
      var op = new Operation { Service = service, Command = send.Text, Method = method };
      foreach (var call in calls.Where(c => c.Name.StartsWith("Append") && c.Text != null)) {
        switch (call.Name) {
          case "AppendDataTable":
            op.Args.Add(new Arg { Key = call.Text, Kind = ArgKind.DataTable, Type = typeof(DataTable) });
            break;
          case "AppendDataSet":
            var parameter = method.GetParameters().FirstOrDefault(p => string.Equals(p.Name, call.Text, StringComparison.OrdinalIgnoreCase));
            op.Args.Add(new Arg { Key = call.Text, Kind = ArgKind.DataSet, Type = parameter != null && typeof(DataSet).IsAssignableFrom(parameter.ParameterType) ? parameter.ParameterType : typeof(DataSet) });
            break;
          case "AppendStream":
            op.Args.Add(new Arg { Key = call.Text, Kind = ArgKind.Stream, Type = typeof(System.IO.Stream) });
            break;
          default:
            op.Args.Add(new Arg { Key = call.Text, Kind = ArgKind.Json, Type = call.Type ?? typeof(object) });
            break;
        }
      }
      switch (send.Name) {
        case "SendRequestReturnDataSet":
          op.Reply = ReplyKind.DataSet;
          op.ReplyType = typeof(DataSet).IsAssignableFrom(method.ReturnType) ? method.ReturnType : typeof(DataSet);
          break;
        case "SendRequestReturnDataTable":
          op.Reply = ReplyKind.DataTable;
          op.ReplyType = typeof(DataTable);
          break;
        case "SendRequestReturnDataRow":
          op.Reply = ReplyKind.DataRow;
          op.ReplyType = typeof(DataRow);
          break;
        case "SendRequestReturnStream":
          op.Reply = ReplyKind.Stream;
          break;
        case "SendRequestReturnImage":
          op.Reply = ReplyKind.Image;
          break;
        default:
          op.Reply = send.Type == null ? ReplyKind.None : ReplyKind.Json;
          op.ReplyType = send.Type;
          break;
      }
      return op;
    }
  }
}
