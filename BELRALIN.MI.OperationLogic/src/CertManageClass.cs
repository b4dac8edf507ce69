/*
 * Client-side access layer that forwards certificate queries, raw SQL, SMS logging and supervision
 * queries to a remote certificate-management web service, obtained per call from the shared
 * UserInfo object. Most methods follow one pattern: get a service proxy, call the remote method of
 * the same name, turn the returned compressed byte array into a DataSet, report any exception as a
 * fixed connection-failure message with a null or false result, and dispose the proxy in finally.
 * Errors reach the caller through strErrMsg rather than exceptions. The dictionary method merges
 * its tables into the shared UserInfo.DidscDS cache. The SMS method composes reminder texts for
 * selected certificates, sends them through KCBMessageWS, writes a result text into the caller's
 * table for each row, and logs the sent messages through AddSMS.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Windows.Forms;

using BELRALIN.MI.OperationLogic.KCBMessageWS;

namespace BELRALIN.MI.OperationLogic
{
    /// <summary>
    /// Holds no per-call state apart from m_UserInfo, so one instance can serve repeated calls.
    /// </summary>
    public class CertManageClass
    {
        /// <summary>
        /// Set in the constructor from UserInfo.CreateInstance; it supplies the service proxies and
        /// the DidscDS dictionary DataSet shared with other code.
        /// </summary>
        UserInfo m_UserInfo = null;

        public CertManageClass()
        {
            m_UserInfo = UserInfo.CreateInstance();
        }

        #region 组合查询字典

        /// <summary>
        /// 获取资质证书管理查询对话框取查询字典
        /// </summary>
        public bool GetCertQueryListDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            DataSet ds = null;

            try
            {
                // Each method asks for its own proxy and disposes it in finally, so no proxy
                // outlives a single call.
                m_UserInfo.GetCertManageService(out service);
                compDs = service.GetCertQueryListDictionaryDataSet( out strErrMsg);

                // A null payload means the server produced no data; strErrMsg then holds whatever
                // message the server wrote back.
                if (compDs == null)
                    return false;
                else
                {
                    // Reverses the server-side compression; a null result means decompression
                    // failed, with the reason left in strErrMsg.
                    ds = Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
                    if (ds == null)
                        return false;
                    else
                    {
                        // Only tables whose name is not yet in DidscDS are added, so repeated
                        // calls neither duplicate nor refresh cached tables. Copy is needed
                        // because a DataTable can belong to only one DataSet.
                        foreach (DataTable dt in ds.Tables)
                        {
                            if (!m_UserInfo.DidscDS.Tables.Contains(dt.TableName))
                                m_UserInfo.DidscDS.Tables.Add(dt.Copy());
                        }
                    }
                    return true;
                }
            }
            catch (Exception error)
            {
                // Every exception, whether from the proxy, the remote call or decompression, is
                // reported as this same fixed message, and the exception details are not kept.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }

        }

        #endregion

        #region 资质证管理

        /// <summary>
        /// 获取资质证书管理对话框数据集
        /// </summary>
        /// <param name="iStateNum">1-已上报     2-未上报</param>
        public DataSet GetCertQueryManageDataSet(int iStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            // The counts are zeroed first, so a caller sees 0 records and 0 pages if the remote
            // call throws; nPageIndex keeps the caller's value in that case.
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                // Page index, record count and page count travel by ref, so the server's values
                // are written back into the caller's variables.
                compDs = service.GetCertQueryManageDataSet(iStateNum, strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (compDs == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }
        }


        /// <summary>
        /// 获取过期资质证书管理对话框数据集
        /// </summary>
        public DataSet GetCertExpiredQueryManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                // Same paging and error pattern as GetCertQueryManageDataSet; only the remote
                // method differs.
                compDs = service.GetCertExpiredQueryManageDataSet( strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (compDs == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }
        }


        /// <summary>
        /// 获取未过期资质证书管理对话框数据集
        /// </summary>
        public DataSet GetCertNotExpiredQueryManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                // Same pattern again, calling the not-expired query on the server.
                compDs = service.GetCertNotExpiredQueryManageDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (compDs == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }
        }


        /// <summary>
        /// 获取未过期资质证书管理对话框数据集（按工作日）
        /// </summary>
        public DataSet GetCertNotExpiredQueryManageDataSet_WorkDay(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                // Same pattern, calling the work-day variant of the not-expired query.
                compDs = service.GetCertNotExpiredQueryManageDataSet_WorkDay(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (compDs == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }
        }

        /// <summary>
        /// 执行查询语句并返回数据集
        /// </summary>
        public DataSet OpenSQL(string strSQL, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                // The SQL text is forwarded exactly as given, together with a fixed access-key
                // argument the server expects.
                compDs = service.OpenSQL(strSQL, "<SQL_ACCESS_KEY>", out strErrMsg);

                if (compDs == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }
        }

        /// <summary>
        /// 执行语句
        /// </summary>
        public bool ExecSQL(string strSQL, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                // The server's bool is returned as it is; no local checking of the statement is
                // done.
                return service.ExecSQL(strSQL, "<SQL_ACCESS_KEY>", out strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion

        #region 发送手机短信

        /// <summary>
        /// Each row in SelRows must have LinkManMobile, CorpName and CertCode, and also
        /// CertEffectDate when it has a non-zero EndWorkDay. dtResult must contain CertCode,
        /// CorpName and Result columns.
        /// </summary>
        public bool SendMSG_BeiJing(List<DataRow> SelRows, DataTable dtResult, out string strErrMsg)
        {
            strErrMsg = "";
            KCBMessageWS.KCBMessageWS ws = new BELRALIN.MI.OperationLogic.KCBMessageWS.KCBMessageWS();
            try
            {
                DataSet ds = new DataSet();
                // This tbSMS layout is the shape AddSMS sends to the server for logging; column
                // names must match what the server reads.
                DataTable dt = new DataTable("tbSMS");
                ds.Tables.Add(dt);
                dt.Columns.Add(new DataColumn("row_guid", typeof(string)));
                dt.Columns.Add(new DataColumn("SendContent", typeof(string)));
                dt.Columns.Add(new DataColumn("Recipient", typeof(string)));
                dt.Columns.Add(new DataColumn("RecipientPhone", typeof(string)));
                dt.Columns.Add(new DataColumn("SMSType", typeof(string)));
                dt.Columns.Add(new DataColumn("ManageOrganNum", typeof(string)));
                dt.Columns.Add(new DataColumn("IsOK", typeof(Int32)));
                string strMobile="";
                string strResult="";
                string content;


                DataRow row;
                DataRow[] resultrow;
                foreach (DataRow drow in SelRows)
                {
                    strMobile=drow["LinkManMobile"].ToString();
                    strResult="";
                    // A number that fails ValidateMobile is neither sent nor logged; only its
                    // result text is recorded.
                    if (ValidateMobile(strMobile))
                    {
                        content="";
                        // A row without an EndWorkDay column, or with the value "0", gets the
                        // expires-today text. Any other value, for example 3, gets the will-expire
                        // text with CertEffectDate parsed and shown as a short date in the current
                        // culture.
                        if (!drow.Table.Columns.Contains("EndWorkDay") || drow["EndWorkDay"].ToString()=="0" )
                        {
                            content = string.Format("{0}您公司的{1}证书已于今日到期。", drow["CorpName"].ToString(), drow["CertCode"].ToString());
                        }
                        else
                        {
                            content = string.Format("{0}您公司的{1}证书将于{2}到期，请及时办理资质延续。", drow["CorpName"].ToString(), drow["CertCode"].ToString(), DateTime.Parse(drow["CertEffectDate"].ToString()).ToShortDateString());
                        }
                        // One synchronous web-service call per recipient, with a fixed signature
                        // appended to the content; the returned text decides IsOK below.
                        strResult = ws.GetKCBMessageWS(strMobile, content + "【示例管理中心】");
                        row = ds.Tables[0].NewRow();
                        row["row_guid"] = Guid.NewGuid().ToString();
                        row["SendContent"] = content;
                        row["Recipient"] = drow["CorpName"].ToString();
                        row["RecipientPhone"] = strMobile;
                        
                        row["SMSType"] = "资质证书到期提醒";
                        // Fixed organ code written into every log row.
                        row["ManageOrganNum"] = "11";
                        // Success is judged only by the prefix of the returned text; any other
                        // reply, including an error message, is logged as 0.
                        if (strResult.StartsWith("发送成功"))
                        {
                            row["IsOK"] = 1;
                        }
                        else
                        {
                            row["IsOK"] = 0;
                        }
                        ds.Tables[0].Rows.Add(row);
                    }
                    else
                    {
                        strResult = "手机号码为空或者不规范，未发送短信！";
                    }
                    // Single quotes are doubled so names containing an apostrophe do not break the
                    // Select filter. Only the first matching row receives the result, and a
                    // missing match makes the indexing throw, which the outer catch turns into
                    // false.
                    resultrow=dtResult.Select(string.Format("CertCode = '{0}' and CorpName = '{1}'", drow["CertCode"].ToString().Replace("'", "''"), drow["CorpName"].ToString().Replace("'", "''")));
                    resultrow[0]["Result"] = strResult;
                }

                // All sent messages are logged in one batch after the loop, even when the table is
                // empty. The method's return value reflects only whether an exception occurred,
                // not AddSMS's result.
                AddSMS(ds, "add", out strErrMsg);
                
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the service wrappers, this path reports the exception's own message.
                strErrMsg = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Accepts exactly 11 digits starting with 13 through 19; a 10-digit number, one starting
        /// with 12, or one with spaces or a country prefix returns false.
        /// </summary>
        public static bool ValidateMobile(string mobile)
        {
            if (string.IsNullOrEmpty(mobile))
                return false;
            else
                return System.Text.RegularExpressions.Regex.IsMatch(mobile, @"^(13|14|15|16|17|18|19)\d{9}$");
        }
        #endregion

        #region 手机短信
        /// <summary>
        /// 获取手机短信记录数据集
        /// </summary>
        public DataSet GetSMS(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // The paging counts are not zeroed here, so if the call throws they keep whatever
            // values the caller passed in.
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            try
            {
                m_UserInfo.GetCertManageService(out service);
                compDs = service.GetSMS(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (compDs != null)
                {
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
                }
                return null;
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                // Cleanup order differs from the other methods but has the same effect: the proxy
                // is disposed whether the call succeeded or threw.
                compDs = null;
                if (service != null) service.Dispose();
                service = null;
            }
        }
        /// <summary>
        /// Same pattern without paging; only a filter string is sent.
        /// </summary>
        public DataSet GetSMSType(string strFilter, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            try
            {
                m_UserInfo.GetCertManageService(out service);
                compDs = service.GetSMSType(strFilter, out strErrMsg);
                if (compDs != null)
                {
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
                }
                return null;
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                compDs = null;
                if (service != null) service.Dispose();
                service = null;
            }
        }
        /// <summary>
        /// The type string is forwarded to the server unchanged; SendMSG_BeiJing passes "add".
        /// </summary>
        public bool AddSMS(DataSet ds, string type, out string strErrMsg)
        {
            strErrMsg = "";
            CertService.CertService service = null;


            // 压缩数据集
            byte[] compDs = Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
            try
            {
                m_UserInfo.GetCertManageService(out service);
                // The server's bool is returned directly; strErrMsg holds the server's message.
                bool bResult= service.AddSMS(compDs, type, out strErrMsg);
                return bResult;
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
            }
        }
        #endregion


        #region 标后监管
        /// <summary>
        /// 获取标后监管对话框数据集
        /// </summary>
        public DataSet GetApSupervisionDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Same paging pattern as the certificate queries, with the counts zeroed before the
            // remote call.
            strErrMsg = "";
            CertService.CertService service = null;
            byte[] compDs = null;
            nRecordSetCount = 0;
            nPageCount = 0;

            try
            {
                m_UserInfo.GetCertManageService(out service);
                compDs = service.GetApSupervisionDataSet(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);

                if (compDs == null)
                    return null;
                else
                    return Common.Belralin.DecompressDataSet(compDs, ref strErrMsg);
            }
            catch (Exception error)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                if (service != null) service.Dispose();
                service = null;
                compDs = null;
            }
        }
        #endregion
    }
}
