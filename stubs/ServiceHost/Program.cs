using System;
using System.Threading;

namespace ServiceHost
{
    /// <summary>Starts the stand-in web services: <c>mono ServiceHost.exe [port]</c>, port 8090 by default.</summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8090;
            Host.Start(port, typeof(Host).Assembly);
            Console.WriteLine("ServiceHost: http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
