using System;
using System.Collections.Generic;
using System.Xml;

namespace EcaClientCSFramework
{
    /// <summary>The session of the running client: its public interface and its settings.</summary>
    public static class ECAPublicModule
    {
        public static IECAPublic ECAPublic { get; set; }
        public static GlobalConfigMan GlobalConfigMan { get; private set; } = new GlobalConfigMan();
        public static NetworkConfig NetworkConfig { get; private set; } = new NetworkConfig();

        /// <summary>Reads the client's settings file (the &lt;appSettings&gt; of a .config file: keys EcaSysDBProvider,
        /// EcaSysDBConnStr, WebSrvUrl, NEEDSECRETKEY, ...) and opens the session on the database they name.</summary>
        public static IECAPublic Init(string settingsFile)
        {
            var doc = new XmlDocument();
            doc.Load(settingsFile);
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (XmlElement add in doc.SelectNodes("//appSettings/add"))
                values[add.GetAttribute("key")] = add.GetAttribute("value");
            GlobalConfigMan = new GlobalConfigMan(values);
            NetworkConfig = new NetworkConfig { WebSrvUrl = GlobalConfigMan["WebSrvUrl"] as string };
            ECAPublic = new EcaPublic(new EcaDatabase(GlobalConfigMan["EcaSysDBProvider"] as string, GlobalConfigMan.EcaSysDBConnStr));
            return ECAPublic;
        }
    }

    /// <summary>The client's settings by key; an absent key gives null.</summary>
    public class GlobalConfigMan
    {
        private readonly Dictionary<string, string> _values;

        public GlobalConfigMan() : this(new Dictionary<string, string>()) { }

        public GlobalConfigMan(Dictionary<string, string> values) { _values = values; }

        public object this[string key]
        {
            get { string v; return _values.TryGetValue(key, out v) ? v : null; }
        }

        public string EcaSysDBConnStr { get { return this["EcaSysDBConnStr"] as string; } }
    }

    /// <summary>Where the client's web services are; handed to the service proxies.</summary>
    public class NetworkConfig
    {
        public string WebSrvUrl { get; set; }
    }
}

namespace EcaClientFramework.Security.EcaCredentials
{
    /// <summary>The credential that travels with the session (the key check sets its ticket).</summary>
    public class EcaCredentials
    {
        public static EcaCredentials Credential { get; } = new EcaCredentials();
        public string Ticket { get; set; }
    }
}
