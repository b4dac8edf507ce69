// The maker's data packages of the filing and check services (BELRALIN.WBDT.Data), with the members the screens use.
using System.Data;
using System.Reflection;

namespace BELRALIN.WBDT.Data
{
    /// <summary>An application's data package: the firm's data, the application's metadata and who it is for.</summary>
    public class SQDataPackage
    {
        public DataSet Data { get; set; }
        public DataSet MetaData { get; set; }
        public string SQID { get; set; }
        public string QYBM { get; set; }
        public string QYGUID { get; set; }
        public string QYName { get; set; }
        public int SQType { get; set; }
        public string SQTypeName { get; set; }
        public int PackgeType { get; set; }
        public string PrivateKey { get; set; }

        /// <summary>An empty metadata set: the application (tbCorpApply) and its qualification lines
        /// (tbCorpApplyDetail), with the columns that Tools.getDataSet fills.</summary>
        public void SetMetaDataScheme()
        {
            MetaData = new DataSet("MetaData");
            AddTable("tbCorpApply", "Row_GUID", "SQGUID", "QYGUID", "qymc", "Xm", "Zjlx", "Zjh", "sqlb", "sqnr", "ynr", "yzsh", "yyzh");
            AddTable("tbCorpApplyDetail", "Row_GUID", "SQGUID", "zzhy", "zzzy", "zzdj", "zzlx", "zylx");
        }

        /// <summary>The package as one data package file: the metadata's tables, then the firm's data.</summary>
        public RALVAZA.Data.DataPackage ToDataPackage()
        {
            DataSet ds = new DataSet("SQDataPackage");
            foreach (DataSet part in new[] { MetaData, Data })
                if (part != null)
                    foreach (DataTable t in part.Tables) ds.Tables.Add(t.Copy());
            return new RALVAZA.Data.DataPackage(ds);
        }

        private void AddTable(string name, params string[] columns)
        {
            DataTable dt = MetaData.Tables.Add(name);
            foreach (string c in columns) dt.Columns.Add(c, typeof(string));
        }
    }

    /// <summary>A publicity (公示) or announcement (公告) of a qualification, sent to the SC service.</summary>
    public class AnnounceDataPackage
    {
        public string GUID { get; set; }
        public string Advice { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
        public string TradeBound { get; set; }
        public string Trade { get; set; }
        public string State { get; set; }
    }

    /// <summary>A person of a firm in a duplicate check: the KCSJCC service's CCPackage (003) under the name the
    /// screens use; the check results come back in KCSJResult, RegResult and IsCaseUser.</summary>
    public class CCPackage : BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage
    {
        /// <summary>Copies the service's fields from one form of the package to the other.</summary>
        internal static T Copy<T>(BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage from) where T : BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage, new()
        {
            T to = new T();
            foreach (PropertyInfo p in typeof(BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage).GetProperties())
                p.SetValue(to, p.GetValue(from, null), null);
            return to;
        }
    }

    /// <summary>A person sent to the registered-person check (the ID card as 15 or 18 digits).</summary>
    public class PersonListPackage
    {
        public string PersonGUID { get; set; }
        public string PersonName { get; set; }
        public string PersonCard15 { get; set; }
        public string PersonCard18 { get; set; }
    }

    /// <summary>A service's answer for one item: its GUID and the message ("" when all is well).</summary>
    public class ConfirmDataPackage
    {
        public string GUID { get; set; }
        public string ErrMsg { get; set; }
    }
}
