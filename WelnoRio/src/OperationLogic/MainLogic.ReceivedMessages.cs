/*
 * Manages received messages and customization requests for one registered user, either in the
 * local database or through two SOAP web services. Each list, detail and delete method checks the
 * user type first: when UserType is "2", the call goes to a matching ForService method that calls
 * the remote message service instead of using the local database. Local methods open the shared
 * connection through m_UserInfo, run their SQL, and close the connection in a finally block.
 * Message download works in steps: an asynchronous request starts it, a completion handler
 * decompresses the returned DataSet, SaveReceiveMessageInfo inserts the new rows, and
 * UpdateReceiveMessageStatus reports the saved IDs back to the server. Progress and the final
 * outcome are written into the QEIDownLoadDataState object passed by the caller. Remote calls
 * return compressed bytes that DecompressDataSet turns back into a DataSet.
 */
using System;
using System.Linq;
using System.Data;
namespace WelnoRio.OperationLogic
{
    internal partial class MainLogic
    {
        #region 1、接收到的消息管理

        #region 1.1读取接收到的消息列表
        /// <summary>
        /// Returns one page of received messages that are not soft-deleted, and also sets
        /// nRecordSetCount, nPageCount and a corrected nPageIndex. strFilter is inserted directly
        /// after the ownership condition, so a filter that is not empty must begin with its own
        /// connector, such as "and ...". An empty strOrder sorts by IsLook and then by ReceiveDate,
        /// newest first.
        /// </summary>
        public DataTable ReadRecvMessageDataTable(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount,ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            nRecordSetCount = 0;
            nPageCount = 0;
            // The outputs are reset before the branch, so a caller whose UserType is "2" gets only
            // the values that the remote call writes back.
            if (m_UserInfo.UserType == "2")
                return ReadRecvMessageDataTableForService(strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
            BelralinDataAdapter tempBelralinDataAdapter = null;
            BelralinCommand tempBelralinCommand = null;
            DataTable tempDataTable = null;
            object tempObject = null;
            int nBegin = 0;
            // A system user sees every row with the user's RowID as RegCode. Any other user also
            // needs the row's GroupID to be one of the groups linked to their UserID in
            // tbP2pRecvMessageInfoManage.
            string strRegCode = m_UserInfo.IsSystemUser? 
                string.Format("tbP2pRecvMessageManage.RegCode='{0}'",m_UserInfo.RowID):
                string.Format("tbP2pRecvMessageManage.RegCode='{1}' and tbP2pRecvMessageManage.GroupID in(select GroupID from tbP2pRecvMessageInfoManage where UserID={0})", m_UserInfo.UserID,m_UserInfo.RowID);
            string strSqlCount = "SELECT count(tbP2pRecvMessageManage.ID)  FROM tbP2pRecvMessageManage tbP2pRecvMessageManage  WHERE (tbP2pRecvMessageManage.IsDelete is null or tbP2pRecvMessageManage.IsDelete=0) and {0} {1}";
            string strSqlText = "SELECT tbP2pRecvMessageManage.*  FROM tbP2pRecvMessageManage tbP2pRecvMessageManage  WHERE (tbP2pRecvMessageManage.IsDelete is null or tbP2pRecvMessageManage.IsDelete=0) and {0} {1} order by {2}";
            if (strOrder == "")
                strOrder = "tbP2pRecvMessageManage.IsLook,tbP2pRecvMessageManage.ReceiveDate desc";
            strSqlCount = string.Format(strSqlCount, strRegCode, strFilter);
            strSqlText = string.Format(strSqlText, strRegCode, strFilter, strOrder);
            // If the connection cannot be opened, the method returns before the try block, so
            // CloseConnection in the finally block is not reached.
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;
            try
            {
                tempBelralinCommand = m_UserInfo.CreateCommand();
                #region 获取总的记录条数
                tempBelralinCommand.CommandText = strSqlCount;
                tempObject = tempBelralinCommand.ExecuteScalar();
                // The count scalar is parsed through its string form. A failure here, or a
                // DivideByZeroException when nPageSize is 0, is caught below, and the exception
                // text goes to strErrMsg.
                nRecordSetCount = int.Parse(tempObject.ToString());
                //计算出一共有多少页
                nPageCount = nRecordSetCount / nPageSize;
                // Rounds the page count up. For example, 23 records with a page size of 10 give
                // 23/10 = 2, and since 2*10 < 23 the count becomes 3.
                if (nPageCount * nPageSize < nRecordSetCount)
                    nPageCount += 1;
                // Clamps the requested page. With 3 pages, a request for page 5 becomes page 3 and
                // page 0 becomes page 1. A negative index matches neither test and stays negative.
                if (nPageIndex > nPageCount)
                    nPageIndex = nPageCount;
                else if (nPageIndex == 0)
                    nPageIndex = 1;                
                // Page 3 of size 10 starts at row (3-1)*10 = 20. When there are no records, the
                // page index is clamped to 0 and gives -10, which the next check raises to 0.
                nBegin = (nPageIndex - 1) * nPageSize;
                if (nBegin < 0)
                    nBegin = 0;                
                #endregion

                tempDataTable = new DataTable();
                tempBelralinDataAdapter = m_UserInfo.CreateDataAdapter(tempBelralinCommand);
                tempBelralinDataAdapter.SelectCommand.CommandText = strSqlText;
                // A negative page index turns paging off, and the whole filtered result is loaded
                // in one fill.
                if(nPageIndex<0)
                    m_UserInfo.DataAdapterFill(tempBelralinDataAdapter, tempDataTable);
                else
                    m_UserInfo.DataAdapterFill(tempBelralinDataAdapter, tempDataTable,nBegin,nPageSize);
                return tempDataTable;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempBelralinDataAdapter);
                if (tempBelralinCommand != null)
                    tempBelralinCommand.Dispose();
                tempBelralinCommand = null;
                tempDataTable = null;
                tempBelralinDataAdapter = null;
                tempObject = null;
                m_UserInfo.CloseConnection();
            }
        }
        /// <summary>
        /// 从远程服务器获取接收到的消息列表
        /// </summary>
        public DataTable ReadRecvMessageDataTableForService(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Calls the remote message service with the same filter, order and paging arguments.
            // The service fills in the ref paging values and returns the rows as a compressed
            // DataSet.
            strErrMsg = "";
            //远程服务器地址不能为空
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            WelnoRio.MessageInfoService.MessageInfoService tempClientService = new WelnoRio.MessageInfoService.MessageInfoService();
            // The service URL is built by plain concatenation, so ServerIP2 must already end with
            // the path separator.
            tempClientService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            tempClientService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                // The second WebProxy argument makes local addresses bypass the proxy. Credentials
                // are attached only when a proxy user name is configured.
                tempClientService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempClientService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            //第一步从远程服务器上读取短信列表的数据
            byte[] tempResult = null;
            DataTable tempDataTable = null;
            DataSet tempResultDS = null;
            try
            {
                // A null result means the service reported a failure. In that case strErrMsg
                // already holds the service's message, and it is returned unchanged.
                tempResult = tempClientService.ReadRecvMessageDataTable(m_UserInfo.RowID, m_UserInfo.IsSystemUser, m_UserInfo.UserID, strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (tempResult == null)
                    return null;
                //第二步解压
                tempResultDS = DecompressDataSet(tempResult, out strErrMsg);
                if (tempResultDS == null)
                    return null;                
                // Only the first table of the decompressed DataSet is used, and a copy of it is
                // returned while the DataSet itself is disposed in the finally block.
                tempDataTable = tempResultDS.Tables[0].Copy();
                return tempDataTable;
            }
            catch (Exception)
            {
                // Any exception, including one thrown by decompression or by Tables[0], is
                // reported with the same generic connection message, and the original exception
                // text is dropped.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
                if (tempResultDS != null)
                    tempResultDS.Dispose();
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                tempResult = null;
            }
        }
        #endregion

        #region 1.2.读取具体已经接收到的消息
        /// <summary>
        /// Reads one received message by ID, joined with its frequency name and display type name
        /// from the two dictionary tables. The left joins keep the message even when a dictionary
        /// entry is missing, and the RegCode parameter limits the result to rows owned by the
        /// current RowID.
        /// </summary>
        public DataTable ReadRecvMessageDataDetailsTable(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return ReadRecvMessageDataDetailsTableForService(strID, out strErrMsg);
            BelralinDataAdapter tempBelralinDataAdapter = null;
            BelralinCommand tempBelralinCommand = null;
            DataTable tempDataTable = null;
            string strSqlText = "SELECT tbP2pRecvMessageManage.*,tbP2pFrequencyDic.Name as FrequencyName,tbP2pShowTypeDic.Name as ShowTypeName  FROM tbP2pRecvMessageManage  left join tbP2pFrequencyDic    tbP2pFrequencyDic    on tbP2pFrequencyDic.ID     = tbP2pRecvMessageManage.frequency  left join tbP2pShowTypeDic     tbP2pShowTypeDic     on tbP2pShowTypeDic.ID      = tbP2pRecvMessageManage.ShowType  WHERE tbP2pRecvMessageManage.ID=@ID and tbP2pRecvMessageManage.RegCode=@RegCode";
            // Access only accepts more than one join when the joins are nested in parentheses, so
            // a separate form of the same query is used for that database type.
            if (m_UserInfo.DataType == DatabaseType.Access)
            {
                strSqlText = "SELECT tbP2pRecvMessageManage.*,tbP2pFrequencyDic.Name as FrequencyName,tbP2pShowTypeDic.Name as ShowTypeName  FROM ((tbP2pRecvMessageManage   left join tbP2pFrequencyDic    tbP2pFrequencyDic    on tbP2pFrequencyDic.ID     = tbP2pRecvMessageManage.frequency)  left join tbP2pShowTypeDic     tbP2pShowTypeDic     on tbP2pShowTypeDic.ID      = tbP2pRecvMessageManage.ShowType)  WHERE tbP2pRecvMessageManage.ID=@ID and tbP2pRecvMessageManage.RegCode=@RegCode";
            }
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;
            try
            {
                tempDataTable = new DataTable();
                tempBelralinCommand = m_UserInfo.CreateCommand();
                // The ID and RegCode values are passed as parameters rather than formatted into
                // the SQL, unlike the list query above.
                tempBelralinCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                tempBelralinCommand.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));
                tempBelralinDataAdapter = m_UserInfo.CreateDataAdapter(tempBelralinCommand);
                tempBelralinDataAdapter.SelectCommand.CommandText = strSqlText;
                m_UserInfo.DataAdapterFill(tempBelralinDataAdapter, tempDataTable);
                return tempDataTable;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                if (tempBelralinCommand != null)
                    tempBelralinCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempBelralinDataAdapter);
                tempDataTable = null;
                tempBelralinDataAdapter = null;
                m_UserInfo.CloseConnection();
            }
        }
        /// <summary>
        /// 从远程服务器获取具体已经接收到的消息
        /// </summary>
        public DataTable ReadRecvMessageDataDetailsTableForService(string strID, out string strErrMsg)
        {
            // Remote version of the detail read. It sends the user's RowID with the message ID,
            // then decompresses the result and returns a copy of the first table, the same way as
            // the remote list read.
            strErrMsg = "";
            //远程服务器地址不能为空
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            WelnoRio.MessageInfoService.MessageInfoService tempClientService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempClientService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            tempClientService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempClientService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempClientService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            //第一步从远程服务器上读取消息的详细数据
            byte[] tempResult = null;
            DataTable tempDataTable = null;
            DataSet tempResultDS = null;
            try
            {
                tempResult = tempClientService.ReadRecvMessageDataDetailsTable(m_UserInfo.RowID, strID, out strErrMsg);
                if (tempResult == null)
                    return null;
                //第二步解压
                tempResultDS = DecompressDataSet(tempResult, out strErrMsg);
                if (tempResultDS == null)
                    return null;                
                tempDataTable = tempResultDS.Tables[0].Copy();
                return tempDataTable;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
                if (tempResultDS != null)
                    tempResultDS.Dispose();
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                tempResult = null;
            }
        }
        #endregion

        #region 1.3.删除已经接收到的消息
        /// <summary>
        /// Soft-deletes a received message by setting IsDelete to 1, so the list and unread-count
        /// queries stop showing it. The row stays in the table and still appears in
        /// ReadReceiveMessageIDList.
        /// </summary>
        public bool DeleteRecvMessageInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            // The delegation happens before the system-user check, so the remote path performs no
            // local permission test here.
            if (m_UserInfo.UserType == "2")
                return DeleteRecvMessageInfoForService(strID, out strErrMsg);
            BelralinCommand tempBelralinCommand = null;
            if (!m_UserInfo.IsSystemUser)
            {
                strErrMsg = "只有系统管理员才能删除接收到的消息！";
                return false;
            }
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return false;
            try
            {
                tempBelralinCommand = m_UserInfo.CreateCommand();
                // The update succeeds even when no row matches the ID and RegCode, because the
                // number of affected rows is not checked.
                tempBelralinCommand.CommandText = "update tbP2pRecvMessageManage set IsDelete=1 where ID=@ID  and RegCode=@RegCode";
                tempBelralinCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                tempBelralinCommand.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));
                tempBelralinCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (tempBelralinCommand != null)
                    tempBelralinCommand.Dispose();
                tempBelralinCommand = null;
                m_UserInfo.CloseConnection();
            }
        }
        /// <summary>
        /// 在远程服务器上删除已经接收到的消息
        /// </summary>
        public bool DeleteRecvMessageInfoForService(string strID, out string strErrMsg)
        {
            // Forwards the delete request to the remote message service. The server's boolean
            // result and message are passed through as they are.
            strErrMsg = "";
            //远程服务器地址不能为空
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            WelnoRio.MessageInfoService.MessageInfoService tempClientService = new WelnoRio.MessageInfoService.MessageInfoService();
            tempClientService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            tempClientService.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                tempClientService.Proxy = new System.Net.WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    tempClientService.Proxy.Credentials = new System.Net.NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                return tempClientService.DeleteRecvMessageInfo(m_UserInfo.RowID, strID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #region 1.4.下载最新的消息
        /// <summary>
        /// Starts the download from the remote message service without waiting for it, and returns
        /// true as soon as the request is sent. The final outcome arrives later through the
        /// completion handler, which writes it into tempQEIDownLoadDataState.
        /// </summary>
        public bool ReadRecvMessageDataForService(QEIDownLoadDataState tempQEIDownLoadDataState, out string strErrMsg)
        {
            strErrMsg = "";
            //远程服务器地址不能为空
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            WelnoRio.MessageInfoService.MessageInfoService tempMessageInfoService = new WelnoRio.MessageInfoService.MessageInfoService();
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
                // A new client is created for each call, so each client has exactly one
                // subscriber. The state object is sent as the async user state so the handler can
                // find it again.
                tempMessageInfoService.ReadRecvMessageDataForServerCompleted += new WelnoRio.MessageInfoService.ReadRecvMessageDataForServerCompletedEventHandler(tempMessageInfoService_ReadRecvMessageDataForServerCompleted);
                tempMessageInfoService.ReadRecvMessageDataForServerAsync(m_UserInfo.RowID,m_UserInfo.IsSystemUser,m_UserInfo.UserID,m_UserInfo.UserShowName , (object)tempQEIDownLoadDataState);
                return true;
            }
            catch (Exception)
            {
                // The client is disposed here only when starting the call throws. After a
                // successful start, the completion handler disposes it.
                tempMessageInfoService.Dispose();
                tempMessageInfoService = null;
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }            
        }
        /// <summary>
        /// Runs when the async download finishes. It disposes the client that raised the event,
        /// then records the outcome in the state object passed as UserState. IsEnd is set to true
        /// on both the error path and the success path.
        /// </summary>
        void tempMessageInfoService_ReadRecvMessageDataForServerCompleted(object sender, WelnoRio.MessageInfoService.ReadRecvMessageDataForServerCompletedEventArgs e)
        {
            WelnoRio.MessageInfoService.MessageInfoService tempMessageInfoService = sender as WelnoRio.MessageInfoService.MessageInfoService;
            tempMessageInfoService.Dispose();
            tempMessageInfoService = null;
            QEIDownLoadDataState tempQEIDownLoadDataState = e.UserState as QEIDownLoadDataState;
            if (e.Error != null)
            {
                tempQEIDownLoadDataState.ErrMsg = e.Error.Message;
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = false;
            }
            else
            {
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = e.Result;
                tempQEIDownLoadDataState.ErrMsg = e.strErrMsg;
                tempQEIDownLoadDataState.RecordSetCount = e.nRecordSetCount;
                // The unread-message count from the server replaces the one held in m_UserInfo,
                // and only when the call succeeded.
                m_UserInfo.MessageCount = e.nMessageCount;
            }
        }
        /// <summary>
        /// 从远程服务器下载最新的消息
        /// </summary>
        public bool ReadRecvMessageDataForServer(QEIDownLoadDataState tempQEIDownLoadDataState, out string strErrMsg)
        {
            // Starts the asynchronous download from the management service. It first gathers the
            // IDs of messages already stored locally and sends them with the request.
            strErrMsg = "";
            //获取消息ID列表
            string strCurMsgIDList = ReadReceiveMessageIDList(out strErrMsg);
            WelnoRio.ClientService.ClientService tempClientService = null;
            // GetManageService hands back a null client when it cannot build one, and this method
            // reports that case as an empty service address.
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            //从远程服务器上下载本地没有的消息详细信息
            try
            {
                tempClientService.GetReceiveMessageManageDataSet2Completed += new WelnoRio.ClientService.GetReceiveMessageManageDataSet2CompletedEventHandler(tempClientService_GetReceiveMessageManageDataSet2Completed);
                tempClientService.GetReceiveMessageManageDataSet2Async(strCurMsgIDList, (object)tempQEIDownLoadDataState);
                return true;
            }
            catch (Exception)
            {
                tempClientService.Dispose();
                tempClientService = null;
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
        }
        /// <summary>
        /// Completion handler for the management-service download, with three outcomes: a transport
        /// error, a null result carrying the server's message, or compressed data that is saved
        /// locally. Each outcome writes a progress line, sets ErrMsg where relevant, and ends by
        /// setting IsEnd and Result.
        /// </summary>
        void tempClientService_GetReceiveMessageManageDataSet2Completed(object sender, WelnoRio.ClientService.GetReceiveMessageManageDataSet2CompletedEventArgs e)
        {
            WelnoRio.ClientService.ClientService tempClientService = sender as WelnoRio.ClientService.ClientService;
            tempClientService.Dispose();
            tempClientService = null;
            QEIDownLoadDataState tempQEIDownLoadDataState = e.UserState as QEIDownLoadDataState;
            if (e.Error != null)
            {
                tempQEIDownLoadDataState.ErrMsg = e.Error.Message;
                tempQEIDownLoadDataState.SetDUpdateText(e.Error.Message + "\r\n");
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = false;
            }
            else if (e.Result == null)
            {
                tempQEIDownLoadDataState.ErrMsg = e.strErrMsg;
                tempQEIDownLoadDataState.SetDUpdateText(e.strErrMsg + "\r\n");
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = false;
            }
            else
            {   
                // This progress line is written before decompression, so it appears even when the
                // following steps fail.
                tempQEIDownLoadDataState.SetDUpdateText("已经成功将远程服务器上的消息接收到本地！\r\n");
                string strErrMsg = "";
                DataSet tempDS = DecompressDataSet(e.Result, out strErrMsg);
                if (tempDS == null)
                {
                    tempQEIDownLoadDataState.ErrMsg = strErrMsg;
                    tempQEIDownLoadDataState.SetDUpdateText(strErrMsg + "\r\n");
                    tempQEIDownLoadDataState.IsEnd = true;
                    tempQEIDownLoadDataState.Result = false;
                    return;
                }
                string strLists = "";
                /***************保存接收到的消息详细信息*****************/
                bool result = SaveReceiveMessageInfo(tempDS, tempQEIDownLoadDataState,out strLists);
                tempDS.Dispose();
                /*******************更新远程服务器上消息接收的状态*****************/
                if(strLists!="")
                    UpdateReceiveMessageStatus(tempQEIDownLoadDataState, strLists);
                // RecordSetCount is the number of rows received, including rows that were already
                // present and skipped during the save.
                tempQEIDownLoadDataState.RecordSetCount = tempDS.Tables["tbP2pMessageManage"].Rows.Count;

                tempQEIDownLoadDataState.SetDUpdateText("消息接收结束！\r\n");
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = result;
                // The label shows the unread count that SaveReceiveMessageInfo has just
                // recalculated, and it is updated only when the label exists.
                if (toolStripLabel1 != null)
                    toolStripLabel1.Text = string.Format("未读消息：{0}", m_UserInfo.MessageCount);
            }
        }
        #endregion

        #region 1.5.接收短消息
        /// <summary>
        /// 更新远程服务器上消息接收的状态
        /// </summary>
        public void UpdateReceiveMessageStatus(QEIDownLoadDataState tempQEIDownLoadDataState, string strLists)
        {
            // Tells the management service which message IDs are now held locally, sending the
            // user's display name with them. It runs synchronously, reports only through progress
            // text, and returns nothing to the caller.
            tempQEIDownLoadDataState.SetDUpdateText("开始保存已经接收到的消息在远程服务器上的接收标识......\r\n");
            WelnoRio.ClientService.ClientService tempClientService = null;
            bool result = true;
            string strErrMsg = "";
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                tempQEIDownLoadDataState.SetDUpdateText("政企服务平台服务器地址为空！\r\n");                
                return;
            }
            try
            {
                // A false result and a thrown exception both produce progress text only. In either
                // case the completion handler goes on to finish the download.
                result = tempClientService.UpdateReceiveMessageStatus(strLists, m_UserInfo.UserShowName, out strErrMsg);
                if (!result)
                    tempQEIDownLoadDataState.SetDUpdateText(string.Format("在更新接收消息在远程服务器上的标识失败：{0} \r\n", strErrMsg));
                else
                    tempQEIDownLoadDataState.SetDUpdateText("更新接收消息在远程服务器上的标识成功！\r\n");
            }
            catch (Exception)
            {
                tempQEIDownLoadDataState.SetDUpdateText("在更新接收消息服务器状态的时候无法连接到远程服务器！\r\n");
                return;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        /// <summary>
        /// 保存接收到的消息
        /// </summary>
        public bool SaveReceiveMessageInfo(DataSet ds, QEIDownLoadDataState tempQEIDownLoadDataState,out string strLists)
        {
            // Inserts each received message that is not already stored for this RowID, writing a
            // progress line for each one. The out value strLists holds the IDs that are now stored
            // locally, separated by commas. Returns false only when there is nothing to save, the
            // connection fails, or an error occurs outside the per-row inserts.
            strLists = "";
            if (ds.Tables["tbP2pMessageManage"].Rows.Count <= 0)
            {
                tempQEIDownLoadDataState.SetDUpdateText("远程服务器上没有可接收的消息！\r\n");
                return false;
            }
            tempQEIDownLoadDataState.SetDUpdateText("开始保存已经接收到的消息基本信息......\r\n");
            strLists = "";
            string strErrMsg = "";
            BelralinDataAdapter tempBelralinDataAdapter = null;
            BelralinCommand tempBelralinCommand = null;
            DataTable tempDataTable = null;
            object tempObject = null;
            // Only the structure of the result matters here. Reading one local row is enough to
            // learn the local column names and types, and SQLite uses LIMIT instead of TOP.
            string strSqlText = "select top 1 * from tbP2pRecvMessageManage";
            string strSqlInsertText = "insert into tbP2pRecvMessageManage(RegCode,{0}) values(@RegCode,{1})";
            string strFieldNames = "";
            string strFieldNames2 = "";
            if (m_UserInfo.DataType == DatabaseType.SQLite)
                strSqlText = "select * from tbP2pRecvMessageManage limit 1";
            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                tempQEIDownLoadDataState.SetDUpdateText(strErrMsg + "\r\n");
                return false;
            }
            try
            {
                tempBelralinCommand = m_UserInfo.CreateCommand();
                tempBelralinDataAdapter = m_UserInfo.CreateDataAdapter(tempBelralinCommand);
                tempBelralinDataAdapter.SelectCommand.CommandText = strSqlText;
                tempDataTable = new DataTable();
                m_UserInfo.DataAdapterFill(tempBelralinDataAdapter, tempDataTable);
                // Only columns that exist both locally and in the incoming table are copied. For
                // example, local columns ID and Title that also arrive from the server produce
                // "insert into tbP2pRecvMessageManage(RegCode,ID,TITLE)
                // values(@RegCode,@ID,@TITLE)".
                foreach (DataColumn tempDataColumn in tempDataTable.Columns)
                {
                    if (!ds.Tables["tbP2pMessageManage"].Columns.Contains(tempDataColumn.ColumnName))
                        continue;
                    strFieldNames = strFieldNames + "," + tempDataColumn.ColumnName.ToUpper();
                    strFieldNames2 = strFieldNames2 + ",@" + tempDataColumn.ColumnName.ToUpper();
                }
                if (strFieldNames != "")
                    strFieldNames = strFieldNames.Substring(1);
                if (strFieldNames2 != "")
                    strFieldNames2 = strFieldNames2.Substring(1);
                strSqlInsertText = string.Format(strSqlInsertText, strFieldNames, strFieldNames2);
                foreach (DataRow tempDataRow in ds.Tables["tbP2pMessageManage"].Rows)
                {
                    tempBelralinDataAdapter.SelectCommand.Parameters.Clear();
                    tempBelralinDataAdapter.SelectCommand.CommandText = "select ID from tbP2pRecvMessageManage where ID=@ID and RegCode=@RegCode";
                    tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", tempDataRow["ID"], -1));
                    tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));
                    tempObject = tempBelralinDataAdapter.SelectCommand.ExecuteScalar();                    
                    tempBelralinDataAdapter.SelectCommand.Parameters.Clear();
                    // A message already stored for this RowID is not inserted again, but its ID is
                    // still added to strLists so the server is also told about it.
                    if (tempObject != null && tempObject != System.DBNull.Value)
                    {
                        strLists = strLists + "," + tempDataRow["ID"].ToString();
                        continue;
                    }
                    tempQEIDownLoadDataState.SetDUpdateText(string.Format("开始保存消息：{0} 内容......\r\n", tempDataRow["Title"]));
                    try
                    {
                        tempBelralinDataAdapter.SelectCommand.CommandText = strSqlInsertText;
                        // Values are added in the same column order and with the same filter that
                        // built the name list, so each value lines up with its placeholder by
                        // position as well as by name.
                        foreach (DataColumn tempDataColumn in tempDataTable.Columns)
                        {
                            if (!ds.Tables["tbP2pMessageManage"].Columns.Contains(tempDataColumn.ColumnName))
                                continue;
                            // When the local column is bool, true and false are written as 1 and
                            // 0, and a null value is passed as DBNull.
                            if (tempDataColumn.DataType == typeof(bool))
                            {
                                if (tempDataRow[tempDataColumn.ColumnName] == System.DBNull.Value)
                                    tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), System.DBNull.Value, -1));
                                else
                                {
                                    if ((bool)tempDataRow[tempDataColumn.ColumnName])
                                        tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), 1, -1));
                                    else
                                        tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), 0, -1));
                                }
                                continue;
                            }
                            // Binary and DateTime values pass 1 and 2 as the third argument of
                            // CreateParamter, while every other value passes -1.
                            if (tempDataColumn.DataType == typeof(byte[]))
                            {
                                tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), tempDataRow[tempDataColumn.ColumnName], 1));
                                continue;
                            }
                            if (tempDataColumn.DataType == typeof(DateTime))
                            {
                                tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), tempDataRow[tempDataColumn.ColumnName], 2));
                                continue;
                            }
                            // This covers an incoming value that is bool while the local column is
                            // not. It is also converted to 1 or 0, while an incoming null falls
                            // through to the plain case below.
                            if (ds.Tables["tbP2pMessageManage"].Columns[tempDataColumn.ColumnName].DataType == typeof(bool) && tempDataRow[tempDataColumn.ColumnName]!=System.DBNull.Value)
                            {
                                if ((bool)tempDataRow[tempDataColumn.ColumnName])
                                    tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), 1, -1));
                                else
                                    tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), 0, -1));
                                continue;
                            }
                            tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@" + tempDataColumn.ColumnName.ToUpper(), tempDataRow[tempDataColumn.ColumnName], -1));
                        }
                        tempBelralinDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));
                        // The ID is appended only after the insert succeeds. A failed row is
                        // logged and skipped, so it is not reported to the server as received.
                        tempBelralinDataAdapter.SelectCommand.ExecuteNonQuery();
                        tempQEIDownLoadDataState.SetDUpdateText(string.Format("保存消息：{0} 内容成功！\r\n", tempDataRow["Title"]));
                        strLists = strLists + "," + tempDataRow["ID"].ToString();
                    }
                    catch(Exception ex)
                    {
                        tempQEIDownLoadDataState.SetDUpdateText(string.Format("保存消息：{0} 内容失败！\r\n原因：{1}\r\n", tempDataRow["Title"],ex.Message));
                        continue;
                    }
                }
                // Removes the leading comma, so two saved IDs 5 and 9 give "5,9".
                if(strLists!="")
                    strLists = strLists.Substring(1);
                try
                {
                    tempBelralinDataAdapter.SelectCommand.Parameters.Clear();
                    // Recalculates the unread count with the same visibility rule as the list
                    // query, counting rows that are neither deleted nor marked as read. Any
                    // failure here is ignored, and the previous MessageCount is kept.
                    string strRegCodeTemp = m_UserInfo.IsSystemUser ?string.Format("RegCode='{0}'", m_UserInfo.RowID):
                        string.Format("RegCode='{1}' and GroupID in(select GroupID from tbP2pRecvMessageInfoManage where UserID={0})",m_UserInfo.UserID,m_UserInfo.RowID);
                    tempBelralinDataAdapter.SelectCommand.CommandText = string.Format("SELECT count(ID) FROM tbP2pRecvMessageManage WHERE (IsDelete is null or IsDelete=0) and (IsLook is null or IsLook=0) and {0}", strRegCodeTemp);
                    m_UserInfo.MessageCount = int.Parse(tempBelralinDataAdapter.SelectCommand.ExecuteScalar().ToString());
                }
                catch (Exception)
                { }
                // Returns true even if some rows failed to insert, because per-row failures appear
                // only in the progress text.
                return true;                    
            }
            catch (Exception e)
            {
                tempQEIDownLoadDataState.SetDUpdateText("保存已接收的消息到本系统中时报错：" + e.Message + " \r\n");
                return false;
            }
            finally
            {
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                if (tempBelralinCommand != null)
                    tempBelralinCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempBelralinDataAdapter);
                tempBelralinDataAdapter = null;
                tempDataTable = null;
                m_UserInfo.CloseConnection();
            }
        }
        /// <summary>
        /// 获取本地已接收消息的ID列表
        /// </summary>
        public string ReadReceiveMessageIDList(out string strErrMsg)
        {
            // Builds the comma-separated list of every local message ID for this RowID. Rows
            // marked IsDelete are included, because the query has no IsDelete condition.
            strErrMsg = "";
            string strResult = "";
            BelralinDataAdapter tempBelralinDataAdapter = null;
            BelralinCommand tempBelralinCommand = null;
            DataTable tempDataTable = null;
            object tempObject = null;
            string strSqlText = string.Format("select ID from tbP2pRecvMessageManage where RegCode='{0}'",m_UserInfo.RowID);
            if (!m_UserInfo.InitConnection(out strErrMsg))
                return "";
            try
            {
                tempBelralinCommand = m_UserInfo.CreateCommand();
                tempBelralinDataAdapter = m_UserInfo.CreateDataAdapter(tempBelralinCommand);
                tempBelralinDataAdapter.SelectCommand.CommandText = strSqlText;
                tempDataTable = new DataTable();
                m_UserInfo.DataAdapterFill(tempBelralinDataAdapter, tempDataTable);
                foreach (DataRow tempDataRow in tempDataTable.Rows)
                    strResult = strResult + "," + tempDataRow["ID"].ToString();
                if (strResult != "")
                    strResult = strResult.Substring(1);
                // No stored rows give an empty string, and so does a failure to connect or query.
                // Only strErrMsg tells the two cases apart.
                return strResult;
            }
            catch (Exception e)
            {
                strErrMsg = e.Message;
                return "";
            }
            finally
            {
                if (tempDataTable != null)
                    tempDataTable.Dispose();
                if (tempBelralinCommand != null)
                    tempBelralinCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(tempBelralinDataAdapter);
                tempBelralinDataAdapter = null;
                tempDataTable = null;
                m_UserInfo.CloseConnection();
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Fetches a DataSet from the management service as compressed bytes and returns the whole
        /// decompressed DataSet, not only its first table.
        /// </summary>
        internal DataSet GetMessageInfoDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            WelnoRio.ClientService.ClientService tempClientService = null;
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            byte[] resultBool = null;
            try
            {
                resultBool = tempClientService.GetMessageInfoDataSet(out strErrMsg);
                if (resultBool == null)
                    return null;
                return DecompressDataSet(resultBool, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
                resultBool = null;
            }
        }

        #region 2、定制管理
        
        #region 获取定制管理信息
        /// <summary>
        /// Fetches customization data for the current user type. It stores the returned date range
        /// pairs and the nHPhoneCount value in m_UserInfo and passes them to UpdateDotCountInfo
        /// before decompressing the DataSet.
        /// </summary>
        internal DataSet GetSubScibeManagerDataSet(out int nHPhoneCount,out string strErrMsg)
        {
            strErrMsg = "";
            nHPhoneCount = 0;
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            // An empty RowID is reported as the product not being activated, and every
            // customization method below checks it before calling the service.
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }
            WelnoRio.ClientService.ClientService tempClientService = null;
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            byte[] resultBool = null;
            try
            {
                resultBool = tempClientService.GetSubScibeManagerDataSet(m_UserInfo.UserType, out nHPhoneCount, out strBeginDate, out strEndDate,
                    out strBeginDate2, out strEndDate2, out strErrMsg);
                if (resultBool == null)
                    return null;
                // These values are stored before decompression, so they are kept even if the later
                // decompression fails.
                m_UserInfo.BeginDate = strBeginDate;
                m_UserInfo.EndDate = strEndDate;
                m_UserInfo.BeginDate2 = strBeginDate2;
                m_UserInfo.EndDate2 = strEndDate2;
                m_UserInfo.HPhoneCount = nHPhoneCount.ToString();
                // Any message that UpdateDotCountInfo writes to strErrMsg is overwritten by the
                // decompression call that follows.
                UpdateDotCountInfo(strBeginDate, strEndDate, strBeginDate2, strEndDate2,nHPhoneCount.ToString(),out strErrMsg);
                return DecompressDataSet(resultBool, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
                resultBool = null;
            }
        }
        #endregion

        #region 获取选定消息的定制结果
        /// <summary>
        /// Asks the management service for the customization result of one message number and
        /// returns the service's string as it is. It returns null when the product is not
        /// activated, the client is missing, or the call fails.
        /// </summary>
        internal string GetPhoneListInfoByMsgNum(string strMsgNum,out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }
            WelnoRio.ClientService.ClientService tempClientService = null;
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                return tempClientService.GetPhoneListInfoByMsgNum(m_UserInfo.UserType,strMsgNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #region 更新定制管理信息
        /// <summary>
        /// Sends the edited customization DataSet to the management service together with the user
        /// type. The service's boolean result and message are passed straight back.
        /// </summary>
        internal bool UpdatetbsubscribemanageInfo(DataSet ds, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return false;
            }
            WelnoRio.ClientService.ClientService tempClientService = null;
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                return tempClientService.UpdatetbP2pSubscribeManageInfo(m_UserInfo.UserType, ds, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #region 发送测试
        /// <summary>
        /// Forwards the company fields, type number and message number to the service's validity
        /// test. Local checks are limited to activation and the presence of a client, and any
        /// exception becomes the generic connection message.
        /// </summary>
        internal bool TestCorpBasicInfoHPhoneIsValid(string strCorpName, string strCorpCode, string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return false;
            }
            WelnoRio.ClientService.ClientService tempClientService = null;
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                return tempClientService.TestCorpBasicInfoHPhoneIsValid(strCorpName, strCorpCode,strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #region 免费发送测试
        /// <summary>
        /// Asks the management service to perform a send with the given sender name, company
        /// fields, message number and strPHoneMark, and returns its result. The service client is
        /// disposed in the finally block on every path after it is created.
        /// </summary>
        internal bool SendCorpBasicInfoHPhone(string strSendUserName, string strCorpName, string strCorpCode, string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return false;
            }
            WelnoRio.ClientService.ClientService tempClientService = null;
            this.GetManageService(out tempClientService);
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                return tempClientService.SendCorpBasicInfoHPhone(strSendUserName, strCorpName, strCorpCode, strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, strPHoneMark,out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #endregion
    }
}
