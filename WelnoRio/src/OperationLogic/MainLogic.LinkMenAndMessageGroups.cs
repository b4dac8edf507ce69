/*
 * Stores, regroups and deletes contact records, reads department, staff and client lists, reads
 * one contact's message send details, and lists and saves message group entries. Each public
 * method that checks m_UserInfo.UserType hands the same arguments to its ForService counterpart
 * when the type is "2" and otherwise works against the database through m_UserInfo: it opens a
 * connection with InitConnection, builds commands and adapters from m_UserInfo, and closes the
 * connection in a finally block once it is open. The two contact-saving methods share one flow: a
 * duplicate check on the name plus up to four phone numbers, a new ID equal to the table's max id
 * plus one, then an insert that takes its group ID and public flag from a comma-separated string.
 * Failures come back through the out strErrMsg, with a false or null result.
 * GetManageDetailDataSetForService instead calls a web service and decompresses the returned bytes
 * into a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using System.Data;


namespace WelnoRio.OperationLogic
{
    internal partial class MainLogic
    {
        /// <summary>
        /// Saves each row of dt as a contact and writes that row's outcome into its ErrMsg column,
        /// so one bad row does not stop the rest. It returns true once the loop finishes, even if
        /// every row failed or was a duplicate, and returns false only when something outside the
        /// per-row save throws, such as the sex lookup or the duplicate query. strGroupID must have
        /// at least two comma-separated parts. With fewer, strGroup[1] throws inside the per-row
        /// try, and every row that reaches the insert is reported as failed.
        /// </summary>
        public bool BatchSaveKeHuLinkManInfo(DataTable dt, string strGroupID, out string strErrMsg)
        {
            strErrMsg = "";
            // Type "2" goes entirely to the service variant, and no local connection is opened.
            if (m_UserInfo.UserType == "2")
                return BatchSaveKeHuLinkManInfoForService(dt, strGroupID, out strErrMsg);

            // Part [0] becomes GroupID and part [1] becomes IsPublic for every inserted row. For
            // example, "5,1" stores GroupID 5 and IsPublic 1.
            string[] strGroup = strGroupID.Split(',');
            BelralinCommand cmd = null;
            BelralinTransaction dbTran = null;
            // Starts as "" and, after each insert, holds the ID of the last inserted row.
            string strID = "";
            string strName = "";
            // Column values are bound through named parameters added one by one before
            // ExecuteNonQuery below.
            string strInsert = "INSERT INTO tbP2pLinkManManage(ID,NAME,CORPNAME,APPELLATION,PHONE,MOBILETELEPHONE,HOMEPHONE,EMAIL,AVOCATION,KEHUDEPTNAME,KEHUDUTY,MARK,BIRTHDAY,SEXID,QQ,MSN,FAX,ADDRESS,CREATEDATETIME,USERID,GroupID,IsPublic,RegCode) VALUES(@ID,@NAME,@CORPNAME,@APPELLATION,@PHONE,@MOBILETELEPHONE,@HOMEPHONE,@EMAIL,@AVOCATION,@KEHUDEPTNAME,@KEHUDUTY,@MARK,@BIRTHDAY,@SEXID,@QQ,@MSN,@FAX,@ADDRESS,@CREATEDATETIME,@USERID,@GROUPID,@ISPUBLIC,@RegCode)";
            // The four phone queries match a stored contact with the same name where any supplied
            // number appears in any of the four phone columns. Name and phones are bound as
            // parameters, so string.Format fills only the UserID and RegCode placeholders. Their
            // indexes move with the argument count: strSelect gets (name, p1, UserID, RowID), so
            // {2} is UserID and {3} is RowID. strSelect2 gets (name, p1, p2, UserID, RowID), so
            // {3} and {4} are used.
            string strSelect = "select ID from tbP2pLinkManManage where RegCode='{3}' and UserID={2} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1)";
            string strSelect2 = "select ID from tbP2pLinkManManage where RegCode='{4}' and UserID={3} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1 or Phone=@SELPHONE2 or MobileTelephone=@SELPHONE2 or HomePhone=@SELPHONE2 or Fax=@SELPHONE2)";
            string strSelect3 = "select ID from tbP2pLinkManManage where RegCode='{5}' and UserID={4} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1 or Phone=@SELPHONE2 or MobileTelephone=@SELPHONE2 or HomePhone=@SELPHONE2 or Fax=@SELPHONE2 or Phone=@SELPHONE3 or MobileTelephone=@SELPHONE3 or HomePhone=@SELPHONE3 or Fax=@SELPHONE3)";
            string strSelect4 = "select ID from tbP2pLinkManManage where RegCode='{6}' and UserID={5} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1 or Phone=@SELPHONE2 or MobileTelephone=@SELPHONE2 or HomePhone=@SELPHONE2 or Fax=@SELPHONE2 or Phone=@SELPHONE3 or MobileTelephone=@SELPHONE3 or HomePhone=@SELPHONE3 or Fax=@SELPHONE3 or Phone=@SELPHONE4 or MobileTelephone=@SELPHONE4 or HomePhone=@SELPHONE4 or Fax=@SELPHONE4)";
            // Used when the row has no phone at all. It matches a same-named contact whose four
            // phone columns are all empty or null. The arguments are (name, UserID, RowID), so {1}
            // is UserID and {2} is RowID.
            string strSelect5 = "select ID from tbP2pLinkManManage where RegCode='{2}' and UserID={1} and Name=@SELNAME and (Phone='' or Phone is null) and (MobileTelephone='' or MobileTelephone is null) and (HomePhone='' or HomePhone is null) and (Fax='' or Fax is null)";

            object objValue = null;
            string strSexID=null;
            List<string> telephones = new List<string>();

            // If the connection cannot open, no row is examined and no row's ErrMsg is set.
            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                #region

                // The same command object serves every lookup, ID query and insert, so its
                // parameters are cleared before each new statement. Leftover parameters would
                // otherwise be sent with the next query.
                cmd = m_UserInfo.CreateCommand();

                foreach (DataRow dr in dt.Rows)
                {
                    // A blank or whitespace-only name is rejected before any database work, and
                    // the row gets an error message in ErrMsg.
                    if (dr["Name"].ToString().Trim() == "")
                    {
                        dr["ErrMsg"] = "联系人姓名不能为空！";
                        continue;
                    }

                    // Reset for every row so a sex ID found for an earlier row is not stored for
                    // this one.
                    strSexID = "";
                    // Looks the sex name up in tbp2psex. If nothing matches, strSexID stays empty
                    // and -1 is stored as SEXID later.
                    if (dr["SEXIDname"].ToString().Trim() != "")
                    {
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@SEXNAME", dr["sexidname"].ToString().Trim(), -1));
                        cmd.CommandText = "select id from tbp2psex where Name=@SEXNAME";
                        objValue = cmd.ExecuteScalar();
                        if (objValue != null && objValue != DBNull.Value)
                        {
                            strSexID = objValue.ToString();
                        }
                    }

                    //是否存在，电话重复
                    telephones.Clear();
                    // Non-empty phones are collected in a fixed order: Phone, mobile, home, fax. A
                    // number's position decides its @SELPHONEn name. For example, if only mobile
                    // and fax are filled, @SELPHONE1 is the mobile number, @SELPHONE2 is the fax
                    // and strSelect2 runs.
                    if (dr["Phone"].ToString() != "")
                        telephones.Add(dr["Phone"].ToString());
                    if (dr["MOBILETELEPHONE"].ToString() != "")
                        telephones.Add(dr["MOBILETELEPHONE"].ToString());
                    if (dr["HomePhone"].ToString() != "")
                        telephones.Add(dr["HomePhone"].ToString());
                    if (dr["Fax"].ToString() != "")
                        telephones.Add(dr["Fax"].ToString());

                    // The blank check above trimmed the name, but the value used for matching and
                    // in messages is not trimmed.
                    strName = dr["Name"].ToString();
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@SELNAME", strName, -1));
                    for (int i = 0; i < telephones.Count; i++)
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@SELPHONE" + (i + 1), telephones[i], -1));

                    // The list can hold zero to four numbers, so the last branch handles exactly
                    // the no-phone case.
                    if (telephones.Count == 1)
                        cmd.CommandText = string.Format(strSelect, strName, telephones[0], m_UserInfo.UserID, m_UserInfo.RowID);
                    else if (telephones.Count == 2)
                        cmd.CommandText = string.Format(strSelect2, strName, telephones[0], telephones[1], m_UserInfo.UserID, m_UserInfo.RowID);
                    else if (telephones.Count == 3)
                        cmd.CommandText = string.Format(strSelect3, strName, telephones[0], telephones[1], telephones[2], m_UserInfo.UserID, m_UserInfo.RowID);
                    else if (telephones.Count == 4)
                        cmd.CommandText = string.Format(strSelect4, strName, telephones[0], telephones[1], telephones[2], telephones[3], m_UserInfo.UserID, m_UserInfo.RowID);
                    else
                        cmd.CommandText = string.Format(strSelect5, strName, m_UserInfo.UserID, m_UserInfo.RowID);

                    objValue = cmd.ExecuteScalar();
                    // A null result means no match, and the row goes on to be inserted. Any
                    // match counts as a duplicate.
                    if (objValue != null && objValue != DBNull.Value)
                    {
                        dr["ErrMsg"] = "联系人：" + strName + " 已经存在！";
                        continue;
                    }

                    #endregion
                    // Each accepted row gets its own transaction, which covers the ID calculation
                    // and the insert. A failure rolls back only that row, and rows committed
                    // earlier stay saved.
                    try
                    {
                        // The transaction starts only after the duplicate check, so the sex lookup
                        // and duplicate queries run outside it.
                        dbTran = m_UserInfo.BeginTransaction();
                        cmd.Transaction = dbTran;

                        cmd.Parameters.Clear();
                        // The new ID is the table-wide max(id) plus one, or 1 when the table is
                        // empty. For example, a max of 41 gives "42". The parameters were cleared
                        // just before, so this query runs without the lookup parameters.
                        cmd.CommandText = "select max(id) from tbP2pLinkManManage";
                        objValue = cmd.ExecuteScalar();
                        if (objValue == null || objValue == DBNull.Value)
                            strID = "1";
                        else
                            strID = (int.Parse(objValue.ToString()) + 1).ToString();

                        cmd.CommandText = strInsert;

                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@NAME", dr["NAME"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@CORPNAME", dr["CORPNAME"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@APPELLATION", dr["APPELLATION"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@PHONE", dr["PHONE"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@MOBILETELEPHONE", dr["MOBILETELEPHONE"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@HOMEPHONE", dr["HOMEPHONE"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@EMAIL", dr["EMAIL"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@AVOCATION", dr["AVOCATION"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@KeHuDeptName", dr["KeHuDeptName"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@KeHuDuty", dr["KeHuDuty"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@MARK", dr["MARK"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@BIRTHDAY", dr["BIRTHDAY"], 2));
                        // A row whose sex name was empty or not found gets -1 as SEXID.
                        if (strSexID != "")
                            cmd.Parameters.Add(m_UserInfo.CreateParamter("@SEXID", strSexID, -1));
                        else
                            cmd.Parameters.Add(m_UserInfo.CreateParamter("@SEXID", -1, -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@QQ", dr["QQ"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@MSN", dr["MSN"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@FAX", dr["FAX"], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@ADDRESS", dr["ADDRESS"], -1));
                        // Keeps the row's own creation time when it has one and uses the current
                        // local time otherwise.
                        if (dr["CREATEDATETIME"] != DBNull.Value)
                            cmd.Parameters.Add(m_UserInfo.CreateParamter("@CREATEDATETIME", dr["CREATEDATETIME"], 2));
                        else
                            cmd.Parameters.Add(m_UserInfo.CreateParamter("@CREATEDATETIME", DateTime.Now, 2));

                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@USERID", m_UserInfo.UserID, -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@GroupID", strGroup[0], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@IsPublic", strGroup[1], -1));
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));

                        cmd.ExecuteNonQuery();
                        dbTran.Commit();
                        // The success message is written only after the commit succeeds.
                        dr["ErrMsg"] = "保存到数据库成功！";
                    }
                    catch (Exception exk)
                    {
                        // Undoes this row's insert and records the exception text in the row's
                        // ErrMsg, then the loop moves on to the next row.
                        if (dbTran != null)
                            dbTran.Rollback();
                        dr["ErrMsg"] = "保存失败！" + exk.Message;
                    }
                    finally
                    {
                        // Clearing dbTran after each row means the outer catch and finally never
                        // touch a transaction that has already finished.
                        if (dbTran != null)
                            dbTran.Dispose();
                        dbTran = null;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (dbTran != null)
                    dbTran.Rollback();
                // Rows handled before the failure keep their committed data and their ErrMsg text.
                // The caller receives only the exception message.
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                // The command and connection are released whether the loop finished or threw.
                if (cmd != null)
                    cmd.Dispose();
                if (dbTran != null)
                    dbTran.Dispose();
                m_UserInfo.CloseConnection();
                dbTran = null;
                cmd = null;
            }
        }

        /// <summary>
        /// 批量保存OutLook导入的联系人信息
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="strGroupID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdloadImportOutLookLinkManInfo(DataTable dt, string strGroupID, out string strErrMsg)
        {
            // Imports contacts from a table with columns FullName, CompanyName, Phone,
            // MobileTelephone, Homephone, Fax, mail, Department, JobTitle, BIRTHDAY and Address.
            // Unlike BatchSaveKeHuLinkManInfo, one transaction covers all rows, so any exception
            // rolls back every insert in the call. Duplicates are not marked in the rows: each one
            // adds a line to strErrMsg, and true can come back together with a non-empty
            // strErrMsg.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return UpdloadImportOutLookLinkManInfoForService(dt, strGroupID, out strErrMsg);

            // Needs at least two comma-separated parts, as in the batch save. Here a missing
            // second part throws inside the loop and rolls back the whole import.
            string[] strGroup = strGroupID.Split(',');
            BelralinCommand cmd = null;
            BelralinTransaction dbTran = null;
            object objValue = null;

            // Stores fewer columns than the batch save: no appellation, avocation, mark, sex, QQ
            // or MSN.
            string strInsert = "INSERT INTO tbP2pLinkManManage(ID,NAME,CORPNAME,PHONE,MOBILETELEPHONE,HOMEPHONE,EMAIL,KEHUDEPTNAME,KEHUDUTY,BIRTHDAY,FAX,ADDRESS,CREATEDATETIME,USERID,GroupID,IsPublic,RegCode) VALUES(@ID,@NAME,@CORPNAME,@PHONE,@MOBILETELEPHONE,@HOMEPHONE,@EMAIL,@KEHUDEPTNAME,@KEHUDUTY,@BIRTHDAY,@FAX,@ADDRESS,@CREATEDATETIME,@USERID,@GROUPID,@ISPUBLIC,@RegCode)";
            string strSelect = "select ID from tbP2pLinkManManage where RegCode='{3}' and UserID={2} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1)";
            string strSelect2 = "select ID from tbP2pLinkManManage where RegCode='{4}' and UserID={3} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1 or Phone=@SELPHONE2 or MobileTelephone=@SELPHONE2 or HomePhone=@SELPHONE2 or Fax=@SELPHONE2)";
            string strSelect3 = "select ID from tbP2pLinkManManage where RegCode='{5}' and UserID={4} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1 or Phone=@SELPHONE2 or MobileTelephone=@SELPHONE2 or HomePhone=@SELPHONE2 or Fax=@SELPHONE2 or Phone=@SELPHONE3 or MobileTelephone=@SELPHONE3 or HomePhone=@SELPHONE3 or Fax=@SELPHONE3)";
            string strSelect4 = "select ID from tbP2pLinkManManage where RegCode='{6}' and UserID={5} and Name=@SELNAME and (Phone=@SELPHONE1 or MobileTelephone=@SELPHONE1 or HomePhone=@SELPHONE1 or Fax=@SELPHONE1 or Phone=@SELPHONE2 or MobileTelephone=@SELPHONE2 or HomePhone=@SELPHONE2 or Fax=@SELPHONE2 or Phone=@SELPHONE3 or MobileTelephone=@SELPHONE3 or HomePhone=@SELPHONE3 or Fax=@SELPHONE3 or Phone=@SELPHONE4 or MobileTelephone=@SELPHONE4 or HomePhone=@SELPHONE4 or Fax=@SELPHONE4)";
            string strSelect5 = "select ID from tbP2pLinkManManage where RegCode='{2}' and UserID={1} and Name=@SELNAME and (Phone='' or Phone is null) and (MobileTelephone='' or MobileTelephone is null) and (HomePhone='' or HomePhone is null) and (Fax='' or Fax is null)";

            string strName = "";
            string strCorpName = "";
            string strPhone = "";
            string strMobile = "";
            string strFax = "";
            string strHomePhone = "";
            string strLinkID = "";
            List<string> telephones = new List<string>();

            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                cmd = m_UserInfo.CreateCommand();

                // The transaction is opened before the loop, so the duplicate checks and max(id)
                // queries see rows inserted earlier in the same call. If the max is 41, the first
                // imported row gets 42 and the next gets 43.
                dbTran = m_UserInfo.BeginTransaction();
                cmd.Transaction = dbTran;

                foreach (DataRow dr in dt.Rows)
                {
                    cmd.Parameters.Clear();
                    strName = dr["FullName"].ToString();
                    // Rows with an empty FullName are skipped silently. The name is not trimmed
                    // here, so a name made only of spaces is imported.
                    if (strName == "")
                        continue;

                    strCorpName = dr["CompanyName"].ToString();
                    strPhone = dr["Phone"].ToString();
                    strMobile = dr["MobileTelephone"].ToString();
                    strHomePhone = dr["Homephone"].ToString();
                    strFax = dr["Fax"].ToString();

                    telephones.Clear();
                    if (strPhone != "")
                        telephones.Add(strPhone);
                    if (strMobile != "")
                        telephones.Add(strMobile);
                    if (strHomePhone != "")
                        telephones.Add(strHomePhone);
                    if (strFax != "")
                        telephones.Add(strFax);

                    // These parameters follow the Clear at the top of the loop, so each row's
                    // duplicate query carries only its own name and phones.
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@SELNAME", strName, -1));
                    for (int i = 0; i < telephones.Count; i++)
                        cmd.Parameters.Add(m_UserInfo.CreateParamter("@SELPHONE" + (i + 1), telephones[i], -1));

                    if (telephones.Count == 1)
                        cmd.CommandText = string.Format(strSelect, strName, telephones[0], m_UserInfo.UserID, m_UserInfo.RowID);
                    else if (telephones.Count == 2)
                        cmd.CommandText = string.Format(strSelect2, strName, telephones[0], telephones[1], m_UserInfo.UserID, m_UserInfo.RowID);
                    else if (telephones.Count == 3)
                        cmd.CommandText = string.Format(strSelect3, strName, telephones[0], telephones[1], telephones[2], m_UserInfo.UserID, m_UserInfo.RowID);
                    else if (telephones.Count == 4)
                        cmd.CommandText = string.Format(strSelect4, strName, telephones[0], telephones[1], telephones[2], telephones[3], m_UserInfo.UserID, m_UserInfo.RowID);
                    else
                        cmd.CommandText = string.Format(strSelect5, strName, m_UserInfo.UserID, m_UserInfo.RowID);

                    objValue = cmd.ExecuteScalar();
                    if (objValue != null && objValue != DBNull.Value)
                    {
                        // Each duplicate adds one line ending in CRLF. The row is skipped, and the
                        // shared transaction stays open for the remaining rows.
                        strErrMsg += "联系人：" + strName + " 已经存在！\r\n";
                        continue;
                    }

                    // The lookup parameters are still attached while the max(id) query runs. They
                    // are cleared right after, before the insert parameters are added.
                    cmd.CommandText = "select max(id) from tbP2pLinkManManage";
                    objValue = cmd.ExecuteScalar();
                    if (objValue == null || objValue == DBNull.Value)
                        strLinkID = "1";
                    else
                        strLinkID = (int.Parse(objValue.ToString()) + 1).ToString();

                    cmd.Parameters.Clear();
                    cmd.CommandText = strInsert;
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strLinkID, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@NAME", strName, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@CORPNAME", strCorpName, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@PHONE", strPhone, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@MOBILETELEPHONE", strMobile, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@HOMEPHONE", strHomePhone, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@EMAIL", dr["mail"], -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@KEHUDEPTNAME", dr["Department"], -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@KEHUDUTY", dr["JobTitle"], -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@BIRTHDAY", dr["BIRTHDAY"], 2));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@FAX", strFax, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@ADDRESS", dr["Address"], -1));
                    // The creation time is always the import time, because imported rows carry no
                    // creation column.
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@CREATEDATETIME", DateTime.Now, 2));

                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@USERID", m_UserInfo.UserID, -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@GROUPID", strGroup[0], -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@IsPublic", strGroup[1], -1));
                    cmd.Parameters.Add(m_UserInfo.CreateParamter("@RegCode", m_UserInfo.RowID, -1));
                    cmd.ExecuteNonQuery();
                }
                // The single commit makes the whole import visible at once.
                dbTran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (dbTran != null) dbTran.Rollback();
                // Replaces any duplicate lines gathered so far with the exception text, the last
                // command text, the name being processed and the user ID, so the failing row can
                // be found.
                strErrMsg = ex.Message + cmd.CommandText + ":" + strName + ":" + m_UserInfo.UserID;
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();
                if (dbTran != null) dbTran.Dispose();
                m_UserInfo.CloseConnection();

                dbTran = null;
                cmd = null;
            }
        }


        /// <summary>
        /// 删除联系人
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool DeleteKeHuLinkManInfo(string strID, out string strErrMsg)
        {
            // Removes one contact and its dependent rows inside one transaction. Special dates go
            // first, then group membership rows, then the contact itself. If any statement throws,
            // all three are rolled back and false is returned.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return DeleteKeHuLinkManInfoForService(strID, out strErrMsg);

            BelralinCommand cmd = null;
            BelralinTransaction dbTran = null;

            //删除客户联系人表
            string strSql = "delete from tbP2pLinkManManage where ID=@ID";
            string strSql0 = "delete from tbp2pspecDateManage where LinkManID=@ID";
            string strSqlLinkManDetails = "delete from tbP2pLinkManGroupDetails where LinkManID=@ID";
            // For MSSQL the statements use the "delete table where" form without FROM. Other
            // databases keep "delete from".
            if (m_UserInfo.DataType == DatabaseType.MSSQL)
            {
                strSql = "delete tbP2pLinkManManage where ID=@ID";
                strSql0 = "delete tbp2pspecDateManage where LinkManID=@ID";
                strSqlLinkManDetails = "delete tbP2pLinkManGroupDetails where LinkManID=@ID";
            }

            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                cmd = m_UserInfo.CreateCommand();
                // The one @ID parameter stays bound while only CommandText changes, so all three
                // deletes target the same contact ID.
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                cmd.CommandText = strSql0;
                dbTran = m_UserInfo.BeginTransaction();
                // The transaction must be attached to the command before the first
                // ExecuteNonQuery, or that delete would run outside it.
                cmd.Transaction = dbTran;

                //删除联系人特殊日期
                cmd.ExecuteNonQuery();

                //删除联系人分组信息
                cmd.CommandText = strSqlLinkManDetails;
                cmd.ExecuteNonQuery();

                //删除联系人信息
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                dbTran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (dbTran != null) dbTran.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (dbTran != null) dbTran.Dispose();
                if (cmd != null) cmd.Dispose();

                m_UserInfo.CloseConnection();
                cmd = null;
                dbTran = null;
            }
        }


        /// <summary>
        /// 更改联系人分组
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool ChangeKeHuLinkManGroupInfo(string strID, string strGroupID, int nFlag, out string strErrMsg)
        {
            // Moves a contact to strGroupID. nFlag 1 also sets IsPublic to 1 and nFlag 0 sets it
            // to 0. Any other value, such as -1, leaves IsPublic unchanged and updates GroupID
            // only. It runs one statement without a transaction and returns true even when no row
            // has that ID, because the affected-row count is not checked.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return ChangeKeHuLinkManGroupInfoForService(strID, strGroupID, nFlag, out strErrMsg);

            BelralinCommand cmd = null;

            string strSql = "update tbP2pLinkManManage set GroupID=@GROUPID where ID=@ID";
            if (nFlag == 1)
                strSql = "update tbP2pLinkManManage set GroupID=@GROUPID,IsPublic=1 where ID=@ID";
            else if (nFlag == 0)
                strSql = "update tbP2pLinkManManage set GroupID=@GROUPID,IsPublic=0 where ID=@ID";


            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                cmd = m_UserInfo.CreateCommand();
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@GROUPID", strGroupID, -1));
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (cmd != null) cmd.Dispose();

                m_UserInfo.CloseConnection();
                cmd = null;
            }
        }


        /// <summary>
        /// 读取客户信息
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet ReadCorpUserInfo(out string strErrMsg)
        {
            // This method has no UserType check and always reads the local database. It fills
            // three tables into one DataSet under the names tbDepart, tbUserInfo and tbClient, and
            // returns null if the connection fails or any fill throws.
            strErrMsg = "";
            DataSet ds = null;
            BelralinCommand cmd = null;
            BelralinDataAdapter da = null;

            string strP2pSQL1 = "select * from tbDepart order by PreDepartNum,SortNum";
            // Keeps staff whose WORKTHINGNUM is one of the four listed codes, who have a non-empty
            // HandPhone, and whose NowEngageEDate is null or later than the yyyy-MM-dd string for
            // tomorrow. An end date of today or tomorrow therefore drops the person.
            string strP2pSQL2 = "select UserNum,UserName,DepartNum,HandPhone from tbUserInfo  where WORKTHINGNUM in('001','002','003','004') and (NowEngageEDate is null or NowEngageEDate>'{0}') and (HandPhone is not null and HandPhone<>'')";
            // Keeps clients that have a LinkMan and at least one non-empty number among PhoneNO,
            // FaxNO and HPhone.
            string strP2pSQL3 = "select ClientNum,ClientName,LinkMan,PhoneNO,FaxNO,HPhone from tbClient where (LinkMan is not null and LinkMan<>'') and ((PhoneNO is not null and PhoneNO<>'') or (FaxNO is not null and FaxNO<>'') or (HPhone is not null and HPhone<>''))";
            strP2pSQL2 = string.Format(strP2pSQL2, DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));

            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return null;

            try
            {
                ds = new DataSet();
                cmd = m_UserInfo.CreateCommand();
                // One adapter is reused for all three fills. Only its SelectCommand text changes
                // between them, and each fill adds a table under the given name.
                da = m_UserInfo.CreateDataAdapter(cmd);

                da.SelectCommand.CommandText = strP2pSQL1;
                m_UserInfo.DataAdapterFill(da, ds, "tbDepart");

                da.SelectCommand.CommandText = strP2pSQL2;
                m_UserInfo.DataAdapterFill(da, ds, "tbUserInfo");

                da.SelectCommand.CommandText = strP2pSQL3;
                m_UserInfo.DataAdapterFill(da, ds, "tbClient");

                return ds;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (ds != null) ds.Dispose();
                if (cmd != null) cmd.Dispose();

                cmd = null;
                m_UserInfo.CloseDbDataAdapter(da);
                da = null;
                m_UserInfo.CloseConnection();

                ds = null;
            }
        }

        /// <summary>
        /// 读取联系人短信发送明细
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataSet GetManageDetailDataSet(string strUserID, out string strErrMsg)
        {
            // Reads message detail rows for one contact, binding strUserID as LINKMANID. It keeps
            // rows with no SendMessageID, MsgType 2 or 3, not flagged deleted, IsTongShi null or
            // 0, and Status 1 to 3. The CASE adds StatusName, mapping 1, 2 and 3 to waiting to
            // send, sent and failed.
            strErrMsg = "";
            if (m_UserInfo.UserType == "2")
                return GetManageDetailDataSetForService(strUserID, out strErrMsg);

            BelralinCommand cmd = null;
            BelralinDataAdapter da = null;
            DataSet ds = null;
            string strSql = "select UserName,HPhone,Mark,Status,SendDate"
                + " , case Status "
                + " when 1 then '等待发送' "
                + "  when 2 then '发送成功' "
                + "  when 3 then '发送失败' "
                + "   else "
                + "       '' "
                + "    end as "
                + " StatusName from tbP2pMessageDetails "
                + " where "
                + " LinkManID=@LINKMANID "
                + "   and SendMessageID is null and MsgType in(2,3) and (IsDelete is null or IsDelete=0) and (IsTongShi is null or IsTongShi=0) "
                + " and Status in(1,2,3)";

            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return null;

            try
            {
                ds = new DataSet();
                cmd = m_UserInfo.CreateCommand();
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@LINKMANID", strUserID, -1));
                da = m_UserInfo.CreateDataAdapter(cmd);
                da.SelectCommand.CommandText = strSql;
                // The fill uses the adapter's default table name, because no name is passed.
                m_UserInfo.DataAdapterFill(da, ds);

                return ds;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
                if (cmd != null)
                    cmd.Dispose();
                m_UserInfo.CloseDbDataAdapter(da);

                m_UserInfo.CloseConnection();

                cmd = null;
                da = null;
                ds = null;
            }
        }

        /// <summary>
        /// Fetches the same detail rows from the MessageInfoService web service as a byte array and
        /// turns them into a DataSet with DecompressDataSet. It returns null when ServerIP2 is
        /// empty, when the service returns no buffer (strErrMsg then holds the service's message),
        /// or when the call throws.
        /// </summary>
        public DataSet GetManageDetailDataSetForService(string strUserID, out string strErrMsg)
        {
            strErrMsg = "";
            if (m_UserInfo.ServerIP2 == "")
            {
                strErrMsg = "服务器地址为空！";
                return null;
            }

            MessageInfoService.MessageInfoService mis = new MessageInfoService.MessageInfoService();

            // ServerIP2 is joined directly to the service file name, so it must already end with a
            // path separator.
            mis.Url = m_UserInfo.ServerIP2 + "MessageInfoService.asmx";
            mis.Timeout = m_nTimeOut;
            if (m_UserInfo.ProxyUrl != "")
            {
                // The second WebProxy argument is bypassOnLocal, so local addresses skip the
                // proxy. Credentials are attached only when a proxy user name is set.
                mis.Proxy = new WebProxy(m_UserInfo.ProxyUrl, true);
                if (m_UserInfo.ProxyUserName != "")
                    mis.Proxy.Credentials = new NetworkCredential(m_UserInfo.ProxyUserName, m_UserInfo.ProxyUserPwd);
            }

            byte[] buffer = null;
            DataSet ds = null;
            try
            {
                buffer = mis.GetManageDetailDataSet(strUserID, out strErrMsg);
                if (buffer == null)
                    return null;

                ds = DecompressDataSet(buffer, out strErrMsg);

                return ds;
            }
            catch (Exception)
            {
                // Any exception, including a decompression error, is reported with the same
                // cannot-connect message, and its own text is dropped.
                strErrMsg = "无法连接到远程服务器！";
                return null;
            }
            finally
            {
                mis.Dispose();
                mis = null;
                if (ds != null)
                    ds.Dispose();
                buffer = null;
            }
        }

        /// <summary>
        /// 获取短信群发分组列表
        /// </summary>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public DataTable GetShortMessageGroupManageDataSet(out string strErrMsg)
        {
            // Lists every group dictionary row for the current RegCode, taken from
            // m_UserInfo.RowID. Rows are sorted by ParentID and then SortNum, so siblings come out
            // in their stored order. Returns null if the connection fails or the query throws.
            strErrMsg = "";

            if (m_UserInfo.UserType == "2")
                return GetShortMessageGroupManageDataSetForService(out strErrMsg);

            BelralinCommand cmd = null;
            BelralinDataAdapter da = null;
            DataTable dt = null;
            string strSql = string.Format("select * from tbP2pCommonShortMessageGroupDic where RegCode='{0}' order by ParentID,SortNum", m_UserInfo.RowID);

            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return null;

            try
            {
                dt = new DataTable();
                cmd = m_UserInfo.CreateCommand();
                cmd.CommandText = strSql;
                da = m_UserInfo.CreateDataAdapter(cmd);

                m_UserInfo.DataAdapterFill(da, dt);

                return dt;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (dt != null) dt.Dispose();
                if (cmd != null) cmd.Dispose();
                m_UserInfo.CloseDbDataAdapter(da);

                m_UserInfo.CloseConnection();

                da = null;
                cmd = null;
                dt = null;
            }
        }


        /// <summary>
        /// 更新短信群发分组
        /// </summary>
        /// <param name="strID"></param>
        /// <param name="strName"></param>
        /// <param name="strParentID"></param>
        /// <param name="strErrMsg"></param>
        /// <returns></returns>
        public bool UpdateShortMessageGroupInfo(ref string strID, string strName, string strParentID, out string strErrMsg)
        {
            // An empty strID means a new group is created. A non-empty strID renames that group,
            // keeping its parent. On insert, the computed new ID is written back through the ref
            // parameter.
            strErrMsg = "";

            if (m_UserInfo.UserType == "2")
                return UpdateShortMessageGroupInfoForService(ref strID, strName, strParentID, out strErrMsg);

            BelralinCommand cmd = null;
            object objValue = null;
            string strSortNum = "";

            BelralinTransaction dbTran = null;

            // {2}, {4} and {5} receive the sort number, UserID and RowID when string.Format runs
            // later for an insert. Name, ParentID and ID stay bound as parameters. The arguments
            // are (ID, name, sort, parent, UserID, RowID), so {0}, {1} and {3} are not in the
            // text.
            string strSql = "insert into tbP2pCommonShortMessageGroupDic(ID,Name,SortNum,ParentID,UserID,RegCode) values(@ID,@NAME,{2},@PARENTID,{4},'{5}');";

            // The update is formatted now and only renames a group of the current user under the
            // given parent. It has no placeholders left for the later Format, which runs only on
            // insert.
            if (strID != "")
                strSql = string.Format("update tbP2pCommonShortMessageGroupDic set Name=@NAME where UserID={0} and ParentID=@PARENTID and id=@ID", m_UserInfo.UserID);

            if (false == m_UserInfo.InitConnection(out strErrMsg))
                return false;

            try
            {
                cmd = m_UserInfo.CreateCommand();
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@NAME", strName, -1));
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@PARENTID", strParentID, -1));
                // Group names must be unique among siblings of the same user and parent. A match
                // with a different ID is rejected. A match with the group's own ID passes, so
                // renaming a group to its current name goes ahead.
                cmd.CommandText = string.Format("select ID from tbP2pCommonShortMessageGroupDic where UserID={0} and ParentID=@PARENTID and name=@NAME", m_UserInfo.UserID);
                objValue = cmd.ExecuteScalar();
                if (objValue != null && objValue != DBNull.Value)
                {
                    if (objValue.ToString() != strID)
                    {
                        strErrMsg = "分组名称在已经存在！";
                        return false;
                    }
                }
                // The transaction starts only after the name check, which runs outside it.
                dbTran = m_UserInfo.BeginTransaction();
                cmd.Transaction = dbTran;

                if (strID == "")
                {
                    // The ID is the table-wide max plus one, while SortNum is the max among the
                    // parent's groups plus one. For example, siblings with SortNum 1, 2 and 3 give
                    // the new group 4; a parent with no groups gives 1.
                    cmd.CommandText = "select max(id) from tbP2pCommonShortMessageGroupDic";
                    objValue = cmd.ExecuteScalar();
                    if (objValue == null || objValue == DBNull.Value)
                        strID = "1";
                    else
                        strID = (int.Parse(objValue.ToString()) + 1).ToString();

                    cmd.CommandText = string.Format("select max(sortnum) from tbP2pCommonShortMessageGroupDic where UserID={0} and ParentID=@PARENTID", m_UserInfo.UserID);
                    objValue = cmd.ExecuteScalar();
                    if (objValue == null || objValue == DBNull.Value)
                        strSortNum = "1";
                    else
                        strSortNum = (int.Parse(objValue.ToString()) + 1).ToString();

                    strSql = string.Format(strSql, strID, strName, strSortNum, strParentID, m_UserInfo.UserID, m_UserInfo.RowID);
                }

                // @ID is added after @NAME and @PARENTID and serves both the insert and the
                // update.
                cmd.Parameters.Add(m_UserInfo.CreateParamter("@ID", strID, -1));
                cmd.CommandText = strSql;

                cmd.ExecuteNonQuery();
                // If a step after the ID calculation throws, the caller's strID still holds the
                // computed value even though nothing was saved.
                dbTran.Commit();
                return true;

            }
            catch (Exception ex)
            {
                if (dbTran != null)
                    dbTran.Rollback();
                strErrMsg = ex.Message;
                return false;
            }
            finally
            {
                if (dbTran != null)
                    dbTran.Dispose();
                if (cmd != null)
                    cmd.Dispose();

                m_UserInfo.CloseConnection();

                cmd = null;
                dbTran = null;
            }
        }
    }
}
