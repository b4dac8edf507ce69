// Stand-in for the information service platform's MessageInfoService (can't be had): the server-side mailbox of the
// management departments (login type 2, which keep no local database), on the central database; the registration
// code comes as an argument; the calls that take it answer "产品未激活！" to a caller without one, as ClientService does.
// Activation is a licence server: it always refuses.
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace ServiceHost.Platform
{
    [WebService(Namespace = "http://tempuri.org/MessageInfoService/")]
    public class MessageInfoService : WebService
    {
        private const string Inbox = "from tbP2pMessageManage where RecvRegCode=@p0 and (IsDelete is null or IsDelete=0)";

        [WebMethod]
        public bool ActivateProduct(string strRegInfo, string strUserType, string strCorpGuid, DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            strCorpId = strBeginDate = strEndDate = strBeginDate2 = strEndDate2 = strHPhoneCount = "";
            strErrMsg = "注册码无效，激活失败！";
            return false;
        }

        [WebMethod]
        public bool AutoActivateProduct(string strUserType, DataSet ds, string strCorpGuid, out string strRegInfo, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            strRegInfo = "";
            return ActivateProduct("", strUserType, strCorpGuid, ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
        }

        /// <summary>
        /// The mailbox is on the server already: answers how many messages it holds and how many are unread.
        /// </summary>
        [WebMethod]
        public bool ReadRecvMessageDataForServer(string strRowID, bool IsSystemUser, string strUserID, string strUserName, out int nRecordSetCount, out int nMessageCount, out string strErrMsg)
        {
            nRecordSetCount = nMessageCount = 0;
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            nRecordSetCount = Convert.ToInt32(Db.Query("select count(ID) " + Inbox, strRowID).Tables[0].Rows[0][0]);
            nMessageCount = Convert.ToInt32(Db.Query("select count(ID) " + Inbox + " and (IsLook is null or IsLook=0)", strRowID).Tables[0].Rows[0][0]);
            return true;
        }

        /// <summary>
        /// One page of the mailbox, unread first, then newest first.
        /// </summary>
        [WebMethod]
        public byte[] ReadRecvMessageDataTable(string strRowID, bool IsSystemUser, string strUserID, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            DataTable dt = Db.Query("select ID,Title,Mark,SendUserName,SendDate,ReceiveDate,AffixName,IsLook " + Inbox + " order by IsLook, SendDate desc", strRowID).Tables[0];
            return Page(dt, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, ref strErrMsg);
        }

        /// <summary>
        /// One page (1-based nPageIndex, kept in range) of the rows, packed.
        /// </summary>
        internal static byte[] Page(DataTable dt, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, ref string strErrMsg)
        {
            nRecordSetCount = dt.Rows.Count;
            nPageCount = nPageSize <= 0 ? 1 : Math.Max(1, (nRecordSetCount + nPageSize - 1) / nPageSize);
            nPageIndex = Math.Max(1, Math.Min(nPageIndex, nPageCount));
            DataSet page = new DataSet();
            page.Tables.Add(dt.Clone());
            for (int i = nPageSize <= 0 ? 0 : (nPageIndex - 1) * nPageSize; i < dt.Rows.Count && (nPageSize <= 0 || i < nPageIndex * nPageSize); i++)
                page.Tables[0].ImportRow(dt.Rows[i]);
            return Common.Belralin.CompressionDataSet(page, ref strErrMsg);
        }

        [WebMethod]
        public byte[] ReadRecvMessageDataDetailsTable(string strRowID, string strID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            return Common.Belralin.CompressionDataSet(Db.Query("select * " + Inbox + " and ID=@p1", strRowID, int.Parse(strID)), ref strErrMsg);
        }

        [WebMethod]
        public bool UpdateRecvMessageIsLook(string strRowID, string strID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            return Db.Execute("update tbP2pMessageManage set IsLook=1 where RecvRegCode=@p0 and ID=@p1", strRowID, int.Parse(strID)) > 0;
        }

        [WebMethod]
        public bool DeleteRecvMessageInfo(string strRowID, string strID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            return Db.Execute("update tbP2pMessageManage set IsDelete=1 where RecvRegCode=@p0 and ID=@p1", strRowID, int.Parse(strID)) > 0;
        }

        /// <summary>
        /// The address-book groups of a registration.
        /// </summary>
        [WebMethod]
        public byte[] GetHandMessageGroupManageDataSet(string strRowID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            return Common.Belralin.CompressionDataSet(Db.Query("select * from tbP2pHandMessageGroupDic where RegCode=@p0 order by ParentID,SortNum", strRowID), ref strErrMsg);
        }

        /// <summary>
        /// Adds a group (strID "": the next number, last in its parent) or renames one; names are unique under a parent.
        /// </summary>
        [WebMethod]
        public bool UpdateHandMessageGroupInfo(string strRowID, ref string strID, string strName, string strParentID, int IsPublic, string strUserID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            DataTable same = Db.Query("select ID from tbP2pHandMessageGroupDic where RegCode=@p0 and ParentID=@p1 and Name=@p2 and IsPublic=@p3", strRowID, int.Parse(strParentID), strName, IsPublic).Tables[0];
            if (same.Rows.Count > 0 && same.Rows[0][0].ToString() != strID)
            {
                strErrMsg = "分组名称在已经存在！";
                return false;
            }
            if (strID != "")
                return Db.Execute("update tbP2pHandMessageGroupDic set Name=@p0 where ID=@p1", strName, int.Parse(strID)) > 0;
            strID = (Max("ID", "1=1") + 1).ToString();
            int nSort = Max("SortNum", "RegCode=@p0 and ParentID=@p1", strRowID, int.Parse(strParentID)) + 1;
            Db.Execute("insert into tbP2pHandMessageGroupDic(ID,Name,ParentID,SortNum,IsPublic,UserID,RegCode) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                int.Parse(strID), strName, int.Parse(strParentID), nSort, IsPublic, int.Parse(strUserID), strRowID);
            return true;
        }

        private static int Max(string strColumn, string strWhere, params object[] values)
        {
            object max = Db.Query("select max(" + strColumn + ") from tbP2pHandMessageGroupDic where " + strWhere, values).Tables[0].Rows[0][0];
            return max == DBNull.Value ? 0 : Convert.ToInt32(max);
        }

        [WebMethod]
        public bool DeleteHandMessageGroupInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (Db.Query("select ID from tbP2pLinkManManage where GroupID=@p0", int.Parse(strID)).Tables[0].Rows.Count > 0)
            {
                strErrMsg = "当前分组已经在系统中使用，不能被删除！";
                return false;
            }
            if (Db.Query("select ID from tbP2pHandMessageGroupDic where ParentID=@p0", int.Parse(strID)).Tables[0].Rows.Count > 0)
            {
                strErrMsg = "当前分组下面还存在有子分组，请先删除所有子分组，才能删除当前分组节点！";
                return false;
            }
            return Db.Execute("delete from tbP2pHandMessageGroupDic where ID=@p0", int.Parse(strID)) > 0;
        }

        /// <summary>
        /// The contacts of a group (the screens' filter is not applied).
        /// </summary>
        [WebMethod]
        public byte[] GetLinkManManageManageDataSet(string strRowID, string strGroupID, string strFilter, int IsPublic, string strUserID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            return Common.Belralin.CompressionDataSet(Db.Query("select * from tbP2pLinkManManage where RegCode=@p0 and GroupID=@p1 and IsPublic=@p2 order by ID", strRowID, int.Parse(strGroupID), IsPublic), ref strErrMsg);
        }

        /// <summary>
        /// Adds (bInsert, strKeyID gets the new number) or changes a contact from the row of ds, with its special dates.
        /// </summary>
        [WebMethod]
        public bool UpdateKeHuLinkManInfo(string strRowID, ref string strKeyID, DataSet ds, DataSet specds, string strUserID, bool bInsert, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            DataColumnCollection columns = Db.Query("select * from tbP2pLinkManManage where 1=0").Tables[0].Columns;
            DataRow dr = ds.Tables[0].Rows[0];
            string[] names = ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(n => columns.Contains(n) && dr[n] != DBNull.Value && !new[] { "ID", "RegCode", "UserID" }.Contains(n, StringComparer.OrdinalIgnoreCase)).ToArray();
            if (!bInsert && Db.Query("select ID from tbP2pLinkManManage where ID=@p0 and RegCode=@p1", int.Parse(strKeyID), strRowID).Tables[0].Rows.Count == 0)
            {
                strErrMsg = "联系人不存在！";
                return false;
            }
            if (bInsert)
            {
                object max = Db.Query("select max(ID) from tbP2pLinkManManage").Tables[0].Rows[0][0];
                strKeyID = (max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1).ToString();
                Db.Execute("insert into tbP2pLinkManManage(ID,RegCode,UserID) values(@p0,@p1,@p2)", int.Parse(strKeyID), strRowID, int.Parse(strUserID));
            }
            if (names.Length > 0)
                Db.Execute("update tbP2pLinkManManage set " + string.Join(",", names.Select((n, i) => n + "=@p" + (i + 1))) + " where ID=@p0",
                    new object[] { int.Parse(strKeyID) }.Concat(names.Select(n => dr[n])).ToArray());
            Db.Execute("delete from tbp2pspecDateManage where LinkManID=@p0", int.Parse(strKeyID));
            if (specds != null)
                foreach (DataRow spec in specds.Tables[0].Rows)
                    Db.Execute("insert into tbp2pspecDateManage(LinkManID,SpecDate,Mark) values(@p0,@p1,@p2)", int.Parse(strKeyID), spec["SpecDate"], spec["Mark"]);
            return true;
        }

        [WebMethod]
        public byte[] GetLinkManSpecDateDataSet(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            return Common.Belralin.CompressionDataSet(Db.Query("select * from tbp2pspecDateManage where LinkManID=@p0 order by SpecDate", int.Parse(strID)), ref strErrMsg);
        }

        [WebMethod]
        public bool DeleteKeHuLinkManInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            Db.Execute("delete from tbp2pspecDateManage where LinkManID=@p0", int.Parse(strID));
            return Db.Execute("delete from tbP2pLinkManManage where ID=@p0", int.Parse(strID)) > 0;
        }

        /// <summary>
        /// The groups of short-message templates of a registration.
        /// </summary>
        [WebMethod]
        public byte[] GetShortMessageGroupManageDataSet(string strRowID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            return Common.Belralin.CompressionDataSet(Db.Query("select * from tbP2pCommonShortMessageGroupDic where RegCode=@p0 order by ParentID,SortNum", strRowID), ref strErrMsg);
        }

        [WebMethod]
        public bool UpdateShortMessageGroupInfo(string strRowID, ref string strID, string strUserID, string strName, string strParentID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            DataTable same = Db.Query("select ID from tbP2pCommonShortMessageGroupDic where RegCode=@p0 and ParentID=@p1 and Name=@p2", strRowID, int.Parse(strParentID), strName).Tables[0];
            if (same.Rows.Count > 0 && same.Rows[0][0].ToString() != strID)
            {
                strErrMsg = "分组名称在已经存在！";
                return false;
            }
            if (strID != "")
                return Db.Execute("update tbP2pCommonShortMessageGroupDic set Name=@p0 where ID=@p1", strName, int.Parse(strID)) > 0;
            strID = (NextID("tbP2pCommonShortMessageGroupDic")).ToString();
            Db.Execute("insert into tbP2pCommonShortMessageGroupDic(ID,Name,ParentID,SortNum,UserID,RegCode) values(@p0,@p1,@p2,@p0,@p3,@p4)",
                int.Parse(strID), strName, int.Parse(strParentID), int.Parse(strUserID), strRowID);
            return true;
        }

        private static int NextID(string strTable)
        {
            object max = Db.Query("select max(ID) from " + strTable).Tables[0].Rows[0][0];
            return max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1;
        }

        [WebMethod]
        public bool DeleteShortMessageGroupInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            if (Db.Query("select ID from tbP2pCommonShortMessageManage where GroupID=@p0", int.Parse(strID)).Tables[0].Rows.Count > 0)
            {
                strErrMsg = "当前分组已经在系统中使用，不能被删除！";
                return false;
            }
            return Db.Execute("delete from tbP2pCommonShortMessageGroupDic where ID=@p0", int.Parse(strID)) > 0;
        }

        /// <summary>
        /// The templates of the groups "1,2" ("-1": all) of a registration (the screens' filter is not applied).
        /// </summary>
        [WebMethod]
        public byte[] GetCommonShortMessageManageDataSet(string strRowID, string strUserID, string strGroupID, string strFilter, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            DataSet ds = Db.Query("select * from tbP2pCommonShortMessageManage where RegCode=@p0 order by ID desc", strRowID);
            string[] groups = strGroupID.Split(',');
            foreach (DataRow dr in ds.Tables[0].Select().Where(r => strGroupID != "-1" && !groups.Contains(r["GroupID"].ToString())))
                ds.Tables[0].Rows.Remove(dr);
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        [WebMethod]
        public bool UpdateCommonShortMessageManageInfo(string strRowID, ref string strID, string strUserID, string strGroupID, string strMark, bool IsNew, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            if (!IsNew)
                return Db.Execute("update tbP2pCommonShortMessageManage set Mark=@p0,GroupID=@p1 where ID=@p2", strMark, int.Parse(strGroupID), int.Parse(strID)) > 0;
            strID = NextID("tbP2pCommonShortMessageManage").ToString();
            Db.Execute("insert into tbP2pCommonShortMessageManage(ID,GroupID,Mark,UserID,RegCode) values(@p0,@p1,@p2,@p3,@p4)", int.Parse(strID), int.Parse(strGroupID), strMark, int.Parse(strUserID), strRowID);
            return true;
        }

        [WebMethod]
        public bool DeleteCommonShortMessageManageInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Execute("delete from tbP2pCommonShortMessageManage where ID=@p0", int.Parse(strID)) > 0;
        }

        /// <summary>
        /// The registration's handset messages of a state, one page (the screens' filter and order are not applied).
        /// </summary>
        [WebMethod]
        public byte[] GetSendHphoneManageDataSet(string strRowID, string strUserID, string IsPlanSend, string strStatus, string strFilter, string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            DataTable dt = Db.Query("select LinkManName,HPhone,SendDate,Mark from tbP2pHPhoneMessage where RegCode=@p0 and UserID=@p1 and IsPlanSend=@p2 and Status=@p3 order by ID",
                strRowID, strUserID, int.Parse(IsPlanSend), int.Parse(strStatus)).Tables[0];
            dt.TableName = "tbP2pMessageDetails";
            return Page(dt, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, ref strErrMsg);
        }
    
        /// <summary>
        /// The duplicate-check results of a registration, newest first.
        /// </summary>
        [WebMethod]
        public byte[] ReadCheckUserResultInfo(string strRowID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            return Common.Belralin.CompressionDataSet(Db.Query("select *,case IsRegUserCheck when 1 then '注册人员查重' else '备案人员查重' end as IsRegUserCheckName from tbP2pCheckUserResultInfoManage where RowID=@p0 order by CreateDate desc", strRowID), ref strErrMsg);
        }

        [WebMethod]
        public bool DeleteCheckUserResultInfo(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Execute("delete from tbP2pCheckUserResultInfoManage where ID=@p0", int.Parse(strID)) > 0;
        }

        [WebMethod]
        public bool ClearCheckUserResultInfo(string strRowID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            Db.Execute("delete from tbP2pCheckUserResultInfoManage where RowID=@p0", strRowID);
            return true;
        }
    
        [WebMethod]
        public bool UpdateHandMessageGroupIndex(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            return SwapSortNum("tbP2pHandMessageGroupDic", strID1, strID2, strName1, strName2, out strErrMsg);
        }

        [WebMethod]
        public bool UpdateShortMessageGroupIndex(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            return SwapSortNum("tbP2pCommonShortMessageGroupDic", strID1, strID2, strName1, strName2, out strErrMsg);
        }

        /// <summary>
        /// Two groups change places in their parent.
        /// </summary>
        private static bool SwapSortNum(string strTable, string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            strErrMsg = "";
            DataTable dt1 = Db.Query("select SortNum from " + strTable + " where ID=@p0", int.Parse(strID1)).Tables[0];
            DataTable dt2 = Db.Query("select SortNum from " + strTable + " where ID=@p0", int.Parse(strID2)).Tables[0];
            if (dt1.Rows.Count == 0 || dt2.Rows.Count == 0)
            {
                strErrMsg = "分组：" + (dt1.Rows.Count == 0 ? strName1 : strName2) + " 不存在存在！";
                return false;
            }
            Db.Execute("update " + strTable + " set SortNum=@p0 where ID=@p1", dt2.Rows[0][0], int.Parse(strID1));
            Db.Execute("update " + strTable + " set SortNum=@p0 where ID=@p1", dt1.Rows[0][0], int.Parse(strID2));
            return true;
        }

        /// <summary>
        /// Moves a contact to another group (nFlag 1: public, 0: private, else as it was).
        /// </summary>
        [WebMethod]
        public bool ChangeKeHuLinkManGroupInfo(string strID, string strGroupID, int nFlag, out string strErrMsg)
        {
            strErrMsg = "";
            if (nFlag == 0 || nFlag == 1)
                return Db.Execute("update tbP2pLinkManManage set GroupID=@p0,IsPublic=@p1 where ID=@p2", int.Parse(strGroupID), nFlag, int.Parse(strID)) > 0;
            return Db.Execute("update tbP2pLinkManManage set GroupID=@p0 where ID=@p1", int.Parse(strGroupID), int.Parse(strID)) > 0;
        }

        [WebMethod]
        public bool ChangeCommonShortMessageManageGroupInfo(string strID, string strGroupID, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Execute("update tbP2pCommonShortMessageManage set GroupID=@p0 where ID=@p1", int.Parse(strGroupID), int.Parse(strID)) > 0;
        }

        [WebMethod]
        public byte[] GetLinkManManageDictionaryDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            return Common.Belralin.CompressionDataSet(Db.Query("select * from tbp2psex order by ID"), ref strErrMsg);
        }

        /// <summary>
        /// The receivers to choose from: the groups, and the contacts the user may see that have a number.
        /// </summary>
        [WebMethod]
        public byte[] GetAllSendLinkManManageDataSet(string strRowID, string strUserID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return null;
            DataSet ds = new DataSet();
            DataTable groups = Db.Query("select * from tbP2pHandMessageGroupDic where RegCode=@p0 order by ParentID,SortNum", strRowID).Tables[0].Copy();
            groups.TableName = "tbP2pHandMessageGroupDic";
            ds.Tables.Add(groups);
            DataTable men = Db.Query("select ID,Name,MobileTelephone,Phone,HomePhone,Fax,GroupID from tbP2pLinkManManage where RegCode=@p0 and (IsPublic=1 or UserID=@p1)", strRowID, int.Parse(strUserID)).Tables[0].Copy();
            men.TableName = "tbP2pLinkManManage";
            foreach (DataRow dr in men.Select().Where(r => new[] { "MobileTelephone", "Phone", "HomePhone", "Fax" }.All(c => r[c].ToString() == "")))
                men.Rows.Remove(dr);
            ds.Tables.Add(men);
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }
    
        /// <summary>
        /// Saves the rows of ds as contacts of the group ("groupID,isPublic"); each row's ErrMsg tells how it went. A
        /// contact of the same name with one of the same numbers is not saved twice.
        /// </summary>
        [WebMethod]
        public bool BatchSaveKeHuLinkManInfo(string strRowID, ref DataSet ds, string strGroupID, string strUserID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            DataTable dt = ds.Tables[0];
            if (!dt.Columns.Contains("ErrMsg"))
                dt.Columns.Add("ErrMsg");
            foreach (DataRow dr in dt.Rows)
                dr["ErrMsg"] = SaveContact(strRowID, strGroupID, strUserID, dr["Name"], dr["CorpName"], dr["Phone"], dr["MobileTelephone"], dr["HomePhone"], dr["Fax"], dr["Email"], dr["KeHuDeptName"], dr["KeHuDuty"], dr["Birthday"], dr["Address"]);
            return true;
        }

        /// <summary>
        /// Saves contacts read from Outlook (FullName, CompanyName, Department, JobTitle, Homephone, mail, ...).
        /// </summary>
        [WebMethod]
        public bool UpdloadImportOutLookLinkManInfo(string strRowID, DataSet ds, string strGroupID, string strUserID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            foreach (DataRow dr in ds.Tables[0].Rows)
                SaveContact(strRowID, strGroupID, strUserID, dr["FullName"], dr["CompanyName"], dr["Phone"], dr["MobileTelephone"], dr["Homephone"], dr["fax"], dr["mail"], dr["Department"], dr["JobTitle"], dr["Birthday"], dr["Address"]);
            return true;
        }

        private static string SaveContact(string strRowID, string strGroupID, string strUserID, params object[] v)
        {
            string strName = v[0].ToString().Trim();
            if (strName == "")
                return "联系人姓名不能为空！";
            string[] phones = new[] { v[2], v[3], v[4], v[5] }.Select(o => o.ToString()).Where(x => x != "").ToArray();
            DataTable same = Db.Query("select Phone,MobileTelephone,HomePhone,Fax from tbP2pLinkManManage where RegCode=@p0 and UserID=@p1 and Name=@p2", strRowID, int.Parse(strUserID), strName).Tables[0];
            foreach (DataRow old in same.Rows)
            {
                string[] oldPhones = new[] { "Phone", "MobileTelephone", "HomePhone", "Fax" }.Select(c => old[c].ToString()).Where(x => x != "").ToArray();
                if (phones.Length == 0 ? oldPhones.Length == 0 : phones.Intersect(oldPhones).Any())
                    return "联系人：" + strName + " 已经存在！";
            }
            string[] group = strGroupID.Split(',');
            object max = Db.Query("select max(ID) from tbP2pLinkManManage").Tables[0].Rows[0][0];
            Db.Execute("insert into tbP2pLinkManManage(ID,Name,CorpName,Phone,MobileTelephone,HomePhone,Fax,Email,KeHuDeptName,KeHuDuty,Birthday,Address,CreateDateTime,UserID,GroupID,IsPublic,RegCode) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16)",
                max == DBNull.Value ? 1 : Convert.ToInt32(max) + 1, strName, v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], DateTime.Now, int.Parse(strUserID), int.Parse(group[0]), int.Parse(group[1]), strRowID);
            return "保存到数据库成功！";
        }
    
        /// <summary>
        /// Saves the rows of ds (MARK) as templates of a group; each row's ErrMsg tells how it went.
        /// </summary>
        [WebMethod]
        public bool BatchSaveCommonShortMessageManageInfo(string strRowID, ref DataSet ds, string strGroupID, string strUserID, out string strErrMsg)
        {
            if (!ClientService.Activated(strRowID, out strErrMsg))
                return false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["MARK"].ToString().Trim() == "")
                {
                    dr["ErrMsg"] = "短信内容不能为空！";
                    continue;
                }
                Db.Execute("insert into tbP2pCommonShortMessageManage(ID,GroupID,Mark,UserID,RegCode) values(@p0,@p1,@p2,@p3,@p4)",
                    NextID("tbP2pCommonShortMessageManage"), int.Parse(strGroupID), dr["MARK"], int.Parse(strUserID), strRowID);
                dr["ErrMsg"] = "保存到数据库成功！";
            }
            return true;
        }
    }
}
