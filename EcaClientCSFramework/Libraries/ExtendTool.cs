using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using ExtendTool.Entitys;

namespace ExtendTool.Entitys
{
    /// <summary>One filter set of a package: a condition per table, in the order of DBDeployInfo.Tables ("{0}" stands
    /// for a value given at export).</summary>
    [Serializable]
    public class DPKFilter
    {
        public List<string> filter = new List<string>();
    }

    [Serializable]
    public class DPKTable
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Filter;
    }

    /// <summary>A data package (.dpk): the tables it takes with their conditions, other filter sets that each make a
    /// package of their own (MutiplePackFitler), and the data read.</summary>
    [Serializable]
    public class DBDeployInfo
    {
        public List<DPKTable> Tables = new List<DPKTable>();
        public List<DPKFilter> MutiplePackFitler = new List<DPKFilter>();
        public DataSet Data;
    }
}

namespace ExtendTool.Lib
{
    /// <summary>Reads and writes a package as XML.</summary>
    public class DBDeployTool
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DBDeployInfo));

        public DBDeployInfo LoadFromDPK(string fileName)
        {
            using (Stream s = File.OpenRead(fileName)) return Load(s);
        }

        public static DBDeployInfo Load(Stream stream) { return (DBDeployInfo)Serializer.Deserialize(stream); }

        public static void Save(Stream stream, DBDeployInfo info) { Serializer.Serialize(stream, info); }
    }
}
