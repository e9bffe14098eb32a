// Stand-in for the cloud API that ValvoTo talks to (through 043's *ServiceRemote classes).
//   CloudApi.exe [serve] [--port N] [--data DIR]
//       serves on http://127.0.0.1:N/ (default 3000, ValvoTo's localhost deployment) until ended;
//   CloudApi.exe seed --org NAME --email EMAIL --password PASSWORD [--first NAME] [--last NAME] [--admin EMAIL] [--data DIR]
//       makes what a new org has on its first day (SignIn.Seed): its settings, root stockpoint, a
//       stockpoint, a role with every right, reference lists, report list and a user who can sign
//       in; with --admin, beside it an admin with that email and the same password.
// The store's folder: --data, else the environment variable CLOUDAPI_DATA, else
// ~/.local/share/CloudApi; the port: --port, else CLOUDAPI_PORT, else 3000.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace CloudApi
{
  static class Program
  {
    static int Main(string[] args)
    {
      var verb = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "serve";
      var options = new Dictionary<string, string>();
      for (var i = verb == "serve" && (args.Length == 0 || args[0].StartsWith("--")) ? 0 : 1; i + 1 < args.Length; i += 2)
        options[args[i].TrimStart('-')] = args[i + 1];
      string Option(string name, string variable, string fallback) =>
        options.TryGetValue(name, out var value) ? value : Environment.GetEnvironmentVariable(variable) ?? fallback;

      var folder = Option("data", "CLOUDAPI_DATA", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CloudApi"));
      var store = new Store(folder);
      switch (verb) {
        case "serve":
          var port = int.Parse(Option("port", "CLOUDAPI_PORT", "3000"));
          var server = new Server(new Dispatcher(new Catalog(), store), port);
          server.Start();
          Console.WriteLine($"Cloud API stand-in listening on http://127.0.0.1:{port}/ (store: {folder})");
          Thread.Sleep(Timeout.Infinite);
          return 0;
        case "seed":
          if (!options.ContainsKey("org") || !options.ContainsKey("email") || !options.ContainsKey("password")) {
            Console.Error.WriteLine("usage: CloudApi.exe seed --org NAME --email EMAIL --password PASSWORD [--first NAME] [--last NAME] [--admin EMAIL] [--data DIR]");
            return 2;
          }
          try {
            new SignIn(store).Seed(options["org"], options["email"], options["password"], options.TryGetValue("first", out var first) ? first : "", options.TryGetValue("last", out var last) ? last : "", options.TryGetValue("admin", out var admin) ? admin : null);
          } catch (InvalidOperationException ex) {
            Console.Error.WriteLine(ex.Message);
            return 1;
          }
          Console.WriteLine($"Made the org {options["org"]} and the user {options["email"]} in {folder}");
          return 0;
        default:
          Console.Error.WriteLine($"unknown verb {verb}: serve or seed");
          return 2;
      }
    }
  }
}
