/*
 * Activates the product and keeps registration state in step between remote web services, the
 * local tbP2pRegInfo table and the shared m_UserInfo object. GetServerUrl must succeed first: it
 * asks a name service for the management server base address, stores it in m_UserInfo.ServerIP
 * with a trailing slash and writes it into the application's XML setup file, and GetManageService
 * then builds the ClientService client from that address. Each activation path calls a remote
 * service, upserts the returned dates and counts into tbP2pRegInfo keyed by CorpGuid, copies them
 * into m_UserInfo, and for some user types refreshes further local data. User type "2" instead
 * goes through MessageInfoService at ServerIP2 and writes nothing locally. Most failures come back
 * as false with a user-facing text in strErrMsg, and each web client and command created here is
 * disposed in a finally block.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 主要逻辑功能
    /// </summary>
    internal partial class MainLogic
    {
        /// <summary>
        /// 获取和保存使用情况
        /// </summary>
        public void UpdateDotCountInfo(BelralinCommand comm, string strBeginDate, string strEndDate, string strBeginDate2, string strEndDate2, string strHPhoneCount)
        {
            // Runs on the caller's command and connection; nothing here opens or closes them. A
            // non-empty CorpGuid targets that corporation's row, otherwise the row whose CorpGuid
            // is null or empty, the same key the activation methods use for their upsert.
            if (m_UserInfo.CorpGuid != "")
                comm.CommandText = "update tbP2pRegInfo set BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid=@CorpGuid";
            else
                comm.CommandText = "update tbP2pRegInfo set BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid is null or CorpGuid=''";
            // Parameters are appended to comm, so the caller passes a command that does not
            // already carry these names. Empty dates are stored as DBNull rather than as empty
            // strings.
            if (strBeginDate != "")
                comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", strBeginDate, 2));
            else
                comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", DBNull.Value, 2));
            if (strEndDate != "")
                comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", strEndDate, 2));
            else
                comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", DBNull.Value, 2));
            // strBeginDate2 fills ShortMsgCount and strEndDate2 fills ConsumeShortMsgCount; an
            // empty string becomes the integer 0.
            if (strBeginDate2 != "")
                comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", strBeginDate2));
            else
                comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", 0));
            if (strEndDate2 != "")
                comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", strEndDate2));
            else
                comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", 0));
            // An empty HPhoneCount falls back to the string "0" rather than to the integer used
            // for the two message counts.
            if (strHPhoneCount != "")
                comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", strHPhoneCount));
            else
                comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", "0"));
            comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
            // If ExecuteNonQuery throws, the exception reaches the caller and m_UserInfo keeps its
            // old values.
            comm.ExecuteNonQuery();
            // The strings are cached as given, empty ones included, so m_UserInfo may hold ""
            // where the table now holds DBNull or 0.
            m_UserInfo.BeginDate = strBeginDate;
            m_UserInfo.EndDate = strEndDate;
            m_UserInfo.BeginDate2 = strBeginDate2;
            m_UserInfo.EndDate2 = strEndDate2;
            m_UserInfo.HPhoneCount = strHPhoneCount;
        }

        /// <summary>
        /// 从远程服务器上获取配置信息
        /// </summary>
        /// <param name="strErrMsg">错误提示信息</param>
        /// <returns>获取是否成功</returns>
        public bool GetServerUrl(out string strErrMsg)
        {
            // Starts empty so callers see no message on success.
            strErrMsg = "";

            string strServerIP = "";
            WelnoRio.BelralinService.NameServer ns = new WelnoRio.BelralinService.NameServer();
            // The name service client shares the class-wide timeout and, when configured, the same
            // proxy settings as the other web clients in this file.
            ns.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                // The true argument makes the web proxy bypass local addresses; credentials are
                // attached only when a proxy user name is set.
                ns.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    ns.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            try
            {
                // The reply is used as the base address of the management services.
                strServerIP = ns.getConfigUrl(2520, "0", "0");
                // A trailing slash is appended so GetManageService can append a page name
                // directly; a reply ending in "svc" is stored ending in "svc/". A null reply
                // throws at EndsWith and is reported by the catch below.
                if (strServerIP != "" && !strServerIP.EndsWith("/"))
                    strServerIP += "/";
                // ServerIP is assigned before the empty check below, so an empty reply also clears
                // the previously stored address.
                m_UserInfo.ServerIP = strServerIP;
            }
            catch (Exception err)
            {
                // Any exception from the call, such as a timeout, is reduced to this fixed
                // message; the exception text is not reported.
                strErrMsg = "读取政企服务平台远程服务器地址失败，请稍候再试！";
                return false;
            }
            finally 
            {
                // Disposal runs on success and on the early return from the catch.
                ns.Dispose();
                ns = null;
            }

            // An empty reply is a separate failure with its own message.
            if (strServerIP == null || strServerIP == "")
            {
                strErrMsg = "政企服务平台远程服务器地址不存在！";
                return false;
            }

            //更新XML文件中的服务地址
            System.Xml.XmlDocument xmlDoc = null;
            // The setup file sits in the application folder; if it does not exist, the new address
            // is kept only in memory.
            string strXmlPath = m_UserInfo.ApplicationPath + @"\WelnoRio.xml";
            if (File.Exists(strXmlPath))
            {
                // Any error while loading, editing or saving the file, including a missing Setup
                // element, is swallowed, so the method still reports success once the address is
                // in memory.
                try
                {
                    xmlDoc = new XmlDocument();
                    xmlDoc.Load(strXmlPath);
                    // Only the ServerIP attribute of the root's Setup child changes; the rest of
                    // the file is saved back as loaded.
                    xmlDoc.DocumentElement["Setup"].SetAttribute("ServerIP", strServerIP);
                    // A read-only file would make Save fail, so its attributes are replaced by
                    // Archive alone, which also drops any others such as Hidden.
                    if ((File.GetAttributes(strXmlPath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        FileInfo fInfo = new FileInfo(strXmlPath);
                        fInfo.Attributes = FileAttributes.Archive;
                        fInfo = null;
                    }
                    xmlDoc.Save(strXmlPath);
                }
                catch (Exception err)
                {}
            }

            return true;
        }

        /// <summary>
        /// 激活产品
        /// </summary>
        /// <param name="strRegInfo">注册号</param>
        /// <param name="strErrMsg">错误提示信息</param>
        /// <returns>激活是否成功</returns>
        internal bool ActivateProduct(string strRegInfo, out string strErrMsg)
        {
            // Overwritten by the service or by a fixed text on each failure path.
            strErrMsg = "";
            string strCorpId = "";
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            // The service's out value replaces this default and may be empty, which is corrected
            // after the call.
            string strHPhoneCount = "0";

            WelnoRio.ClientService.ClientService tempClientService = null;
            // GetManageService yields null when ServerIP is null, empty or a lone backslash, so
            // GetServerUrl must have stored an address first.
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }

            try
            {
                // This overload sends no DataSet. When the service returns false, its own message
                // is already in strErrMsg and is passed back unchanged; the early return still
                // runs the finally block.
                bool bResult = tempClientService.ActivateProduct(strRegInfo, m_UserInfo.UserType, null, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                if (!bResult)
                    return false;
            }
            catch (Exception err)
            {
                // Transport errors replace any message with a fixed text.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }

            // An empty phone count from the service is stored as "0".
            if (strHPhoneCount == "")
                strHPhoneCount = "0";

            //保存注册信息到表里
            BelralinCommand comm = null;
            // InitConnection supplies its own message on failure; after this the connection is
            // closed in the finally block.
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            int nValue = 1;
            try
            {
                //根据当前数据库是否有记录来判断是insert还是update
                comm = m_UserInfo.CreateCommand();
                // ExecuteScalar returns the first matching ID, or null when no row has this
                // CorpGuid key, and that result decides between insert and update.
                if (m_UserInfo.CorpGuid != "")
                {
                    comm.CommandText = "select ID from tbP2pRegInfo where CorpGuid=@CorpGuid";
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
                }
                else
                    comm.CommandText = "select ID from tbP2pRegInfo where CorpGuid is null or CorpGuid=''";
                object obj = comm.ExecuteScalar();
                // The same command object is reused for the next statements, so the lookup's
                // @CorpGuid parameter is cleared before new ones are added.
                comm.Parameters.Clear();
                if (obj == null || obj == DBNull.Value)
                {
                    // The new id is max(id)+1: with ids up to 7 the new row gets 8, and an empty
                    // table yields DBNull and id 1.
                    comm.CommandText = "select max(id) from tbP2pRegInfo";
                    obj = comm.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        nValue = int.Parse(obj.ToString()) + 1;
                    else
                        nValue = 1;
                    // The id is formatted into the SQL text while all other values go through
                    // parameters; @CorpGuid is supplied even for the row keyed by a null or empty
                    // CorpGuid.
                    comm.CommandText = "insert into tbP2pRegInfo(id,RegCode,BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount,CorpGuid) values(" + nValue.ToString() + ",@RegCode,@BeginDate,@EndDate,@ShortMsgCount,@ConsumeShortMsgCount,@HPhoneCount,@CorpGuid)";
                }
                else
                {
                    // The update keys on CorpGuid exactly as the lookup did and also replaces
                    // RegCode with the newly activated code.
                    if(m_UserInfo.CorpGuid!="")
                        comm.CommandText = "update tbP2pRegInfo set RegCode=@RegCode,BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid=@CorpGuid";
                    else
                        comm.CommandText = "update tbP2pRegInfo set RegCode=@RegCode,BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid is null or CorpGuid=''";
                }
                comm.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", strRegInfo));
                // Unlike the DataSet overloads, dates are passed as received, with no mapping of
                // empty strings to DBNull.
                comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", strBeginDate, 2));
                comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", strEndDate, 2));
                if (strBeginDate2 != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", strBeginDate2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", 0));
                if (strEndDate2 != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", strEndDate2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", 0));
                comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", strHPhoneCount));
                comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
                comm.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // Database errors are reported with their own message rather than a fixed text.
                strErrMsg = err.Message;
                return false;
            }
            finally 
            {
                // Disposal and CloseConnection run whether the write succeeded, threw or returned
                // early.
                if (comm != null)
                    comm.Dispose();
                comm = null;
                m_UserInfo.CloseConnection();
                comm = null;
            }

            //更新信息
            m_UserInfo.RowID = strRegInfo;
            // m_UserInfo, including RowID set to the registration code, changes only after the row
            // is saved; RowID then serves as the password in later service headers.
            m_UserInfo.BeginDate = strBeginDate;
            m_UserInfo.EndDate = strEndDate;
            m_UserInfo.BeginDate2 = strBeginDate2;
            m_UserInfo.EndDate2 = strEndDate2;
            m_UserInfo.HPhoneCount = strHPhoneCount;
            m_UserInfo.CorpID = strCorpId;

            return true;
        }

        /// <summary>
        /// 激活产品
        /// </summary>
        internal bool ActivateProduct(string strRegInfo, DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";

            // User type "2" activates through MessageInfoService and skips the local table and the
            // follow-up updates below.
            if (m_UserInfo.UserType == "2")
                return ActivateProductForService(strRegInfo, ds, out strErrMsg);

            // The registration code also travels inside the DataSet: a ROW_GUID column is added if
            // missing and set on the first row only. Tables[0] must exist; with no rows the code
            // is sent only as strRegInfo.
            if (!ds.Tables[0].Columns.Contains("ROW_GUID"))
                ds.Tables[0].Columns.Add("ROW_GUID", typeof(string));
            if (ds.Tables[0].Rows.Count > 0)
                ds.Tables[0].Rows[0]["ROW_GUID"] = strRegInfo;

            string strCorpId = "";
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";

            WelnoRio.ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }

            try
            {
                // Same remote activation as the overload above, but the caller's DataSet is sent
                // along.
                bool bResult = tempClientService.ActivateProduct(strRegInfo, m_UserInfo.UserType, ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                if (!bResult)
                    return false;
            }
            catch (Exception err)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }

            //保存注册信息到表里
            BelralinCommand comm = null;
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            int nValue = 1;
            try
            {
                //根据当前数据库是否有记录来判断是insert还是update
                comm = m_UserInfo.CreateCommand();
                if (m_UserInfo.CorpGuid != "")
                {
                    comm.CommandText = "select ID from tbP2pRegInfo where CorpGuid=@CorpGuid";
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
                }
                else
                    comm.CommandText = "select ID from tbP2pRegInfo where CorpGuid is null or CorpGuid=''";
                object obj = comm.ExecuteScalar();
                comm.Parameters.Clear();
                // Same insert-or-update choice and max(id)+1 numbering as the overload without a
                // DataSet.
                if (obj == null || obj == DBNull.Value)
                {
                    comm.CommandText = "select max(id) from tbP2pRegInfo";
                    obj = comm.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        nValue = int.Parse(obj.ToString()) + 1;
                    else
                        nValue = 1;
                    comm.CommandText = "insert into tbP2pRegInfo(id,RegCode,BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount,CorpGuid) values(" + nValue.ToString() + ",@RegCode,@BeginDate,@EndDate,@ShortMsgCount,@ConsumeShortMsgCount,@HPhoneCount,@CorpGuid)";
                }
                else
                {
                    if (m_UserInfo.CorpGuid != "")
                        comm.CommandText = "update tbP2pRegInfo set RegCode=@RegCode,BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid=@CorpGuid";
                    else
                        comm.CommandText = "update tbP2pRegInfo set RegCode=@RegCode,BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid is null or CorpGuid=''";
                }
                comm.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", strRegInfo));

                // Here empty dates from the service become DBNull, and empty counts become 0 or
                // "0".
                if (strBeginDate != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", strBeginDate, 2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", DBNull.Value, 2));

                if (strEndDate != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", strEndDate, 2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", DBNull.Value, 2));

                if (strBeginDate2 != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", strBeginDate2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", 0));

                if (strEndDate2 != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", strEndDate2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", 0));

                if (strHPhoneCount != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", strHPhoneCount));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", "0"));

                comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
                comm.ExecuteNonQuery();

                //更新信息
                m_UserInfo.RowID = strRegInfo;
                // m_UserInfo is updated inside the try after ExecuteNonQuery, so a failed write
                // leaves it unchanged.
                m_UserInfo.BeginDate = strBeginDate;
                m_UserInfo.EndDate = strEndDate;
                m_UserInfo.BeginDate2 = strBeginDate2;
                m_UserInfo.EndDate2 = strEndDate2;
                m_UserInfo.HPhoneCount = strHPhoneCount;
                m_UserInfo.CorpID = strCorpId;
            }
            catch (Exception err)
            {
                strErrMsg = err.Message;
                return false;
            }
            finally
            {
                if (comm != null)
                    comm.Dispose();
                comm = null;
                m_UserInfo.CloseConnection();
                comm = null;
            }

            // Once the registration row is saved, types "1" and "3" refresh their local records
            // with the corporation ID returned by the service, and a false from those updates is
            // returned even though activation already succeeded; other types return true.
            if (m_UserInfo.UserType == "2")
                return UpdateManageDepartInfo(strCorpId, ds, out strErrMsg);
            else if (m_UserInfo.UserType == "1")
                return UpdateCorpBasicInfoInfo(strCorpId, ds, out strErrMsg);
            else if (m_UserInfo.UserType == "3")
                return UpdateCorpPeopleInfo(strCorpId, ds, out strErrMsg);
            else
                return true;
        }

        /// <summary>
        /// 激活产品
        /// </summary>
        internal bool AutoActivateProduct(DataSet ds, out string strErrMsg)
        {
            string strRegInfo = "";
            strErrMsg = "";

            // The service path stores the code it receives in m_UserInfo.RowID itself; it is not
            // passed back to the caller here.
            if (m_UserInfo.UserType == "2")
                return AutoActivateProductForService(ds, out strRegInfo, out strErrMsg);

            // The ROW_GUID column is ensured but left empty, since no registration code exists
            // yet.
            if (!ds.Tables[0].Columns.Contains("ROW_GUID"))
                ds.Tables[0].Columns.Add("ROW_GUID", typeof(string));

            string strCorpId = "";
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";

            WelnoRio.ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }

            try
            {
                // Unlike ActivateProduct, the service chooses the registration code and returns it
                // in strRegInfo, which becomes RegCode and m_UserInfo.RowID below.
                bool bResult = tempClientService.AutoActivateProduct(m_UserInfo.UserType, ds, out strRegInfo, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                if (!bResult)
                    return false;
            }
            catch (Exception err)
            {
                // This path appends the exception text to the fixed message.
                strErrMsg = "无法连接到远程服务器！" + err.Message;
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }

            //保存注册信息到表里
            BelralinCommand comm = null;
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            int nValue = 1;
            try
            {
                //根据当前数据库是否有记录来判断是insert还是update
                comm = m_UserInfo.CreateCommand();
                // Same lookup, id allocation and upsert as ActivateProduct; the stored RegCode is
                // the one issued by the service.
                if (m_UserInfo.CorpGuid != "")
                {
                    comm.CommandText = "select ID from tbP2pRegInfo where CorpGuid=@CorpGuid";
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
                }
                else
                    comm.CommandText = "select ID from tbP2pRegInfo where CorpGuid is null or CorpGuid=''";
                object obj = comm.ExecuteScalar();
                comm.Parameters.Clear();
                if (obj == null || obj == DBNull.Value)
                {
                    comm.CommandText = "select max(id) from tbP2pRegInfo";
                    obj = comm.ExecuteScalar();
                    if (obj != null && obj != DBNull.Value)
                        nValue = int.Parse(obj.ToString()) + 1;
                    else
                        nValue = 1;
                    comm.CommandText = "insert into tbP2pRegInfo(id,RegCode,BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount,CorpGuid) values(" + nValue.ToString() + ",@RegCode,@BeginDate,@EndDate,@ShortMsgCount,@ConsumeShortMsgCount,@HPhoneCount,@CorpGuid)";
                }
                else
                {
                    if (m_UserInfo.CorpGuid != "")
                        comm.CommandText = "update      tbP2pRegInfo set RegCode=@RegCode,BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid=@CorpGuid";
                    else
                        comm.CommandText = "update      tbP2pRegInfo set RegCode=@RegCode,BeginDate=@BeginDate,EndDate=@EndDate,ShortMsgCount=@ShortMsgCount,ConsumeShortMsgCount=@ConsumeShortMsgCount,HPhoneCount=@HPhoneCount where CorpGuid is null or CorpGuid=''";
                }
                comm.Parameters.Add(m_UserInfo.CreateParamter("@RegCode",strRegInfo));

                if (strBeginDate != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", strBeginDate, 2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@BeginDate", DBNull.Value, 2));

                if (strEndDate != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", strEndDate, 2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@EndDate", DBNull.Value, 2));

                if (strBeginDate2 != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", strBeginDate2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ShortMsgCount", 0));

                if (strEndDate2 != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", strEndDate2));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@ConsumeShortMsgCount", 0));

                if (strHPhoneCount != "")
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", strHPhoneCount));
                else
                    comm.Parameters.Add(m_UserInfo.CreateParamter("@HPhoneCount", "0"));

                comm.Parameters.Add(m_UserInfo.CreateParamter("@CorpGuid", m_UserInfo.CorpGuid));
                comm.ExecuteNonQuery();

                //更新信息
                m_UserInfo.RowID = strRegInfo;
                // As in the DataSet overload, m_UserInfo changes only after the write succeeds.
                m_UserInfo.BeginDate = strBeginDate;
                m_UserInfo.EndDate = strEndDate;
                m_UserInfo.BeginDate2 = strBeginDate2;
                m_UserInfo.EndDate2 = strEndDate2;
                m_UserInfo.HPhoneCount = strHPhoneCount;
                m_UserInfo.CorpID = strCorpId;
            }
            catch (Exception err)
            {
                strErrMsg = err.Message;
                return false;
            }
            finally
            {
                if (comm != null)
                    comm.Dispose();
                comm = null;
                m_UserInfo.CloseConnection();
                comm = null;
            }

            // The same type-specific local refresh as in the DataSet overload of ActivateProduct,
            // using the corporation ID from the service.
            if (m_UserInfo.UserType == "2")
                return UpdateManageDepartInfo(strCorpId, ds, out strErrMsg);
            else if (m_UserInfo.UserType == "1")
                return UpdateCorpBasicInfoInfo(strCorpId, ds, out strErrMsg);
            else if (m_UserInfo.UserType == "3")
                return UpdateCorpPeopleInfo(strCorpId, ds, out strErrMsg);
            else
                return true;
        }

        /// <summary>
        /// MESSAGE_RECORD表的CorpGuid默认取的是账户，故此传过去的企业ID赋给账户
        /// </summary>
        internal bool ActivateProductForService(string strRegInfo, DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            // ServerIP2 is a separate base address from ServerIP and must end with a slash, since
            // the page name is appended directly.
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            // No authentication header is set on this client; the current CorpGuid is passed as a
            // call argument instead.
            WelnoRio.MessageInfoService.MessageInfoService messageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            messageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            messageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                messageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    messageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            string strCorpId = "";
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";

            try
            {
                // Nothing is written to tbP2pRegInfo on this path; on false the service's message
                // is passed back unchanged.
                bool bResult = messageInfoService.ActivateProduct(strRegInfo, m_UserInfo.UserType, m_UserInfo.CorpGuid, ds,out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                if (!bResult)
                    return false;
            }
            catch (Exception err)
            {
                // Any exception becomes this fixed message.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                messageInfoService.Dispose();
                messageInfoService = null;
            }

            //更新信息
            m_UserInfo.RowID = strRegInfo;
            // m_UserInfo changes only when the service returned true.
            m_UserInfo.BeginDate = strBeginDate;
            m_UserInfo.EndDate = strEndDate;
            m_UserInfo.BeginDate2 = strBeginDate2;
            m_UserInfo.EndDate2 = strEndDate2;
            m_UserInfo.HPhoneCount = strHPhoneCount;
            m_UserInfo.CorpID = strCorpId;
            return true;
        }

        /// <summary>
        /// Service-side counterpart of AutoActivateProduct: the server issues the registration
        /// code, which is returned through strRegInfo and cached in m_UserInfo.RowID. strRegInfo is
        /// empty when ServerIP2 is missing.
        /// </summary>
        internal bool AutoActivateProductForService(DataSet ds,out string strRegInfo, out string strErrMsg)
        {
            strRegInfo = "";
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService messageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            messageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            messageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                messageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    messageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            string strCorpId = "";
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";

            try
            {
                // The argument order differs from the ClientService call: user type, DataSet, then
                // CorpGuid, before the out values.
                bool bResult = messageInfoService.AutoActivateProduct(m_UserInfo.UserType, ds, m_UserInfo.CorpGuid,out  strRegInfo, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                if (!bResult)
                    return false;
            }
            catch (Exception err)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                messageInfoService.Dispose();
                messageInfoService = null;
            }

            //更新信息
            m_UserInfo.RowID = strRegInfo;
            m_UserInfo.BeginDate = strBeginDate;
            m_UserInfo.EndDate = strEndDate;
            m_UserInfo.BeginDate2 = strBeginDate2;
            m_UserInfo.EndDate2 = strEndDate2;
            m_UserInfo.HPhoneCount = strHPhoneCount;
            m_UserInfo.CorpID = strCorpId;
            return true;
        }

        /// <summary>
        /// 获取管理服务器的地址
        /// </summary>
        private void GetManageService(out WelnoRio.ClientService.ClientService tempClientService)
        {
            // The out value stays null unless ServerIP holds an address; callers treat null as a
            // missing server address.
            tempClientService = null;
            if (m_UserInfo.ServerIP == null || m_UserInfo.ServerIP == "" || m_UserInfo.ServerIP == "\\")
                return;
            tempClientService = new WelnoRio.ClientService.ClientService();
            // GetServerUrl leaves ServerIP ending in a slash, so the page name is appended
            // directly.
            tempClientService.Url = m_UserInfo.ServerIP + "ClientService.asmx";
            tempClientService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempClientService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempClientService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            // Calls are authenticated by a SOAP header with the user type as user name and RowID
            // as password; before the first activation RowID holds whatever m_UserInfo already
            // had.
            tempClientService.AuthenticationHeaderValue = new WelnoRio.ClientService.AuthenticationHeader();
            tempClientService.AuthenticationHeaderValue.UserName = m_UserInfo.UserType;
            tempClientService.AuthenticationHeaderValue.Password = m_UserInfo.RowID;
        }

        /// <summary>
        /// 注册信息到服务器
        /// </summary>
        public bool RegisterInfoForServer(DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            // Re-registration needs a prior activation, shown by a non-empty RowID.
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return false;
            }

            WelnoRio.ClientService.ClientService tempClientService = null;
            bool bResult = true;
            string strCorpId = "";

            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            // Sets the header password to RowID, the same value GetManageService already assigned.
            tempClientService.AuthenticationHeaderValue.Password = m_UserInfo.RowID;

            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";

            // The caller's first table must not already contain ROW_GUID: the column is added
            // unconditionally and outside the try, so a duplicate name throws to the caller.
            ds.Tables[0].Columns.Add("ROW_GUID", typeof(string));
            if (ds.Tables[0].Rows.Count > 0)
                ds.Tables[0].Rows[0]["ROW_GUID"] = m_UserInfo.RowID;

            try
            {
                // Each user type has its own update method on the service; for any other type no
                // call is made, bResult stays true and the initial values, mostly empty, are
                // copied into m_UserInfo below.
                if (m_UserInfo.UserType == "2")
                    bResult = tempClientService.UpdateManageDepartInfo(ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                else if (m_UserInfo.UserType == "1")
                    bResult = tempClientService.UpdateCorpBasicInfoInfo(ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
                else if (m_UserInfo.UserType == "3")
                    bResult = tempClientService.UpdateCorpPeopleInfo(ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);

                if (!bResult)
                    return false;
            }
            catch (Exception err)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
            // m_UserInfo takes the service's values before the local database is touched, so it is
            // already updated even if the local writes fail.
            m_UserInfo.BeginDate = strBeginDate;
            m_UserInfo.EndDate = strEndDate;
            m_UserInfo.BeginDate2 = strBeginDate2;
            m_UserInfo.EndDate2 = strEndDate2;
            m_UserInfo.HPhoneCount = strHPhoneCount;
            m_UserInfo.CorpID = strCorpId;
            //更新本地数据库
            if (m_UserInfo.UserType == "2")
                bResult = UpdateManageDepartInfo(strCorpId, ds, out strErrMsg);
            else if (m_UserInfo.UserType == "1")
                bResult = UpdateCorpBasicInfoInfo(strCorpId, ds, out strErrMsg);
            else if (m_UserInfo.UserType == "3")
                bResult = UpdateCorpPeopleInfo(strCorpId, ds, out strErrMsg);

            // Usage counts are written locally only after the type-specific update succeeded,
            // through an UpdateDotCountInfo overload that reports errors via strErrMsg.
            if (bResult)
                return UpdateDotCountInfo(strBeginDate, strEndDate, strBeginDate2, strEndDate2, strHPhoneCount, out strErrMsg);
            return bResult;
        }

        /// <summary>
        /// 更新接收短信息息的IsLook状态
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateRecvMessageIsLook(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            // Type "2" marks the message through MessageInfoService instead of the local table.
            if (m_UserInfo.UserType == "2")
                return UpdateRecvMessageIsLookForService(strID, out strErrMsg);

            BelralinCommand comm = null;
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                comm = m_UserInfo.CreateCommand();
                // The RegCode condition limits the update to messages received under the current
                // registration code.
                comm.CommandText = "update tbP2pRecvMessageManage set IsLook=1 where ID=@ID and RegCode=@RegCode";
                comm.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID));
                comm.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID));
                comm.ExecuteNonQuery();
                // The unread counter drops after any successful execution, even when no row
                // matched, and never goes below zero.
                if (m_UserInfo.MessageCount > 0)
                    m_UserInfo.MessageCount = m_UserInfo.MessageCount - 1;
                // Returning inside the try still runs the finally block that disposes the command
                // and closes the connection.
                return true;
            }
            catch (Exception err)
            {
                strErrMsg = err.Message;
                return false;
            }
            finally
            {
                if (comm != null)
                    comm.Dispose();
                comm = null;
                m_UserInfo.CloseConnection();
            }
        }

        /// <summary>
        /// 更新服务平台的接收短信息息的IsLook状态
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateRecvMessageIsLookForService(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService messageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            messageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            messageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                messageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    messageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            try
            {
                // The service's result and message are returned directly; only transport
                // exceptions are replaced with the fixed text.
                return messageInfoService.UpdateRecvMessageIsLook(m_UserInfo.RowID, strID, out strErrMsg);
            }
            catch (Exception err)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                messageInfoService.Dispose();
                messageInfoService = null;
            }
        }
    }
}
