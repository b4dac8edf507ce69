/*
 * Stores, reads, deletes and clears the results of duplicate-person checks, and reads the firm's
 * basic information. SaveCheckRegUserResult turns each check result into a row of name, ID card,
 * firm and message. It reports progress through the download state and passes the table to
 * UpdateCheckUserResultInfo. The result read, delete and clear methods each test
 * m_UserInfo.UserType. When it is "2" they forward to a ForService twin that calls
 * MessageInfoService at ServerIP2 with the set timeout and optional proxy; otherwise they open
 * m_UserInfo's connection, run SQL and close it in finally. ReadProxyInfo fills the proxy fields
 * those service calls use.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net;

namespace WelnoRio.OperationLogic
{
    partial class MainLogic
    {
        private static MainLogic m_MainLogic = null;
        /// <summary>
        /// Full-width digit characters, so SBCCaseStrList[n] gives the full-width form of digit n;
        /// for example index 3 yields "３".
        /// </summary>
        public static string[] SBCCaseStrList = new string[] { "０", "１", "２", "３", "４", "５", "６", "７", "８", "９" };

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, and turns null into
        /// an empty string; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //存储执业资格人员查重的结果表
        private void SaveCheckRegUserResult(QEIDownLoadDataState tempQEIDownLoadDataState,
                                      WelnoRio.CheckUserService.ConfirmDataPackage[] list)
        {
            string strErrMsg = "";

            int nLoc = -1;
            int nLoc2 = -1;
            string strCorpMC = "";

            //存储查重结果表
            DataSet ds = new DataSet();
            DataRow[] drC = null;
            // One untyped table whose four columns line up with the object arrays added below:
            // name, ID card, firm, message. The column order must stay matched with those arrays.
            ds.Tables.Add(new DataTable());
            ds.Tables[0].Columns.Add("UserName", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("IDCard", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("CorpName", System.Type.GetType("System.String"));
            ds.Tables[0].Columns.Add("ErrMsg", System.Type.GetType("System.String"));
            try
            {
                //循环遍历查重结果集
                foreach (WelnoRio.CheckUserService.ConfirmDataPackage tempData in list)
                {
                    // Finds the downloaded person row by the result's GUID; a result with no
                    // matching row is skipped and produces no output or saved row.
                    drC = tempQEIDownLoadDataState.ds.Tables[0].Select(string.Format("PersonGUID='{0}'", tempData.GUID));
                    if (drC == null || drC.Length == 0) continue;
                    strCorpMC = "";
                    // An empty or null message means the service found no duplicate.
                    if (tempData.ErrMsg == "" || tempData.ErrMsg == null || tempData.ErrMsg == string.Empty)
                    {
                        tempQEIDownLoadDataState.SetDUpdateText("人员：" + drC[0]["UserName"].ToString() + " 没有重复！\r\n");
                        ds.Tables[0].Rows.Add(new object[] { drC[0]["UserName"].ToString(), drC[0]["IDCard"].ToString(), 
                                                            drC[0]["CorpName"].ToString(),"没有重复"});
                        continue;
                    }
                    // A duplicate message may name a firm in full-width brackets （…）. With the
                    // open bracket at index 3 and the close at 9, Substring(4, 5) takes the five
                    // characters between them.
                    nLoc = tempData.ErrMsg.IndexOf('（');
                    nLoc2 = tempData.ErrMsg.IndexOf('）');
                    if (nLoc >= 0 && nLoc2 > 0) strCorpMC = tempData.ErrMsg.Substring(nLoc + 1, nLoc2 - nLoc - 1);
                    // No bracketed firm name was found, so the message is shown as is, prefixed
                    // with the person's name.
                    if (strCorpMC == "")
                    {
                        tempQEIDownLoadDataState.SetDUpdateText("人员：" + drC[0]["UserName"].ToString() + "  " + tempData.ErrMsg + "！\r\n");
                        ds.Tables[0].Rows.Add(new object[] { drC[0]["UserName"].ToString(), drC[0]["IDCard"].ToString(), 
                                                            drC[0]["CorpName"].ToString(),tempData.ErrMsg});
                        continue;
                    }
                    // The duplicate names the person's own firm, so it is recorded as no
                    // duplicate.
                    if (strCorpMC == drC[0]["CorpName"].ToString())
                    {
                        tempQEIDownLoadDataState.SetDUpdateText("人员：" + drC[0]["UserName"].ToString() + " 没有重复！\r\n");
                        ds.Tables[0].Rows.Add(new object[] { drC[0]["UserName"].ToString(), drC[0]["IDCard"].ToString(), 
                                                            drC[0]["CorpName"].ToString(),"没有重复"});
                        continue;
                    }
                    // The duplicate is at another firm; only the message text is shown, since it
                    // carries the detail.
                    tempQEIDownLoadDataState.SetDUpdateText(tempData.ErrMsg + "！\r\n");
                    ds.Tables[0].Rows.Add(new object[] { drC[0]["UserName"].ToString(), drC[0]["IDCard"].ToString(), 
                                                        drC[0]["CorpName"].ToString(),tempData.ErrMsg});
                }
                //保存查重结果集
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tempQEIDownLoadDataState.SetDUpdateText("正在保存人员查重结果......\r\n");
                    // Saving happens only when at least one result matched a downloaded person;
                    // success or the returned error text is reported to the state.
                    bool success = UpdateCheckUserResultInfo(ds, 1, out strErrMsg);
                    if (success) tempQEIDownLoadDataState.SetDUpdateText("保存人员查重结果成功！\r\n");
                    else tempQEIDownLoadDataState.SetDUpdateText("保存人员查重结果失败！" + strErrMsg + "\r\n");
                }
            }
            finally
            {
                // Runs also when the loop throws, in which case the exception still reaches the
                // caller after the table is released.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// 读取查重结果
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable ReadCheckUserResultInfo(out string strErrMsg)
        {
            strErrMsg = "";
            // User type "2" reads through the web service instead of the local database.
            if (m_UserInfo.UserType == "2")
                return ReadCheckUserResultInfoForService(out strErrMsg);

            BelralinCommand tempCmd = null;
            BelralinDataAdapter tempDataAdapter = null;
            DataTable dt = null;

            // If the connection fails, the error text from InitConnection is passed back through
            // strErrMsg and the result is null.
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return null;
            try
            {
                dt = new DataTable();
                tempCmd = m_UserInfo.CreateCommand();
                tempDataAdapter = m_UserInfo.CreateDataAdapter(tempCmd);

                // Adds a computed label column: IsRegUserCheck 1 becomes 注册人员查重 and any other
                // value 备案人员查重. Rows are limited to the current RowID, newest CREATEDATE first.
                tempDataAdapter.SelectCommand.CommandText = string.Format("select *,case IsRegUserCheck when 1 then '注册人员查重' else '备案人员查重' end as IsRegUserCheckName from tbP2pCheckUserResultInfoManage where RowID='{0}' order by CREATEDATE desc",
                                                                        SqlQuote(m_UserInfo.RowID));
                m_UserInfo.DataAdapterFill(tempDataAdapter, dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure gives null with the exception message; the finally still releases
                // the adapter and closes the connection.
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (dt != null) dt.Dispose();
                if (tempCmd != null) tempCmd.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempDataAdapter);
                m_UserInfo.CloseConnection();
                tempDataAdapter = null;
                tempCmd = null;
                dt = null;
            }
        }

        /// <summary>
        /// Service variant used when UserType is "2"; every failure returns null with strErrMsg
        /// set.
        /// </summary>
        public DataTable ReadCheckUserResultInfoForService(out string strErrMsg)
        {
            strErrMsg = "";

            // No call is tried without a service base address. ServerIP2 is used as a prefix, so
            // it needs its trailing separator for the .asmx URL to form.
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }

            WelnoRio.MessageInfoService.MessageInfoService wb = new WelnoRio.MessageInfoService.MessageInfoService();
            wb.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            // Timeout on the service proxy is an int in milliseconds, hence the cast of
            // m_nTimeOut.
            wb.Timeout = (int)m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                // The true argument makes the proxy bypass local addresses; credentials are
                // attached only when a proxy user name is set.
                wb.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                {
                    wb.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
                }
            }
            byte[] buf = null;
            DataTable dt = null;
            DataSet ds = null;
            try
            {
                // The service returns a byte buffer and its own error text. A null buffer, or a
                // null from DecompressDataSet, ends with null and that text.
                buf = wb.ReadCheckUserResultInfo(m_UserInfo.RowID, out strErrMsg);
                if (buf == null) return null;
                ds = DecompressDataSet(buf, out strErrMsg);
                if (ds == null) return null;
                // Only the first table is returned, as a copy apart from the data set released in
                // finally.
                dt = ds.Tables[0].Copy();
                return dt;
            }
            catch (System.Exception ex)
            {
                // Any exception, whatever its cause, is reported as a failure to reach the remote
                // server.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                wb.Dispose();
                wb = null;
                if (ds != null) ds.Dispose();
                if (dt != null) dt.Dispose();
                buf = null;
            }
        }

        /// <summary>
        /// 删除查重结果表中的一条记录
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteCheckUserResultInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return DeleteCheckUserResultInfoForService(strID, out strErrMsg);

            long nID;
            // The ID must parse as a long; since nID is then a number, it is formatted straight
            // into the SQL.
            if (!long.TryParse(strID, out nID))
            {
                strErrMsg = "记录编号无效！";
                return false;
            }
           
            BelralinCommand tempCmd = null;
            string strSql = string.Format("delete from tbP2pCheckUserResultInfoManage where ID={0}", nID);

            // For MSSQL the delete uses the form without FROM; other database types keep "delete
            // from".
            if (m_UserInfo.DataType == DatabaseType.MSSQL)
                strSql = string.Format("delete tbP2pCheckUserResultInfoManage where ID={0}", nID);
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return false;
            try
            {
                tempCmd = m_UserInfo.CreateCommand();
                tempCmd.CommandText = strSql;
                // Success means the statement ran, even when no row had that ID.
                tempCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (tempCmd != null) tempCmd.Dispose();

                m_UserInfo.CloseConnection();
                tempCmd = null;
            }
        }

        public bool ClearCheckUserResultInfo(out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return ClearCheckUserResultInfoForService(out strErrMsg);

            BelralinCommand tempCmd = null;
            // Removes every result row of the current RowID, the same scope that
            // ReadCheckUserResultInfo reads.
            string strSql = string.Format("delete from tbP2pCheckUserResultInfoManage where RowID='{0}'", 
                                          SqlQuote(m_UserInfo.RowID));

            if (m_UserInfo.DataType == DatabaseType.MSSQL)
                strSql = string.Format("delete tbP2pCheckUserResultInfoManage where RowID='{0}'", SqlQuote(m_UserInfo.RowID));
               
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return false;
            try
            {
                tempCmd = m_UserInfo.CreateCommand();
                tempCmd.CommandText = strSql;
                tempCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (tempCmd != null) tempCmd.Dispose();

                m_UserInfo.CloseConnection();
                tempCmd = null;
            }
        }

       
        public bool DeleteCheckUserResultInfoForService(string strID, out string strErrMsg)
        {
            strErrMsg = "";

            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService wb = new WelnoRio.MessageInfoService.MessageInfoService();
            wb.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            wb.Timeout = (int)m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                wb.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                {
                    wb.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
                }
            }
            try
            {
                // The service's own boolean and error text pass back unchanged; only exceptions
                // are mapped to the connection message.
                return wb.DeleteCheckUserResultInfo(strID, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                wb.Dispose();
                wb = null;
            }
        }

        public bool ClearCheckUserResultInfoForService(out string strErrMsg)
        {
            strErrMsg = "";

            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService wb = new WelnoRio.MessageInfoService.MessageInfoService();
            wb.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            wb.Timeout = (int)m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                wb.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                {
                    wb.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
                }
            }
            try
            {
                // The service clears by the current RowID, like the local clear.
                return wb.ClearCheckUserResultInfo(m_UserInfo.RowID, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                wb.Dispose();
                wb = null;
            }
        }

        //读取单位信息
        public DataSet ReadCorpBasicInfoDataSetForP2p(out string strErrMsg)
        {
            strErrMsg = "";

            DataSet ds = null;
            BelralinCommand tempCmd = null;
            BelralinDataAdapter tempDataAdapter = null;
            // Only the first firm row is read; SQLite has no TOP, so LIMIT 1 is used there.
            string strSql = "select top 1 * from tbCorpBasicInfo";

            if (m_UserInfo.DataType == DatabaseType.SQLite)
                strSql = "select * from tbCorpBasicInfo limit 1";

            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return null;
            try
            {
                tempCmd = m_UserInfo.CreateCommand();
                tempDataAdapter = m_UserInfo.CreateDataAdapter(tempCmd);
                ds = new DataSet();

                tempDataAdapter.SelectCommand.CommandText = strSql;
                // All three loads share one command and adapter, changing only the SQL text. The
                // firm row goes into a table named tbP2pCorpBasicInfo, which stays at index 0.
                m_UserInfo.DataAdapterFill(tempDataAdapter, ds, "tbP2pCorpBasicInfo");

                tempDataAdapter.SelectCommand.CommandText = "select * from tbCorpCertInfo";
                m_UserInfo.DataAdapterFill(tempDataAdapter, ds, "tbCorpCertInfo");

                tempDataAdapter.SelectCommand.CommandText = "select * from tbCertListInfo";
                m_UserInfo.DataAdapterFill(tempDataAdapter, ds, "tbCertListInfo");

                string strCertClassNum2 = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string strCertClassNum = ds.Tables[0].Rows[0]["CertTypeNum"].ToString();
                    if (strCertClassNum != "")
                    {
                        // The value goes unquoted into the filter, so CertTypeNum is assumed
                        // numeric. This searches the firm certificate table loaded above.
                        DataRow[] dr = ds.Tables["tbCorpCertInfo"].Select(string.Format("CertTypeNum={0}", strCertClassNum));
                        // TitleLevel of the first matching certificate becomes the firm's
                        // TitleLevelNum; no match or an empty CertTypeNum leaves that column
                        // unset.
                        if (dr != null && dr.Length > 0)
                            strCertClassNum2 = dr[0]["TitleLevel"].ToString();
                    }
                }
                // Three columns are added after filling; CertClassNum is not assigned here, so it
                // stays DBNull.
                ds.Tables["tbP2pCorpBasicInfo"].Columns.Add("CorpBasicInfoTypeID", System.Type.GetType("System.Int32"));
                ds.Tables["tbP2pCorpBasicInfo"].Columns.Add("CertClassNum", System.Type.GetType("System.String"));
                ds.Tables["tbP2pCorpBasicInfo"].Columns.Add("TitleLevelNum", System.Type.GetType("System.String"));
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Type ID 101 is set only when a firm row exists.
                    ds.Tables[0].Rows[0]["CorpBasicInfoTypeID"] = 101;
                    if (strCertClassNum2 != "") ds.Tables[0].Rows[0]["TitleLevelNum"] = strCertClassNum2;
                }

                // The two lookup tables are removed, so the returned data set holds only the firm
                // table.
                ds.Tables["tbCorpCertInfo"].Dispose();
                ds.Tables["tbCertListInfo"].Dispose();
                ds.Tables.Remove("tbCorpCertInfo");
                ds.Tables.Remove("tbCertListInfo");
                return ds;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (ds != null) ds.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempDataAdapter);
                tempDataAdapter = null;
                ds = null;
                m_UserInfo.CloseConnection();
            }

        }
 
        /// <summary>
        /// Reads proxy settings from ProxyServer.xml in the application folder; a missing file
        /// leaves the current settings untouched.
        /// </summary>
        void ReadProxyInfo()
        {
            XmlDocument doc = null;
            string strFileName = m_UserInfo.ApplicationPath + "\\ProxyServer.xml";

            if (File.Exists(strFileName) == false) return;

            doc = new XmlDocument();
            try
            {
                doc.Load(strFileName);

                string strServerIP = doc.DocumentElement["ServerIP"].InnerText;
                string strPort = doc.DocumentElement["Port"].InnerText;

                // ProxyUrl becomes ServerIP:Port only when both are non-empty, for example host
                // and 8080 give host:8080. The user name and password are read in any case.
                if (strServerIP != "" && strPort != "") m_UserInfo.ProxyUrl = strServerIP + ":" + strPort;
                m_UserInfo.ProxyUserName = doc.DocumentElement["UserName"].InnerText;
                m_UserInfo.ProxyUserPwd = doc.DocumentElement["UserPwd"].InnerText;
            }
            catch (System.Exception ex)
            {
                // A malformed file or a missing element throws and is ignored, so fields set
                // before the failure keep their new values.
                return;
            }
            finally
            {
                doc = null;
            }
        }
    }
}
