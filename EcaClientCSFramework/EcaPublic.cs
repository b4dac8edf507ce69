using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EcaFramework.EcaModel;
using RALVAZA.Tools.Encrypt;

namespace EcaClientCSFramework
{
    /// <summary>What every screen gets from the framework: the database, the logged-in user, shared objects, the
    /// business data and lookup tables of the model.</summary>
    public interface IECAPublic
    {
        EcaDatabase Database { get; }
        EcaLogin Login { get; }
        DateTime GetServerTime { get; }
        object GetObject(string key);
        void AddObject(string key, object obj);
        IBizData GetBizData(string bizTypeID, string filter);
        DataTable GetLookupTable(string lookupID);
        object GetLookupTableValue(LookUpFieldInfo info, string value);
        void PublishModel(string id, ref string msg);
    }

    public class EcaPublic : IECAPublic
    {
        private readonly Dictionary<string, object> _objects = new Dictionary<string, object>();

        public EcaPublic(EcaDatabase database)
        {
            Database = database;
            Login = new EcaLogin(this);
        }

        public EcaDatabase Database { get; private set; }
        public EcaLogin Login { get; private set; }

        public DateTime GetServerTime
        {
            get { return Convert.ToDateTime(Database.ExecuteScalar("select getdate()")); }
        }

        /// <summary>A shared object by key ("UserAttr", "CertPrint", "P2P_USER", a cached lookup table, ...); null if
        /// none.</summary>
        public object GetObject(string key)
        {
            object o;
            return _objects.TryGetValue(key, out o) ? o : null;
        }

        /// <summary>Registers a shared object; null removes the key.</summary>
        public void AddObject(string key, object obj)
        {
            if (obj == null) _objects.Remove(key);
            else _objects[key] = obj;
        }

        public IBizData GetBizData(string bizTypeID, string filter)
        {
            BizTypeInfo info = ModelStore.GetBizType(bizTypeID);
            if (info == null) throw new ArgumentException("No business type " + bizTypeID);
            return new BizData(this, info) { Filter = filter };
        }

        /// <summary>The rows of a lookup table of the model, kept as a shared object under its ID until it is published
        /// again; each caller gets its own copy (callers rename it and add it to their data sets).</summary>
        public DataTable GetLookupTable(string lookupID)
        {
            var dt = GetObject(lookupID) as DataTable;
            if (dt != null) return dt.Copy();
            LookupTableInfo info = ModelStore.GetLookupTable(lookupID);
            if (info == null) return null;
            dt = Database.ExecuteSql(info.Sql).Tables[0];
            AddObject(lookupID, dt);
            return dt.Copy();
        }

        /// <summary>The text that a lookup table gives for a value of a lookup column; null if none.</summary>
        public object GetLookupTableValue(LookUpFieldInfo info, string value)
        {
            LookupTableInfo lookup = ModelStore.GetLookupTable(info.LookUpID);
            foreach (DataRow r in GetLookupTable(info.LookUpID).Rows)
                if (r[lookup.ValueField].ToString() == value) return r[lookup.TextField];
            return null;
        }

        /// <summary>Publishes a changed model object: the cached copy under that ID is dropped so it is read again.</summary>
        public void PublishModel(string id, ref string msg)
        {
            _objects.Remove(id);
            msg = "";
        }
    }

    /// <summary>The logged-in user.</summary>
    public class EcaUser
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string RoleID { get; set; }
    }

    /// <summary>Login against Sys_StaffDef and the session that a passed login fills.</summary>
    public class EcaLogin
    {
        /// <summary>The keys of "UserAttr" that the screens read; those the user's rows lack are "".</summary>
        public static readonly string[] UserAttrKeys = { "STATENUM", "MANAGEDEPNUM", "MANAGEDEPNAME", "OWNERCITY", "FULLCORPCODE",
            "CITYNUM", "CERTTYPENUM", "WELNORIOSOAURL", "CCIRP2PSERVICEURL" };

        private readonly EcaPublic _public;

        public EcaLogin(EcaPublic ecaPublic) { _public = ecaPublic; }

        public EcaUser CurUser { get; private set; }

        /// <summary>Checks a login name and password against Sys_StaffDef; false with the message to show.</summary>
        public bool CheckUser(string loginName, string password, out string msg)
        {
            DataTable dt = Query("select ST_PASSWD from Sys_StaffDef where ST_LOGINNAME=@p", loginName);
            msg = dt.Rows.Count == 0 ? "无此用户！"
                : dt.Rows[0][0].ToString() != EncryptUtility.MD5Encrypt(password) ? "密码错误！" : "";
            return msg == "";
        }

        /// <summary>Fills the session of a user whose login and key check have passed: CurUser (role from Sys_UserRole)
        /// and the "UserAttr" dictionary (rows of Sys_UserAttr).</summary>
        public void LoadUser(string loginName)
        {
            DataRow r = Query("select ST_ID,ST_NAME,ST_LOGINNAME from Sys_StaffDef where ST_LOGINNAME=@p", loginName).Rows[0];
            string id = r["ST_ID"].ToString();
            DataTable role = Query("select PNodeId from Sys_UserRole where NodeId=@p and isUser=1", id);
            CurUser = new EcaUser
            {
                UserID = id,
                UserName = r["ST_NAME"].ToString(),
                LoginName = r["ST_LOGINNAME"].ToString(),
                RoleID = role.Rows.Count > 0 ? role.Rows[0][0].ToString() : ""
            };
            var attr = new Dictionary<string, string>();
            foreach (string key in UserAttrKeys) attr[key] = "";
            foreach (DataRow a in Query("select AttrName,AttrValue from Sys_UserAttr where ST_ID=@p", id).Rows)
                attr[a["AttrName"].ToString().ToUpper()] = a["AttrValue"].ToString();
            _public.AddObject("UserAttr", attr);
        }

        private DataTable Query(string sql, string value)
        {
            return _public.Database.ExecuteSql(sql, new SqlParameter("@p", value)).Tables[0];
        }
    }
}
