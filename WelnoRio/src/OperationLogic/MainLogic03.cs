/*
 * Maintains a tree of contact groups and the contact records filed under them. The group methods
 * add or rename a group, swap the sort positions of two groups, and delete a leaf group while
 * renumbering its siblings. The read methods return the sex lookup table, a contact list filtered
 * by visibility and group, and a contact's special dates. The save method inserts or updates one
 * contact and replaces its special dates. Each public method first hands off to its matching
 * ...ForService method when m_UserInfo.UserType is "2". Otherwise it opens the connection through
 * m_UserInfo, runs its SQL, and closes everything in finally. Failures are reported through
 * strErrMsg as false or null, not thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


namespace WelnoRio.OperationLogic
{
    partial class MainLogic
    {
        /// <summary>
        /// 修改客户手机联系人分组数据
        /// </summary>
        public bool UpdateHandMessageGroupInfo(ref string strID, string strName, string strParentID,int IsPublic, out string strErrMsg)
        {
            // The out parameter has to be assigned before any return, including the early return
            // to the service variant.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return UpdateHandMessageGroupInfoForService(ref strID, strName, strParentID,IsPublic, out strErrMsg);

            BelralinTransaction tn = null;
            BelralinCommand com = null;
            object val = null;
            string strSortID = "";
            // Insert template for a new group. Slots {0} and {2} to {6} are filled at the format
            // call below with the ID, sort number, parent, user, IsPublic and RowID. The name is
            // bound only through @Name, so the strName passed into slot 1 is not used.
            string strSql = "insert into tbP2pHandMessageGroupDic(ID,Name,SortNum,ParentID,UserID,IsPublic,RegCode) values({0},@Name,{2},{3},{4},{5},'{6}');";

            // A non-empty strID means this is a rename of an existing group. Only Name changes;
            // the parent, sort position and IsPublic stay as they are.
            if (strID != "")
                strSql = string.Format("update tbP2pHandMessageGroupDic set Name=@Name where id={0}", strID, strName);

            // If the connection cannot be opened, InitConnection has already filled strErrMsg and
            // nothing has been touched.
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return false;
            try
            {
                com = m_UserInfo.CreateCommand();
                // Duplicate check limited to the same user, parent and visibility. The name
                // arrives through @Name, and format slot 1 is skipped.
                com.CommandText = string.Format("select ID from tbP2pHandMessageGroupDic where UserID={2} and ParentID={0} and name=@Name and IsPublic={3}", strParentID, strName, m_UserInfo.UserID,IsPublic);
                com.Parameters.Add(m_UserInfo.CreateParamter("@Name", strName, -1));
                val = com.ExecuteScalar();
                // Parameters are cleared so that the max() queries run without parameters and
                // @Name can be added again before the write without a duplicate entry.
                com.Parameters.Clear();
                // A hit whose ID equals strID is the group being renamed. For example, renaming
                // group 5 to its current name returns "5", which equals strID "5", so the rename
                // goes through. Any other ID means a sibling already has that name.
                if (val != null && val != DBNull.Value && val.ToString() != strID)
                {
                    strErrMsg = "分组名称在已经存在！";
                    return false;
                }


                // The transaction starts only after the duplicate check, so a rejected name
                // returns without opening one.
                tn = m_UserInfo.BeginTransaction();
                com.Transaction = tn;
                if (strID == "")
                {
                    // The new ID is max+1 over the whole table, not per user. A max of 41 gives
                    // "42", and an empty table gives "1". Because strID is ref, the caller
                    // receives this value. It is assigned before the insert runs, so it stays
                    // changed even if the insert fails.
                    com.CommandText = "select max(id) from tbP2pHandMessageGroupDic";
                    val = com.ExecuteScalar();
                    if (val == null || val == DBNull.Value)
                        strID = "1";
                    else
                        strID = (int.Parse(val.ToString()) + 1).ToString();

                    // The sort number is max+1 among groups with the same user, parent and
                    // visibility, which places the new group last among its siblings.
                    com.CommandText = string.Format("select max(sortnum) from tbP2pHandMessageGroupDic where UserID={0} and ParentID={1} and IsPublic={2}", m_UserInfo.UserID, strParentID,IsPublic);
                    val = com.ExecuteScalar();
                    if (val == null || val == DBNull.Value)
                        strSortID = "1";
                    else
                        strSortID = (int.Parse(val.ToString()) + 1).ToString();

                    // Only the insert path formats strSql. The update string was already complete
                    // when it was built.
                    strSql = string.Format(strSql, strID, strName, strSortID, strParentID, m_UserInfo.UserID,IsPublic,m_UserInfo.RowID);
                }
                
                com.CommandText = strSql;
                com.Parameters.Add(m_UserInfo.CreateParamter("@Name", strName, -1));
                // The same statement serves both insert and rename; @Name is the only parameter
                // either one needs.
                com.ExecuteNonQuery();
                tn.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // tn is still null when the failure happens before BeginTransaction, for example
                // in the duplicate query, so there is nothing to roll back.
                if (tn != null)
                    tn.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                // finally also runs after the early duplicate-name return, so the connection is
                // closed on every path.
                if (tn != null)
                    tn.Dispose();
                if (com != null)
                    com.Dispose();
                m_UserInfo.CloseConnection();
                com = null;
                tn = null;
            }
        }

        /// <summary>
        /// 修改客户手机联系人分组顺序数据
        /// </summary>
        public bool UpdateHandMessageGroupIndex(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return UpdateHandMessageGroupIndexForService(strID1, strID2, strName1, strName2, out strErrMsg);

            BelralinTransaction tn = null;
            BelralinCommand com = null;
            object val = null;
            string strSortNum1 = "";
            string strSortNum2 = "";
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return false;
            try
            {
                com = m_UserInfo.CreateCommand();

                // Both sort numbers are read before any write. A missing row or a null sortnum
                // stops the method before a transaction is opened. strName1 and strName2 are used
                // only in these messages.
                com.CommandText = string.Format("select sortnum from tbP2pHandMessageGroupDic where ID={0}", strID1);
                val = com.ExecuteScalar();
                if (val == null || val == DBNull.Value)
                {
                    strErrMsg = "分组：" + strName1 + " 不存在存在！";
                    return false;
                }
                else
                    strSortNum1 = val.ToString();

                com.CommandText = string.Format("select sortnum from tbP2pHandMessageGroupDic where ID={0}", strID2);
                val = com.ExecuteScalar();
                if (val == null || val == DBNull.Value)
                {
                    strErrMsg = "分组：" + strName2 + " 不存在存在！";
                    return false;
                }
                else
                    strSortNum2 = val.ToString();


                // The two groups swap positions. For example, if group 3 has sortnum 2 and group 7
                // has sortnum 5, group 3 gets 5 and group 7 gets 2. Both updates share one
                // transaction, so either both change or neither does. No check is made that the
                // two groups share a parent.
                tn = m_UserInfo.BeginTransaction();
                com.Transaction = tn;

                com.CommandText = string.Format("update tbP2pHandMessageGroupDic set SortNum={1} where ID={0}", strID1, strSortNum2);
                com.ExecuteNonQuery();
                com.CommandText = string.Format("update tbP2pHandMessageGroupDic set SortNum={1} where ID={0}", strID2, strSortNum1);
                com.ExecuteNonQuery();

                tn.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (tn != null)
                    tn.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (tn != null)
                    tn.Dispose();
                if (com != null)
                    com.Dispose();
                m_UserInfo.CloseConnection();
                com = null;
                tn = null;
            }
        }

        /// <summary>
        /// 删除客户手机联系人分组数据
        /// </summary>
        public bool DeleteHandMessageGroupInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return DeleteHandMessageGroupInfoForService(strID, out strErrMsg);

            BelralinTransaction tn = null;
            BelralinCommand com = null;
            BelralinDataAdapter da = null;
            object val = null;
            DataRow[] drAy = null;
            DataTable tbl = null;
            // Default delete statement; for MSSQL the next line replaces it with the form without
            // FROM.
            string strSql = string.Format("delete from tbP2pHandMessageGroupDic where ID={0}", strID);

            if (m_UserInfo.DataType == DatabaseType.MSSQL)
                strSql = string.Format("delete tbP2pHandMessageGroupDic where ID={0}", strID);

            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return false;
            try
            {
                com = m_UserInfo.CreateCommand();
                da = m_UserInfo.CreateDataAdapter(com);
                // Loads every sibling of the target, meaning all rows sharing its ParentID with
                // the target included, ordered by sortnum. These rows are the basis for
                // renumbering.
                da.SelectCommand.CommandText = string.Format("select Id,sortnum from tbP2pHandMessageGroupDic where ParentID in(select ParentID from tbP2pHandMessageGroupDic where ID={0}) order by sortnum", strID);
                tbl = new DataTable();
                m_UserInfo.DataAdapterFill(da, tbl);

                // The target is removed only from the in-memory table here; the database row is
                // deleted later, inside the transaction.
                drAy = tbl.Select("ID=" + strID);
                if (drAy != null && drAy.Length > 0)
                    drAy[0].Delete();

                // AcceptChanges physically drops the deleted row, so Rows.Count and the indexes
                // cover only the remaining siblings. A row still in the Deleted state would throw
                // when its sortnum was set.
                tbl.AcceptChanges();
                // Survivors are renumbered 1..n in their old order, closing the gap. For example,
                // siblings 1,2,3,4 with the second one deleted become 1,2,3.
                for (int i = 0; i < tbl.Rows.Count; i++)
                    tbl.Rows[i]["sortnum"] = i + 1;

                // A group still referenced by any contact is refused. These checks run before the
                // transaction, and the renumbering so far lives only in memory, so nothing is
                // written.
                da.SelectCommand.CommandText = string.Format("select ID from tbP2pLinkManManage where GroupID={0}", strID);
                val = da.SelectCommand.ExecuteScalar();
                if (val != null && val != DBNull.Value)
                {
                    strErrMsg = "当前分组已经在系统中使用，不能被删除！";
                    return false;
                }

                // A group with child groups is refused as well, so only leaf groups can be
                // removed.
                da.SelectCommand.CommandText = string.Format("select ID from tbP2pHandMessageGroupDic where ParentID={0}", strID);
                val = da.SelectCommand.ExecuteScalar();
                if (val != null && val != DBNull.Value)
                {
                    strErrMsg = "当前分组下面还存在有子分组，请先删除所有子分组，才能删除当前分组节点！";
                    return false;
                }


                // The delete and the sortnum write-back share one transaction. Every remaining
                // sibling is written, including rows whose number did not change.
                tn = m_UserInfo.BeginTransaction();
                da.SelectCommand.Transaction = tn;
                da.SelectCommand.CommandText = strSql;
                da.SelectCommand.ExecuteNonQuery();
                foreach (DataRow dr in tbl.Rows)
                {
                    da.SelectCommand.CommandText = string.Format("update tbP2pHandMessageGroupDic set SortNum={1} where ID={0}", dr["ID"], dr["sortnum"]);
                    da.SelectCommand.ExecuteNonQuery();
                }

                tn.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (tn != null)
                    tn.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (tn != null)
                    tn.Dispose();
                if (com != null)
                    com.Dispose();
                if (tbl != null)
                    tbl.Dispose();
                // The adapter is released through m_UserInfo before the connection is closed.
                m_UserInfo.CloseDbDataAdapter(da);
                m_UserInfo.CloseConnection();
                da = null;
                com = null;
                tbl = null;
                tn = null;
            }
        }

        /// <summary>
        /// 获取性别数据表
        /// </summary>
        public DataTable GetLinkManManageDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return GetLinkManManageDictionaryDataSetForService(out strErrMsg);

            BelralinDataAdapter da = null;
            BelralinCommand com = null;
            DataTable tbl = null;
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return null;
            try
            {
                com = m_UserInfo.CreateCommand();
                da = m_UserInfo.CreateDataAdapter(com);
                // Reads the whole tbp2psex table ordered by id. Its NAME column is the one joined
                // as SEXIDNAME in the contact list query.
                da.SelectCommand.CommandText = "select * from tbp2psex order by id";
                tbl = new DataTable();
                m_UserInfo.DataAdapterFill(da, tbl);
                // finally calls Dispose on this same table. DataTable.Dispose does not clear rows,
                // so the caller still gets the filled data.
                return tbl;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tbl != null)
                    tbl.Dispose();
                if (com != null)
                    com.Dispose();
                m_UserInfo.CloseDbDataAdapter(da);
                m_UserInfo.CloseConnection();
                da = null;
                com = null;
                tbl = null;
            }
        }

        /// <summary>
        /// 根据分组获取客户手机联系人管理数据
        /// </summary>
        public DataTable GetLinkManManageManageDataSet(string strGroupID, string strFilter,int IsPublic, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return GetLinkManManageManageDataSetForService(strGroupID, strFilter,IsPublic, out strErrMsg);

            BelralinDataAdapter da = null;
            BelralinCommand com = null;
            DataTable tbl = null;
            // Slot {0} takes the visibility and group condition, {1} takes the caller's filter
            // text verbatim, and {2} takes RowID compared against RegCode. The LEFT JOIN keeps
            // contacts without a matching sex row, and their SEXIDNAME is null.
            string strSql = "SELECT tbP2pLinkManManage.*,tbp2psex.NAME AS SEXIDNAME "
                          + " FROM tbP2pLinkManManage tbP2pLinkManManage "
                          + " LEFT JOIN tbp2psex tbp2psex "
                          + " ON tbp2psex.ID = tbP2pLinkManManage.SEXID "
                          + " WHERE RegCode='{2}' {0} {1} ORDER BY CreateDateTime";

            string strWhere = "";
            // Only 1 selects public contacts; any other IsPublic value takes the private branch.
            if (IsPublic == 1)//表示公共
            {
                // "-1" means all groups. Any other value goes inside IN(...), so a list such as
                // "3,8" becomes GroupID in(3,8).
                if (strGroupID != "-1")
                    strWhere = string.Format(" and tbP2pLinkManManage.IsPublic=1 and tbP2pLinkManManage.GroupID in({0})", strGroupID);
                else
                    strWhere = " and tbP2pLinkManManage.IsPublic=1";
            }
            else //表示私有
            {
                // Private contacts are limited to the current user. Public contacts are not
                // filtered by user, only by RegCode and group.
                if (strGroupID == "-1")
                    strWhere = " and tbP2pLinkManManage.IsPublic=0 and tbP2pLinkManManage.UserID=" + m_UserInfo.UserID;
                else
                    strWhere = string.Format(" and tbP2pLinkManManage.IsPublic=0 and tbP2pLinkManManage.UserID={0} and tbP2pLinkManManage.GroupID in({1})", m_UserInfo.UserID, strGroupID);
            }

            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return null;

            // strFilter is inserted as-is after the condition, so it must be empty or begin with a
            // connector such as " and ...".
            strSql = string.Format(strSql, strWhere,strFilter,m_UserInfo.RowID);

            try
            {
                tbl = new DataTable();
                com = m_UserInfo.CreateCommand();
                da = m_UserInfo.CreateDataAdapter(com);
                da.SelectCommand.CommandText = strSql;
                m_UserInfo.DataAdapterFill(da, tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tbl != null)
                    tbl.Dispose();
                if (com != null)
                    com.Dispose();
                m_UserInfo.CloseDbDataAdapter(da);
                m_UserInfo.CloseConnection();
                da = null;
                com = null;
                tbl = null;
            }
        }

        /// <summary>
        /// 根据ID获取指定联系人特殊日期信息
        /// </summary>
        public DataTable GetLinkManSpecDateDataSet(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return GetLinkManSpecDateDataSetForService(strID, out strErrMsg);

            BelralinCommand com = null;
            BelralinDataAdapter da = null;
            DataTable tbl = null;
            // The connection opens before the empty-ID substitution; if it fails, null is returned
            // with strErrMsg set.
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return null;
            // An empty ID, as with a contact not yet saved, is replaced by -1 so that the
            // LinkManID={0} clause stays well formed. The query then matches only rows whose
            // LinkManID is -1.
            if (strID == "")
                strID = "-1";

            try
            {
                tbl = new DataTable();
                com = m_UserInfo.CreateCommand();
                da = m_UserInfo.CreateDataAdapter(com);
                da.SelectCommand.CommandText = string.Format("select * from tbp2pspecDateManage where LinkManID={0} order by SpecDate", strID);
                m_UserInfo.DataAdapterFill(da, tbl);
                return tbl;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (tbl != null)
                    tbl.Dispose();
                if (com != null)
                    com.Dispose();
                m_UserInfo.CloseDbDataAdapter(da);
                m_UserInfo.CloseConnection();
                da = null;
                com = null;
                tbl = null;
            }
        }

        /// <summary>
        /// 更新客户手机联系人数据
        /// </summary>
        public bool UpdateKeHuLinkManInfo(DataRow dr, DataTable specdt, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return UpdateKeHuLinkManInfoForService(dr, specdt, out strErrMsg);

            BelralinCommand com = null;
            BelralinTransaction tn = null;
            string strID = "";
            string strName = "";
            // Insert with every value bound as a parameter, including the precomputed ID and
            // RegCode.
            string strSql = "INSERT INTO tbP2pLinkManManage(ID,NAME,CORPNAME,APPELLATION,PHONE,MOBILETELEPHONE,HOMEPHONE,EMAIL,AVOCATION,KEHUDEPTNAME,KEHUDUTY,MARK,BIRTHDAY,SEXID,QQ,MSN,FAX,ADDRESS,CREATEDATETIME,USERID,GroupID,IsPublic,RegCode) "
                          + " VALUES(@ID,@NAME,@CORPNAME,@APPELLATION,@PHONE,@MOBILETELEPHONE,@HOMEPHONE,@EMAIL,@AVOCATION,@KEHUDEPTNAME,@KEHUDUTY,@MARK,@BIRTHDAY,@SEXID,@QQ,@MSN,@FAX,@ADDRESS,@CREATEDATETIME,@USERID,@GROUPID,@ISPUBLIC,@RegCode)";

            // The update leaves RegCode unchanged and uses @ID only in the WHERE clause.
            string strUpdateSql = "UPDATE tbP2pLinkManManage SET "
                                + " NAME=@NAME,CORPNAME=@CORPNAME,APPELLATION=@APPELLATION,"
                                + " PHONE=@PHONE,MOBILETELEPHONE=@MOBILETELEPHONE,HOMEPHONE=@HOMEPHONE,EMAIL=@EMAIL,"
                                + " AVOCATION=@AVOCATION,KEHUDEPTNAME=@KEHUDEPTNAME,KEHUDUTY=@KEHUDUTY,MARK=@MARK,"
                                + " BIRTHDAY=@BIRTHDAY,SEXID=@SEXID,"
                                + " QQ=@QQ,MSN=@MSN,FAX=@FAX,ADDRESS=@ADDRESS,CREATEDATETIME=@CREATEDATETIME,"
                                + " USERID=@USERID,GroupID=@GroupID,ISPUBLIC=@ISPUBLIC WHERE ID=@ID";

            // Duplicate-check templates for one to four phone numbers. A contact is a duplicate
            // when another row has the same RegCode, user and name, and any of the new contact's
            // numbers appears in any of that row's four number columns. Only the two highest
            // slots, user and RowID, are actually substituted; the name and numbers bind through
            // @ExistName and @P1..@P4.
            string strExistsSql = "select ID from tbP2pLinkManManage where RegCode='{3}' and UserID={2} and Name=@ExistName and (Phone=@P1 or MobileTelephone=@P1 or HomePhone=@P1 or Fax=@P1)";

            string strExistsSql1 = "select ID from tbP2pLinkManManage where RegCode='{4}' and UserID={3} and Name=@ExistName and (Phone=@P1 or MobileTelephone=@P1 or HomePhone=@P1 or Fax=@P1 or Phone=@P2 or MobileTelephone=@P2 or HomePhone=@P2 or Fax=@P2)";

            string strExistsSql2 = "select ID from tbP2pLinkManManage where RegCode='{5}' and UserID={4} and Name=@ExistName and (Phone=@P1 or MobileTelephone=@P1 or HomePhone=@P1 or Fax=@P1 or Phone=@P2 or MobileTelephone=@P2 or HomePhone=@P2 or Fax=@P2 or Phone=@P3 or MobileTelephone=@P3 or HomePhone=@P3 or Fax=@P3)";

            string strExistsSql3 = "select ID from tbP2pLinkManManage where RegCode='{6}' and UserID={5} and Name=@ExistName and (Phone=@P1 or MobileTelephone=@P1 or HomePhone=@P1 or Fax=@P1 or Phone=@P2 or MobileTelephone=@P2 or HomePhone=@P2 or Fax=@P2 or Phone=@P3 or MobileTelephone=@P3 or HomePhone=@P3 or Fax=@P3 or Phone=@P4 or MobileTelephone=@P4 or HomePhone=@P4 or Fax=@P4)";

            // Used when the contact has no numbers at all. In that case a duplicate is the same
            // name with all four number columns empty or null.
            string strExistsSql4 = "select ID from tbP2pLinkManManage where RegCode='{2}' and UserID={1} and Name=@ExistName and (Phone='' or Phone is null) and (MobileTelephone='' or MobileTelephone is null) and (HomePhone='' or HomePhone is null) and (Fax='' or Fax is null)";


            object val = null;
            List<string> pList = new List<string>();
            if (m_UserInfo.InitConnection(out strErrMsg) == false)
                return false;
            try
            {
                com = m_UserInfo.CreateCommand();
                // The transaction opens before max(id) is read, so the ID lookup and the insert
                // happen inside it.
                tn = m_UserInfo.BeginTransaction();
                com.Transaction = tn;

                com.Parameters.Clear();

                // Added rows get a new ID of max+1 over the whole table, or "1" if the table is
                // empty. Modified rows keep their own ID.
                if (dr.RowState == DataRowState.Added)
                {
                    com.CommandText = "select max(id) from tbP2pLinkManManage";
                    val = com.ExecuteScalar();
                    strID = val == null || val == DBNull.Value ? "1" : (int.Parse(val.ToString()) + 1).ToString();
                }
                else if (dr.RowState == DataRowState.Modified)
                {
                    strID = dr["ID"].ToString();
                }

                // Non-empty numbers are collected in the fixed order Phone, Mobile, Home, Fax.
                // DBNull.ToString() is "", so null columns are skipped too. For example, if only
                // Mobile and Fax are filled, pList has two entries, strExistsSql1 is chosen, @P1
                // is the mobile number and @P2 is the fax.
                if (dr["Phone"].ToString() != "")
                    pList.Add(dr["Phone"].ToString());
                if (dr["MOBILETELEPHONE"].ToString() != "")
                    pList.Add(dr["MOBILETELEPHONE"].ToString());
                if (dr["HomePhone"].ToString() != "")
                    pList.Add(dr["HomePhone"].ToString());
                if (dr["Fax"].ToString() != "")
                    pList.Add(dr["Fax"].ToString());

                strName = dr["Name"].ToString();
                if (pList.Count == 1)
                    com.CommandText = string.Format(strExistsSql, strName, pList[0], m_UserInfo.UserID, m_UserInfo.RowID);
                else if (pList.Count == 2)
                    com.CommandText = string.Format(strExistsSql1, strName, pList[0], pList[1], m_UserInfo.UserID, m_UserInfo.RowID);
                else if (pList.Count == 3)
                    com.CommandText = string.Format(strExistsSql2, strName, pList[0], pList[1], pList[2], m_UserInfo.UserID, m_UserInfo.RowID);
                else if (pList.Count == 4)
                    com.CommandText = string.Format(strExistsSql3, strName, pList[0], pList[1], pList[2], pList[3], m_UserInfo.UserID, m_UserInfo.RowID);
                else
                    com.CommandText = string.Format(strExistsSql4, strName, m_UserInfo.UserID, m_UserInfo.RowID);

                com.Parameters.Add(m_UserInfo.CreateParamter("@ExistName", strName, -1));
                for (int i = 0; i < pList.Count; i++)
                    com.Parameters.Add(m_UserInfo.CreateParamter("@P" + (i + 1), pList[i], -1));
                val = com.ExecuteScalar();
                com.Parameters.Clear();
                // A hit with the contact's own ID is an edit of itself and passes. A new row's ID
                // is max+1, which no existing row has, so any hit there is a real duplicate.
                if (val != null && val.ToString() != strID)
                {
                    strErrMsg = "联系人：" + strName + " 已经存在！";
                    return false;
                }

                if (dr.RowState == DataRowState.Added)
                    com.CommandText = strSql;
                else
                    com.CommandText = strUpdateSql;

                // @ID is added first for the insert and last for the update, matching where it
                // appears in each statement. @RegCode is bound only for the insert, since the
                // update does not set it.
                if (dr.RowState == DataRowState.Added)
                    com.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@NAME", dr["NAME"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@CORPNAME", dr["CORPNAME"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@APPELLATION", dr["APPELLATION"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@PHONE", dr["PHONE"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@MOBILETELEPHONE", dr["MOBILETELEPHONE"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@HOMEPHONE", dr["HOMEPHONE"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@EMAIL", dr["EMAIL"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@AVOCATION", dr["AVOCATION"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@KeHuDeptName", dr["KeHuDeptName"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@KeHuDuty", dr["KeHuDuty"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@MARK", dr["MARK"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@BIRTHDAY", dr["BIRTHDAY"], 2));
                com.Parameters.Add(m_UserInfo.CreateParamter("@SEXID", dr["SEXID"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@QQ", dr["QQ"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@MSN", dr["MSN"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@FAX", dr["FAX"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@ADDRESS", dr["ADDRESS"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@CREATEDATETIME", dr["CREATEDATETIME"], 2));
                // USERID is taken from the current user rather than from the row, so an update
                // also assigns the contact to whoever saves it.
                com.Parameters.Add(m_UserInfo.CreateParamter("@USERID", m_UserInfo.UserID, -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@GroupID", dr["GroupID"], -1));
                com.Parameters.Add(m_UserInfo.CreateParamter("@IsPublic", dr["IsPublic"], -1));
                if (dr.RowState == DataRowState.Added)
                    com.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));
                if (dr.RowState == DataRowState.Modified)
                    com.Parameters.Add(m_UserInfo.CreateParamter("@ID", dr["ID"], -1));

                com.ExecuteNonQuery();

                // Special dates are replaced in full: all existing dates for the contact are
                // deleted, then each row of specdt is inserted. A null specdt just clears them.
                // For example, three stored dates and a specdt with one row leave one date.
                com.Parameters.Clear();
                com.CommandText = "delete from tbp2pspecDateManage where LinkManID=" + strID;
                com.ExecuteNonQuery();

                if (specdt != null)
                {
                    // One statement is reused with fresh parameters per row, and every insert
                    // stays within the contact's transaction.
                    com.CommandText = "insert into tbp2pspecDateManage(LinkManID,SpecDate,Mark) values(@LinkManID,@SpecDate,@Mark)";
                    foreach (DataRow dr1 in specdt.Rows)
                    {
                        com.Parameters.Clear();
                        com.Parameters.Add(m_UserInfo.CreateParamter("@LinkManID", strID, -1));
                        com.Parameters.Add(m_UserInfo.CreateParamter("@SpecDate", dr1["SpecDate"], 2));
                        com.Parameters.Add(m_UserInfo.CreateParamter("@Mark", dr1["Mark"], -1));
                        com.ExecuteNonQuery();
                    }
                }

                // The contact write, the date delete and the date inserts commit together. A
                // failure anywhere rolls back all three in the catch.
                tn.Commit();
                // The ID is written back to the caller's row only after a successful commit, so a
                // new row receives its generated ID only on success.
                dr["ID"] = strID;
                return true;
            }
            catch (Exception ex)
            {
                if (tn != null)
                    tn.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (com != null)
                    com.Dispose();
                if (tn != null)
                    tn.Dispose();
                m_UserInfo.CloseConnection();
                tn = null;
                com = null;
            }
        }
    }
}
