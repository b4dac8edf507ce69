/*
 * Loads grouped sets of related tables for a company or application into one DataSet, builds
 * application master and detail rows, writes a data package file and records it in a package list,
 * fills combo boxes, exports grid contents as tab-separated text, and forwards messaging calls.
 * The Get*Data methods escape their key values, build a dictionary that maps a table name to its
 * query, store the given IECAPublic in the static EcaPublic field, and then call SetDataset, which
 * reads that field to run each query. Each of those methods must therefore assign the field before
 * it calls SetDataset. The field keeps the instance from the most recent such call. Most helpers
 * catch errors themselves and return null or false, or leave the control unchanged. The package
 * and dataset builders pass their errors to the caller.
 */
using System;
using System.Data;
using System.IO;

using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Xml.Serialization;

namespace KCSJ
{
    /// <summary>
    /// 通用方法类
    /// </summary>
    public class Tools
    {
        //全局变量
        private static EcaClientCSFramework.IECAPublic EcaPublic = null;
        /// <summary>
        /// Folder that CreateDataPackage saves package files into: an ftpfiles subfolder of the
        /// application startup directory, with a trailing backslash so a file name can be appended
        /// directly. The folder is created on first use.
        /// </summary>
        private static string CachPath = System.Windows.Forms.Application.StartupPath.ToString() + "\\ftpfiles\\";
        /// <summary>
        /// 获取字段名為OutField的字段值，根據lookupTable1表中keyField1值為KeyValue。
        /// </summary>
        /// <param name="Table">从那张表获取值</param>
        /// <param name="KeyField">匹配号</param>
        /// <param name="OutField">需要返回的字段</param>
        /// <param name="KeyValue">钥匙值</param>
        /// <returns></returns>
        public static string GetLookUpFieldValue(EcaClientCSFramework.IECAPublic EcaPublic, string Table, string KeyField, string OutField, string KeyValue)
        {
            // Runs a single scalar query and returns the result as text. This method uses the
            // ecaPublic parameter, which hides the static field of the same name, so it neither
            // reads nor changes the shared instance.
            try
            {
                // The placeholders are filled in the order OutField, Table, KeyField, KeyValue.
                // KeyValue is inserted without quotes and without EscapeSql, so a string key must
                // already carry its own quotes. For example, "CorpName", "tbCorpBasicInfo",
                // "FullCorpCode", "'123'" gives: select CorpName from tbCorpBasicInfo where
                // FullCorpCode='123'.
                string strSQLLookUp = @"select {0} from {1} where {2}={3}";
                
                return EcaPublic.Database.ExecuteScalar(string.Format(strSQLLookUp, OutField,Table,KeyField,KeyValue)).ToString() ;
                 
            }
            catch (Exception ex)
            {
                 // Any failure returns null, whether from building the SQL, running it or
                 // converting the result. Callers must check for null before they use the value.
                 return null;
            }

        }

        /// <summary>
        /// 绑定一个下拉框
        /// </summary>
        /// <param name="ecaPublic">公共接口</param>
        /// <param name="com">下拉框</param>
        /// <param name="strGUID">业务bizGuid</param>
        /// <param name="strFilter">约束条件</param>
        /// <param name="strDisplayMember">字段显示名</param>
        /// <param name="strValueMember">值</param>
        public static void BindCom(EcaClientCSFramework.IECAPublic ecaPublic,ComboBox com, string strGUID, string strFilter, string strDisplayMember, string strValueMember)
        {
            // Fills the combo from business data loaded by GUID and filter. A null ecaPublic makes
            // the method do nothing. Errors are swallowed, so the combo keeps its previous items.
            try
            {
                if (ecaPublic != null)
                {
                    EcaClientCSFramework.IBizData bizCom = ecaPublic.GetBizData(strGUID, strFilter);
                    // The Data object is cast to DataSet, and only its first table is bound.
                    DataTable dtCom = ((DataSet)bizCom.Data).Tables[0];
                    // DisplayMember and ValueMember are set before DataSource, so the combo uses
                    // those column names when it binds the view.
                    com.DisplayMember = strDisplayMember;
                    com.ValueMember = strValueMember;
                    com.DataSource = dtCom.DefaultView;
                }
            }
            catch { }
        }

        /// <summary>
        /// 绑定一个下拉框
        /// </summary>
        /// <param name="com">要绑定的下拉框</param>
        /// <param name="strSql">要执行的sql语句</param>
        /// <param name="strDisplayMember">字段显示名</param>
        /// <param name="strValueMember">字段值名</param>
        public static void BindCom(EcaClientCSFramework.IECAPublic ecaPublic, ComboBox com, String strSql, String strDisplayMember, string strValueMember)
        {
            try
            {
                // Same binding, but from a raw SQL statement. There is no null check here: a null
                // ecaPublic throws inside the try, the exception is swallowed, and the combo is
                // left as it was.
                DataTable dt = ecaPublic.Database.ExecuteSql(strSql).Tables[0];
                com.DisplayMember = strDisplayMember;
                com.ValueMember = strValueMember;
                com.DataSource = dt.DefaultView;
            }
            catch { }
        }

        /// <summary>
        /// 绑定一个下拉框
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="com">要绑定的下拉框</param>
        /// <param name="strGUID">GUID</param>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="strDisplayMember">字段显示名</param>
        /// <param name="strValueMember">字段值名</param>
        /// <param name="IsHasNull">是否含有空值</param>
        /// <param name="strNullValue">空值对应的内容</param>
        public static void BindCom(EcaClientCSFramework.IECAPublic ecaPublic,ComboBox com, string strGUID, string strFilter, string strDisplayMember, string strValueMember, bool IsHasNull, string strNullValue)
        {
            // Same as the business-data overload. When IsHasNull is true, it also puts a blank
            // choice at the top of the list.
            try
            {
                if (ecaPublic != null)
                {
                    EcaClientCSFramework.IBizData bizCom = ecaPublic.GetBizData(strGUID, strFilter);
                    DataTable dtCom = ((DataSet)bizCom.Data).Tables[0];
                    if (IsHasNull)
                    {
                        // The extra row has an empty display text and the value strNullValue. It
                        // is inserted at index 0, so it becomes the first item. For example, with
                        // strNullValue "-1" the first entry shows blank and its SelectedValue is
                        // "-1". The inserted row stays in the DataTable that is bound to the
                        // combo.
                        DataRow dr = dtCom.NewRow();
                        dr[strDisplayMember] = "";
                        dr[strValueMember] = strNullValue;
                        dtCom.Rows.InsertAt(dr, 0);
                    }
                    com.DisplayMember = strDisplayMember;
                    com.ValueMember = strValueMember;
                    com.DataSource = dtCom.DefaultView;
                }
            }
            catch { }
        }

        /// <summary>
        /// 绑定一个下拉框
        /// </summary>
        /// <param name="com">要绑定的下拉框</param>
        /// <param name="strSql">要执行的sql语句</param>
        /// <param name="strDisplayMember">字段显示名</param>
        /// <param name="strValueMember">字段值名</param>
        /// <param name="IsHasNull">是否含有空值</param>
        /// <param name="strNullValue">空值对应的内容</param>
        public static void BindCom(EcaClientCSFramework.IECAPublic ecaPublic, ComboBox com, string strSql, string strDisplayMember, string strValueMember, bool IsHasNull, string strNullValue)
        {
            try
            {
                // SQL-based version of the blank-first-item binding. As in the other SQL overload,
                // it does not check ecaPublic for null, and any error is swallowed.
                DataTable dt = ecaPublic.Database.ExecuteSql(strSql).Tables[0];
                if (IsHasNull)
                {
                    DataRow dr = dt.NewRow();
                    dr[strDisplayMember] = "";
                    dr[strValueMember] = strNullValue;
                    dt.Rows.InsertAt(dr, 0);
                }
                com.DisplayMember = strDisplayMember;
                com.ValueMember = strValueMember;
                com.DataSource = dt.DefaultView;
            }
            catch { }
        }

        /// <summary>
        /// 发用户短信
        /// </summary>
        /// <param name="strTitle">短信标题</param>
        /// <param name="strContent">短信内容</param>
        /// <param name="strLinkUrl">附件地址</param>
        /// <param name="dsCorp">收件用户对象（用于一次性向多用户发送短信）</param>
        /// <param name="AffixFileName">附件名</param>
        /// <param name="strErrMsg">获取执行错误时的错误描述</param>
        public static void SendMsgToCorp(EcaClientCSFramework.IECAPublic ecaPublic, string strTitle, string strContent, string strLinkUrl, DataSet dsCorp, string AffixFileName, out string strErrMsg)
        {
            // Sends one message to every recipient in dsCorp through the object registered under
            // "P2P_USER". strErrMsg starts empty, and the send call then overwrites it.
            strErrMsg = "";
            // The as-cast yields null if the registered object is missing or of another type. The
            // next call would then throw a NullReferenceException, which is not caught here.
            Common.P2PUser pu = ecaPublic.GetObject("P2P_USER") as Common.P2PUser;
            pu.SysSendMessage(strTitle, strContent, strLinkUrl, dsCorp, AffixFileName, out strErrMsg);
        }
        /// <summary>
        /// 发用户短信
        /// </summary>
        /// <param name="strTitle">短信标题</param>
        /// <param name="strContent">短信内容</param>
        /// <param name="strLinkUrl">附件地址</param>
        /// <param name="strFullCorpCode">收件用户ID</param>
        /// <param name="AffixFileName">附件名</param>
        /// <param name="strErrMsg">获取执行错误时的错误描述</param>
        public static void SendMsgToCorp(EcaClientCSFramework.IECAPublic ecaPublic, string strTitle, string strContent, string strLinkUrl, string strFullCorpCode, string AffixFileName, out string strErrMsg)
        {
            // Single-recipient version, addressed by the full company code instead of a DataSet.
            strErrMsg = "";
            Common.P2PUser pu = ecaPublic.GetObject("P2P_USER") as Common.P2PUser;
            pu.SysSendMessage(strTitle, strContent, strLinkUrl, strFullCorpCode, AffixFileName, out strErrMsg);

        }


        /// <summary>
        /// 获取资质申请主子数据
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strAptitudeNum"></param>
        /// <returns></returns>
        public static DataSet GetSubData(EcaClientCSFramework.IECAPublic ecaPublic, string strFullCorpCode, string strAptitudeNum)
        {
            // Loads every table that belongs to one company's aptitude application. The static
            // field must be set first, because SetDataset reads it.
            EcaPublic = ecaPublic;
            // Quotes are doubled so that each value stays one SQL string literal. A null value
            // stays null and becomes an empty literal when concatenated, so the query then matches
            // ''.
            strFullCorpCode = EscapeSql(strFullCorpCode);
            strAptitudeNum = EscapeSql(strAptitudeNum);
            DataSet ds = new DataSet();
            Dictionary<string, string> dicTables = new System.Collections.Generic.Dictionary<string, string>();
            // Each entry maps a result table name to its query. Every query here filters on both
            // FullCorpCode and AptitudeNum, except the company basic-info query at the end.
            dicTables.Add("tbAptitudeAward", "select *  from tbAptitudeAward where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeTech", "Select * from tbAptitudeTech where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeEquip", "Select * from tbAptitudeEquip where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeBasicInfo", "Select * from tbAptitudeBasicInfo where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudePeople", " Select * from tbAptitudePeople where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitude", " Select * from  tbAptitude where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeProject", "Select * from tbAptitudeProject where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbUserOwner", "Select  * from tbUserOwner where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbtradeComp", " Select * from tbtradeComp where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeRegPeople", "Select * from tbAptitudeRegPeople where FullCorpCode ='" + strFullCorpCode + "' and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeYearCheck", "Select * from tbAptitudeYearCheck where FullCorpCode ='" + strFullCorpCode + "'  and AptitudeNum ='" + strAptitudeNum + "'");
            dicTables.Add("tbAptitudeWorkAch", "Select * from tbAptitudeWorkAch where FullCorpCode ='" + strFullCorpCode + "'  and AptitudeNum ='" + strAptitudeNum + "'");
            // Company basic info is selected by company code alone, because it does not depend on
            // a particular application.
            dicTables.Add("tbCorpBasicInfo", "select * from tbCorpBasicInfo where FullCorpCode ='" + strFullCorpCode + "' ");

            // SetDataset runs each query and adds the result under its dictionary key. Callers can
            // then read tables by name, for example ds.Tables["tbAptitudePeople"].
            SetDataset(ref ds, dicTables);
            return ds;
        }

        /// <summary>
        /// 构建申请数据集
        /// </summary>
        /// <param name="sqGUID">申请GUID</param>
        /// <param name="dt">明细数据表</param>
        /// <param name="drv">行对象</param>
        /// <param name="ds">申请数据集对象</param>
        public static void getDataSet(EcaClientCSFramework.IECAPublic ecaPublic,string sqGUID, DataTable dt, DataRowView drv, ref DataSet ds)
        {
            // Takes the DataRow behind the view and passes it to the DataRow overload.
            DataRow corpInfo = drv.Row;
            getDataSet(ecaPublic, sqGUID, dt, corpInfo, ref ds);

        }
        public static void getDataSet(EcaClientCSFramework.IECAPublic ecaPublic, string sqGUID, DataTable dt, DataRow dataRow, ref DataSet ds)
        {
            // Adds one application master row to tbCorpApply and one detail row to
            // tbCorpApplyDetail for each row of dt. ds must already contain both tables with the
            // columns assigned below. Otherwise DataSet.Tables returns null for the missing name
            // and NewRow throws.
            DataRow corpInfo = dataRow;
            DataRow drSQ = ds.Tables["tbCorpApply"].NewRow();
            //生成申请的唯一GUID
            drSQ["SQGUID"] = sqGUID;
            // Company code, company name and application kind come from the corp row's CorpCode,
            // CorpName and AptitudeKindNum columns. Other text fields start empty, and Zjlx starts
            // as "-1".
            drSQ["QYGUID"] = corpInfo["CorpCode"];
            drSQ["qymc"] = corpInfo["CorpName"];
            drSQ["Xm"] = "";
            drSQ["Zjlx"] = "-1";
            drSQ["Zjh"] = "";

            drSQ["sqlb"] = corpInfo["AptitudeKindNum"];
            drSQ["sqnr"] = "";
            drSQ["ynr"] = "";
            drSQ["yzsh"] = "";
            drSQ["yyzh"] = "";


            // The "B" format wraps the GUID in braces. This new Row_GUID, not the sqGUID argument,
            // is the value that detail rows use to point back to this master row.
            drSQ["Row_GUID"] = Guid.NewGuid().ToString("B");


            // The master row is added before the detail loop. If a detail row fails, the master
            // row and any detail rows added so far remain in ds.
            ds.Tables["tbCorpApply"].Rows.Add(drSQ);



            //构建资质明细数据集
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    DataRow drMX;
                    // Each row of dt is mapped field by field: AptitudeID becomes the detail
                    // Row_GUID, and TradeBoundNum, Trade, AppLevel, ATypeNum and CertTypeNum fill
                    // the trade, specialty, level, aptitude type and certificate type columns.
                    drMX = ds.Tables["tbCorpApplyDetail"].NewRow();
                    //生成资质明细GUID,方便后续查询使用
                    drMX["Row_GUID"] = dr["AptitudeID"]; ;
                    // Links the detail row to the master through the master's Row_GUID, as noted
                    // above.
                    drMX["SQGUID"] = drSQ["Row_GUID"];
                    drMX["zzhy"] = dr["TradeBoundNum"];
                    drMX["zzzy"] = dr["Trade"];
                    drMX["zzdj"] = dr["AppLevel"];

                    drMX["zzlx"] = dr["ATypeNum"];
                    drMX["zylx"] = dr["CertTypeNum"];

                    ds.Tables["tbCorpApplyDetail"].Rows.Add(drMX);
                }
                catch
                {
                    // The exception is rethrown unchanged, so the first bad detail row stops the
                    // loop and the caller receives the error.
                    throw;
                }
            }
        }


        /// <summary>
        /// 获取资质申请主子数据-一体化平台-2013-04-19
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strAptitudeNum"></param>
        /// <returns></returns>
        public static DataSet GetSubData_YTH(EcaClientCSFramework.IECAPublic ecaPublic, string strFullCorpCode, string strAptitudeNum)
        {
            // Loads the same kind of application data from the YTH_ tables. The static field is
            // set before SetDataset for the same reason as in GetSubData.
            EcaPublic = ecaPublic;
            strFullCorpCode = EscapeSql(strFullCorpCode);
            strAptitudeNum = EscapeSql(strAptitudeNum);
            DataSet ds = new DataSet();
            Dictionary<string, string> dicTables = new System.Collections.Generic.Dictionary<string, string>();
            // These table names are placed into the query without quotes, so any name added to the
            // list must be a valid table identifier. With the basic-info query added first, 15
            // tables are loaded in total.
            string[] strTable ={ "YTH_Aptitude", "YTH_AptitudeBasicInfo", "YTH_AptitudeCheckUserRepeat", "YTH_AptitudeEquip", "YTH_AptitudeExperCensor", "YTH_AptitudeFinance", "YTH_AptitudeManager", "YTH_AptitudePeople", "YTH_AptitudePM", "YTH_AptitudeProject", "YTH_AptitudeRegPeople", "YTH_AptitudeTech", "YTH_AptitudeAcceptCensor", "YTH_AptitudeWorkAch" };
            const string SQL = "Select * from {0} where FullCorpCode = '{1}' and AptitudeNum = '{2}'";

            dicTables.Add("tbCorpBasicInfo", string.Format("Select * from tbCorpBasicInfo where FullCorpCode = '{0}'", strFullCorpCode));
            for (int i = 0; i < strTable.Length; i++)
            {
                // For example, strTable[0] with the company code X and application number Y gives:
                // Select * from YTH_Aptitude where FullCorpCode = 'X' and AptitudeNum = 'Y'.
                dicTables.Add(strTable[i], string.Format(SQL, strTable[i], strFullCorpCode, strAptitudeNum));
            }
            SetDataset(ref ds, dicTables);
            return ds;
        }

        /// <summary>
        /// 构建申请数据集-一体化平台-2013-04-19
        /// </summary>
        /// <param name="sqGUID">申请GUID</param>
        /// <param name="dt">明细数据表</param>
        /// <param name="drv">行对象</param>
        /// <param name="ds">申请数据集对象</param>
        public static void getDataSet_YTH(EcaClientCSFramework.IECAPublic ecaPublic, string sqGUID, DataTable dt, DataRowView drv, ref DataSet ds,string strCorpCode,string strAptitudeKindNum)
        {
            // Takes the DataRow behind the view and passes it on, together with the explicit
            // company code and application kind.
            DataRow corpInfo = drv.Row;
            getDataSet_YTH(ecaPublic, sqGUID, dt, corpInfo, ref ds, strCorpCode, strAptitudeKindNum);
        }
        public static void getDataSet_YTH(EcaClientCSFramework.IECAPublic ecaPublic, string sqGUID, DataTable dt, DataRow dataRow, ref DataSet ds, string strCorpCode, string strAptitudeKindNum)
        {
            DataRow corpInfo = dataRow;
            DataRow drSQ = ds.Tables["tbCorpApply"].NewRow();
            //生成申请的唯一GUID
            drSQ["SQGUID"] = sqGUID;
            // Unlike getDataSet, the company code and application kind come from the parameters.
            // Only the company name is read from the row.
            drSQ["QYGUID"] = strCorpCode;//企业代码
            drSQ["qymc"] = corpInfo["CorpName"];//企业名称
            drSQ["Xm"] = "";
            drSQ["Zjlx"] = "-1";//证件类型
            drSQ["Zjh"] = "";//证件号
            drSQ["sqlb"] = strAptitudeKindNum;//申请类别
            drSQ["sqnr"] = "";//申请内容
            drSQ["ynr"] = "";
            drSQ["yzsh"] = "";
            drSQ["yyzh"] = "";

            drSQ["Row_GUID"] = Guid.NewGuid().ToString("B");


            ds.Tables["tbCorpApply"].Rows.Add(drSQ);



            //构建资质明细数据集
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    DataRow drMX;
                    drMX = ds.Tables["tbCorpApplyDetail"].NewRow();
                    //生成资质明细GUID,方便后续查询使用
                    drMX["Row_GUID"] = dr["ServerApNum"]; ;
                    drMX["SQGUID"] = drSQ["Row_GUID"];//申请GUID
                    drMX["zzhy"] = dr["TradeTypeNum"];
                    // The specialty column and, further down, the specialty type column are set to
                    // DBNull, because this variant has no source columns for them.
                    drMX["zzzy"] = DBNull.Value;//资质专业
                    drMX["zzdj"] = dr["ApplyLevelNum"];//资质等级

                    drMX["zzlx"] = dr["ATypeNum"];//资质类型
                    drMX["zylx"] = DBNull.Value;//专业类型

                    ds.Tables["tbCorpApplyDetail"].Rows.Add(drMX);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 获取市场办主子数据
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="strRowGUID"></param>
        /// <returns></returns>
        public static DataSet GetSLBData(EcaClientCSFramework.IECAPublic ecaPublic, string strRowGUID)
        {
            // Loads one market-office application by its row GUID. The same escaped value filters
            // every table.
            EcaPublic = ecaPublic;
            strRowGUID = EscapeSql(strRowGUID);
            DataSet ds = new DataSet();
            Dictionary<string, string> dicTables = new System.Collections.Generic.Dictionary<string, string>();
            // The master row is matched on its own Row_GUID. The child tables below are matched on
            // SQGUID, which is the master's GUID.
            dicTables.Add("SLB_TB_CORPSQINFO", "select *  from SLB_TB_CORPSQINFO where Row_GUID ='" + strRowGUID + "'");
            dicTables.Add("SLB_TBDECLARECONTENT", "Select * from SLB_TBDECLARECONTENT where SQGUID ='" + strRowGUID + "'");
            dicTables.Add("SLB_TB_SQFIRSTMANORG", "Select * from SLB_TB_SQFIRSTMANORG where SQGUID ='" + strRowGUID + "'");
            dicTables.Add("SLB_TBZBGHSX", "Select * from SLB_TBZBGHSX where SQGUID ='" + strRowGUID + "'");
            dicTables.Add("SLB_TBBGSX", " Select * from SLB_TBBGSX where SQGUID ='" + strRowGUID + "'");
            dicTables.Add("SLB_TBCORPAPTITUDEINFO", " Select * from  SLB_TBCORPAPTITUDEINFO where SQGUID ='" + strRowGUID + "'");
            dicTables.Add("SLB_TB_SBCORPBASEINFO", "Select * from SLB_TB_SBCORPBASEINFO where SQGUID ='" + strRowGUID + "'");
            // This table is two levels down. It returns content rows whose SQGUID equals the
            // Row_GUID of an aptitude-info row that belongs to this application. Only the B
            // columns are selected, so the result has the content table's schema.
            dicTables.Add("SLB_TBCORPAPTITUDECONTENT", "Select  B.* from SLB_TBCORPAPTITUDEINFO A inner join SLB_TBCORPAPTITUDECONTENT B on A.Row_GUID=B.SQGUID where A.SQGUID='" + strRowGUID + "'");

            SetDataset(ref ds, dicTables);
            return ds;
        }

        /// <summary>
        /// 取得数据备份主子表
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="strCorpID"></param>
        /// <returns></returns>
        public static DataSet GetDataBackupData(EcaClientCSFramework.IECAPublic ecaPublic, string strCorpID)
        {
            // Loads the 13 case and backup tables for one company. Each is filtered by the escaped
            // CorpID.
            EcaPublic = ecaPublic;
            strCorpID = EscapeSql(strCorpID);
            DataSet ds = new DataSet();
            Dictionary<string, string> dicTables = new System.Collections.Generic.Dictionary<string, string>();
            dicTables.Add("tbCaseCorpBasicInfo", "select *  from tbCaseCorpBasicInfo where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseCorpCertInfo", "Select * from tbCaseCorpCertInfo where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseCertListInfo", "Select * from tbCaseCertListInfo where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseForeignCorpInfo", "Select * from tbCaseForeignCorpInfo where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseOp", " Select * from tbCaseOp where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseOpInfoDetail", " Select * from  tbCaseOpInfoDetail where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseUserInfo", "Select * from tbCaseUserInfo where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseUserTeachThing", "Select  * from tbCaseUserTeachThing where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseWorkDeed", " Select * from tbCaseWorkDeed where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseWorkHistory", "Select * from tbCaseWorkHistory where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCorpUserRelation", "Select * from tbCorpUserRelation where CorpID='" + strCorpID + "'");            
            dicTables.Add("tbCaseImageManager", "Select * from tbCaseImageManager where CorpID='" + strCorpID + "'");
            dicTables.Add("tbCaseImageGroupDic", "Select * from tbCaseImageGroupDic where CorpID='" + strCorpID + "'");
            

            SetDataset(ref ds, dicTables);
            return ds;
        }


        /// <summary>
        /// 创建数据申报数据包.2013-07-12跨省建筑市场-增加ExtName参数（扩展名）
        /// </summary>
        /// <param name="SQMeta"></param>
        /// <returns></returns>
        public static int CreateDataPackage(BELRALIN.WBDT.Data.SQDataPackage SQMeta, EcaClientCSFramework.IECAPublic _ecaPulic)
        {
            // Uses "ASZ" as the package file extension and package type.
            return CreateDataPackage(SQMeta, _ecaPulic, "ASZ");
        }
        public static int CreateDataPackage(BELRALIN.WBDT.Data.SQDataPackage SQMeta, EcaClientCSFramework.IECAPublic _ecaPulic, string ExtName)
        {
            try
            {
                // Converts the application metadata into a package object, which is then tagged,
                // saved as XML and recorded in the package list.
                RALVAZA.Data.DataPackage dp = SQMeta.ToDataPackage();

                if (!Directory.Exists(CachPath))
                {
                    Directory.CreateDirectory(CachPath);
                }
                // The file name is company name, "---", application type name, a fixed suffix, the
                // time of day to seven decimal places, and the extension. For example, A and B at
                // 14:05:09.1234567 give A---B数据包140509.1234567.ASZ.
                string DPKName = SQMeta.QYName + "---" + SQMeta.SQTypeName + "数据包" + DateTime.Now.ToString("HHmmss.fffffff") + "." + ExtName;
                // Colons are removed so that a name taken from the company or type name is still a
                // valid Windows file name.
                DPKName= DPKName.Replace(":", "");
                dp.DPKType = ExtName;

                Assembly _Assembly = Assembly.GetExecutingAssembly();
                // The package carries the file version of the running assembly.
                dp.Version = FileVersionInfo.GetVersionInfo(_Assembly.ManifestModule.FullyQualifiedName).FileVersion;

                dp.SaveToXml(CachPath + DPKName);

                //加入数据包列表表
                System.IO.FileInfo fi = new FileInfo(CachPath + DPKName);

                // The filter 1<>1 is never true. The call therefore returns an empty table that
                // still has the list's schema, and the new row is built from it.
                EcaClientCSFramework.IBizData bd = _ecaPulic.GetBizData("{5639CEF6-DAC0-4179-A276-62E1D7009DFD}", "1<>1");
                DataSet dsTemp = bd.Data;
                DataRow drTemp = dsTemp.Tables[0].NewRow();
                // The plain ToString gives the GUID without braces, unlike the "B" format used for
                // application rows.
                drTemp["Row_GUID"] = Guid.NewGuid().ToString();
                drTemp["SQID"] = SQMeta.SQID;
                drTemp["PackageName"] = DPKName;
                drTemp["CreateMan"] = _ecaPulic.Login.CurUser.UserName;
                drTemp["CreateTime"] = fi.CreationTime;
                drTemp["UploadMan"] = _ecaPulic.Login.CurUser.UserName;
                drTemp["UploadTime"] = DBNull.Value;
                drTemp["Size"] = fi.Length;
                // PackageName and FilePath both hold only the file name. The file itself lives
                // under CachPath.
                drTemp["FilePath"] = DPKName;
                drTemp["State"] = "0";
                dsTemp.Tables[0].Rows.Add(drTemp);
                // Writes the new list row. If this fails, the package file already exists on disk
                // without a list entry.
                bd.Insert(ref dsTemp);
                fi = null;

                return 0;
            }
            catch (Exception ex)
            {
                // Any error in conversion, saving or insertion reaches the caller. The return
                // value is 0 only on success.
                throw ex;
            }
        }

         
        /// <summary>
        /// 添加对应的类对象
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strFilter"></param>
        public static void AddObject(EcaClientCSFramework.IECAPublic EcaPublic, string strKey, string strFilter)
        {
            // Loads business data for a fixed GUID with the given filter and registers its first
            // table in the framework under strKey. The parameter hides the static field, so the
            // shared instance is not changed.
            EcaClientCSFramework.IBizData IReg = EcaPublic.GetBizData("{180ABD4C-C40A-4A79-BAA4-211AADA078BB}", strFilter);
            EcaPublic.AddObject(strKey, ((DataSet)IReg.Data).Tables[0]);
        }

        /// <summary>
        /// 向数据集中追加表
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="dicTables"></param>
        private static void SetDataset(ref DataSet ds, Dictionary<string, string> dicTables)
        {
            // Runs each query with the static EcaPublic and adds its first result table to ds,
            // renamed to the dictionary key. The field must be assigned before this is called. A
            // name already present in ds would make Tables.Add throw.
            DataTable dt;
            foreach (string key in dicTables.Keys)
            {
                dt = new DataTable();
                // The copy is taken because a DataTable can belong to only one DataSet. Adding the
                // result's own table would fail while it still belongs to the returned set.
                dt = EcaPublic.Database.ExecuteSqlWithSchema(dicTables[key]).Tables[0].Copy();
                dt.TableName = key;
                ds.Tables.Add(dt);
            }
        }

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote. For example, O'Neil becomes O''Neil, which SQL reads back
            // as O'Neil inside a quoted literal. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        public static void GridViewToXls2(DataGridView datagridview)
        {
            // Exports the grid through the clipboard. The text written is whatever the grid's
            // clipboard content produces: tab-separated text saved under an .xls name. It replaces
            // the user's clipboard contents and leaves every cell selected.
            System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();

            #region 初始化

            //设置文件类型
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";

            //设置默认文件类型显示顺序
            saveFileDialog.FilterIndex = 0;

            //保存对话框是否记忆上次打开的目录
            saveFileDialog.RestoreDirectory = true;

            //文件不存在时提示是否创建
            saveFileDialog.CreatePrompt = true;

            //设置保存对话框的标题
            saveFileDialog.Title = "Export Excel File To";

            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            #endregion

            // Selecting all cells first makes GetClipboardContent cover the whole grid rather than
            // the user's selection. If it returns null, the clipboard is not set, and the text
            // already on it is what gets written.
            datagridview.SelectAll();
            DataObject dataObject = datagridview.GetClipboardContent();
            if (dataObject != null)
                Clipboard.SetDataObject(dataObject, true);

            Stream myStream;
            myStream = saveFileDialog.OpenFile();

            StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(-0));

            try
            {
                // Writes the clipboard text and reports success or the exception text in a message
                // box. The finally block closes the writer either way.
                sw.Write(Clipboard.GetText());
                sw.Flush();
                MessageBox.Show("导出成功!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出发生异常: " + ex.ToString());
            }
            finally
            {
                sw.Close();
            }
        }

        public static void GridViewToXls(DataGridView datagridview)
        {
            // Writes the grid itself as tab-separated text: a header line of column header texts,
            // then one line for each data row. Every column is included, whether or not it is
            // visible.
            System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();


            #region 初始化

            //设置文件类型
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";

            //设置默认文件类型显示顺序
            saveFileDialog.FilterIndex = 0;

            //保存对话框是否记忆上次打开的目录
            saveFileDialog.RestoreDirectory = true;

            //文件不存在时提示是否创建
            saveFileDialog.CreatePrompt = true;

            //设置保存对话框的标题
            saveFileDialog.Title = "Export Excel File To";

            #endregion

            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            // This still copies the current selection to the clipboard, although the file below is
            // built from the cells rather than from the clipboard.
            DataObject dataObject = datagridview.GetClipboardContent();
            if (dataObject != null)
                Clipboard.SetDataObject(dataObject, true);

            Stream myStream;
            myStream = saveFileDialog.OpenFile();

            StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(-0));
            string str = "";

            try
            {
                //写标题
                for (int i = 0; i < datagridview.ColumnCount; i++)
                {
                    // A tab comes before every column except the first, so there is no trailing
                    // tab. For example, headers Name and Code give the line Name<TAB>Code.
                    if (i > 0)
                        str += "\t";
                    str += datagridview.Columns[i].HeaderText;
                }
                sw.WriteLine(str);
                //写内容
                for (int j = 0; j < datagridview.Rows.Count; j++)
                {
                    // Skips the placeholder row that the grid shows for adding new entries, so it
                    // is not exported as an empty line.
                    if (datagridview.Rows[j].IsNewRow)
                        continue;
                    string tempStr = "";
                    for (int k = 0; k < datagridview.Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            tempStr += "\t";
                        }
                        // Convert.ToString turns a null cell into an empty string. A row with A
                        // and a null cell is therefore written as A followed by one tab.
                        tempStr += Convert.ToString(datagridview.Rows[j].Cells[k].Value);
                    }
                    sw.WriteLine(tempStr);
                }
                // The writer and stream are closed here so the file is complete before the success
                // message. Closing them again in finally has no further effect.
                sw.Close();
                myStream.Close();

                MessageBox.Show("导出成功!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出发生异常: " + ex.ToString());
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }

        }

        /// <summary>
        /// 获取修改信息
        /// </summary>
        /// <param name="APTITUDECERTMEMONUM">修改编号</param>
        /// <param name="strFullCorpCode">企业代码</param>
        /// <returns></returns>
        public static DataSet GetAlterDatas(EcaClientCSFramework.IECAPublic ecaPublic, string APTITUDECERTMEMONUM, string strFullCorpCode, string UPFILENUM)
        {
            // Loads one certificate change memo by its number, plus the change and attachment rows
            // selected by company code and upload file number. All three values are escaped before
            // use.
            EcaPublic = ecaPublic;
            APTITUDECERTMEMONUM = EscapeSql(APTITUDECERTMEMONUM);
            strFullCorpCode = EscapeSql(strFullCorpCode);
            UPFILENUM = EscapeSql(UPFILENUM);
            DataSet ds = new DataSet();
            Dictionary<string, string> dicTables = new System.Collections.Generic.Dictionary<string, string>();
            dicTables.Add("TBAPTITUDECERTMEMO", string.Format("select *  from TBAPTITUDECERTMEMO where APTITUDECERTMEMONUM ='{0}'", APTITUDECERTMEMONUM));
            dicTables.Add("TBAPTITUDECERTALTER", string.Format("Select * from TBAPTITUDECERTALTER where FullCorpCode ='{0}' and UPFILENUM ='{1}'", strFullCorpCode, UPFILENUM));
            dicTables.Add("TBAPTITUDECERTSUBJOIN", string.Format("Select * from TBAPTITUDECERTSUBJOIN where FullCorpCode ='{0}' and UPFILENUM ='{1}'", strFullCorpCode, UPFILENUM));
            SetDataset(ref ds, dicTables);
            return ds;
        }

        /// <summary>
        /// 获取企业基本信息
        /// </summary>
        /// <returns></returns>
        public static DataSet GetCorpInfo(EcaClientCSFramework.IECAPublic ecaPublic,string strFullCorpCode)
        { 
            // Runs the query directly on the given instance, without setting the static field or
            // calling SetDataset. The result is the framework's DataSet as returned, not a renamed
            // table.
            string strSQL = string.Format(@"select * from tbCorpBasicInfo where FullCorpCode ='{0}'", EscapeSql(strFullCorpCode));
            return ecaPublic.Database.ExecuteSql(strSQL);
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        public static bool SendMessage2(string strCorpType,string strReceiveFilter,string strFilterMark,string strGroupNo,string strHPhoneMark,string strMark,int IsHandShortMessage,
                                        int IsMsg,int IsColorMsg,string strFileName,byte[] buf,out string strErrMsg)
        {
            // Creates a new bridge object for each call, passes every argument through, and
            // returns its result. Any exception becomes false, with the message in strErrMsg.
            WelnoRio.OutBridge _OutBridge = null;
            try
            {
                 _OutBridge = new WelnoRio.OutBridge();
                 return _OutBridge.SendMessage2(strCorpType, strReceiveFilter, strFilterMark, strGroupNo, strHPhoneMark, strMark, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf, out strErrMsg);
            }
            catch (Exception ex)
            {
                // The out parameter is set here because this path never reaches the bridge call
                // that would otherwise assign it.
                strErrMsg = ex.Message;
                 return false;
            }
            finally 
            {
                 _OutBridge = null;
            }
        }

        /// <summary>
        /// 判断手机号码有效性
        /// </summary>
        /// <returns></returns>
        public static bool TestCorpBasicInfoHPhoneIsValid(string strCorpName, string strCorpCode, string strFullCorpCode,int nCorpBasicInfoTypeNum, string strMsgNum, out string strErrMsg)
        {
            // Same bridge pattern for checking a company's mobile number. An exception returns
            // false, with its message in strErrMsg.
            WelnoRio.OutBridge _OutBridge = null;
            try
            {
                _OutBridge = new WelnoRio.OutBridge();
                return _OutBridge.TestCorpBasicInfoHPhoneIsValid(strCorpName, strCorpCode, strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, out strErrMsg);
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                _OutBridge = null;
            }
        }
    }
}
