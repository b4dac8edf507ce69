using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EcaClientCSFramework;
using RALVAZA.Tools.XML;

namespace APCreaterContrl
{
    /// <summary>The data of a qualification-standard check (frmcropcheck): the standards that apply (their Add_GUIDs,
    /// a quoted list 'kind-trade-bound-level',...), the firm's staff counted against them, and the stored review.</summary>
    public interface CheckAptitudeI
    {
        string GetAdd_GUID(string FullCorpCode, string CorpID);
        DataRow GetAptitudeContent(string CorpID, string FullCorpCode);
        DataTable GetCorpBasiInfo(DataRowView corpInfo);
        void GetZCUser(ref DataTable tempdt, ref DataSet ZCData, string FullCorpCode, string Add_GUID);
        void GetZdFzdUser(ref DataTable tempdt, ref DataSet UserData, string FullCorpCode, string Add_GUID, int type);
        void GetJsfzr(ref DataTable tempdt, string FullCorpCode);
        bool UpDataAptitude(DataSet ds, string CorpID);
    }

    /// <summary>The check of one application (AptitudeNum) of the firm against the standards of tbcheckaptitude and
    /// its tables; the review is stored in tbAptitudeExperCensor.AptitudeContent.</summary>
    public class CheckAptitudeKCSJ : CheckAptitudeI
    {
        private readonly string _aptitudeNum;
        private string _addGuid;

        public CheckAptitudeKCSJ() { }

        public CheckAptitudeKCSJ(string aptitudeNum) { _aptitudeNum = aptitudeNum; }

        private static EcaDatabase Db { get { return ECAPublicModule.ECAPublic.Database; } }

        private static SqlParameter P(int i, object value) { return new SqlParameter("@p" + i, value ?? ""); }

        /// <summary>The standards of the application's qualifications: 'CertTypeNum-Trade-TradeBoundNum-AppLevel' each,
        /// an empty part written NULL; "" when the application has none.</summary>
        public virtual string GetAdd_GUID(string FullCorpCode, string CorpID)
        {
            var keys = new List<string>();
            foreach (DataRow r in Db.ExecuteSql("select CertTypeNum, Trade, TradeBoundNum, AppLevel from tbAptitude where FullCorpCode=@p0 and AptitudeNum=@p1",
                P(0, FullCorpCode), P(1, _aptitudeNum)).Tables[0].Rows)
            {
                var parts = new List<string>();
                foreach (object v in r.ItemArray) parts.Add(string.IsNullOrEmpty(v.ToString()) ? "NULL" : v.ToString());
                keys.Add("'" + string.Join("-", parts) + "'");
            }
            return _addGuid = string.Join(",", keys);
        }

        /// <summary>The stored review; with none, a detached row whose content is empty.</summary>
        public virtual DataRow GetAptitudeContent(string CorpID, string FullCorpCode)
        {
            DataTable dt = Db.ExecuteSql("select AptitudeContent from tbAptitudeExperCensor where AptitudeExperCensor=@p0", P(0, CorpID)).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
        }

        public virtual DataTable GetCorpBasiInfo(DataRowView corpInfo)
        {
            return Db.ExecuteSql("select * from tbAptitudeBasicInfo A inner join tbAptitude B on A.AptitudeNum=B.AptitudeNum and A.FullCorpCode=B.FullCorpCode where A.FullCorpCode=@p0 and A.AptitudeNum=@p1",
                P(0, corpInfo["FullCorpCode"].ToString()), P(1, _aptitudeNum)).Tables[0];
        }

        /// <summary>The registered-engineer types the standards ask for, each with the count of the firm's registered
        /// people of that type (gridryqk3_RD); the people of each type found go into ZCData as ZCUser0, ZCUser1, ...</summary>
        public virtual void GetZCUser(ref DataTable tempdt, ref DataSet ZCData, string FullCorpCode, string Add_GUID)
        {
            tempdt = GetpublicData.Standard("select RegEngineerTypeNum, RegEngineerTypeName, PersonCount, '' as gridryqk3_RD from tbCheckAptitudeRegType", Add_GUID, "in", "", null);
            ZCData = new DataSet();
            int i = 0;
            foreach (DataRow dr in tempdt.Rows)
            {
                DataTable people = Db.ExecuteSql("select UserName, Age, SpecialityNum, RegEngineerTypeNum, RegSealNum, IsRetire, IDCard, Memo from tbAptitudeRegPeople where RegEngineerTypeNum=@p0 and FullCorpCode=@p1",
                    P(0, dr["RegEngineerTypeNum"].ToString()), P(1, FullCorpCode)).Tables[0].Copy();
                people.Columns.Add("zcdj");
                foreach (DataRow p in people.Rows) p["zcdj"] = dr["RegEngineerTypeName"];
                people.TableName = "ZCUser" + i++;
                if (people.Rows.Count > 0) ZCData.Tables.Add(people);
                dr["gridryqk3_RD"] = people.Rows.Count.ToString();
            }
        }

        /// <summary>The specialities the standards ask for (type 1 leading, 2 other), each with the count of the
        /// application's technical staff in it (PersonnelCount_RD); the staff found go into UserData, marked with
        /// Personneltype.</summary>
        public virtual void GetZdFzdUser(ref DataTable tempdt, ref DataSet UserData, string FullCorpCode, string Add_GUID, int type)
        {
            GetpublicData.GetZdFzdUser(ref tempdt, Add_GUID, type, "in");
            if (UserData == null) UserData = new DataSet();
            foreach (DataRow dr in tempdt.Rows)
            {
                DataTable staff = Db.ExecuteSql("select * from tbAptitudeTech where FullCorpCode=@p0 and AptitudeNum=@p1 and SpecialityNum=@p2",
                    P(0, FullCorpCode), P(1, _aptitudeNum), P(2, dr["TradeBoundName"].ToString())).Tables[0].Copy();
                staff.Columns.Add("Personneltype");
                foreach (DataRow s in staff.Rows) s["Personneltype"] = type;
                dr["TradeBoundNameRD"] = dr["TradeBoundName"];
                dr["PersonnelCount_RD"] = staff.Rows.Count;
                if (staff.Rows.Count == 0) continue;
                staff.TableName = "UserInfo" + type + UserData.Tables.Count;
                UserData.Tables.Add(staff);
            }
            tempdt.TableName = "Table_ZDFZD" + type;
        }

        /// <summary>What the standards ask of the technical principal, in columns named after the boxes they fill.</summary>
        public virtual void GetJsfzr(ref DataTable tempdt, string FullCorpCode)
        {
            tempdt = GetpublicData.Standard("select Degree as txt_zyjsfzr_xl1, ProTitle as txt_zyjsfzr_zc1, JobSeniority as txt_zyjsfzr_jl1 from tbCheckAptitudePrincipal", _addGuid, "in", "", null);
        }

        /// <summary>Stores the review: the DataSet's XML, serialized, in AptitudeContent.</summary>
        public virtual bool UpDataAptitude(DataSet ds, string CorpID)
        {
            object content = SeralizationObjectTool.SerializeObject(new SerializableClassTools<DataSet>().ToXMLString(ds));
            Db.ExecuteNonQuery("update tbAptitudeExperCensor set AptitudeContent=@AptitudeContent where AptitudeExperCensor=@CorpID",
                new[] { new SqlParameter("@AptitudeContent", SqlDbType.Image) { Value = content }, new SqlParameter("@CorpID", CorpID ?? "") });
            return true;
        }
    }

    public static class GetpublicData
    {
        /// <summary>The staff the standards ask for: type 1 leading specialities, 2 the others, by AptitudeType and
        /// TradeBoundName, with empty columns for what the firm has (TradeBoundNameRD, PersonnelCount_RD). op is how
        /// Add_GUID is matched: "in" a quoted list, else one value.</summary>
        public static void GetZdFzdUser(ref DataTable tempdt, string Add_GUID, int type, string op)
        {
            tempdt = Standard("select AptitudeType, TradeBoundName, PersonCount, '' as TradeBoundNameRD, 0 as PersonnelCount_RD from tbCheckAptitudePeople",
                Add_GUID, op, " and PersonType=@t order by AptitudeType, TradeBoundName", new SqlParameter("@t", type));
        }

        internal static DataTable Standard(string select, string addGuid, string op, string rest, SqlParameter extra)
        {
            var ps = new List<SqlParameter>();
            if (extra != null) ps.Add(extra);
            var names = new List<string>();
            foreach (string g in string.Equals(op, "in", StringComparison.OrdinalIgnoreCase) ? (addGuid ?? "").Split(',') : new[] { addGuid ?? "" })
            {
                names.Add("@g" + names.Count);
                ps.Add(new SqlParameter(names[names.Count - 1], g.Trim().Trim('\'')));
            }
            return ECAPublicModule.ECAPublic.Database.ExecuteSql(select + " where Add_GUID in (" + string.Join(",", names) + ")" + rest, ps.ToArray()).Tables[0];
        }
    }
}
