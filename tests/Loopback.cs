using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>The test servers listen on this machine only.</summary>
    static class Loopback
    {
        /// <summary>A port on 127.0.0.1 that nothing listens on now.</summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
