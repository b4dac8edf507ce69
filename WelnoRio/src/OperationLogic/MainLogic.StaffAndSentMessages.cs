/*
 * Wraps two kinds of data access for the main logic: calls to the remote ClientService web
 * service, and queries on the local database through m_UserInfo. The remote methods mostly follow
 * one path: check that RowID is set, get a fresh proxy from GetManageService, call it, unpack the
 * returned bytes with DecompressDataSet, and dispose the proxy in finally. Errors go back to the
 * caller through strErrMsg. The local methods open a connection with InitConnection, build
 * commands through m_UserInfo, and close in finally. Text values joined into SQL pass through
 * EscapeSqlValue first. Attachments are looked up locally before the server is asked, and
 * TimeAlert drives reminders from the shared m_UserInfo.AlertDT table.
 */
#region 命名空间

using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SQLite;
using WelnoRio.ClientService;

#endregion 

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 包含主要操作类,用于发送\接收数据、对远程服务器的操作、登录处理等相关的操作方法
    /// </summary>
    internal partial class MainLogic
    {
        #region 点对点的逻辑操作
        /// <summary>
        /// 通过政企服务平台服务器发送手持归属变化通知短信信息
        /// </summary>
        /// <returns></returns>
        internal bool SendRePeopleHPhone(string strSendUserName,string strPeopleName,string strIDCard,string strPhone,string strMsgNum,string strPHoneMark,out string strErrMsg)
        {
            // Cleared first so a successful call reports an empty message unless the service
            // writes one back.
            strErrMsg = "";
            // An empty RowID is treated as an unactivated product: no proxy is created and false
            // is returned with that message.
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return false;
            }
            ClientService.ClientService tempClientService=null;
            // GetManageService hands back the proxy through an out parameter; a null proxy is
            // reported to the caller as a missing platform server address.
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                // The service fills strErrMsg through its own out parameter, and its boolean
                // result is passed straight back.
                bool blResult = tempClientService.SendRePeopleHPhone(strSendUserName,strPeopleName,strIDCard,strPhone,strMsgNum,strPHoneMark,out strErrMsg);
                return blResult;
            }
            catch (Exception)
            {
                // Any exception, network or otherwise, becomes the fixed cannot-connect message
                // here; the exception text itself is not kept.
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                // Runs on both success and failure, so each call uses its own proxy and never
                // reuses one.
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        
        /// <summary>
        /// 读取消息管理中的消息发送查询消息类型数据集
        /// </summary>
        /// <param name="strMsgType"></param>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        internal DataSet ReadSearchEbillingDataTable(string strMsgType, string strFilter, string strOrder, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";
            strErrMsg = "";
            // Both counters are zeroed before the call; the service writes the real totals back
            // through the ref parameters, and nPageIndex is also ref so the caller sees whatever
            // index the service returns.
            nRecordSetCount = 0;
            nPageCount = 0;
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            byte[] bteXml = null;
            try
            {
                // One round trip returns the compressed data plus two date ranges and a handheld
                // count as out values; UserType tells the service which kind of user is asking.
                bteXml = tempClientService.ReadSearchEbillingDataTable(m_UserInfo.UserType, strMsgType, strFilter, strOrder, 
                    nPageSize,ref nPageIndex, ref nRecordSetCount, ref nPageCount,
                    out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount,
                    out strErrMsg);
                // A null byte array ends the call with the service's strErrMsg, and m_UserInfo
                // keeps the values from any earlier call.
                if (bteXml == null) return null;
                // Copies the date ranges and the handheld count into the shared user info,
                // replacing what an earlier call stored there.
                m_UserInfo.BeginDate = strBeginDate;
                m_UserInfo.EndDate = strEndDate;
                m_UserInfo.BeginDate2 = strBeginDate2;
                m_UserInfo.EndDate2 = strEndDate2;
                m_UserInfo.HPhoneCount = strHPhoneCount;
                // UpdateDotCountInfo receives the same five values; its error text is replaced by
                // the one from DecompressDataSet on the next line, so the caller sees only the
                // decompression message.
                UpdateDotCountInfo(strBeginDate, strEndDate, strBeginDate2, strEndDate2, strHPhoneCount, out strErrMsg);
                DataSet tempDs = DecompressDataSet(bteXml, out strErrMsg);
                return tempDs;
            }
            catch (System.Exception objException)
            {
                // Unlike the other remote wrappers, this one appends the exception message to the
                // cannot-connect text.
                strErrMsg = "无法连接到远程服务器！" + objException.Message;
                return null;
            }
            finally
            {
                bteXml = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }

        /// <summary>
        /// 读取消息管理中的专用点对点对应计费显示数据表 .
        /// </summary>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        internal DataSet ReadCorpDotCountDetailsDataSet(string strFilter, string strOrder ,out string strErrMsg)
        {
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }
            string strBeginDate = "";
            string strEndDate = "";
            string strBeginDate2 = "";
            string strEndDate2 = "";
            string strHPhoneCount = "0";
            strErrMsg = "";
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            byte[] bteXml = null;
            try
            {
                // Same side effects on m_UserInfo as ReadSearchEbillingDataTable, but with no
                // paging: the filter and order go to the service, and the whole detail table comes
                // back with the date ranges and handheld count.
                bteXml = tempClientService.ReadCorpDotCountDetailsDataSet(m_UserInfo.UserType, strFilter, strOrder,
                    out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount,
                    out strErrMsg);
                // On a null result, the dates and count already received are not stored.
                if (bteXml == null) return null;
                m_UserInfo.BeginDate = strBeginDate;
                m_UserInfo.EndDate = strEndDate;
                m_UserInfo.BeginDate2 = strBeginDate2;
                m_UserInfo.EndDate2 = strEndDate2;
                m_UserInfo.HPhoneCount = strHPhoneCount;
                UpdateDotCountInfo(strBeginDate, strEndDate, strBeginDate2, strEndDate2, strHPhoneCount, out strErrMsg);
                DataSet tempDs = DecompressDataSet(bteXml, out strErrMsg);
                return tempDs;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                bteXml = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #region 点对点权限管理

        /// <summary>
        /// 功能：查询用户是否为管理员及其权限设置...
        /// </summary>
        /// <param name="IsAdmin"></param>
        public DataSet GetUserPowerManageDataSet(string strPowerUserID, out bool IsAdmin, out string strErrMsg)
        {
            IsAdmin = false;
            strErrMsg = "";
            BelralinDataAdapter objDataAdapter = null;
            BelralinCommand objCommand = null;
            DataSet tempDataSet = null;

            // Both queries are keyed by the same user ID; escaping doubles any single quote so the
            // value stays inside its SQL literal.
            string strSql1 = string.Format("select IsAdmin from tbp2pUserInfo where ID='{0}'", EscapeSqlValue(strPowerUserID));
            string strSql2 = string.Format("select PowerID from tbp2pUserPowerManage where UserID='{0}'", EscapeSqlValue(strPowerUserID));

            // The connection is opened before the try; if it fails, the message from
            // InitConnection is returned with null and the finally block does not run.
            if (!m_UserInfo.InitConnection(out strErrMsg)) return null;

            try
            {
                tempDataSet = new DataSet();
                objCommand = m_UserInfo.CreateCommand();
                objDataAdapter = m_UserInfo.CreateDataAdapter(objCommand);

                // One adapter runs both queries by swapping CommandText, so the first fill creates
                // the table at index 0 and the second fill creates it at index 1.
                objDataAdapter.SelectCommand.CommandText = strSql1;
                m_UserInfo.DataAdapterFill(objDataAdapter, tempDataSet, "tbp2pUserInfo");

                objDataAdapter.SelectCommand.CommandText = strSql2;
                m_UserInfo.DataAdapterFill(objDataAdapter, tempDataSet, "tbp2pUserPowerManage");

                // If the user has no row, IsAdmin keeps the false assigned at the top.
                if (tempDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the text "1" counts as admin; DBNull, "0" or any other value gives
                    // false. For example, a stored integer 1 becomes "1" through ToString and
                    // gives true.
                    if (tempDataSet.Tables[0].Rows[0]["IsAdmin"]!=DBNull.Value && tempDataSet.Tables[0].Rows[0]["IsAdmin"].ToString() == "1")
                        IsAdmin = true;
                    else 
                        IsAdmin = false;
                }
                tempDataSet.Tables[0].Dispose();
                // Removing the IsAdmin table leaves the permission rows as Tables[0] of the
                // returned set.
                tempDataSet.Tables.RemoveAt(0);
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
                if (objCommand != null)
                    objCommand.Dispose();
                // The adapter and the connection are released through the m_UserInfo helpers, on
                // success and on failure alike.
                m_UserInfo.CloseDbDataAdapter(objDataAdapter);
                m_UserInfo.CloseConnection();
                objDataAdapter = null;
                objCommand = null;
            }
        }
        /// <summary>
        /// Replaces a user's permission set as one unit: it deletes every row for the user, then
        /// inserts one row for each non-blank entry in the comma-separated strPowerInfo. For
        /// example, "3,5,,7" deletes the old rows and inserts 3, 5 and 7; the empty segment is
        /// skipped.
        /// </summary>
        public bool UpdatePowerInfo(string strPowerUserID, string strPowerInfo,int IsPowerUser ,out string strErrMsg)
        {
            strErrMsg = "";
            BelralinTransaction objTrans = null;
            BelralinCommand objCommand = null;

            string strDeletePower = string.Format("delete from tbp2pUserPowerManage where UserID='{0}';", EscapeSqlValue(strPowerUserID));
            string strInsertPower = "insert into tbp2pUserPowerManage(UserID,PowerID) values('{0}','{1}');";
            // On SQL Server the statement is written without FROM; both forms delete the same
            // rows.
            if (m_UserInfo.DataType == DatabaseType.MSSQL) strDeletePower = string.Format("delete tbp2pUserPowerManage where UserID='{0}';", EscapeSqlValue(strPowerUserID));
            // An empty strPowerInfo splits into a single empty entry, which is skipped, so the
            // user ends up with no permissions at all.
            string[] strPower = strPowerInfo.Split(',');
            if (!m_UserInfo.InitConnection(out strErrMsg)) return false;

            try
            {
                objCommand = m_UserInfo.CreateCommand();
                objTrans = m_UserInfo.BeginTransaction();

                objCommand.CommandText = strDeletePower;
                // The transaction is attached once; the loop below reuses the same command object,
                // so every insert runs inside it.
                objCommand.Transaction = objTrans;
                objCommand.ExecuteNonQuery();

                foreach (string p in strPower)
                {
                    // Blank entries are skipped by the trimmed test, but the untrimmed entry is
                    // what gets inserted. For example, "3, 5" stores "3" and " 5".
                    if (p.Trim() != "")
                    {
                        objCommand.CommandText = string.Format(strInsertPower, EscapeSqlValue(strPowerUserID), EscapeSqlValue(p));
                        objCommand.ExecuteNonQuery();
                    }
                }
                // Commit comes only after all inserts have succeeded; any failure before it goes
                // to the catch, so the delete never stays applied on its own.
                objTrans.Commit();
                return true;
            }
            catch (System.Exception ex)
            {
                // objTrans is still null if BeginTransaction itself threw, so there is nothing to
                // roll back in that case.
                if (objTrans != null)
                    objTrans.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objTrans != null)
                    objTrans.Dispose();
                if (objCommand != null)
                    objCommand.Dispose();
                objCommand = null;
                objTrans = null;
                m_UserInfo.CloseConnection();
            }
        }

        #endregion

        #region 点对点员工管理

        /// <summary>
        /// Pages the local operator table: it counts the matching rows, works out the page count,
        /// clamps the requested page, and fills only that page. strFilter and strOrder are inserted
        /// into the SQL as written, so strFilter must be empty or start with a connective such as
        /// AND.
        /// </summary>
        public DataSet GetStaffManageDataSet(string strFilter, string strOrder, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg="";
            nRecordSetCount = 0;
            nPageCount = 0;

            BelralinCommand objCommand = null;
            BelralinDataAdapter objDataAdapter = null;
            DataSet tempDataSet = null;
            object tempObj = null;
            int nBeginNum = 0;

            // The (1=1) lets an empty filter and an AND-prefixed filter both produce valid SQL.
            string strSql1 = "SELECT COUNT(tbp2pUserInfo.id) FROM tbp2pUserInfo   WHERE (1=1) {0}";
            string strSql2 = "select * from tbp2pUserInfo  WHERE (1=1)  {0} ORDER BY {1}";

            // With no order given, the newest ids come first.
            if (strOrder == "") strOrder = "Id desc";
            strSql1 = string.Format(strSql1, strFilter);

            strSql2 = string.Format(strSql2, strFilter, strOrder);

            if (!m_UserInfo.InitConnection(out strErrMsg)) return null;

            try
            {
                objCommand = m_UserInfo.CreateCommand();
                objCommand.CommandText = strSql1;
                tempObj = objCommand.ExecuteScalar();
                nRecordSetCount = int.Parse(tempObj.ToString());

                // Integer division rounded up to whole pages. For example, 45 records at 20 per
                // page: 45/20 = 2, and since 2*20 = 40 < 45 the count becomes 3. A page size of
                // zero throws here, and the catch turns that into a null result with a message.
                nPageCount = nRecordSetCount / nPageSize;
                if (nPageCount * nPageSize < nRecordSetCount) nPageCount = nPageCount + 1;
                // A page index past the last page moves to the last page, and zero or a negative
                // index moves to 1. With no records the page count is 0, so an index of 2 drops to
                // 0.
                if (nPageIndex > nPageCount) nPageIndex = nPageCount;
                else if (nPageIndex <= 0) nPageIndex = 1;
                // For example, page 3 at 20 per page starts at row 40. The page-0 case from an
                // empty table would give -20, which is raised to 0 on the next line.
                nBeginNum = (nPageIndex - 1) * nPageSize;
                if (nBeginNum < 0) nBeginNum = 0;

                tempDataSet = new DataSet();
                objDataAdapter = m_UserInfo.CreateDataAdapter(objCommand);
                objDataAdapter.SelectCommand.CommandText = strSql2;
                // This fill overload takes a start row and a maximum row count, so only one page
                // of rows is loaded into the data set.
                m_UserInfo.DataAdapterFill(objDataAdapter, tempDataSet, "tbp2pUserInfo", nBeginNum, nPageSize);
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
                if (objCommand != null)
                    objCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(objDataAdapter);
                m_UserInfo.CloseConnection();
                objCommand = null;
                objDataAdapter = null;
                tempObj = null;
            }
        }

        //根据不同情况修改操作员的信息
        public bool UpdateStaffManageInfo(ref DataSet ds, bool isAdd, out string strErrMsg)
        {
            // Only the first row of the table named tbp2pUserinfo in ds is read. DataSet table
            // lookup by name ignores case when no two tables differ only by case, so both
            // spellings used below reach the same table.
            strErrMsg = "";
            BelralinCommand objCommand = null;
            BelralinTransaction objTrans = null;
            // The insert and the update use parameters; only the two duplicate checks build SQL
            // from escaped text.
            string strAddSql = "insert into tbp2pUserinfo(id,name,showname,userPwd,isAdmin)values(@Id,@name,@showname,@userPwd,@isAdmin);";
            string strEditSql = "update tbp2pUserinfo set name=@name,showname=@showname,userPwd=@userPwd,isAdmin=@isAdmin  where id=@id";
            string strNoSql = "select id from tbp2pUserinfo where Name='{0}'";
            string strShowNoSql = "select id from tbp2pUserinfo where ShowName='{0}'";
            string selSql = "select id from tbp2pUserinfo order by ID desc";
            object obj = null;

            if (!m_UserInfo.InitConnection(out strErrMsg)) return false;

            try
            {
                objCommand = m_UserInfo.CreateCommand();

                // Duplicate login-name check: a matching row is accepted only if it is the
                // operator's own ID. Any other match stops the method with the code "str1".
                objCommand.CommandText = string.Format(strNoSql, EscapeSqlValue(ds.Tables["tbp2pUserinfo"].Rows[0]["Name"]));
                obj = objCommand.ExecuteScalar();

                if (obj != null && obj != DBNull.Value && obj.ToString() != ds.Tables["tbp2pUserInfo"].Rows[0]["ID"].ToString())
                {
                    strErrMsg = "str1";
                    return false;
                }
                // Same check for the display name, which fails with the code "str2". The caller
                // receives these short codes, not readable text.
                objCommand.CommandText = string.Format(strShowNoSql, EscapeSqlValue(ds.Tables["tbp2pUserinfo"].Rows[0]["ShowName"]));
                obj = objCommand.ExecuteScalar();
                if (obj != null && obj != DBNull.Value && obj.ToString() != ds.Tables["tbp2pUserInfo"].Rows[0]["ID"].ToString())
                {
                    strErrMsg = "str2";
                    return false;
                }
                string strID = "";
                if (isAdd)
                {
                    // A new ID is the first id read in descending order plus one. For example, if
                    // the highest is 17, the new ID is 18. On an empty table ExecuteScalar gives
                    // null, ToString throws, and the method returns false with the exception
                    // message.
                    objCommand.CommandText = selSql;
                    strID = (int.Parse(objCommand.ExecuteScalar().ToString()) + 1) + "";
                    objCommand.CommandText = strAddSql;
                    // For an add, @ID is added before the shared parameters; for an edit, it is
                    // added last, just before execution.
                    objCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                }
                else objCommand.CommandText = strEditSql;
                objCommand.Parameters.Add(m_UserInfo.CreateParamter("@Name", ds.Tables["tbp2pUserInfo"].Rows[0]["Name"], -1));
                objCommand.Parameters.Add(m_UserInfo.CreateParamter("@ShowName", ds.Tables["tbp2pUserInfo"].Rows[0]["ShowName"], -1));
                objCommand.Parameters.Add(m_UserInfo.CreateParamter("@UserPwd", ds.Tables["tbp2pUserInfo"].Rows[0]["UserPwd"], -1));

                objCommand.Parameters.Add(m_UserInfo.CreateParamter("@IsAdmin", ds.Tables["tbp2pUserInfo"].Rows[0]["IsAdmin"], -1));
                // After the insert, the generated ID is written back into the caller's row so the
                // caller can see it through the ref DataSet.
                if (isAdd)
                {
                    objCommand.ExecuteNonQuery();
                    if (strID != null && strID != "")
                        ds.Tables["tbp2pUserInfo"].Rows[0]["ID"] = strID;
                }
                else
                {
                    objCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", ds.Tables["tbp2pUserInfo"].Rows[0]["ID"], -1));
                    objCommand.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                if (objTrans != null)
                    objTrans.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                if (objTrans != null)
                    objTrans.Dispose();
                m_UserInfo.CloseConnection();
                objTrans = null;
                objCommand = null;
            }
        }

        //删除操作员信息
        public bool DeleteStaffManageInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
           
            BelralinCommand objCommand = null;

            // Deletes by ID only. On SQL Server the statement is written without FROM.
            string strDeleteStaff = string.Format("DELETE from tbp2puserInfo where ID ='{0}' ", EscapeSqlValue(strID));
            if (m_UserInfo.DataType == DatabaseType.MSSQL) strDeleteStaff = string.Format("DELETE tbp2puserInfo where ID ='{0}' ", EscapeSqlValue(strID));
            if (!m_UserInfo.InitConnection(out strErrMsg)) return false;

            try
            {
                objCommand = m_UserInfo.CreateCommand();
                objCommand.CommandText = strDeleteStaff;
                // An ID that matches no row deletes nothing and still returns true.
                objCommand.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                m_UserInfo.CloseConnection();
                objCommand = null;
            }
        }


        #endregion


        #region 消息报备模块...

        /// <summary>
        /// 获取消息报备的数据集
        /// </summary>
        /// <param name="strOwnerCityName"></param>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        internal DataSet GetBeiAnMessageManageDataSet(string strOwnerCityName, string strFilter, string strOrder, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }
            strErrMsg = "";
            nRecordSetCount = 0;
            nPageCount = 0;
            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            byte[] bteXml = null;
            try
            {
                // Queried by the province number stored in m_UserInfo and the given city name.
                // Unlike the billing queries, nothing is copied back into m_UserInfo.
                bteXml = tempClientService.GetBeiAnMessageManageDataSet(m_UserInfo.ProvinceNum, strOwnerCityName, strFilter, strOrder,
                    nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (bteXml == null) return null;
                DataSet tempDs = DecompressDataSet(bteXml, out strErrMsg);
                return tempDs;
            }
            catch (System.Exception objException)
            {
                strErrMsg = "无法连接到远程服务器！" + objException.Message;
                return null;
            }
            finally
            {
                bteXml = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }

        #endregion

        #region 短信内容通讯录管理 

        /// <summary>
        /// 获取消息管理短信通讯录分组数据集
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSendMessageInfoDiscDataSet(out string strErrMsg)
        {
            // Unlike the paged message queries, there is no activation check here, so this call
            // runs even when RowID is empty.
            strErrMsg = "";
            ClientService.ClientService tempClientService = null;
            byte[] bteXml = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                // The service takes no filter and returns the whole grouping data compressed.
                bteXml = tempClientService.GetSendMessageInfoDiscDataSet(out strErrMsg);
                if (bteXml == null) return null;
                DataSet tempDs = DecompressDataSet(bteXml, out strErrMsg);
                return tempDs;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                bteXml = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion

        #region 消息发送查询...

        /// <summary>
        /// 消息发送查询
        /// </summary>
        /// <param name="strReceiveType"></param>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSendMessageManageDataSet(string strReceiveType, string strFilter, string strOrder, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.RowID == "")
            {
                strErrMsg = "产品未激活！";
                return null;
            }
            nRecordSetCount = 0;
            nPageCount = 0;
            ClientService.ClientService tempClientService = null;
            byte[] bteXml = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                // Filtered on the service side by user type and receive type, with paging handled
                // there and the totals returned through the ref counters.
                bteXml = tempClientService.GetSendMessageManageDataSet(m_UserInfo.UserType, strReceiveType, strFilter, strOrder,
                    nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (bteXml == null) return null;
                DataSet tempDs = DecompressDataSet(bteXml, out strErrMsg);
                return tempDs;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                bteXml = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }


        /// <summary>
        /// 查看短信发送的详细信息
        /// </summary>
        /// <param name="strSendMessageID"></param>
        /// <param name="strReceiveType"></param>
        /// <param name="strFilter"></param>
        /// <param name="strOrder"></param>
        /// <param name="nPageSize"></param>
        /// <param name="nPageIndex"></param>
        /// <param name="nRecordSetCount"></param>
        /// <param name="nPageCount"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetSendMessageDetailsManageDataSet(string strSendMessageID, string strReceiveType, string strFilter, string strOrder, int nPageSize,
            ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // There is no activation check here either; the details are looked up by the sent
            // message's ID.
            strErrMsg = "";
            nRecordSetCount = 0;
            nPageCount = 0;
            ClientService.ClientService tempClientService = null;
            byte[] bteXml = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                bteXml = tempClientService.GetSendMessageDetailsManageDataSet(strSendMessageID, strReceiveType, strFilter, strOrder,
                    nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                if (bteXml == null) return null;
                DataSet tempDs = DecompressDataSet(bteXml, out strErrMsg);
                return tempDs;
            }
            catch (System.Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                bteXml = null;
                tempClientService.Dispose();
                tempClientService = null;
            }
        }

        #endregion

        #region 消息发送...

        /// <summary>
        /// 执行消息发送操作
        /// </summary>
        /// <param name="strCorpType"></param>
        /// <param name="strRecvFilter"></param>
        /// <param name="strFilter"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strHPhoneMark"></param>
        /// <param name="strMark"></param>
        /// <param name="IsHandShortMessage"></param>
        /// <param name="IsMsg"></param>
        /// <param name="IsColorMsg"></param> 
        /// <param name="strFileName"></param>
        /// <param name="buf"></param>
        /// <param name="tempQEIDownLoadDataState"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool SendMessage(string strCorpType, string strRecvFilter, string strFilter, string strGroupID, string strHPhoneMark, string strMark,
            int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, QEIDownLoadDataState tempQEIDownLoadDataState, out string strErrMsg)
        {
            strErrMsg = "";

            WelnoRio.ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                // The completion handler is attached to this proxy only. That handler, not a
                // finally block, disposes the proxy once the send finishes.
                tempClientService.SendMessageCompleted += new WelnoRio.ClientService.SendMessageCompletedEventHandler(tempClientService_SendMessageCompleted);
                // The request starts and control returns at once. tempQEIDownLoadDataState travels
                // as the user state and is how the caller later learns the outcome.
                tempClientService.SendMessageAsync(m_UserInfo.UserType, strCorpType,
                    strRecvFilter, strFilter, strGroupID, m_UserInfo.SignName, strHPhoneMark, strMark, m_UserInfo.UserID,
                    m_UserInfo.UserShowName, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf, tempQEIDownLoadDataState);
                // True here only means the request was started, not that the message was sent.
                return true;
            }
            catch (System.Exception )
            {
                // With no finally block, the proxy is disposed here when starting the request
                // throws.
                tempClientService.Dispose();
                tempClientService = null;
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
        }

        /// <summary>
        /// Completion callback for SendMessageAsync. It disposes the proxy that raised the event,
        /// then records the outcome in the state object passed as user state. IsEnd is set in both
        /// branches, so a caller polling that flag stops waiting whether the call failed or
        /// succeeded.
        /// </summary>
        void tempClientService_SendMessageCompleted(object sender, WelnoRio.ClientService.SendMessageCompletedEventArgs e)
        {
            ClientService.ClientService tempClientService = sender as ClientService.ClientService;
            tempClientService.Dispose();
            tempClientService = null;
            QEIDownLoadDataState tempQEIDownLoadDataState = e.UserState as QEIDownLoadDataState;
            // When Error is set, the event's Result must not be read, because in the event-based
            // async pattern that property throws once an error is present; the state object gets
            // the error text and false instead.
            if (e.Error != null)
            {
                tempQEIDownLoadDataState.ErrMsg = e.Error.Message;
                tempQEIDownLoadDataState.IsEnd = true;
                tempQEIDownLoadDataState.Result = false;
                
            }
            else
            {
                tempQEIDownLoadDataState.IsEnd = true;
                // On success, both the service's boolean and its message are copied to the state
                // object.
                tempQEIDownLoadDataState.Result = e.Result;
                tempQEIDownLoadDataState.ErrMsg = e.strErrMsg;
            }

            
        }


        /// <summary>
        /// The blocking counterpart of SendMessage: it takes a group number instead of a group ID,
        /// has no state object, and returns the service's result directly once the reply arrives.
        /// </summary>
        public bool SendMessage2(string strCorpType, string strRecvFilter, string strFilter, string strGroupNo, string strHPhoneMark, string strMark,
            int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, out string strErrMsg)
        {
            strErrMsg = "";
            
            WelnoRio.ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return false;
            }
            try
            {
                return tempClientService.SendMessage2(m_UserInfo.UserType, strCorpType,
                    strRecvFilter, strFilter, strGroupNo, m_UserInfo.SignName, strHPhoneMark, strMark, m_UserInfo.UserID,
                    m_UserInfo.UserShowName, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf, out strErrMsg);
            }
            catch (System.Exception)
            {
                // Nulling the proxy after disposal makes the finally block's null check skip a
                // second Dispose.
                tempClientService.Dispose();
                tempClientService = null;
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                if (tempClientService != null)
                    tempClientService.Dispose();
                tempClientService = null;
            }
        }
        #endregion


        #region 附件的获取

        /// <summary>
        /// 获取附件详细信息
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strFileName"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public byte[] GetAffixDetails(string strID,string strFileName,out string strErrMsg)
        {
            strErrMsg = "";
            byte[] buf = null;
            // The local database is tried first; a null from it, whether no row was found or an
            // error occurred, falls through to the server.
            buf = GetAffixByte(strID, out strErrMsg);
            if (buf != null) return buf;

            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                 // The server is asked by file name, not by the record ID used for the local
                 // lookup.
                 buf = tempClientService.GetAffixDetails(strFileName,out strErrMsg);
                 // The downloaded bytes go to ModifyAffix under strID; its message replaces the
                 // one the service returned.
                 if (buf != null) ModifyAffix(strID, buf, out strErrMsg);
                 return buf;
            }
            catch (System.Exception objException)
            {
                strErrMsg = objException.Message;
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }


        /// <summary>
        /// 查询消息表中附件信息
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public byte[] GetAffixByte(string strID,out string strErrMsg)
        {
             strErrMsg = "";
            BelralinCommand objCommand = null;
            object obj = null;
            if (!m_UserInfo.InitConnection(out strErrMsg)) return null;
            
            try
            {
                objCommand = m_UserInfo.CreateCommand();
                // Uses the class-wide m_nTimeOut for this command instead of the default timeout.
                objCommand.CommandTimeout = m_nTimeOut;

                // ExecuteScalar returns the first column of the first matching row, so only one
                // attachment per received message ID is read.
                objCommand.CommandText = string.Format("SELECT FILECONTENT  FROM TP2PBRECVMESSAGEAFFIX WHERE RECVMSGID ='{0}'", EscapeSqlValue(strID));

                obj = objCommand.ExecuteScalar();
                // DBNull and a missing row both give null, which GetAffixDetails treats as a cache
                // miss.
                if (obj != null && obj != DBNull.Value) return (byte[])obj;
                return null;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                objCommand = null;
                m_UserInfo.CloseConnection();
            }
        }

        public bool ModifyAffix(string strID, byte[] buf, out string strErrMsg)
        {
            strErrMsg = "";
            BelralinCommand objCommand = null;
            if (!m_UserInfo.InitConnection(out strErrMsg)) return false;
            
            try
            {
                return true;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCommand != null)
                    objCommand.Dispose();
                objCommand = null;
                m_UserInfo.CloseConnection();
            }
        }


        /// <summary>
        /// 发送附件时获取附件
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strServerFileName"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public byte[] GetAffixSendMessage(string strFileName,string strServerFileName, out string strErrMsg)
        {
            strErrMsg = "";
            byte[] buf = null;
            // Looks in the local ServerAffixPath folder under the server file name before asking
            // the service.
            buf =GetAffixSendMessageByte(strServerFileName, out strErrMsg);
            // A local error, such as a folder that could not be created, ends the call here
            // without trying the server.
            if (strErrMsg != "") return null;
             if (buf != null)return buf;

            ClientService.ClientService tempClientService = null;
            GetManageService(out tempClientService);//从总的数据库表中获取
            if (tempClientService == null)
            {
                strErrMsg = "政企服务平台服务器地址为空！";
                return null;
            }
            try
            {
                // The server copy is fetched by strServerFileName through the same service call
                // that GetAffixDetails uses.
                buf = tempClientService.GetAffixDetails(strServerFileName, out strErrMsg);
                // The copy is saved under strFileName, while the lookup above uses
                // strServerFileName. A later call finds it locally only when it passes that same
                // name as the server file name.
                if (buf != null) ModifyAffixSendMessage(strFileName, buf, out strErrMsg);
                return buf;
            }
            catch (System.Exception objException)
            {
                strErrMsg = objException.Message;
                return null;
            }
            finally
            {
                tempClientService.Dispose();
                tempClientService = null;
            }
        }


        /// <summary>
        /// 获取发送的附件
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public byte[] GetAffixSendMessageByte(string strFileName, out string strErrMsg)
        {
            strErrMsg = "";
            // Attachments are kept in a ServerAffixPath folder under the application path;
            // strFileName is appended to it as given.
            string strSendAffixPath = m_UserInfo.ApplicationPath + "\\ServerAffixPath\\";
            // If the folder cannot be created, the message is recorded but the method goes on; the
            // file check below then fails and null is returned with that message.
            if (!Directory.Exists(strSendAffixPath))
            {
                try
                {
                    Directory.CreateDirectory(strSendAffixPath);
                }
                catch (System.Exception objException)
                {
                    strErrMsg = string.Format("创建附件目录：{0} 失败！{1}", strSendAffixPath, objException.Message);
                }
            }
            FileStream objStream = null;
            byte[] buf = null;
            try
            {
                // A missing file returns null with an empty strErrMsg, which callers read as a
                // cache miss rather than an error.
                if (!File.Exists(strSendAffixPath + strFileName)) return null;
                objStream = new FileStream(strSendAffixPath + strFileName, FileMode.Open, FileAccess.Read);
                // The buffer is sized to the whole file and filled with a single Read call.
                buf = new byte[objStream.Length];
                objStream.Read(buf, 0, buf.Length);
                // The stream is closed and nulled before returning, so the finally block finds
                // nothing left to close.
                objStream.Close();
                objStream.Dispose();
                objStream = null;
                return buf;
            }
            catch (System.Exception objException)
            {
                strErrMsg = objException.Message;
                return null;
            }
            finally
            {
                if (objStream != null)
                {
                    objStream.Close();
                    objStream.Dispose();
                }
                objStream = null;
                // Clearing the local variable does not affect the array already handed back to the
                // caller.
                buf = null;
            }
        }


        /// <summary>
        /// 写发送附件文件
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="buf"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public byte[] ModifyAffixSendMessage(string strFileName, byte[] buf, out string strErrMsg)
        {
            strErrMsg = "";
            string strSendAffixPath = m_UserInfo.ApplicationPath + "\\ServerAffixPath\\";
            FileStream objStream = null;
            try
            {

                if (!Directory.Exists(strSendAffixPath)) Directory.CreateDirectory(strSendAffixPath);
                // Any existing file is deleted first, so the new bytes fully replace the old ones.
                if (File.Exists(strSendAffixPath + strFileName)) File.Delete(strSendAffixPath + strFileName);
                objStream = new FileStream(strSendAffixPath + strFileName, FileMode.Create, FileAccess.Write);
                objStream.Write(buf, 0, buf.Length);
                objStream.Flush();
                objStream.Close();
                objStream.Dispose();
                objStream = null;
                // The same array that was passed in is returned on success, and null on failure,
                // with the exception text in strErrMsg.
                return buf;
            }
            catch (System.Exception objException)
            {
                strErrMsg = objException.Message;
                return null;
            }
            finally
            {
                if (objStream != null)
                {
                    objStream.Close();
                    objStream.Dispose();
                }
                objStream = null;
                buf = null;
            }
        }

        #endregion

        /// <summary>
        /// Starts one receive pass with a new state object whose Result begins as false. The
        /// process name passed back through the out parameter is not used.
        /// </summary>
        public void RecvMyMessage()
        {
            QEIDownLoadDataState tempQEIDownLoadDataState = new QEIDownLoadDataState();
            tempQEIDownLoadDataState.Result = false;
            string serviceProcessName = "";
            ReadRecvMessageDataForServer(tempQEIDownLoadDataState, out serviceProcessName);
        }

        /// <summary>
        /// Meant to be called repeatedly, and works in two phases depending on AlterDate. The first
        /// call, while AlterDate is still MinValue, prunes AlertDT. Later calls show at most one
        /// pending reminder each time at least a minute has passed and no popup is visible.
        /// </summary>
        public void TimeAlert()
        {
            System.TimeSpan timespan = System.TimeSpan.MinValue;

            //点对点提醒

            if (AlterDate == System.DateTime.MinValue)  //上一次记录为最小值
            {
                int m = 0;                             //声明m变量  值为0
                // Walks backward so that deleting a row does not shift the rows still to be
                // visited.
                for (int i = m_UserInfo.AlertDT.Rows.Count - 1; i >= 0; i--)
                {

                    // Rows that have never been reminded have no LastRemainDate and are always
                    // kept.
                    if (m_UserInfo.AlertDT.Rows[i]["LastRemainDate"] == DBNull.Value)
                    {
                        continue;
                    }
                    else
                    {
                        // Compared by calendar date string, so a row already reminded at any time
                        // today is removed.
                        if (((DateTime)m_UserInfo.AlertDT.Rows[i]["LastRemainDate"]).ToString("yyyy-MM-dd") == System.DateTime.Now.ToString("yyyy-MM-dd"))
                        {
                            m_UserInfo.AlertDT.Rows[i].Delete();
                        }
                        else
                        {
                            timespan = System.DateTime.Now - (DateTime)(m_UserInfo.AlertDT.Rows[i]["LastRemainDate"]);   //当前时间-数据库时间差值

                            // Only the frequencies "7" and "30" are pruned by age; rows with any
                            // other frequency stay. For example, 10 days since the last reminder
                            // with frequency "7" gives 10/7 = 1, so the row is deleted; 6 days
                            // gives 0 and the row is kept.
                            if (m_UserInfo.AlertDT.Rows[i]["frequency"].ToString() == "7")
                            {
                                m = timespan.Days / 7;
                                if (m >= 1) //超过7天则移除
                                {
                                    m_UserInfo.AlertDT.Rows[i].Delete();
                                }
                            }
                            else if (m_UserInfo.AlertDT.Rows[i]["frequency"].ToString() == "30")
                            {
                                m = timespan.Days / 30;
                                if (m >= 1)  //超过30天则移除
                                {
                                    m_UserInfo.AlertDT.Rows[i].Delete();
                                }
                            }
                        }
                    }
                }
                // AcceptChanges removes the rows marked Deleted from the table for good.
                m_UserInfo.AlertDT.AcceptChanges();
                // Setting AlterDate two minutes in the past lets the next call pass the one-minute
                // check straight away.
                AlterDate = System.DateTime.Now.AddMinutes(-2);  //当前时间-2分钟
            }
            else
            {
                // Nothing happens while the popup is still showing, so reminders never stack.
                if (taskbarNotifier3.Visible) return;
                timespan = System.DateTime.Now - AlterDate;     //当前时间捕获-AlterDate

                // Minutes is the minutes part of the span (0 to 59), not the total. For example,
                // 61 minutes gives 1 and passes, but exactly 60 minutes gives 0 and waits.
                if (timespan.Minutes >= 1)                      //间隔大于等于1分钟时
                {
                    // Rows whose IsRemained is null or 0 are pending; only the first match is
                    // shown per pass.
                    DataRow[] drs = m_UserInfo.AlertDT.Select("IsRemained is null or IsRemained=0");
                    if (drs != null && drs.Length > 0)   //判断内存中未读取信件不为空时
                    {
                        string MSGTitle = drs[0]["Title"].ToString();
                        // Titles longer than 20 characters are cut. For example, a 25-character
                        // title shows its first 20 characters followed by "...".
                        if (MSGTitle.Length > 20)
                        {
                            MSGTitle = MSGTitle.Substring(0, 20) + "...";
                        }
                        // ShowType "0" uses the taskbar popup; any other value puts the message ID
                        // in the toolbar label's Tag, which toolStripLabel1_Click reads.
                        if (drs[0]["ShowType"].ToString() == "0")
                        {
                            taskbarNotifier3.Show(drs[0]["ID"].ToString(), MSGTitle, 500, 3000, 500);   //显示时间
                        }
                        else
                        {
                            if (toolStripLabel1 != null)
                            {
                                toolStripLabel1.Tag = drs[0]["ID"].ToString();//短信ID
                                toolStripLabel1.Text = MSGTitle; //主题
                            }
                        }
                        string strErrMsg = "";
                        // The row is removed from the in-memory table whether or not the database
                        // update succeeds.
                        bool blFlag =UpdateRecvMessageRemainDate(drs[0]["ID"].ToString(), out strErrMsg);//修改当前消息的提醒时间
                        drs[0].Delete(); 
                    }
                    m_UserInfo.AlertDT.AcceptChanges();
                    // Resetting AlterDate here spaces each reminder at least a minute after the
                    // previous pass.
                    AlterDate = System.DateTime.Now;
                }
            }
        }

        /// <summary>
        /// 消息提示框单击事件.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            
            // Does nothing until TimeAlert has stored a message ID in the label's Tag.
            if (toolStripLabel1 == null || toolStripLabel1.Tag == null || toolStripLabel1.Tag.ToString()=="")
                return;

            string strMessageID = toolStripLabel1.Tag.ToString();
            
            WelnoRio.Messages.ShowMessageForm objShowMessageForm = new WelnoRio.Messages.ShowMessageForm(strMessageID);

            try
            {
                // Shown modally, and disposed in finally even if showing it throws.
                objShowMessageForm.ShowDialog();
            }
            finally
            {
                objShowMessageForm.Dispose();
            }
        }

        /// <summary>
        /// Click handler for the popup content. It opens the message whose ID is in
        /// taskbarNotifier3.Tag, and ignores the click when the Tag is missing or empty.
        /// </summary>
        private void ContentClick(Object obj, EventArgs ea)
        {
            if (taskbarNotifier3.Tag == null || taskbarNotifier3.Tag.ToString() == "") return;
            string strID = taskbarNotifier3.Tag.ToString();
            WelnoRio.Messages.ShowMessageForm objShowMessageForm = new WelnoRio.Messages.ShowMessageForm(strID);
            try
            {
                // The popup is hidden before the modal form opens, which also lets TimeAlert
                // resume, since it waits while the popup is visible.
                taskbarNotifier3.Visible=false;
                objShowMessageForm.ShowDialog();
            }
            finally
            {
                objShowMessageForm.Dispose();
            }
        }

        #region 短信分组管理...
        /// <summary>
        /// User type "2" gets its groups from the service variant. Any other type reads the local
        /// group table for this registration code (RowID), sorted by ParentID and then SortNum so
        /// that sibling groups come out together in their set order.
        /// </summary>
        public System.Data.DataTable GetHandMessageGroupManageDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return GetHandMessageGroupManageDataSetForService(out strErrMsg);
            BelralinDataAdapter objDataAdapter = null;
            BelralinCommand objCommand = null;
            DataTable dtGroupContact = null;

            string strSql = string.Format(
                "select * from tbP2pHandMessageGroupDic where RegCode='{0}' order by ParentID,SortNum",
                EscapeSqlValue(m_UserInfo.RowID));

            if (!m_UserInfo.InitConnection(out strErrMsg)) return null;
            try
            {
                dtGroupContact = new DataTable();
                objCommand = m_UserInfo.CreateCommand();
                objDataAdapter = m_UserInfo.CreateDataAdapter(objCommand);
                objDataAdapter.SelectCommand.CommandText = strSql;
                // This fill overload loads the rows directly into a DataTable, not into a DataSet.
                m_UserInfo.DataAdapterFill(objDataAdapter, dtGroupContact);
                return dtGroupContact;
            }
            catch (System.Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (dtGroupContact != null)
                    dtGroupContact.Dispose();
                if (objCommand != null)
                    objCommand.Dispose();
                m_UserInfo.CloseDbDataAdapter(objDataAdapter);
                m_UserInfo.CloseConnection();
                objCommand = null;
                dtGroupContact = null;
                objDataAdapter = null;
            }

        }
        #endregion

        /// <summary>
        /// 转义拼接到SQL语句中的字符串值
        /// </summary>
        /// <param name="objValue"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(object objValue)
        {
            // A null value becomes an empty string; otherwise each single quote is doubled. For
            // example, O'Neil becomes O''Neil, which SQL reads back as the original text inside a
            // quoted literal.
            if (objValue == null) return "";
            return objValue.ToString().Replace("'", "''");
        }
    }
}
