using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using EcaClientCSFramework;
using ExtendTool.Entitys;
using ExtendTool.Lib;

namespace KCSJ.Common
{
    /// <summary>Data packages (.dpk) of the export screen: reads the tables a package names from the central database
    /// ("select * from Name where condition") and saves or loads the package.</summary>
    public static class dbTool
    {
        /// <summary>Reads the package's tables with their own conditions into its Data.</summary>
        public static bool ReGetData(string connStr, DBDeployInfo info, ref string errMsg)
        {
            try
            {
                info.Data = Read(connStr, info, null);
                return true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return false;
            }
        }

        /// <summary>One package per filter set of MutiplePackFitler, its tables read with that set's conditions; with
        /// no set, the package itself read as ReGetData does.</summary>
        public static DBDeployInfo[] ReGetMultiData(string connStr, DBDeployInfo info, ref string errMsg)
        {
            if (info.MutiplePackFitler.Count == 0)
            {
                ReGetData(connStr, info, ref errMsg);
                return new[] { info };
            }
            var result = new List<DBDeployInfo>();
            foreach (DPKFilter set in info.MutiplePackFitler)
            {
                var one = new DBDeployInfo { Tables = info.Tables, MutiplePackFitler = new List<DPKFilter> { set } };
                try { one.Data = Read(connStr, info, set); }
                catch (Exception ex) { errMsg = ex.Message; }
                result.Add(one);
            }
            return result.ToArray();
        }

        public static bool SaveToDPKStream(string fileName, DBDeployInfo info)
        {
            using (Stream s = File.Create(fileName)) DBDeployTool.Save(s, info);
            return true;
        }

        public static DBDeployInfo LoadFromDPKStream(Stream stream)
        {
            return DBDeployTool.Load(stream);
        }

        private static DataSet Read(string connStr, DBDeployInfo info, DPKFilter set)
        {
            var db = new EcaDatabase(ECAPublicModule.GlobalConfigMan["EcaSysDBProvider"] as string, connStr);
            var ds = new DataSet("DPK");
            for (int i = 0; i < info.Tables.Count; i++)
            {
                string filter = set != null && i < set.filter.Count ? set.filter[i] : info.Tables[i].Filter;
                DataTable t = db.ExecuteSql("select * from " + info.Tables[i].Name + (string.IsNullOrEmpty(filter) ? "" : " where " + filter)).Tables[0].Copy();
                t.TableName = info.Tables[i].Name;
                ds.Tables.Add(t);
            }
            return ds;
        }
    }
}
