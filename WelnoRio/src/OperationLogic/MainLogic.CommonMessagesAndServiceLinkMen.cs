/*
 * Stores and retrieves short-message groups, messages and contacts, either in a local database or
 * through a remote web service. Each local-database method first checks m_UserInfo.UserType; when
 * it is "2", the call goes to a ForService counterpart, and otherwise the method works through the
 * connection that m_UserInfo owns. That local path calls InitConnection, then creates commands and
 * adapters from m_UserInfo, and closes the connection in its finally block. Each ForService method
 * builds a MessageInfoService proxy from ServerIP2, m_nTimeOut and the proxy settings, and returns
 * the service's result. When the service returns a table, it arrives as compressed bytes that
 * DecompressDataSet turns back into a DataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Web;
using System.Windows.Forms;

using System.Data.SQLite;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace WelnoRio.OperationLogic
{
    partial class MainLogic
    {
        /// <summary>
        /// 交换顺序同级祖父节点
        /// </summary>
        /// <param name="strID1"></param>
        /// <param name="strID2"></param>
        /// <param name="strName1"></param>
        /// <param name="strName2"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateShortMessageGroupIndex(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            // Swaps the sortnum values of two groups so their display order is exchanged. For
            // example, if group ID1 has sortnum 3 and ID2 has sortnum 5, after commit ID1 holds 5
            // and ID2 holds 3. strName1 and strName2 are used only in the error messages.
            strErrMsg = "";
            // For UserType "2" the whole operation is delegated and nothing below runs; the rest
            // of the method is the local-database path.
            if (m_UserInfo.UserType == "2")
                return UpdateShortMessageGroupIndexForService(strID1, strID2, strName1, strName2, out strErrMsg);

            BelralinTransaction objTran = null;
            BelralinCommand objCmd = null;
            object obj = null;
            string strSortnum1 = "";
            string strSortnum2 = "";

            // The connection must be open before CreateCommand. On failure strErrMsg carries
            // InitConnection's message, and the method returns before the try block, so its
            // finally does not run.
            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                return false;
            }

            try
            {
                objCmd = m_UserInfo.CreateCommand();

                //判断第一个分组ID是否存在
                objCmd.CommandText = "select sortnum from tbP2pCommonShortMessageGroupDic where ID=@ID";
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID1));
                // ExecuteScalar gives null when no row has this ID and DBNull when the row's
                // sortnum is empty; both cases stop the swap before anything is written.
                obj = objCmd.ExecuteScalar();
                if (obj == null || obj == DBNull.Value)
                {
                    strErrMsg = "分组：" + strName1 + " 不存在存在！";
                    return false;
                }
                // The value is kept as text and passed back unchanged as a parameter, so no
                // numeric conversion happens on the client.
                strSortnum1 = obj.ToString();

                //判断第二个分组ID是否存在
                objCmd.CommandText = "select sortnum from tbP2pCommonShortMessageGroupDic where ID=@ID";
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID2));
                obj = objCmd.ExecuteScalar();
                if (obj == null || obj == DBNull.Value)
                {
                    strErrMsg = "分组：" + strName2 + " 不存在存在！";
                    return false;
                }
                strSortnum2 = obj.ToString();

                // The transaction starts only after both reads succeed, so the two updates commit
                // together, or a failure in the second rolls back the first.
                objTran = m_UserInfo.BeginTransaction();
                // The command is enlisted so both updates belong to the transaction that is
                // committed or rolled back below.
                objCmd.Transaction = objTran;

                //修改第一个分组ID对应关系
                objCmd.CommandText = "update tbP2pCommonShortMessageGroupDic set SortNum=@SortNum where ID=@ID";
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@SortNum", strSortnum2));
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID1));
                objCmd.ExecuteNonQuery();

                //修改第二个分组ID对应关系
                objCmd.CommandText = "update tbP2pCommonShortMessageGroupDic set SortNum=@SortNum where ID=@ID";
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@SortNum", strSortnum1));
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID2));
                objCmd.ExecuteNonQuery();

                objTran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // objTran is still null if the exception came from one of the reads, so there is
                // nothing to roll back in that case.
                if (objTran != null)
                    objTran.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                // This block also runs after the early false returns for a missing group, so the
                // connection is closed on every path that got past InitConnection.
                if (objTran != null)
                    objTran.Dispose();
                if (objCmd != null)
                    objCmd.Dispose();
                m_UserInfo.CloseConnection();
                objCmd = null;
                objTran = null;
            }
        }

        /// <summary>
        /// 删除自定义短信息分组
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public bool DeleteShortMessageGroupInfo(string strID, out string strErrMsg)
        {
            // Deletes one group and renumbers its siblings. Deletion is refused if any message
            // uses the group or any group has it as parent. The delete and the new sibling numbers
            // are written in a single transaction.
            strErrMsg = "";

            if (m_UserInfo.UserType == "2")
                return DeleteShortMessageGroupInfoForService(strID, out strErrMsg);

            BelralinTransaction objTran = null;
            BelralinCommand objCmd = null;
            BelralinDataAdapter objDataAdapter = null;
            object obj = null;
            DataRow[] drs = null;
            DataTable objDataTable = null;

            string strSql = "delete from tbP2pCommonShortMessageGroupDic where ID=@ID";
            // SQL Server accepts DELETE without FROM; every other DataType uses the FROM form
            // built above.
            if (m_UserInfo.DataType == DatabaseType.MSSQL)
                strSql = "delete tbP2pCommonShortMessageGroupDic where ID=@ID";

            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                return false;
            }

            try
            {
                objCmd = m_UserInfo.CreateCommand();
                objDataAdapter = m_UserInfo.CreateDataAdapter(objCmd);

                //重新计算与当前分组是统计级关系的排序
                objDataAdapter.SelectCommand.CommandText = "select Id,sortnum from tbP2pCommonShortMessageGroupDic where ParentID in(select ParentID from tbP2pCommonShortMessageGroupDic where ID=@ID) order by sortnum";
                objDataAdapter.SelectCommand.Parameters.Clear();
                // This @ID parameter is not cleared before the two usage checks and the delete, so
                // all of those statements bind the same strID through it.
                objDataAdapter.SelectCommand.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID));
                objDataTable = new DataTable();
                m_UserInfo.DataAdapterFill(objDataAdapter, objDataTable);
                // strID is concatenated into a DataTable filter expression, so it has to read as a
                // value comparable with the ID column. For example, "12" gives the filter ID=12.
                drs = objDataTable.Select("ID=" + strID);
                if (drs != null && drs.Length > 0)
                    drs[0].Delete();
                // AcceptChanges drops the deleted row from Rows, so the loop numbers only the
                // survivors. For example, siblings numbered 1, 2, 5, 6, with the one at 2 being
                // deleted, become 1, 2, 3 in order, which closes any gaps.
                objDataTable.AcceptChanges();
                // The new numbers exist only in memory here; they reach the database through the
                // explicit updates after the delete.
                for (int i = 0; i < objDataTable.Rows.Count; i++)
                    objDataTable.Rows[i]["sortnum"] = i + 1;

                //如果当前分组已经被使用则不允许删除改分组
                objDataAdapter.SelectCommand.CommandText = "select ID from tbP2pCommonShortMessageManage where GroupID=@ID";
                // Any message row whose GroupID equals this group blocks the deletion. The return
                // happens before a transaction exists, so nothing has been written.
                obj = objDataAdapter.SelectCommand.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    strErrMsg = "当前分组已经在系统中使用，不能被删除！";
                    return false;
                }

                //如果当前分组下面仍然还有子分组则警告，不允许想当前分组节点被删除，必须先删除所有子分组才行
                objDataAdapter.SelectCommand.CommandText = "select ID from tbP2pCommonShortMessageGroupDic where ParentID=@ID";
                // A single child group is enough to refuse; the children must be deleted first.
                obj = objDataAdapter.SelectCommand.ExecuteScalar();
                if (obj != null && obj != DBNull.Value)
                {
                    strErrMsg = "当前分组下面还存在有子分组，请先删除所有子分组，才能删除当前分组节点！";
                    return false;
                }

                objTran = m_UserInfo.BeginTransaction();
                // The transaction begins only after both checks pass, so a refused deletion never
                // opens one.
                objDataAdapter.SelectCommand.Transaction = objTran;

                //删除当前分组
                objDataAdapter.SelectCommand.CommandText = strSql;
                objDataAdapter.SelectCommand.ExecuteNonQuery();
                // The parameter list is emptied here because the updates below carry their values
                // inline.
                objDataAdapter.SelectCommand.Parameters.Clear();

                //修改删除分组后的一级分组和二级分组的层级关系
                foreach (DataRow dr in objDataTable.Rows)
                {
                    // Placeholder {0} takes the row's ID and {1} takes its new number. For
                    // example, a row with ID 7 in second position gives "... set SortNum=2 where
                    // ID=7". Every sibling is rewritten, even one whose number did not change.
                    objDataAdapter.SelectCommand.CommandText = string.Format("update tbP2pCommonShortMessageGroupDic set SortNum={1} where ID={0}", dr["ID"], dr["sortnum"]);
                    objDataAdapter.SelectCommand.ExecuteNonQuery();
                }
                objTran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rolling back undoes the delete together with any renumbering updates already
                // executed.
                if (objTran != null)
                    objTran.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objTran != null)
                    objTran.Dispose();
                if (objCmd != null)
                    objCmd.Dispose();
                if (objDataTable != null)
                    objDataTable.Dispose();
                // The adapter is released through m_UserInfo rather than disposed directly, and
                // this happens before the connection is closed.
                m_UserInfo.CloseDbDataAdapter(objDataAdapter);
                m_UserInfo.CloseConnection();
                objDataAdapter = null;
                objCmd = null;
                objDataTable = null;
                objTran = null;
            }
        }

        /// <summary>
        /// 获取信息分类表
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetCommonShortMessageManageDataSet(string strGroupID, string strFilter, out string strErrMsg)
        {
            // Returns the message rows visible to the current user. The rows can be restricted to
            // a set of groups and narrowed further by a caller-supplied SQL fragment.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return GetCommonShortMessageManageDataSetForService(strGroupID, strFilter, out strErrMsg);

            BelralinDataAdapter objDataAdapter = null;
            BelralinCommand objCmd = null;
            DataTable dataTable = null;
            // "-1" selects all groups. Any other value is placed inside IN(...), so it may be a
            // comma-separated list; for example, "3,5" gives " and GroupID in(3,5)".
            string strGroupFilter = strGroupID != "-1" ? string.Format(" and GroupID in({0})", strGroupID) : "";
            // {0} is the current UserID, and rows with a null UserID are also returned. {3} is
            // RowID compared with RegCode as quoted text, {1} is the group clause, and {2} is
            // strFilter inserted as-is, so it must begin with its own "and" for the statement to
            // stay valid. The newest IDs come first.
            string strSql = "SELECT * FROM tbP2pCommonShortMessageManage WHERE (UserID={0} or UserID is null)  and RegCode='{3}' {1} {2} ORDER BY ID desc";

            if (!m_UserInfo.InitConnection(out strErrMsg))
                return null;

            // The values are written straight into the statement text rather than bound as
            // parameters.
            strSql = string.Format(strSql, m_UserInfo.UserID, strGroupFilter, strFilter, m_UserInfo.RowID);

            try
            {
                dataTable = new DataTable();
                objCmd = m_UserInfo.CreateCommand();
                objCmd.CommandText = strSql;
                objDataAdapter = m_UserInfo.CreateDataAdapter(objCmd);
                m_UserInfo.DataAdapterFill(objDataAdapter, dataTable);
                return dataTable;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                // null signals failure with strErrMsg set, which callers can tell apart from an
                // empty table on success.
                return null;
            }
            finally
            {
                if (dataTable != null)
                    dataTable.Dispose();
                if (objCmd != null)
                    objCmd.Dispose();
                m_UserInfo.CloseDbDataAdapter(objDataAdapter);
                m_UserInfo.CloseConnection();
                objDataAdapter = null;
                objCmd = null;
                dataTable = null;
            }
        }

        /// <summary>
        /// 更新短信息
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateCommonShortMessageManageInfo(DataRow dr, out string strErrMsg)
        {
            // Saves one message row: an Added row is inserted under a new key and a Modified row
            // is updated. The work runs in a transaction, and the key used is written back into
            // dr.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return UpdateCommonShortMessageManageInfoForService(dr, out strErrMsg);

            BelralinCommand objCmd = null;
            BelralinTransaction objTran = null;
            string strKeyID = "";
            string strInsert = "INSERT INTO tbP2pCommonShortMessageManage(ID,MARK,USERID,GROUPID,RegCode) VALUES(@ID,@MARK,@USERID,@GROUPID,@RegCode)";
            string strUpdate = "UPDATE tbP2pCommonShortMessageManage SET MARK=@MARK,USERID=@USERID,GROUPID=@GROUPID WHERE ID=@ID";
            object obj = null;

            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                return false;
            }

            try
            {
                objCmd = m_UserInfo.CreateCommand();
                // The transaction begins before the max(id) read, so the key lookup and the insert
                // run inside the same transaction.
                objTran = m_UserInfo.BeginTransaction();
                objCmd.Transaction = objTran;
                objCmd.Parameters.Clear();

                if (dr.RowState == DataRowState.Added)
                {
                    objCmd.CommandText = "select max(id) from tbP2pCommonShortMessageManage";
                    obj = objCmd.ExecuteScalar();
                    // The new key is the current maximum plus one, or "1" when the table is empty;
                    // for example, a maximum of 41 gives "42". int.Parse requires the maximum to
                    // fit in an int.
                    strKeyID = obj != null && obj != DBNull.Value ? ((int.Parse(obj.ToString()) + 1).ToString()) : "1";
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    // A Modified row keeps its existing key; only Added and Modified rows are
                    // given a value for strKeyID.
                    strKeyID = dr["ID"].ToString();
                }

                if (dr.RowState == DataRowState.Added)
                    objCmd.CommandText = strInsert;
                else
                    objCmd.CommandText = strUpdate;

                // Parameters are added in the order their placeholders appear in the chosen
                // statement. For an insert the order is @ID, @MARK, @USERID, @GROUPID, @RegCode;
                // for an update, @ID comes last. Keeping this order matters for providers that
                // bind by position.
                if (dr.RowState == DataRowState.Added)
                    objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strKeyID));
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@MARK", dr["MARK"]));
                // USERID is always set to the current user, so updating a row also assigns it to
                // that user, including a row whose UserID was null.
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@USERID", m_UserInfo.UserID));
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@GroupID", dr["GroupID"]));
                // RegCode is supplied only on insert; an update leaves the stored RegCode as it
                // was.
                if (dr.RowState == DataRowState.Added)
                    objCmd.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID));
                if (dr.RowState == DataRowState.Modified)
                    objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", dr["ID"]));
                objCmd.ExecuteNonQuery();
                objTran.Commit();

                // The key is assigned after commit, so an Added row now carries its database ID;
                // for a Modified row the value is the same as before.
                dr["ID"] = strKeyID;
                return true;
            }
            catch (Exception ex)
            {
                if (objTran != null)
                    objTran.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCmd != null)
                    objCmd.Dispose();
                if (objTran != null)
                    objTran.Dispose();
                m_UserInfo.CloseConnection();
                objTran = null;
                objCmd = null;
            }
        }

        /// <summary>
        /// 批量保存短信内容
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool BatchSaveCommonShortMessageManageInfo(DataTable dt, string strGroupID, out string strErrMsg)
        {
            // Inserts each row of dt into group strGroupID. Every row gets its own transaction,
            // and its outcome is written to the row's ErrMsg column, which dt must therefore have.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return BatchSaveCommonShortMessageManageInfoForService(dt, strGroupID, out strErrMsg);

            BelralinCommand objCmd = null;
            BelralinTransaction objTran = null;
            string strKeyID = "";
            string strInsert = "INSERT INTO tbP2pCommonShortMessageManage(ID,MARK,USERID,GROUPID,RegCode) VALUES(@ID,@MARK,@USERID,@GROUPID,@RegCode)";
            object obj = null;

            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                return false;
            }

            try
            {
                objCmd = m_UserInfo.CreateCommand();

                foreach (DataRow dr in dt.Rows)
                {
                    // A blank or whitespace-only MARK is reported on the row and skipped without
                    // touching the database.
                    if (dr["MARK"].ToString().Trim() == "")
                    {
                        dr["ErrMsg"] = "短信内容不能为空！";
                        continue;
                    }

                    try
                    {
                        // Because each row has its own transaction, a failing row is rolled back
                        // alone and the loop continues with the next row.
                        objTran = m_UserInfo.BeginTransaction();
                        objCmd.Transaction = objTran;
                        objCmd.Parameters.Clear();

                        objCmd.CommandText = "select max(id) from tbP2pCommonShortMessageManage";
                        obj = objCmd.ExecuteScalar();
                        // The maximum is read again for every row, so consecutive inserts get
                        // consecutive keys, such as 42 and then 43.
                        strKeyID = obj != null && obj != DBNull.Value ? ((int.Parse(obj.ToString()) + 1).ToString()) : "1";
                        objCmd.CommandText = strInsert;
                        objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strKeyID));
                        objCmd.Parameters.Add(m_UserInfo.CreateParamter("@MARK", dr["MARK"]));
                        objCmd.Parameters.Add(m_UserInfo.CreateParamter("@USERID", m_UserInfo.UserID));
                        // Every row goes into strGroupID; any GroupID value in dt is not used.
                        objCmd.Parameters.Add(m_UserInfo.CreateParamter("@GroupID", strGroupID));
                        objCmd.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID));
                        objCmd.ExecuteNonQuery();
                        objTran.Commit();
                        dr["ErrMsg"] = "保存到数据库成功！";
                    }
                    catch (Exception ex)
                    {
                        if (objTran != null)
                            objTran.Rollback();
                        dr["ErrMsg"] = ("保存失败！" + ex.Message);
                    }
                    finally
                    {
                        if (objTran != null)
                            objTran.Dispose();
                        // The transaction is reset to null so the next row and the outer catch and
                        // finally do not touch one that is already disposed.
                        objTran = null;
                    }
                }

                // true only means the loop finished; individual rows may still have failed, and
                // callers must read ErrMsg for per-row results. false comes from an exception
                // outside the per-row try, such as in CreateCommand.
                return true;
            }
            catch (Exception ex)
            {
                if (objTran != null)
                    objTran.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCmd != null)
                    objCmd.Dispose();
                if (objTran != null)
                    objTran.Dispose();
                m_UserInfo.CloseConnection();
                objTran = null;
                objCmd = null;
            }
        }

        /// <summary>
        /// 删除短信息
        /// </summary>
        /// <returns></returns>
        public bool DeleteCommonShortMessageManageInfo(string strID, out string strErrMsg)
        {
            // Deletes one message by ID without a transaction. Success means the statement ran, so
            // an ID with no matching row still returns true.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return DeleteCommonShortMessageManageInfoForService(strID, out strErrMsg);
            BelralinCommand objCmd = null;
            string strSql = "delete from tbP2pCommonShortMessageManage where ID=@ID";
            // Same dialect switch as the group delete: SQL Server gets the form without FROM.
            if (m_UserInfo.DataType == DatabaseType.MSSQL)
                strSql = "delete tbP2pCommonShortMessageManage where ID=@ID";
            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                return false;
            }

            try
            {
                objCmd = m_UserInfo.CreateCommand();
                objCmd.CommandText = strSql;
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID));
                objCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCmd != null)
                    objCmd.Dispose();
                m_UserInfo.CloseConnection();
                objCmd = null;
            }
        }


        public bool ChangeCommonShortMessageManageGroupInfo(string strID, string strGroupID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return ChangeCommonShortMessageManageGroupInfoForService(strID, strGroupID, out strErrMsg);


            BelralinCommand objCmd = null;
            string strSql = "update tbP2pCommonShortMessageManage set GroupID=@GroupID where ID=@ID";

            if (!m_UserInfo.InitConnection(out strErrMsg))
            {
                return false;
            }

            try
            {
                objCmd = m_UserInfo.CreateCommand();
                objCmd.CommandText = strSql;
                objCmd.Parameters.Clear();
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@GroupID", strGroupID));
                objCmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID));
                objCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (objCmd != null)
                    objCmd.Dispose();
                m_UserInfo.CloseConnection();
                objCmd = null;
            }
        }

        /// <summary>
        /// 查询服务器中的信息类型字典表
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetHandMessageGroupManageDataSetForService(out string strErrMsg)
        {
            // Fetches a group dictionary table from the web service for this RowID. The table is
            // sent compressed and is unpacked here.
            strErrMsg = "";
            // An empty ServerIP2 means no remote server is configured, so the method returns
            // before building the proxy.
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }
            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            // The service file name is appended directly, so ServerIP2 has to end with a path
            // separator.
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            // m_nTimeOut is used as the proxy's request timeout, which the web service client
            // protocol measures in milliseconds.
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                // The second argument makes requests to local addresses bypass the proxy.
                // Credentials are attached only when a proxy user name is set.
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            byte[] zipBytes = null;
            DataTable dt = null;
            DataSet ds = null;
            try
            {
                // The service can return null and fill strErrMsg itself, and that message is
                // passed on unchanged.
                zipBytes = objService.GetHandMessageGroupManageDataSet(m_UserInfo.RowID, out strErrMsg);
                if (zipBytes == null)
                    return null;
                // DecompressDataSet turns the byte array back into a DataSet; on null, its message
                // is returned.
                ds = DecompressDataSet(zipBytes, out strErrMsg);
                if (ds == null)
                    return null;
                // The first table is copied so the returned table is separate from ds, which is
                // disposed in finally.
                dt = ds.Tables[0].Copy();
                return dt;
            }
            catch (Exception)
            {
                // Any exception, including one from decompression, is replaced by this fixed
                // message, and the original details are discarded.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
                if (dt != null)
                    dt.Dispose();
                zipBytes = null;
            }
        }
        /// <summary>
        /// 更新自定义短信分组
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strName"></param>
        /// <param name="strParentID"></param>
        /// <returns></returns>
        public bool UpdateHandMessageGroupInfoForService(ref string strID, string strName, string strParentID, int IsPublic, out string strErrMsg)
        {
            // Sends a group's name, parent and IsPublic flag to the service, together with RowID
            // and UserID. strID is passed by reference, so any ID the service writes back reaches
            // the caller. The result and strErrMsg come from the service.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }
            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            try
            {
                return objService.UpdateHandMessageGroupInfo(m_UserInfo.RowID, ref strID, strName, strParentID, IsPublic, m_UserInfo.UserID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
            }
        }

        /// <summary>
        /// 交换顺序同级祖父节点
        /// </summary>
        /// <param name="strID1"></param>
        /// <param name="strID2"></param>
        /// <param name="strName1"></param>
        /// <param name="strName2"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateHandMessageGroupIndexForService(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            // Forwards the two IDs and names to the service without RowID or UserID. Unlike the
            // local swap, no sortnum is read here.
            strErrMsg = "";

            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            try
            {
                return objService.UpdateHandMessageGroupIndex(strID1, strID2, strName1, strName2, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
            }
        }

        /// <summary>
        /// 删除自定义短信息分组
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public bool DeleteHandMessageGroupInfoForService(string strID, out string strErrMsg)
        {
            // Forwards only the group ID; any refusal comes back from the service as false with
            // its message in strErrMsg.
            strErrMsg = "";

            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                return objService.DeleteHandMessageGroupInfo(strID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
            }
        }

        /// <summary>
        /// 获取常用联系人字典表
        /// </summary>
        /// <returns></returns>
        public DataTable GetLinkManManageDictionaryDataSetForService(out string strErrMsg)
        {
            // Fetches the contact dictionary table. Unlike the other fetches in this class, it
            // sends neither RowID nor UserID.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] zipBytes = null;
            DataTable dt = null;
            DataSet ds = null;
            try
            {
                // The reply is unpacked with the same null checks, DecompressDataSet call and
                // first-table copy as the group dictionary fetch.
                zipBytes = objService.GetLinkManManageDictionaryDataSet(out strErrMsg);
                if (zipBytes == null)
                    return null;
                ds = DecompressDataSet(zipBytes, out strErrMsg);
                if (ds == null)
                    return null;
                dt = ds.Tables[0].Copy();
                return dt;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
                if (dt != null)
                    dt.Dispose();
                zipBytes = null;
            }
        }

        /// <summary>
        /// 常用联系人管理
        /// </summary>
        /// <param name="strGroupID"></param>
        /// <param name="strFilter"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetLinkManManageManageDataSetForService(string strGroupID, string strFilter, int IsPublic, out string strErrMsg)
        {
            // Fetches the contact list for a group, filter string and IsPublic flag, with RowID
            // and UserID added.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] zipBytes = null;
            DataTable dt = null;
            DataSet ds = null;
            try
            {
                // strFilter is sent as-is; how it is applied depends on the service.
                zipBytes = objService.GetLinkManManageManageDataSet(m_UserInfo.RowID, strGroupID, strFilter, IsPublic, m_UserInfo.UserID, out strErrMsg);
                if (zipBytes == null)
                    return null;
                ds = DecompressDataSet(zipBytes, out strErrMsg);
                if (ds == null)
                    return null;
                dt = ds.Tables[0].Copy();
                return dt;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
                if (dt != null)
                    dt.Dispose();
                zipBytes = null;
            }
        }


        /// <summary>
        /// 获取常用联系人时间信息设置表
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetLinkManSpecDateDataSetForService(string strID, out string strErrMsg)
        {
            // Fetches the date-settings table for the contact identified by strID.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            byte[] zipBytes = null;
            DataTable dt = null;
            DataSet ds = null;
            try
            {
                zipBytes = objService.GetLinkManSpecDateDataSet(strID, out strErrMsg);
                if (zipBytes == null)
                    return null;
                ds = DecompressDataSet(zipBytes, out strErrMsg);
                if (ds == null)
                    return null;
                dt = ds.Tables[0].Copy();
                return dt;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
                if (dt != null)
                    dt.Dispose();
                zipBytes = null;
            }
        }

        /// <summary>
        /// 更新常用联系人信息主表和子表
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="specdt"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateKeHuLinkManInfoForService(DataRow dr, DataTable specdt, out string strErrMsg)
        {
            // Packs one contact row and its optional date-settings table into DataSets and sends
            // them to the service. On success, the key the service returns is stored in dr["ID"].
            strErrMsg = "";
            DataSet ds = new DataSet();
            // Clone copies only the schema, and ImportRow then copies the row with its values and
            // RowState, so the service receives the row's state.
            ds.Tables.Add(dr.Table.Clone());
            ds.Tables[0].ImportRow(dr);
            DataSet specds = null;
            // A null specdt is sent as a null DataSet, not as an empty one.
            if (specdt != null)
            {
                specds = new DataSet();
                specds.Tables.Add(specdt.Copy());
            }

            bool bInsert = true;
            string strKeyID = "";

            // Only a Modified row is sent as an update. Any other state, Unchanged included, is
            // sent as an insert with an empty key.
            if (dr.RowState == DataRowState.Modified)
            {
                bInsert = false;
                strKeyID = dr["ID"].ToString();
            }


            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                // strKeyID is passed by reference. On success the returned key is written to
                // dr["ID"]; on failure dr keeps its ID.
                bool bOk = objService.UpdateKeHuLinkManInfo(m_UserInfo.RowID, ref strKeyID, ds, specds, m_UserInfo.UserID, bInsert, out strErrMsg);
                if (bOk)
                    dr["ID"] = strKeyID;
                return bOk;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
                if (specds != null)
                    specds.Dispose();
            }
        }

        /// <summary>
        /// 批量保存常用联系人信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool BatchSaveKeHuLinkManInfoForService(DataTable dt, string strGroupID, out string strErrMsg)
        {
            // Sends a copy of the contact table and a target group to the service. On success, the
            // caller's table is replaced by what the service returns.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            DataSet ds = new DataSet();
            // The service works on a copy, so dt is left alone unless the call succeeds.
            ds.Tables.Add(dt.Copy());
            try
            {
                // ds is passed by reference, so after the call it refers to whatever DataSet the
                // service returned.
                bool bOk = objService.BatchSaveKeHuLinkManInfo(m_UserInfo.RowID, ref ds, strGroupID, m_UserInfo.UserID, out strErrMsg);
                if (bOk)
                {
                    // On success dt is emptied and refilled from the first returned table; on
                    // failure or exception dt is untouched.
                    dt.Clear();
                    dt.Merge(ds.Tables[0]);
                }
                return bOk;
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
            }
        }

        /// <summary>
        /// 上传outlook常用联系人信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdloadImportOutLookLinkManInfoForService(DataTable dt, string strGroupID, out string strErrMsg)
        {
            // Sends a copy of the imported contact table and the target group to the service.
            // Nothing is written back, so dt is the same after the call whether it succeeds or
            // fails.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            try
            {
                return objService.UpdloadImportOutLookLinkManInfo(m_UserInfo.RowID, ds, strGroupID, m_UserInfo.UserID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
                if (ds != null)
                    ds.Dispose();
            }
        }

        /// <summary>
        /// 删除常用联系人
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteKeHuLinkManInfoForService(string strID, out string strErrMsg)
        {
            // Forwards only the contact ID; the result and any message come from the service.
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return false;
            }

            WelnoRio.MessageInfoService.MessageInfoService objService = new WelnoRio.MessageInfoService.MessageInfoService();
            objService.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            objService.Timeout = m_nTimeOut;

            if (m_UserInfo.ProxyUrl != "")
            {
                objService.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    objService.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }
            try
            {
                return objService.DeleteKeHuLinkManInfo(strID, out strErrMsg);
            }
            catch (Exception)
            {
                strErrMsg = "无法连接到远程服务器！";
                return false;
            }
            finally
            {
                objService.Dispose();
                objService = null;
            }
        }
    }
}
