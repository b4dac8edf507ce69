using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Xml;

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

        /// <summary>An address of the shipped settings or data on the test's port instead of the stand-in host's 8090.</summary>
        internal static string OnPort(string url, int port)
        {
            return url.Replace(":8090/", ":" + port + "/");
        }

        static readonly string ShippedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "BELRALIN.RUNClient", "App.config");

        /// <summary>A setting of the main client as shipped (BELRALIN.RUNClient/App.config), on the test's port.</summary>
        internal static string Shipped(string key, int port)
        {
            var doc = new XmlDocument();
            doc.Load(ShippedFile);
            return OnPort(((XmlElement)doc.SelectSingleNode("//appSettings/add[@key='" + key + "']")).GetAttribute("value"), port);
        }

        /// <summary>A settings file of the main client's shipped settings with only the database file and the port changed.</summary>
        internal static string ShippedSettings(string db, int port)
        {
            string file = Path.Combine(Path.GetTempPath(), "client" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(file, OnPort(File.ReadAllText(ShippedFile), port).Replace("Data Source=eca.db", "Data Source=" + db));
            return file;
        }

        /// <summary>A session of the main client's shipped settings on the test's port, on a new database file of its own
        /// (or on the given one, such as "eca.db" that the services' stand-in shares).</summary>
        internal static EcaClientCSFramework.IECAPublic ShippedSession(int port = 8090, string db = null)
        {
            return EcaClientCSFramework.ECAPublicModule.Init(ShippedSettings(db ?? Path.Combine(Path.GetTempPath(), "eca" + Guid.NewGuid().ToString("N") + ".db"), port));
        }
    }
}
