/*
 * Builds, loads and saves the set of tables for one application, linked through the application
 * row's Row_GUID, which the other tables store as SQGUID. GetNewData makes a new set from an XML
 * template. GetDataByID loads an existing set with one batch of SELECTs, adding the same two
 * default qualification rows when none are stored. SaveData writes each table's deletions, updates
 * and inserts through the business data object looked up in DicJSSLTable, and on failure calls
 * deleteData to remove what was stored for a new application. JSSLServerData only keeps a bar code
 * passed to its constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Web.Services;
using DevExpress.XtraEditors;

using System.Collections.Generic;
using EcaClientCSFramework;

namespace BELRALIN.ValneRa
{
    public class JSSLServerData
    {
        /// <summary>
        /// 获取条形码
        /// </summary>
        string barCode;
        string base64EncodeChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

        public JSSLServerData(string barCode)
        {
            this.barCode = barCode;
        }
        public JSSLServerData()
        {

        }

    }
    public class JSSLComm
    {
        #region 新数据集

        /// <summary>
        /// 创建新数据集
        /// </summary>
        /// <returns></returns>
        public static DataSet GetNewData(bool IsBG)
        {
            DataSet ds = new DataSet();
            try
            {
                string strError = "";
                // The template named by this path is loaded by GetOtherInfo; strError is not
                // checked, and a result with no tables skips the row setup and is returned empty.
                ds = BELRALIN.SLBTools.CommonTools.GetOtherInfo("BELRALIN.SLBCommon.ModeFile.jssl.xml", false, out strError);
                if (ds.Tables.Count > 0)
                {
                    // The application row is created first because the rows below copy its
                    // Row_GUID into SQGUID; the "B" format puts braces around the hyphenated GUID.
                    DataRow dr = ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].NewRow();
                    ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows.Add(dr);
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");

                    dr = ds.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].NewRow();
                    ds.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows.Add(dr);
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                    dr["SQGUID"] = ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"];

                    // Two qualification rows are created, with DepartmentID 1 and 2, both linked
                    // to the application.
                    dr = ds.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].NewRow();
                    ds.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Rows.Add(dr);
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                    dr["SQGUID"] = ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"];
                    dr["DepartmentID"] = 1;

                    dr = ds.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].NewRow();
                    ds.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()].Rows.Add(dr);
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                    dr["SQGUID"] = ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_GUID"];
                    dr["DepartmentID"] = 2;

                    // IsBG sets SQType to 30, otherwise it is set to 20.
                    if (IsBG)
                    {
                        ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["SQType"] = 30;
                    }
                    else
                    {
                        ds.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["SQType"] = 20;
                    }
                }
            }
            catch
            {
                // Any exception, such as a template lacking one of these tables or columns,
                // returns null rather than a partial set, so callers must check for null.
                return null;
            }
            return ds;
        }

        #endregion

        #region 根据申请ID获取申请信息
        /// <summary>
        /// 根据申请ID获取申请信息
        /// </summary>
        /// <param name="SQID">申请ID</param>
        /// <returns></returns>
        public static DataSet GetDataByID(string SQID, bool IsBG)
        {
            DataSet ds = new DataSet();
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                // Doubling single quotes keeps the GUID inside the SQL string literals; a null
                // SQID formats as '' and the queries then match only empty keys.
                string strSQID = SQID == null ? null : SQID.Replace("'", "''");

                sql.AppendLine(String.Format("SELECT * FROM {0} WHERE Row_GUID='{1}'", JSSLTable.SLB_tb_CorpSQInfo, strSQID));
                sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tb_SBCorpBaseInfo, strSQID));
                sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tb_SQFirstManOrg, strSQID));
                sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tbCorpAptitudeInfo, strSQID));
                if (!IsBG)
                {
                    sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tbCorpAptitudeDatumInfo, strSQID));
                    sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tbDeclareContent, strSQID));

                    // The statements run as one batch and the result tables come back in statement
                    // order, so the names below are assigned by position and must stay in the same
                    // order as the SELECTs.
                    ds = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteSql(sql.ToString());

                    string[] strTableName = new string[] { JSSLTable.SLB_tb_CorpSQInfo.ToString(), JSSLTable.SLB_tb_SBCorpBaseInfo.ToString(), JSSLTable.SLB_tb_SQFirstManOrg.ToString(), JSSLTable.SLB_tbCorpAptitudeInfo.ToString(), JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString(), JSSLTable.SLB_tbDeclareContent.ToString() };

                    for (int i = 0; i < strTableName.Length; i++)
                    {
                        ds.Tables[i].TableName = strTableName[i];
                    }
                }
                else
                {
                    // With IsBG the batch returns seven tables instead of six, with BGSX and
                    // ZBGHSX in place of DeclareContent.
                    sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tbCorpAptitudeDatumInfo, strSQID));
                    sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tbBGSX, strSQID));
                    sql.AppendLine(String.Format("SELECT * FROM {0} WHERE SQGUID='{1}'", JSSLTable.SLB_tbZBGHSX, strSQID));
                    ds = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteSql(sql.ToString());

                    string[] strTableName = new string[] { JSSLTable.SLB_tb_CorpSQInfo.ToString(), JSSLTable.SLB_tb_SBCorpBaseInfo.ToString(), JSSLTable.SLB_tb_SQFirstManOrg.ToString(), JSSLTable.SLB_tbCorpAptitudeInfo.ToString(), JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString(), JSSLTable.SLB_tbBGSX.ToString(), JSSLTable.SLB_tbZBGHSX.ToString() };

                    for (int i = 0; i < strTableName.Length; i++)
                    {
                        ds.Tables[i].TableName = strTableName[i];
                    }
                }
                //添加申请人资质咨询表
                DataTable dtAptitudeInfo = ds.Tables[JSSLTable.SLB_tbCorpAptitudeInfo.ToString()];
                // The IN list holds each qualification row's Row_GUID, quoted and escaped; for
                // rows a and b the filter becomes "SQGUID in ('a','b')".
                if (dtAptitudeInfo.Rows.Count > 0)
                {
                    string strIn = "";
                    foreach (DataRow drTemp in dtAptitudeInfo.Rows)
                    {
                        if (strIn.Length <= 0)
                        {
                            strIn = "'" + drTemp["Row_GUID"].ToString().Replace("'", "''") + "'";
                        }
                        else
                        {
                            strIn += ",'" + drTemp["Row_GUID"].ToString().Replace("'", "''") + "'";
                        }
                    }

                    System.Data.DataTable dtAptitudeContent = ((DataSet)EcaClientCSFramework.ECAPublicModule.ECAPublic.GetBizData(DicJSSLTable[JSSLTable.SLB_tbCorpAptitudeContent.ToString()], string.Format("{0} in ({1})", "SQGUID", strIn)).Data).Tables[0];
                    dtAptitudeContent.TableName = JSSLTable.SLB_tbCorpAptitudeContent.ToString();
                    // The table is copied before it is added because a DataTable can belong to
                    // only one DataSet, and this one already belongs to the set returned by
                    // GetBizData.
                    ds.Tables.Add(dtAptitudeContent.Copy());
                }
                else
                {
                    //添加默认资质类型
                    DataRow dr = dtAptitudeInfo.NewRow();
                    // When no qualification rows are stored, two defaults with DepartmentID 1 and
                    // 2 are added as in GetNewData; SQGUID takes the unescaped SQID, and the rows
                    // stay in the Added state, so SaveData inserts them.
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                    dr["SQGUID"] = SQID;
                    dr["DepartmentID"] = 1;
                    dtAptitudeInfo.Rows.Add(dr);

                    dr = dtAptitudeInfo.NewRow();
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                    dr["SQGUID"] = SQID;
                    dr["DepartmentID"] = 2;

                    dtAptitudeInfo.Rows.Add(dr);

                    // The filter "1<>1" loads only the content table's schema, as the new
                    // qualification rows have no content yet.
                    DataTable dtAptitudeContent = ((DataSet)EcaClientCSFramework.ECAPublicModule.ECAPublic.GetBizData(DicJSSLTable[JSSLTable.SLB_tbCorpAptitudeContent.ToString()], "1<>1").Data).Tables[0];
                    dtAptitudeContent.TableName = JSSLTable.SLB_tbCorpAptitudeContent.ToString();
                    ds.Tables.Add(dtAptitudeContent.Copy());
                }

            }
            catch (Exception ex)
            {
                // The message is kept only in a local variable; the caller sees just null.
                string strError = ex.Message;
                return null;
            }
            return ds;
        }

        #endregion

        #region 业务配置对应的字典

        /// <summary>
        /// Filled lazily by the getter below; the setter can replace it.
        /// </summary>
        static Dictionary<string, string> dicJSSLTable = new Dictionary<string, string>();

        public static Dictionary<string, string> DicJSSLTable
        {
            get
            {
                // The defaults are added only while the dictionary is empty, so a dictionary
                // assigned through the setter is used as is if it has entries, while an empty one
                // gets these defaults. Each value is the identifier passed to GetBizData for that
                // table, and SaveData skips any table not listed here.
                if (dicJSSLTable.Count == 0)
                {
                    dicJSSLTable.Add(JSSLTable.SLB_tb_CorpSQInfo.ToString(), "{7105d146-c443-4a0b-b0c0-b87e1b807983}");
                    dicJSSLTable.Add(JSSLTable.SLB_tb_SBCorpBaseInfo.ToString(), "{5f70902e-1ab6-4209-9c2c-e4444cbc028b}");
                    dicJSSLTable.Add(JSSLTable.SLB_tbDeclareContent.ToString(), "{a2bc0666-83fc-403b-8042-135410cbb7a6}");
                    dicJSSLTable.Add(JSSLTable.SLB_tbCorpAptitudeDatumInfo.ToString(), "{6cfccf57-a8af-4b0b-9727-9c05648670cc}");
                    dicJSSLTable.Add(JSSLTable.SLB_tbBGSX.ToString(), "{eacd2cb9-9584-403c-bb1d-65b79da279d5}");
                    dicJSSLTable.Add(JSSLTable.SLB_tbZBGHSX.ToString(), "{1cf05344-99da-476b-a4b7-95eb5ed62b72}");
                    dicJSSLTable.Add(JSSLTable.SLB_tbCorpAptitudeContent.ToString(), "{a5c38f7d-440d-4804-b092-e2383e75c11a}");
                    dicJSSLTable.Add(JSSLTable.SLB_tbCorpAptitudeInfo.ToString(), "{b50a938a-f00a-45e0-97a6-3af1d7d6531b}");
                    dicJSSLTable.Add(JSSLTable.SLB_tb_SQFirstManOrg.ToString(), "{6d5e99d3-8c5e-41fa-8083-40c9f2645703}");
                }
                return dicJSSLTable;
            }
            set
            {
                dicJSSLTable = value;
            }
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="data"></param>
        public static int SaveData(DataSet data)
        {
            // i stays 0 on success and becomes 1 at the first failed table, which ends the save.
            int i = 0;
            string SQGUID = "";
            // The GUID of a new application is captured up front so a failed save can remove
            // everything stored under it.
            if (data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows.Count > 0 && data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0].RowState == DataRowState.Added)
                SQGUID = data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0]["Row_Guid"].ToString();

            // Tables are written one at a time, in the DataSet's table order.
            foreach (DataTable dt in data.Tables)
            {
                // Clone copies the schema of every table without rows, giving empty buckets for
                // this table's added, modified and deleted rows.
                DataSet Add = data.Clone();
                DataSet Update = data.Clone();
                DataSet Delete = data.Clone();
                foreach (DataRow drd in dt.Rows)
                {
                    switch (drd.RowState)
                    {
                        // ItemArray copies the values into a fresh row in the bucket; unchanged
                        // rows go into no bucket.
                        case DataRowState.Added: Add.Tables[dt.TableName].Rows.Add(drd.ItemArray); break;
                        case DataRowState.Modified: Update.Tables[dt.TableName].Rows.Add(drd.ItemArray); break;
                    }
                }
                // GetChanges returns copies of the deleted rows, whose current values cannot be
                // read, so each value is taken from the Original version into a new row before it
                // is copied across.
                DataTable dtDelete = dt.GetChanges(DataRowState.Deleted);
                if (dtDelete != null)
                {
                    foreach (DataRow dr in dtDelete.Rows)
                    {
                        DataRow drn = dtDelete.NewRow();
                        foreach (DataColumn dc in dtDelete.Columns)
                        {
                            drn[dc] = dr[dc, DataRowVersion.Original];
                        }
                        Delete.Tables[dt.TableName].Rows.Add(drn.ItemArray);
                    }
                }
                #region 保存
                if (DicJSSLTable.ContainsKey(dt.TableName))
                {
                    // The "1<>1" filter fetches the table's business data object without loading
                    // any stored rows; that object then sends the three buckets.
                    IBizData jsslData = EcaClientCSFramework.ECAPublicModule.ECAPublic.GetBizData(DicJSSLTable[dt.TableName], "1<>1");
                    try
                    {
                        //删除
                        if (Delete.Tables[dt.TableName].Rows.Count > 0)
                        {
                            // Each batch is sent as a DataSet holding one copied table; deletions
                            // go first, then updates, then inserts.
                            DataSet tmp = new DataSet();
                            tmp.Tables.Add(Delete.Tables[dt.TableName].Copy());
                            jsslData.Del(tmp);
                        }
                        Delete.Dispose();
                        Delete = null;
                        //更新
                        if (Update.Tables[dt.TableName].Rows.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp.Tables.Add(Update.Tables[dt.TableName].Copy());
                            jsslData.Update(tmp);
                        }
                        Update.Dispose();
                        Update = null;
                        //添加
                        if (Add.Tables[dt.TableName].Rows.Count > 0)
                        {
                            DataSet tmp = new DataSet();
                            tmp.Tables.Add(Add.Tables[dt.TableName].Copy());
                            jsslData.Insert(ref tmp);
                        }
                        Add.Dispose();
                        Add = null;
                    }
                    catch
                    {
                        // On failure, the rows already stored for a whole new application are
                        // removed by its GUID, not only those of the current table.
                        if (SQGUID.Length > 0)
                            deleteData(SQGUID);
                        // The save stops at the first failing table and returns 1; tables written
                        // before it stay written unless the application is new, in which case
                        // deleteData removes its rows.
                        return ++i;
                    }
                }
                #endregion
            }
            return i;
        }
        #endregion

        public static void deleteData(string SQGUID)
        {
            try
            {
                // The {0} placeholder repeats in every statement and is filled once by
                // String.Format; content rows are deleted before the qualification rows because
                // their subquery finds the qualification GUIDs through SLB_tbCorpAptitudeInfo.
                string strSQL = @"DELETE FROM SLB_tbCorpAptitudeDatumInfo WHERE Row_GUID='{0}' 
DELETE FROM SLB_tbDeclareContent WHERE SQGUID2='{0}' 
DELETE FROM SLB_tb_SBCorpBaseInfo WHERE SQGUID='{0}' 
DELETE FROM SLB_tbCorpAptitudeContent WHERE SQGUID in(select Row_GUID from SLB_tbCorpAptitudeInfo where SQGUID='{0}') 
DELETE FROM SLB_tbCorpAptitudeInfo WHERE SQGUID='{0}' 
DELETE FROM SLB_tbBGSX WHERE SQGUID='{0}' 
DELETE FROM SLB_tbZBGHSX WHERE SQGUID='{0}' ";

                EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(String.Format(strSQL, SQGUID == null ? null : SQGUID.Replace("'", "''")));
            }
            catch (Exception ex)
            {
                // A failed cleanup is only logged, not rethrown, so SaveData's caller still gets
                // its failure code.
                RALVAZA.Tools.ECAExcept.ErrorLog.WriteLog(ex, "新申请添加数据时出现异常后,删除以添加的数据时出现异常!", false);
            }
        }
    }
}
