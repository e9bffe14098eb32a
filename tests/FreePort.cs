using System;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// A free port of 127.0.0.1 for a test's server to start on. It lies below the ports the kernel hands
/// out by itself (32768 and up on Linux): one of those, once let go by the probe, may be given to another
/// socket before the server binds it (a connection's own end, another test assembly's probe) when the
/// test assemblies run side by side.
/// </summary>
internal static class FreePort
{
    private static readonly Random Random = new Random(Guid.NewGuid().GetHashCode());

    public static int Next()
    {
        while (true)
        {
            var port = Random.Next(20000, 32768);
            var probe = new TcpListener(IPAddress.Loopback, port);
            try
            {
                probe.Start();
                probe.Stop();
                return port;
            }
            catch (SocketException)
            {
            }
        }
    }
}
