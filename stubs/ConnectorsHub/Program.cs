// Stand-in for the cloud's connectors hub: serves it on 127.0.0.1 at the port given on the command
// line (default 3000) until the process is ended.
using System;
using System.Threading;

namespace ConnectorsHub
{
  static class Program
  {
    static void Main(string[] args)
    {
      var port = args.Length > 0 ? int.Parse(args[0]) : 3000;
      var server = new HubServer(new Hub(), port);
      server.Start();
      Console.WriteLine($"Connectors hub stand-in listening on http://127.0.0.1:{port}/");
      Thread.Sleep(Timeout.Infinite);
    }
  }
}
