/*
 * Wraps the remote message web service and the management client service behind bool- or
 * DataSet-returning methods that report failure through an out error string instead of throwing.
 * Most remote methods follow the same sequence. They check that a server address is configured,
 * build a fresh proxy from the shared session settings in m_UserInfo and m_nTimeOut, and make one
 * call. They then turn any compressed byte-array reply into a DataSet through DecompressDataSet
 * and dispose the proxy in a finally block. The contact-selection and pending-message queries run
 * SQL against the local database unless the session's UserType is "2", in which case they forward
 * to the matching remote method. The status-refresh and send operations start asynchronous calls
 * and return at once. Their completion handlers finish the work and report progress and outcome
 * through the shared QEIDownLoadDataState object, setting IsEnd once a reply or error has arrived.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WelnoRio.OperationLogic
{
    internal partial class MainLogic
    {
        /// <summary>
        /// 修改联系人所在群组
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strGroupID"></param>
        /// <param name="nFlag"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ChangeKeHuLinkManGroupInfoForService(string strID,
            string strGroupID, int nFlag, out string strErrMsg)
        {
            // The out parameter must be assigned on every path, so it starts empty; on a
            // successful call the service's own out message replaces it.
            strErrMsg = "";
            // An empty ServerIP2 means no remote server is set up, so the method fails here before
            // any proxy object is created.
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            // A new proxy is built for every call and nothing is cached, so a change to the
            // session's address, proxy or timeout settings takes effect on the next call.
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            // The base address is concatenated as-is, so ServerIP2 must already end with a path
            // separator; a base ending in "/" yields that base followed directly by the service
            // file name.
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            // The SOAP client timeout is in milliseconds and comes from the class-wide m_nTimeOut
            // shared by every remote method here.
            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                // The second constructor argument makes requests to local addresses bypass the
                // proxy.
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                // Credentials are attached only when a proxy user name is set; otherwise the proxy
                // is used without authentication.
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                // The service's bool and its out message are handed straight back; nFlag is
                // forwarded unchanged and not interpreted on this side.
                return tempMessageInfoService.ChangeKeHuLinkManGroupInfo(strID,
                    strGroupID, nFlag, out strErrMsg);
            }
            catch (System.Exception)
            {
                // Every exception type, not only network errors, is collapsed into the same fixed
                // connection-failure text, so the exception's own message is not reported.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // The finally block runs after the return value has been computed, so the proxy is
                // released on success, on failure and on exception alike.
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }


        /// <summary>
        ///  短信群组管理dataset
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetShortMessageGroupManageDataSetForService(out string strErrMsg)
        {
            // Returns null on every failure path, with strErrMsg telling the caller why.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] tempbyteArray = null;
            DataTable tempDataTable = null;
            DataSet ds = null;
            try
            {
                // Only the session RowID is sent. The service replies with a compressed,
                // serialized DataSet, and a null reply means the service has already written its
                // reason into strErrMsg.
                tempbyteArray = tempMessageInfoService.GetShortMessageGroupManageDataSet(m_UserInfo.RowID, out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                // DecompressDataSet overwrites strErrMsg, so a decompression failure reports its
                // own message rather than the service's.
                ds = DecompressDataSet(tempbyteArray, out strErrMsg);
                if (ds == null)
                    return null;
                // Only the first table of the reply is used, and Copy gives an independent table
                // not owned by ds. A reply containing no tables throws here and is reported
                // through the connection-failure branch.
                tempDataTable = ds.Tables[0].Copy();
                return tempDataTable;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
                if (ds != null)
                    ds.Dispose();
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                tempbyteArray = null;
            }
        }

        /// <summary>
        ///   更新短信群组信息
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strName"></param>
        /// <param name="strParentID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateShortMessageGroupInfoForService(ref string strID,
            string strName, string strParentID, out string strErrMsg)
        {
            // strID is passed by ref so any value the service writes back reaches the caller. If
            // the call throws, the caller's original value is left untouched.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                // The session RowID and UserID are added to the caller's name and parent ID, so
                // the group is saved under the signed-in user.
                return tempMessageInfoService.UpdateShortMessageGroupInfo(m_UserInfo.RowID, ref strID,
                    m_UserInfo.UserID, strName, strParentID, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }

        /// <summary>
        ///   保存短信群组顺序
        /// </summary>
        /// <param name="strID1"></param>
        /// <param name="strID2"></param>
        /// <param name="strName1"></param>
        /// <param name="strName2"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateShortMessageGroupIndexForService(string strID1,
            string strID2, string strName1, string strName2, out string strErrMsg)
        {
            // Takes two group IDs and two names and sends them in a single request, so the server
            // handles the pair in one call rather than two separate updates.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                // The message reported on failure is whatever the service put in strErrMsg; this
                // side adds no checks of its own on the two IDs.
                return tempMessageInfoService.UpdateShortMessageGroupIndex(strID1, strID2, strName1, strName2, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }

        /// <summary>
        ///    删除短信群组
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteShortMessageGroupInfoForService(string strID, out string strErrMsg)
        {
            // Deletes by ID alone; the session's RowID and UserID are not sent with this request.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                // Any rule about what happens to items that belong to the group is enforced by the
                // service, not here.
                return tempMessageInfoService.DeleteShortMessageGroupInfo(strID, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }

        /// <summary>
        /// 获取短信内容管理dataset
        /// </summary>
        /// <param name="strGroupID"></param>
        /// <param name="strFilter"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetCommonShortMessageManageDataSetForService(string strGroupID,
            string strFilter, out string strErrMsg)
        {
            // Shape matches the group listing above, but this request also carries UserID, the
            // group ID and a filter string.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] tempbyteArray = null;
            DataTable tempDataTable = null;
            DataSet ds = null;
            try
            {
                // strFilter is forwarded unchanged, so its syntax is whatever the service accepts.
                tempbyteArray = tempMessageInfoService.GetCommonShortMessageManageDataSet(m_UserInfo.RowID,
                    m_UserInfo.UserID, strGroupID, strFilter, out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                ds = DecompressDataSet(tempbyteArray, out strErrMsg);
                if (ds == null)
                    return null;
                // As with the group listing, only the first returned table is copied and handed
                // back.
                tempDataTable = ds.Tables[0].Copy();
                return tempDataTable;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
                if (ds != null)
                    ds.Dispose();
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                tempbyteArray = null;
            }
        }

        /// <summary>
        ///  保存短信内容信息
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateCommonShortMessageManageInfoForService(DataRow dr,
                out string strErrMsg)
        {
            // Saves one message row. Insert or update is decided from the row's state, not from
            // its ID value.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            // These column reads happen before the try block, so a null row or a missing ID,
            // GroupID or Mark column throws to the caller instead of producing the
            // connection-failure message.
            string tempstrID = dr["ID"].ToString();
            string strGroupID = dr["GroupID"].ToString();
            string strMark = dr["Mark"].ToString();
            // Only a row in the Added state counts as new. For example, a row loaded from the
            // server and then edited is in the Modified state and is sent as an update.
            bool tempIsNew = (dr.RowState == DataRowState.Added);
            try
            {
                // The ID travels by ref so that for a new row the service can send back the ID it
                // assigned.
                bool tempflag = tempMessageInfoService.UpdateCommonShortMessageManageInfo(m_UserInfo.RowID, ref tempstrID,
                        m_UserInfo.UserID, strGroupID, strMark, tempIsNew, out strErrMsg);
                // The assigned ID is copied back only for a new row that saved successfully. The
                // row stays in the Added state after this assignment, so it is treated as new
                // again on a later call unless the caller accepts changes.
                if (tempflag && tempIsNew)
                    dr["ID"] = tempstrID;
                return tempflag;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }

        /// <summary>
        ///   批量保存短信内容信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool BatchSaveCommonShortMessageManageInfoForService(DataTable dt,string strGroupID,out string strErrMsg)
        {
            // Sends a whole table in one call and, on success, replaces the caller's table
            // contents with the rows the service returns.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            // The service takes a DataSet, and a DataTable can belong to only one DataSet. Copying
            // dt first lets it be wrapped even when it already sits in another set, and leaves the
            // caller's table untouched until the call succeeds.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            try
            {
                // ds is passed by ref, so after the call it holds the service's reply, which may
                // carry server-assigned values.
                bool tempflag = tempMessageInfoService.BatchSaveCommonShortMessageManageInfo(m_UserInfo.RowID, ref ds,
                        strGroupID, m_UserInfo.UserID, out strErrMsg);
                if (tempflag)
                {
                    // Clear followed by Merge swaps the local rows for the server's rows rather
                    // than combining the two. On failure dt keeps exactly what the caller passed
                    // in.
                    dt.Clear();
                    dt.Merge(ds.Tables[0]);
                }
                return tempflag;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
                // Disposes whichever DataSet ds refers to after the call, which is the reply
                // object once the service has returned.
                if (ds != null)
                    ds.Dispose();
            }
        }

        /// <summary>
        /// 删除短信内容信息
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteCommonShortMessageManageInfoForService(string strID, out string strErrMsg)
        {
            // Deletes one message by ID; only the ID is sent to the service.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                return tempMessageInfoService.DeleteCommonShortMessageManageInfo(strID, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }

        /// <summary>
        /// 修改短信内容群组信息
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ChangeCommonShortMessageManageGroupInfoForService(string strID,
            string strGroupID, out string strErrMsg)
        {
            // Moves one message into another group by sending its ID and the target group ID.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                return tempMessageInfoService.ChangeCommonShortMessageManageGroupInfo(strID, strGroupID, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
            }
        }

        /// <summary>
        /// Uses the management ClientService obtained from GetManageService rather than the message
        /// service. Unlike the message-service wrappers, its catch block reports the exception's
        /// own message.
        /// </summary>
        public DataSet GetManageDepartInfoDiscDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            byte[] tempbyteArray = null;
            ClientService.ClientService tempClientService = null;
            // A null client from GetManageService is treated as a missing management-platform
            // address, and the method stops before making any call.
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                tempbyteArray = tempClientService.GetManageDepartInfoDiscDataSet(out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                // The decompressed DataSet is returned directly, and a null from decompression
                // passes through with its message.
                return DecompressDataSet(tempbyteArray, out strErrMsg);
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        
        /// <summary>
        /// The filter and sort strings are forwarded unchanged to the management service, and the
        /// decompressed DataSet is returned.
        /// </summary>
        public DataSet GettbP2pManageDepartInfoManageDataSet(string strFilter,
            string strSort, out string strErrMsg)
        {
            strErrMsg = "";
            byte[] tempbyteArray = null;
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                tempbyteArray = tempClientService.GettbP2pManageDepartInfoManageDataSet(strFilter,
                    strSort, out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                return DecompressDataSet(tempbyteArray, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempbyteArray = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }


        /// <summary>
        /// Paged query. nRecordSetCount and nPageCount are set to zero before anything else, so a
        /// caller sees zeros when no client can be obtained. nPageIndex and the counts come back
        /// through ref as the service sets them.
        /// </summary>
        public DataSet GetCorpBasicInfoManageDataSet(string strFilter,
            string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount,
            ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            nRecordSetCount = 0;
            nPageCount = 0;
            byte[] tempbyteArray = null;
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                tempbyteArray = tempClientService.GetCorpBasicInfoManageDataSet(strFilter,
                    strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                return DecompressDataSet(tempbyteArray, out strErrMsg);
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempbyteArray = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }

        /// <summary>
        ///    获取发送短信联系人选择DataSet
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetAllSendLinkManManageDataSet(out string strErrMsg)
        {
            // Returns a two-table DataSet for picking recipients: the group dictionary and the
            // contacts that have at least one number.
            strErrMsg = "";

            // A UserType of "2" selects the remote path; any other value queries the local
            // database through m_UserInfo.
            if (m_UserInfo.UserType == "2")
                return GetAllSendLinkManManageDataSetForService(out strErrMsg);

            BelralinDataAdapter tempDataAdapter = null;
            BelralinCommand tempCommand = null;
            DataSet tempDataSet = null;
            // One batch holds two statements. The first lists groups by ParentID then SortNum. The
            // second lists contacts that are public, or private and owned by this user, under the
            // session RegCode, and that have at least one non-null, non-empty mobile, phone, home
            // phone or fax. A contact whose only number is an empty string is left out.
            string strSQL = "select * from tbP2pHandMessageGroupDic order by ParentID,SortNum;"+
                "SELECT ID,Name,MobileTelephone,Phone,HomePhone,Fax,GroupID FROM tbP2pLinkManManage where (IsPublic=1 or (IsPublic=0 and UserID={0})) and RegCode='{1}' and "+
                "((MobileTelephone is not null and MobileTelephone<>'') or (Phone is not null and Phone<>'') or (HomePhone is not null and HomePhone<>'') or (fax is not null and fax<>''))";
            // Placeholder {0} receives UserID as a bare value and {1} receives RowID inside
            // quotes.
            strSQL = string.Format(strSQL, m_UserInfo.UserID,m_UserInfo.RowID);
            // If the connection cannot be opened, the method returns with InitConnection's message
            // before the try block, so its finally does not run for this path.
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;
            try
            {
                tempDataSet = new DataSet();
                tempCommand = m_UserInfo.CreateCommand();
                tempDataAdapter = m_UserInfo.CreateDataAdapter(tempCommand);
                tempDataAdapter.SelectCommand.CommandText = strSQL;
                // A batch fill names its tables Table and Table1 by default, so the next two lines
                // rename them to their source tables and callers can look them up by name.
                m_UserInfo.DataAdapterFill(tempDataAdapter, tempDataSet);
                // If the provider returns fewer than two result sets, the Tables[1] access below
                // throws and the catch returns null with that exception's message.
                tempDataSet.Tables[0].TableName = "tbP2pHandMessageGroupDic";
                tempDataSet.Tables[1].TableName = "tbP2pLinkManManage";
                return tempDataSet;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tempDataSet != null)
                    tempDataSet.Dispose();
                if (tempCommand != null)
                    tempCommand.Dispose();
                // The adapter and connection are closed in finally, so the connection is released
                // whether the fill succeeds or throws.
                m_UserInfo.CloseDbDataAdapter(tempDataAdapter);
                m_UserInfo.CloseConnection();
                tempDataAdapter = null;
                tempDataSet = null;
                tempCommand = null;
            }
        }

        /// <summary>
        /// 【远程登录方式】获取发送短信联系人选择DataSet
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetAllSendLinkManManageDataSetForService(out string strErrMsg)
        {
            // Remote form of the contact-selection query. The server applies the user and RegCode
            // scoping from the RowID and UserID it receives.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] tempbyteArray = null;
            DataTable tempDataTable = null;
            DataSet ds = null;
            try
            {
                // The reply is decompressed and returned whole, so both tables arrive as the
                // service built them.
                tempbyteArray = tempMessageInfoService.GetAllSendLinkManManageDataSet(m_UserInfo.RowID,
                    m_UserInfo.UserID,out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                ds = DecompressDataSet(tempbyteArray, out strErrMsg);
                return ds;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
                if (ds != null)
                    ds.Dispose();
                tempbyteArray = null;
            }
        }
        
        /// <summary>
        /// Works in two phases: a local query for pending message sequence IDs, then an
        /// asynchronous remote status request for them. A true result only means the request was
        /// started; the outcome comes later through the completion handler and the state object.
        /// </summary>
        public bool UpdateSendShortMessageStatus(QEIDownLoadDataState tempQEIDownLoadDataState, out string strErrMsg)
        {
            // The state object collects progress text for display, and each step below appends a
            // line to it.
            tempQEIDownLoadDataState.SetDUpdateText("读取本地待发送短信信息...\r\n");
            strErrMsg = "";
            BelralinDataAdapter tempDataAdapter = null;
            BelralinCommand tempCommand = null;
            DataSet tempDataSet = null;
            // Selects each pending sequence once: message types 2 or 3, Status 1, not deleted, and
            // owned by the current user and RegCode.
            string strSQL = "select DISTINCT SequenceID from tbP2pMessageDetails where MsgType in(2,3) and Status=1 and IsDelete=0 and UserID={0} and RegCode='{1}'";
            strSQL = string.Format(strSQL, m_UserInfo.UserID,m_UserInfo.RowID);
            string strSequenceIDs = "";
            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                tempQEIDownLoadDataState.SetDUpdateText(strErrMsg+"\r\n");
                return false;
            }
            try
            {
                tempDataSet = new DataSet();
                tempCommand = m_UserInfo.CreateCommand();
                tempDataAdapter = m_UserInfo.CreateDataAdapter(tempCommand);
                tempDataAdapter.SelectCommand.CommandText = strSQL;
                m_UserInfo.DataAdapterFill(tempDataAdapter, tempDataSet);
                // Builds a quoted, comma-separated list. For example, rows A and B give
                // ",'A','B'", and the Substring below drops the leading comma to leave "'A','B'".
                foreach (DataRow tempDataRow in tempDataSet.Tables[0].Rows)
                    strSequenceIDs += ",'" + tempDataRow["SequenceID"].ToString() + "'";
                if (strSequenceIDs != "")
                    strSequenceIDs = strSequenceIDs.Substring(1);
            }
            catch (System.Exception ex)
            {
                tempQEIDownLoadDataState.SetDUpdateText(ex.Message+"\r\n");
                return false;
            }
            finally
            {
                if (tempDataSet != null)
                    tempDataSet.Dispose();
                if (tempCommand != null)
                    tempCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempDataAdapter);
                m_UserInfo.CloseConnection();
                tempDataAdapter = null;
                tempDataSet = null;
                tempCommand = null;
            }
            // With no pending sequences there is nothing to ask the server, so the method reports
            // that and returns false without contacting it.
            if (strSequenceIDs == null || strSequenceIDs == "")
            {
                tempQEIDownLoadDataState.SetDUpdateText("没有本地待发送的短信！\r\n");
                return false;
            }
            tempQEIDownLoadDataState.SetDUpdateText("读取本地待发送短信成功！\r\n");
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                tempQEIDownLoadDataState.SetDUpdateText("政企服务平台服务器地址为空！\r\n");
                return false;
            }
            tempQEIDownLoadDataState.SetDUpdateText("正在读取远程服务器上短信发送状态...\r\n");
            try
            {
                // The handler is attached to this freshly created client only, so it runs for this
                // one request; the handler is also where the client gets disposed.
                tempClientService.GetSendShortMessageStatusCompleted += new WelnoRio.ClientService.GetSendShortMessageStatusCompletedEventHandler(tempClientService_GetSendShortMessageStatusCompleted);
                // The state object goes in as the async userState and comes back to the handler as
                // e.UserState.
                tempClientService.GetSendShortMessageStatusAsync(strSequenceIDs, tempQEIDownLoadDataState);
                return true;
            }
            catch (System.Exception ex)
            {
                // When starting the call throws, the client is disposed here, because in the
                // normal flow the completion handler is what disposes it.
                tempClientService.Dispose();
                tempClientService = null;
                tempQEIDownLoadDataState.SetDUpdateText("无法连接到远程服务器！" + ex.Message+"\r\n");
                return false;
            }
        }

        /// <summary>
        /// Runs when the status request finishes. It disposes the client that raised the event,
        /// then records the outcome on the state object passed in at call time.
        /// </summary>
        void tempClientService_GetSendShortMessageStatusCompleted(object sender, WelnoRio.ClientService.GetSendShortMessageStatusCompletedEventArgs e)
        {
            ClientService.ClientService tempClientService = sender as ClientService.ClientService;
            tempClientService.Dispose();
            tempClientService = null;
            QEIDownLoadDataState tempQEIDownLoadDataState =  e.UserState as QEIDownLoadDataState;
            // A transport or service error ends the operation with Result false and the error text
            // added to the progress log.
            if (e.Error != null)
            {
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = false;
                tempQEIDownLoadDataState.SetDUpdateText("读取短信发送状态失败！" + e.Error.Message+"\r\n");
            }
            else
            {
            string strErrMsg ="";
                // Result reflects only whether the reply could be decompressed. A later failure of
                // the local update is logged as text but leaves Result true.
                DataSet tempds = DecompressDataSet(e.Result ,out strErrMsg);
                tempQEIDownLoadDataState.Result = tempds!=null;
                if (tempds != null)
                {
                    tempQEIDownLoadDataState.SetDUpdateText("读取短信发送状态成功！\r\n");
                    strErrMsg = "";
                    // UpdateSendShortMsgStatusInfo writes the fetched statuses into the local
                    // store; its success or failure only selects which progress line is logged.
                    bool bs = UpdateSendShortMsgStatusInfo(tempds, out strErrMsg);
                    tempds.Dispose();
                    tempds = null;
                    if (!bs)
                        tempQEIDownLoadDataState.SetDUpdateText("更新本地短信发送状态失败！" + strErrMsg + "\r\n");
                    else
                        tempQEIDownLoadDataState.SetDUpdateText("更新本地短信发送状态成功！\r\n");
                }
                else
                {
                    // e.strErrMsg carries the service's out message for this call.
                    tempQEIDownLoadDataState.SetDUpdateText("读取短信发送状态失败！" + e.strErrMsg + "\r\n");
                }
                // IsEnd is set last in this branch, after every progress line has been added.
                tempQEIDownLoadDataState.IsEnd = true;
            }
        }

        /// <summary>
        ///   获取待发送短信DataSet
        /// </summary>
        /// <param name="IsPlanSend"></param>
        /// <param name="strStatus"></param>
        /// <param name="strFilter"></param>
        /// <param name="strSort"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSendHphoneManageDataSet(string IsPlanSend,string strStatus, string strFilter,
        string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount,
        ref int nPageCount, out string strErrMsg)
        {
            // The default newest-first order is applied before the local-or-remote branch, so the
            // remote call receives it too.
            if (strSort == "")
                strSort = "SendDate desc";
            strErrMsg = "";
            nRecordSetCount = 0;
            nPageCount = 0;

            // Remote sessions, those with UserType "2", are served by the web-service variant,
            // which receives the count fields already reset to zero.
            if (m_UserInfo.UserType=="2")
                return GetSendHphoneManageDataSetForService(IsPlanSend,strStatus,strFilter,
                    strSort, nPageSize, ref nPageIndex, ref nRecordSetCount,
                    ref nPageCount, out strErrMsg);
            BelralinCommand tempCommand = null;
            BelralinDataAdapter tempDataAdapter = null;
            DataSet tempDataSet = null;
            object tempobj = null;
            int positionRowNo;

            // The count query and the page query share the same WHERE clause. The placeholders are
            // {0} UserID, {1} strStatus, {2} IsPlanSend, {3} strFilter appended raw, {4} RowID in
            // quotes and, in the page query only, {5} the sort. A non-empty filter must therefore
            // begin with its own conjunction, such as "and ...".
            string strCountSQL = @"SELECT COUNT(id)
                        FROM tbP2pMessageDetails WHERE IsDelete=0 and IsPlanSend={2} and SendMessageID is null and UserID={0} and RegCode='{4}' and Status={1} {3}";
            string strSQL = @"SELECT LinkManName,HPhone,SendDate,Mark FROM tbP2pMessageDetails WHERE IsDelete=0 and IsPlanSend={2} and SendMessageID is null and UserID={0} and RegCode='{4}' and Status={1} {3} ORDER BY {5}";
            // When the connection cannot be opened, the method returns null with the counts at
            // zero and nPageIndex unchanged.
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;
            try
            {
                tempCommand = m_UserInfo.CreateCommand();
                strCountSQL = string.Format(strCountSQL, m_UserInfo.UserID, strStatus, IsPlanSend, strFilter,m_UserInfo.RowID);
                strSQL = string.Format(strSQL, m_UserInfo.UserID, strStatus, IsPlanSend, strFilter, m_UserInfo.RowID, strSort);
                tempCommand.CommandText = strCountSQL;
                // The count query runs first so that the page count and a clamped page index are
                // known before any rows are fetched.
                tempobj = tempCommand.ExecuteScalar();
                nRecordSetCount = int.Parse(tempobj.ToString());
                // Rounds up. For example, 25 records at 10 per page gives 2, and because 20 is
                // less than 25 the count becomes 3. A page size of zero throws here and is
                // reported through the catch.
                nPageCount = nRecordSetCount / nPageSize;
                if (nPageCount * nPageSize < nRecordSetCount)
                    nPageCount = nPageCount + 1;
                // An index past the last page moves to the last page, and an index of 0 becomes 1.
                // For example, page 5 of 3 becomes 3. With zero records and a requested page of 2,
                // the index becomes 0.
                if (nPageIndex > nPageCount)
                    nPageIndex = nPageCount;
                else if (nPageIndex == 0)
                    nPageIndex = 1;
                // Page 3 at 10 per page starts at row 20. A result below zero, as with index 0
                // after clamping on an empty result, is raised to row 0.
                positionRowNo = (nPageIndex - 1) * nPageSize;
                if (positionRowNo < 0)
                    positionRowNo = 0;
                tempDataSet = new DataSet();
                tempDataAdapter = m_UserInfo.CreateDataAdapter(tempCommand);
                tempDataAdapter.SelectCommand.CommandText = strSQL;
                // A non-negative index fetches one page of rows. A negative index from the caller
                // passes both clamp checks unchanged and falls to the branch that fetches every
                // matching row.
                if (nPageIndex >= 0)
                    m_UserInfo.DataAdapterFill(tempDataAdapter, tempDataSet, "tbP2pMessageDetails", positionRowNo, nPageSize);
                else
                    m_UserInfo.DataAdapterFill(tempDataAdapter, tempDataSet, "tbP2pMessageDetails");
                return tempDataSet;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tempDataSet != null)
                    tempDataSet.Dispose();
                if (tempCommand != null)
                    tempCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempDataAdapter);
                m_UserInfo.CloseConnection();
                tempCommand = null;
                tempDataAdapter = null;
                tempobj = null;
            }
        }

        /// <summary>
        ///   【远程登录】获取待发送短信DataSet
        /// </summary>
        /// <param name="IsPlanSend"></param>
        /// <param name="strStatus"></param>
        /// <param name="strFilter"></param>
        /// <param name="strSort"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSendHphoneManageDataSetForService(string IsPlanSend, string strStatus, string strFilter,
            string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount,
            ref int nPageCount, out string strErrMsg)
        {
            // Remote paging variant; the service computes the counts and may adjust the page index
            // through the ref parameters.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempMessageInfoService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";

            tempMessageInfoService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempMessageInfoService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempMessageInfoService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] tempbyteArray = null;
            DataTable tempDataTable = null;
            DataSet ds = null;
            try
            {
                // All paging and filter arguments are forwarded along with the session's RowID and
                // UserID; the page arrives as one compressed DataSet.
                tempbyteArray = tempMessageInfoService.GetSendHphoneManageDataSet(m_UserInfo.RowID, m_UserInfo.UserID,
                    IsPlanSend,strStatus, strFilter, strSort, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (tempbyteArray == null)
                    return null;
                ds = DecompressDataSet(tempbyteArray, out strErrMsg);
                return ds;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
                if (ds != null)
                    ds.Dispose();
                tempbyteArray = null;
            }
        }

        /// <summary>
        /// Starts an asynchronous send and returns true once the request is under way. The
        /// completion handler does not read these arguments; it reads ds, SequenceID, HPhoneMark,
        /// IsPlanSend and PlanSendDate from the state object, so the caller must fill those fields
        /// to match before calling.
        /// </summary>
        public bool SendHPhoneMessageInfo(DataSet ds, string strSequenceID, string strHPhoneMark, string IsPlanSend, string strPlanDate,
            QEIDownLoadDataState tempQEIDownLoadDataState,out string strErrMsg)
        {
            strErrMsg = "";
            ClientService.ClientService tempClientService = null ;
            // A null client again means no management-platform address is configured.
            GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                tempClientService.SendHPhoneMessageInfoCompleted += new WelnoRio.ClientService.SendHPhoneMessageInfoCompletedEventHandler(tempClientService_SendHPhoneMessageInfoCompleted);
                // The session's UserType, UserID and display name are sent with the caller's data;
                // the state object travels as the async userState.
                tempClientService.SendHPhoneMessageInfoAsync(ds, strSequenceID, m_UserInfo.UserType, m_UserInfo.UserID, 
                    m_UserInfo.UserShowName , strHPhoneMark, IsPlanSend, strPlanDate, tempQEIDownLoadDataState);
                return true;
            }
            catch (System.Exception ex)
            {
                // When starting the call throws, the client is disposed here, because otherwise
                // the completion handler disposes it.
                tempClientService.Dispose();
                tempClientService = null;
                strErrMsg = "无法连接到远程服务器！" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Runs when the send request finishes. It disposes the sending client and recovers the
        /// state object from e.UserState.
        /// </summary>
        void tempClientService_SendHPhoneMessageInfoCompleted(object sender, WelnoRio.ClientService.SendHPhoneMessageInfoCompletedEventArgs e)
        {
            ClientService.ClientService tempClientService = sender as ClientService.ClientService;
            tempClientService.Dispose();
            tempClientService = null;
            QEIDownLoadDataState tempQEIDownLoadDataState = e.UserState as QEIDownLoadDataState;
            if (e.Error != null)
            {
                // On error, the error text, the end flag and a false result are recorded, and the
                // local store is not updated.
                tempQEIDownLoadDataState.ErrMsg = e.Error.Message;
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = false;
            }
            else
            {
                // The service's own bool and message become the result.
                tempQEIDownLoadDataState.Result = e.Result;
                tempQEIDownLoadDataState.ErrMsg = e.strErrMsg;
                if (e.Result)
                {
                    string strErrMsg = "";
                    // After a successful remote send, the local records are updated from the
                    // values saved on the state object. A local failure replaces ErrMsg but leaves
                    // Result true, so the caller can tell that the send succeeded while the local
                    // update did not.
                    bool bl = UpdateSendShortMsgInfo(tempQEIDownLoadDataState.ds,
                        tempQEIDownLoadDataState.SequenceID, tempQEIDownLoadDataState.HPhoneMark,
                        tempQEIDownLoadDataState.IsPlanSend, tempQEIDownLoadDataState.PlanSendDate, out strErrMsg);
                    if (!bl)
                        tempQEIDownLoadDataState.ErrMsg = strErrMsg;
                }
                // IsEnd is set after Result and ErrMsg, so an observer that sees it already has
                // the final values for this branch.
                tempQEIDownLoadDataState.IsEnd = true;
            }
        }

    }
}
