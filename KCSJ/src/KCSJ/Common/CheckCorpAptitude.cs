/*
 * Reads and writes a corporation's aptitude record in tbCaseCorpAptitude, and fills personnel
 * tables for the CheckAptitudeKCSJ base workflow. Values given to the two-argument constructor
 * take precedence over the add-GUID and corp-ID arguments callers pass in. GetZdFzdUser first lets
 * GetpublicData fill tempdt, then GetRdData queries people for each TradeBoundName row, adds
 * detail tables to UserData and writes per-trade counts back into tempdt. UpDataAptitude
 * serializes a DataSet to XML, turns that string into bytes and stores them in AptitudeContent.
 * With the parameterless constructor both fields stay null, so callers' arguments are used and
 * GetRdData adds nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using KCSJ.Common;
using APCreaterContrl;
using RALVAZA.Tools.XML;
using ECAPublicModule = EcaClientCSFramework.ECAPublicModule;

namespace KCSJ.Common
{
    public class CheckCorpAptitude:CheckAptitudeKCSJ
    {
        /// <summary>
        /// Set only by the two-argument constructor. When non-null it replaces the Add_GUID passed
        /// to GetZdFzdUser, and GetAdd_GUID returns it regardless of its arguments.
        /// </summary>
        string _AddGuid = null;
        /// <summary>
        /// When non-null it replaces the CorpID argument in UpDataAptitude. When null or empty,
        /// GetRdData returns at once.
        /// </summary>
        string _CorpID = null; 
        public CheckCorpAptitude(string AddGuid,string Corpid){
            _AddGuid = AddGuid;
            _CorpID = Corpid;
        }
        /// <summary>
        /// Leaves both fields null, so GetAdd_GUID returns null and GetRdData skips all of its
        /// queries.
        /// </summary>
        public CheckCorpAptitude(){

        }
        public override string GetAdd_GUID(string FullCorpCode, string Guid)
        {
            string add_guid = _AddGuid;
            return add_guid;
        }
        /// <summary>
        /// 取资质内容
        /// </summary>
        /// <param name="GUID"></param>
        /// <param name="FullCorpCode"></param>
        /// <returns></returns>
        public override DataRow GetAptitudeContent(string GUID, string FullCorpCode)
        {
            string sql = "select AptitudeContent from tbCaseCorpAptitude where AptitudeExperCensor='{0}' and FullCorpCode='{1}'";
            // Matches AptitudeExperCensor against GUID and FullCorpCode; SqlEscape doubles single
            // quotes so each value stays inside its quoted literal.
            DataTable dt = ECAPublicModule.ECAPublic.Database.ExecuteSql(string.Format(sql, SqlEscape(GUID), SqlEscape(FullCorpCode))).Tables[0];
            DataRow dr = null;
            // When no record exists, the caller still gets a row: a new row created from the
            // result table but never added to it. Otherwise only the first matching row is
            // returned.
            if (dt.Rows.Count < 1)
            {
                string[] ss = FullCorpCode.Split('@');
                dr = dt.NewRow();
                dr["AptitudeContent"] = null;
            }
            else
            {
                dr = dt.Rows[0];
            }
            return dr;
        }
        //取注册执业人员
        public override void GetZCUser(ref DataTable tempdt, ref DataSet ZCData, string FullCorpCode, string Add_GUID)
        {
        }
        /// <summary>
        ///  取主管人员或附属人员
        /// </summary>
        /// <param name="tempdt"></param>
        /// <param name="UserData"></param>
        /// <param name="FullCorpCode"></param>
        /// <param name="Add_GUID"></param>
        /// <param name="type"></param>
        public override void GetZdFzdUser(ref DataTable tempdt, ref DataSet UserData, string FullCorpCode, string Add_GUID, int type)
        {
            if (_AddGuid != null)
                Add_GUID = _AddGuid;
            // The order matters: GetRdData reads the TradeBoundName column of the rows that
            // GetpublicData has just placed in tempdt.
            GetpublicData.GetZdFzdUser(ref tempdt,Add_GUID, type,"in");
            GetRdData(ref tempdt, ref UserData, FullCorpCode, type);
            // The suffix keeps the tables for different types apart; for example, type 2 gives
            // "Table_ZDFZD2".
            tempdt.TableName = "Table_ZDFZD" + type;
        }
        /// <summary>
        /// 修改企业资质
        /// </summary>
        /// <returns></returns>
        public override bool UpDataAptitude(DataSet ds, string CorpID)
        {
            bool isUp = false;
            if (_CorpID != null)
                CorpID = _CorpID;
            SerializableClassTools<DataSet> scTool = new SerializableClassTools<DataSet>();
            string ss = scTool.ToXMLString(ds);
            // The DataSet becomes an XML string, and that string is serialized again into the byte
            // array written to the Image column.
            byte[] btAptitude = (byte[])SeralizationObjectTool.SerializeObject(ss);
            // The row is found by AptitudeExperCensor, the same column GetAptitudeContent matches
            // against its GUID argument.
            string sql = "update tbCaseCorpAptitude set AptitudeContent=@AptitudeContent where AptitudeExperCensor=@CorpID";
            try
            {
                SqlParameter[] m_Param = new SqlParameter[]
								{
									new SqlParameter("@AptitudeContent", SqlDbType.Image),
									new SqlParameter("@CorpID", SqlDbType.NVarChar)
								};
                m_Param[0].Value = btAptitude;
                // A null CorpID is sent as an empty string rather than as a null parameter value.
                m_Param[1].Value = CorpID ?? string.Empty;
                ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql, m_Param);
                // Reached only if the update throws no exception; any failure is rethrown, so the
                // method never returns false.
                isUp = true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return isUp;
        }
        /// <summary>
        /// 取注册执业人员
        /// </summary>
        /// <param name="tempdt"></param>
        /// <param name="ZCData"></param>
        /// <param name="FullCorpCode"></param>
        private void GerZCUser(ref DataTable tempdt, ref DataSet ZCData, string FullCorpCode)
        {
            int i = 0;
            // Any DataSet the caller passed in is replaced, not added to.
            ZCData = new DataSet();
            foreach (DataRow dr in tempdt.Rows)
            {
                string ZCdengjiNum = dr["RegEngineerTypeNum"].ToString();
                string ZCdengjiName = dr["RegEngineerTypeName"].ToString();
                string sql = "select distinct UserName,Age,SpecialityNum,'' as zcdj,RegEngineerTYpeNum, RegSealNum,"
                    + "case IsRetire when 0 then '否' when 1 then '是'"
                    + " end as IsRetire,IDCard,Memo " 
                    +"   from tbAptitudeRegPeople " +
                    " where RegEngineerTYpeNum='{0}' and FullCorpCode='{1}'";
                DataTable zDt = ECAPublicModule.ECAPublic.Database.ExecuteSql(string.Format(sql, SqlEscape(ZCdengjiNum), SqlEscape(FullCorpCode))).Tables[0].Copy();
                // i advances for every row of tempdt, but only tables with rows are kept. If only
                // rows 0 and 2 have matches, the tables are ZCUser0 and ZCUser2.
                zDt.TableName = "ZCUser" + i;
                i++;
                if (zDt.Rows.Count > 0)
                {
                    foreach (DataRow zDr in zDt.Rows)
                    {
                        // Fills the empty zcdj placeholder column from the query with the type
                        // name taken from tempdt.
                        zDr["zcdj"] = ZCdengjiName;
                    }
                    ZCData.Tables.Add(zDt);
                }
                // The count is written even when it is zero; tempdt must already have a
                // gridryqk3_RD column.
                dr["gridryqk3_RD"] = zDt.Rows.Count.ToString();
            }

        }
        /// <summary>
        /// 取分类人员信息
        /// </summary>
        /// <param name="tempdt"></param>
        /// <param name="UserData"></param>
        /// <param name="FullCorpCode"></param>
        /// <param name="type"></param>
        private void GetRdData(ref DataTable tempdt,ref DataSet UserData,string FullCorpCode,int type)
        {
            if (string.IsNullOrEmpty(_CorpID))
                return;
            if (UserData == null)
                UserData = new DataSet();
            // Collects one summary row for each non-empty TradeBoundName, in the same order as
            // tempdt.
            DataTable dt = new DataTable();
            DataColumn[] dcs = new DataColumn[] { 
                new DataColumn("TradeBoundNameRD",typeof(string)),
                new DataColumn("PersonnelCount_RD",typeof(int)) 
            };
            dt.Columns.AddRange(dcs);
            int tableIndex = 0;
            foreach (DataRow dr in tempdt.Rows)
            {
                // Age and WorkYear subtract calendar years only, so someone born late in a year
                // counts a year older than their exact age.
                string sql = "select distinct tbCaseUserInfo.UserName,tbSexDic.SexName,  Year(getDate())-Year(Birthday) as Age,tbTechTitleDic.TechTitleName,  tbEduLevelDic.EduLevelName as Degree,LearnSpeciality as LearnSpec,SpecialityName as SpecialityNum,  Year(getDate())-Nowspecialitybdate as WorkYear,IDCard  from tbCaseUserInfo  inner join tbSexDic on tbCaseUserInfo.sex=tbSexDic.SexNum  inner join tbTechTitleDic on tbCaseUserInfo.TechTitleNum=tbTechTitleDic.TechTitleNum  inner join tbEduLevelDic on tbCaseUserInfo.EduLevelNum=tbEduLevelDic.EduLevelNum  where CorpId='{0}' and SpecialityName= '{1}'";
                string corpId = _CorpID;
                string tradeBoundName = dr["TradeBoundName"].ToString();
                if (string.IsNullOrEmpty(tradeBoundName))
                {
                    continue;
                }
                DataTable temp = ECAPublicModule.ECAPublic.Database.ExecuteSql(
                    string.Format(sql, SqlEscape(corpId), SqlEscape(tradeBoundName))).Tables[0].Copy();
                DataColumn[] dc = new DataColumn[] { 
                new DataColumn("TradeBoundName",typeof(string)),
                new DataColumn("Personneltype",typeof(string)) 
                };
                // These columns are added after the query so that each person row carries its
                // trade name and personnel type.
                temp.Columns.AddRange(dc);
                foreach (DataRow trow in temp.Rows)
                {
                    trow["TradeBoundName"] = tradeBoundName;
                    // The int type goes into a string column; for example, 1 is stored as "1".
                    trow["Personneltype"] = type;

                }
                int Rdint = temp.Rows.Count;
                // A trade with no people still gets a summary row with count 0, but it adds no
                // detail table.
                if (Rdint == 0)
                {
                    DataRow RdRow = dt.NewRow();
                    RdRow["TradeBoundNameRD"] = tradeBoundName;
                    RdRow["PersonnelCount_RD"] = 0;
                    dt.Rows.Add(RdRow);
                }
                else
                {
                    DataRow RdRow = dt.NewRow();
                    RdRow["TradeBoundNameRD"] = tradeBoundName;
                    RdRow["PersonnelCount_RD"] = Rdint;

                    dt.Rows.Add(RdRow);
                    // tableIndex counts only the tables that are added. With type 1 and trades A
                    // (3 people), B (0) and C (2), the tables are UserInfo10 and UserInfo11.
                    temp.TableName = "UserInfo" + type + "" + tableIndex;
                    UserData.Tables.Add(temp.Copy());
                    tableIndex++;
                }
            }

            if (dt.Rows.Count > 0)
            {
                int RdRowIndex = 0;
                foreach (DataRow dr in tempdt.Rows)
                {
                    // Rows in dt are matched in order to tempdt rows with a TradeBoundName, so each
                    // such row receives the summary built from the same loop pass. A row with an
                    // empty TradeBoundName adds no summary row.
                    if (string.IsNullOrEmpty(dr["TradeBoundName"].ToString()))
                        continue;
                    // Columns 0 and 1 of dt are TradeBoundNameRD and PersonnelCount_RD. tempdt
                    // must already contain both columns for this write-back to work.
                    dr["TradeBoundNameRD"] = dt.Rows[RdRowIndex][0];
                    dr["PersonnelCount_RD"] = dt.Rows[RdRowIndex][1];
                    RdRowIndex++;

                }


            }
        }
        private static string SqlEscape(string value)
        {
            // A null value passes through as null. Otherwise each quote is doubled; for example,
            // O'Brien becomes O''Brien.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
