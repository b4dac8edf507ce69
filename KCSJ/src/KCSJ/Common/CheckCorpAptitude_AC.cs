/*
 * Reads and writes a corporation's aptitude content in tbCaseCorpAptitude and collects personnel
 * tables for a CheckAptitudeKCSJ check. The two constructor values override arguments: _AddGuid
 * stands in for the GUID in GetAdd_GUID and GetZdFzdUser, and _CorpID stands in for the key in
 * UpDataAptitude and for AptitudeNum in GetRdData. GetZdFzdUser fills tempdt through
 * GetpublicData. GetRdData then queries AC_AptitudeTech once per trade row, adds non-empty result
 * tables to UserData and writes per-trade counts back into tempdt. Values placed inside SQL text
 * pass through SqlText.
 */
using System;
using System.Collections.Generic;
using APCreaterContrl;
using System.Data;
using RALVAZA.Data;
using RALVAZA.Tools.XML;

namespace KCSJ.Common
{
    public class CheckCorpAptitude_AC : CheckAptitudeKCSJ
    {

        #region 成员属性
        private string _AddGuid = null;
        /// <summary>
        /// GetRdData does nothing while this is null or empty.
        /// </summary>
        private string _CorpID = null;
        #endregion

        public CheckCorpAptitude_AC(string AddGuid,string Corpid)
        {
            _AddGuid = AddGuid;
            _CorpID = Corpid;
        }

        /// <summary>
        /// Both fields stay null, so GetAdd_GUID returns null and GetRdData returns without
        /// querying.
        /// </summary>
        public CheckCorpAptitude_AC()
        {
        }

        /// <summary>
        /// Both arguments are ignored; the result comes only from the constructor.
        /// </summary>
        public override string GetAdd_GUID(string FullCorpCode, string Guid)
        {
            string retguid = _AddGuid;
            return retguid;
        }

        /// <summary>
        /// Matches GUID against AptitudeExperCensor. When no row matches, it returns a new detached
        /// row with AptitudeContent null, so callers always get a row that has the column. When
        /// several rows match, only the first is returned.
        /// </summary>
        public override System.Data.DataRow GetAptitudeContent(string GUID, string FullCorpCode)
        {
            System.Data.DataRow TheRow = null;
            string sql = "select AptitudeContent from tbCaseCorpAptitude where AptitudeExperCensor='{0}' and FullCorpCode='{1}'";
            DataTable dt = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteSql(string.Format(sql, SqlText(GUID), SqlText(FullCorpCode))).Tables[0];
            if (dt.Rows.Count < 1)
            {
                string[] CorpCode = FullCorpCode.Split('@');
                // NewRow does not add the row, so dt stays empty.
                TheRow = dt.NewRow();
                TheRow["AptitudeContent"] = null;
            }
            else
            {
                TheRow = dt.Rows[0];
            }
            return TheRow;
        }

        /// <summary>
        /// Empty body: tempdt and ZCData come back unchanged.
        /// </summary>
        public override void GetZCUser(ref System.Data.DataTable tempdt, ref System.Data.DataSet ZCData, string FullCorpCode, string Add_GUID)
        {
        }
        /// <summary>
        /// type also names the output tables. For example, type 2 gives tempdt the name
        /// "Table_ZDFZD2", and GetRdData's tables become "UserInfo20", "UserInfo21" and so on.
        /// </summary>
        public override void GetZdFzdUser(ref System.Data.DataTable tempdt, ref System.Data.DataSet UserData, string FullCorpCode, string Add_GUID, int type)
        {
            if (_AddGuid != null)
                Add_GUID = _AddGuid;
            // The stored _AddGuid takes precedence; otherwise the Add_GUID argument is passed.
            GetpublicData.GetZdFzdUser(ref tempdt, Add_GUID, type, "in");
            // This must run after tempdt is filled, because GetRdData reads its TradeBoundName
            // column and writes TradeBoundNameRD and PersonnelCount_RD back into it.
            GetRdData(ref tempdt, ref UserData, FullCorpCode, type);
            tempdt.TableName = "Table_ZDFZD" + type;
        }

        /// <summary>
        /// The DataSet is serialized to an XML string and that string to bytes, which are stored in
        /// AptitudeContent for the matching AptitudeExperCensor. The result is true whenever
        /// ExecuteNonQuery does not throw, because the affected row count is not read.
        /// </summary>
        public override bool UpDataAptitude(System.Data.DataSet ds, string CorpID)
        {

            bool flag = false;
            if (_CorpID != null)
                CorpID = _CorpID;
            SerializableClassTools<DataSet> df = new SerializableClassTools<DataSet>();
            string XmlSource  = df.ToXMLString(ds);
            byte[] ByteSource = (byte[])SeralizationObjectTool.SerializeObject(XmlSource);
        
            string doc = "update tbCaseCorpAptitude set AptitudeContent=@AptitudeContent where AptitudeExperCensor=@AptitudeExperCensor";
            try
            {
                // These are bound parameters, so the values stay out of the SQL text and SqlText
                // is not needed here.
                System.Data.SqlClient.SqlParameter[] ArrParam = new System.Data.SqlClient.SqlParameter[] {  new System.Data.SqlClient.SqlParameter("@AptitudeContent", System.Data.SqlDbType.Image), new System.Data.SqlClient.SqlParameter("@AptitudeExperCensor", System.Data.SqlDbType.NVarChar) };
                ArrParam[0].Value = ByteSource;
                // A null CorpID is sent as an empty string.
                ArrParam[1].Value = (object)CorpID ?? string.Empty;
                EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(doc, ArrParam);
                flag = true;
            }
            catch (Exception ex)
            {
                // Only the message is kept, so callers see a plain Exception and the method never
                // returns false.
                throw new Exception(ex.Message);
            }

            return flag;
        }


        /// <summary>
        /// For each RegEngineerTypeNum row, this loads the matching registered people, stamps zcdj
        /// with the type name, and writes the count into gridryqk3_RD.
        /// </summary>
        private void GerZCUser(ref System.Data.DataTable tempdt, ref DataSet ZCData, string FullCorpCode)
        {

            int  zcdjcount=0;
            // The caller's DataSet is replaced, so ZCData holds only the tables from this call.
            ZCData = new DataSet();
            foreach (System.Data.DataRow dr in tempdt.Rows)
            {
            
                string strId = dr["RegEngineerTypeNum"].ToString();
                string  strname = dr["RegEngineerTypeName"].ToString();
                string sql = "select distinct UserName,Age,SpecialityNum,'' as zcdj,RegEngineerTYpeNum, RegSealNum,case IsRetire when 0 then '否' when 1 then '是' end as IsRetire,IDCard,Memo    from AC_AptitudeRegPeople  where RegEngineerTYpeNum='{0}' and FullCorpCode='{1}'";
                // Copy detaches the table from the query's DataSet so that it can be added to
                // ZCData.
                System.Data.DataTable dt = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteSql(string.Format(sql, SqlText(strId), SqlText(FullCorpCode))).Tables[0].Copy();
                // The counter advances even when a result is empty. For example, results of 2, 0
                // and 3 people yield ZCUser0 and ZCUser2.
                dt.TableName = "ZCUser"+zcdjcount;
                zcdjcount++;
                
                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr1 in dt.Rows)
                    {  //赋值到 类型职工表中去
                        dr1["zcdj"] = strname;
                    }
                    ZCData.Tables.Add(dt);
                }
                dr["gridryqk3_RD"] = dt.Rows.Count.ToString();
            }
        }

        /// <summary>
        /// 获取人员信息
        /// </summary>
        /// <param name="tempdt"></param>
        private void GetRdData(ref DataTable tempdt, ref DataSet UserData, string FullCorpCode, int type)
        {
            if (string.IsNullOrEmpty(_CorpID))
            { return; }

            // Tables already in UserData are kept, and new ones are appended.
            if (UserData == null)
                UserData = new DataSet();

            //专业技术信息
            DataTable NewTempdt = new DataTable();  
            // Holds one (trade, count) summary for each tempdt row that has a non-empty
            // TradeBoundName, in tempdt order.
            DataColumn[] Rddc = new DataColumn[] { new DataColumn("TradeBoundNameRD", typeof(string)), new DataColumn("PersonnelCount_RD", typeof(int)) };
            NewTempdt.Columns.AddRange(Rddc);
                       
            int personcount = 0;
            foreach (DataRow irow in tempdt.Rows)
            {
                string sql = " SELECT DISTINCT UserName, SpecialityNum, IDCard, Age,case Sex when 0 then '男' when 1 then '女' end as SexName,LearnSpec,WorkYear,tbTechTitleDic.TechTitleName FROM AC_AptitudeTech inner join tbTechTitleDic  on AC_AptitudeTech.TechTitleNum=tbTechTitleDic.TechTitleNum  where AC_AptitudeTech.AptitudeNum='{0}' and AC_AptitudeTech.SpecialityNum= '{1}'";
                // The corp ID is matched against AptitudeNum, and the trade name against
                // SpecialityNum.
                string Sql_ACApti = _CorpID;
                string TradeBoundName = irow["TradeBoundName"].ToString();
                // Skipped rows get no summary row, and the copy-back loop below depends on this
                // matching skip.
                if (string.IsNullOrEmpty(TradeBoundName))
                { continue; }
                System.Data.DataTable dt = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteSql(string.Format(sql, SqlText(Sql_ACApti), SqlText(TradeBoundName))).Tables[0].Copy();
                Rddc = new DataColumn[] { new DataColumn("TradeBoundName", typeof(string)), new DataColumn("Personneltype", typeof(string)) };
                dt.Columns.AddRange(Rddc);

                foreach (DataRow irow1 in dt.Rows)
                {
                    irow1["TradeBoundName"] = TradeBoundName;
                    // The int type is stored as text in the string column.
                    irow1["Personneltype"] = type;
                }
                int rownum = dt.Rows.Count;
                // A trade with zero people gets a count of 0 but no table. personcount advances
                // only when a table is added. For example, with type 1, trades A(0), B(2) and C(1)
                // yield UserInfo10 for B and UserInfo11 for C.
                if (rownum == 0)
                {
                    DataRow newrow = NewTempdt.NewRow();
                    newrow["TradeBoundNameRD"] = TradeBoundName;
                    newrow["PersonnelCount_RD"] = 0;
                    NewTempdt.Rows.Add(newrow);
                }
                else
                {
                    DataRow newrow = NewTempdt.NewRow();
                    newrow["TradeBoundNameRD"] = TradeBoundName;
                    newrow["PersonnelCount_RD"] = rownum;
                    NewTempdt.Rows.Add(newrow);
                    dt.TableName = "UserInfo" + type + "" + personcount;
                    UserData.Tables.Add(dt.Copy());
                    personcount++;
                }
            }

            // Summary rows are copied back by position, passing over the same rows skipped above.
            if (NewTempdt.Rows.Count > 0)
            {
                // inum indexes NewTempdt. For example, tempdt rows [A, empty, B] read summaries 0
                // and 1.
                int inum = 0;
                foreach (DataRow irow in tempdt.Rows)
                {
                    if (string.IsNullOrEmpty(irow["TradeBoundName"].ToString()))
                    { continue; }
                    irow["TradeBoundNameRD"] = NewTempdt.Rows[inum][0];
                    irow["PersonnelCount_RD"] = NewTempdt.Rows[inum][1];

                    inum++;
                }
            }
         
        
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal; for example, O'Neil
        /// becomes O''Neil. A null value stays null, and string.Format renders it as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        
    }
}
