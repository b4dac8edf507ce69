using System;
using System.Data;
using System.Data.OleDb;
using System.Xml;

namespace RALVAZA.Data
{
    /// <summary>A data package: a DataSet with its kind (the file's extension, e.g. ASZ) and the version of the
    /// program that made it, saved as one XML file (the DataSet with its schema inside a DataPackage element).</summary>
    public class DataPackage
    {
        public DataPackage(DataSet data) { Data = data; }

        public DataSet Data { get; }
        public string DPKType { get; set; }
        public string Version { get; set; }

        public void SaveToXml(string fileName)
        {
            using (XmlWriter w = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("DataPackage");
                w.WriteAttributeString("DPKType", DPKType ?? "");
                w.WriteAttributeString("Version", Version ?? "");
                Data.WriteXml(w, XmlWriteMode.WriteSchema);
                w.WriteEndElement();
            }
        }
    }
}

namespace RALVAZA.Base.DataAccess
{
    /// <summary>A database reached through OLE DB by its connection string (the code opens Excel sheets with it).</summary>
    public class Database : IDisposable
    {
        private readonly OleDbConnection _conn;

        public Database(string connectionString)
        {
            _conn = new OleDbConnection(connectionString);
            _conn.Open();
        }

        public int ExecuteNonQuery(string sql)
        {
            using (var cmd = new OleDbCommand(sql, _conn)) return cmd.ExecuteNonQuery();
        }

        public void Dispose() { _conn.Dispose(); }
    }
}
