// Stand-in for the information service platform's ClientService (the platform's server can't be had): the web methods
// that 005 WelnoRio calls and that its jobs need, on the central database. The SOAP header carries the caller's
// registration code (Password), which is its mailbox; the calls that need it answer "产品未激活！" to a caller without
// one. Activation and the licence check are a licence server: they always refuse.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ServiceHost.Platform
{
    public class AuthenticationHeader : SoapHeader
    {
        public string UserName;
        public string Password;
    }

    [WebService(Namespace = "http://tempuri.org/ClientService/")]
    public class ClientService : WebService
    {
        public AuthenticationHeader AuthenticationHeaderValue;

        private string RegCode
        {
            get { return AuthenticationHeaderValue == null ? "" : AuthenticationHeaderValue.Password ?? ""; }
        }

        /// <summary>
        /// Whether the caller was activated (it has a registration code); a call that needs the registration answers
        /// "产品未激活！" otherwise.
        /// </summary>
        private bool Activated(out string strErrMsg)
        {
            return Activated(RegCode, out strErrMsg);
        }

        /// <summary>The same for a registration code sent as an argument (MessageInfoService's strRowID).</summary>
        internal static bool Activated(string strRegCode, out string strErrMsg)
        {
            strErrMsg = string.IsNullOrEmpty(strRegCode) ? "产品未激活！" : "";
            return !string.IsNullOrEmpty(strRegCode);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool ActivateProduct(string strRegInfo, string strUserType, DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            strCorpId = strBeginDate = strEndDate = strBeginDate2 = strEndDate2 = strHPhoneCount = "";
            strErrMsg = "注册码无效，激活失败！";
            return false;
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool AutoActivateProduct(string strUserType, DataSet ds, out string strRegInfo, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            strRegInfo = "";
            return ActivateProduct("", strUserType, ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public int NewTestIsViald(string strCorpCode, string strRegCode, string strFullCorpCode, out string strList, out string strErrMsg)
        {
            strList = "";
            strErrMsg = "注册码无效！";
            return -1;
        }

        /// <summary>
        /// Keeps the caller's identity (firm, management department or person: the row of ds, with ROW_GUID) under its
        /// registration, and answers the registration's number, validity dates and message quotas.
        /// </summary>
        private bool UpdateIdentity(string strTable, DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            strCorpId = "";
            if (!Quotas(out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg))
                return false;
            strCorpId = Db.Query("select ID from tbP2pRegInfo where RegCode=@p0", RegCode).Tables[0].Rows[0][0].ToString();
            DataColumnCollection columns = Db.Query("select * from " + strTable + " where 1=0").Tables[0].Columns;
            DataRow dr = ds.Tables[0].Rows[0];
            string[] names = ds.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(n => columns.Contains(n) && string.Compare(n, "ID", true) != 0).ToArray();
            Db.Execute("delete from " + strTable + " where ID=@p0", Convert.ToInt32(strCorpId));
            Db.Execute(string.Format("insert into {0}(ID{1}) values(@p0{2})", strTable, string.Concat(names.Select(n => "," + n)), string.Concat(names.Select((n, i) => ",@p" + (i + 1)))),
                new object[] { Convert.ToInt32(strCorpId) }.Concat(names.Select(n => dr[n])).ToArray());
            return true;
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool UpdateManageDepartInfo(DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            return UpdateIdentity("tbP2pManageDepartInfo", ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool UpdateCorpBasicInfoInfo(DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            return UpdateIdentity("tbP2pCorpBasicInfo", ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool UpdateCorpPeopleInfo(DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            return UpdateIdentity("tbP2pCorpPeopleInfo", ds, out strCorpId, out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg);
        }

        /// <summary>
        /// The caller's identity as the platform keeps it (header UserName: 1 firm, 2 management department, 3 person),
        /// with its registration's dates and quotas.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] ReadRegisterInfo(out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return null;
            string strUserType = AuthenticationHeaderValue == null ? "" : AuthenticationHeaderValue.UserName;
            string strTable = strUserType == "2" ? "tbP2pManageDepartInfo" : strUserType == "3" ? "tbP2pCorpPeopleInfo" : "tbP2pCorpBasicInfo";
            DataSet ds = Db.Query("select i.*,r.BeginDate,r.EndDate,r.ShortMsgCount,r.ConsumeShortMsgCount,r.HPhoneCount from " + strTable
                + " i join tbP2pRegInfo r on r.ID=i.ID where r.RegCode=@p0", RegCode);
            if (ds.Tables[0].Rows.Count == 0)
            {
                strErrMsg = "没有注册信息！";
                return null;
            }
            ds.Tables[0].TableName = strTable;
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        /// <summary>
        /// Whether a registered firm (by code or full code) has a handset number for alerts.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool TestCorpBasicInfoHPhoneIsValid(string strCorpName, string strCorpCode, string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, out string strErrMsg)
        {
            strErrMsg = "";
            if (CorpHPhone(strCorpCode, strFullCorpCode) != "")
                return true;
            strErrMsg = "单位" + strCorpName + "没有登记有效的手机号码！";
            return false;
        }

        private static string CorpHPhone(string strCorpCode, string strFullCorpCode)
        {
            DataTable dt = Db.Query("select HPhone from tbP2pCorpBasicInfo where (CorpCode=@p0 or FullCorpCode=@p1) and HPhone<>''", strCorpCode, strFullCorpCode).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// An alert about a firm's basic information, queued as a handset message to the firm's number.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool SendCorpBasicInfoHPhone(string strSendUserName, string strCorpName, string strCorpCode, string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            if (!TestCorpBasicInfoHPhoneIsValid(strCorpName, strCorpCode, strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, out strErrMsg))
                return false;
            return QueueAlert(strSendUserName, strCorpName, CorpHPhone(strCorpCode, strFullCorpCode), strPHoneMark, out strErrMsg);
        }

        /// <summary>
        /// An alert about a person's record, queued as a handset message to the person's number.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool SendRePeopleHPhone(string strSendUserName, string strPeopleName, string strIDCard, string strPhone, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            return QueueAlert(strSendUserName, strPeopleName, strPhone, strPHoneMark, out strErrMsg);
        }

        private bool QueueAlert(string strSendUserName, string strName, string strPhone, string strMark, out string strErrMsg)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add("LinkManName");
            dt.Columns.Add("HPhone");
            dt.Columns.Add("Mark");
            dt.Rows.Add(strName, strPhone, strMark);
            return SendHPhoneMessageInfo(ds, Guid.NewGuid().ToString("N"), "", "", strSendUserName, "1", "0", "", out strErrMsg);
        }

        /// <summary>
        /// Tells the handsets subscribed to alerts of a kind (strMsgNum 1: filed, 2: filing failed) about a snapshot:
        /// one handset message each, with the Mark of ds's first row, if any.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool SendHPhoneAlertMessageInfo(DataSet ds, string strMsgNum, out string strErrMsg)
        {
            DataSet sms = new DataSet();
            DataTable dt = sms.Tables.Add();
            dt.Columns.Add("LinkManName");
            dt.Columns.Add("HPhone");
            dt.Columns.Add("Mark");
            string strMark = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Columns.Contains("Mark") && ds.Tables[0].Rows.Count > 0
                ? ds.Tables[0].Rows[0]["Mark"].ToString() : strMsgNum == "1" ? "报送成功" : "报送失败";
            foreach (string strPhone in GetPhoneListInfoByMsgNum("", strMsgNum, out strErrMsg).Split(','))
                if (strPhone.Trim() != "")
                    dt.Rows.Add("", strPhone.Trim(), strMark);
            return SendHPhoneMessageInfo(sms, Guid.NewGuid().ToString("N"), "", "", "", "1", "0", "", out strErrMsg);
        }

        /// <summary>
        /// The registration's validity dates and quotas (short messages bought and used, handsets).
        /// </summary>
        private bool Quotas(out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            DataTable reg = Db.Query("select BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount from tbP2pRegInfo where RegCode=@p0", RegCode).Tables[0];
            strBeginDate = strEndDate = strBeginDate2 = strEndDate2 = "";
            strHPhoneCount = "0";
            if (!Activated(out strErrMsg))
                return false;
            if (reg.Rows.Count == 0)
            {
                strErrMsg = "注册码无效！";
                return false;
            }
            DataRow r = reg.Rows[0];
            strBeginDate = r["BeginDate"] == DBNull.Value ? "" : Convert.ToDateTime(r["BeginDate"]).ToString("yyyy-MM-dd");
            strEndDate = r["EndDate"] == DBNull.Value ? "" : Convert.ToDateTime(r["EndDate"]).ToString("yyyy-MM-dd");
            strBeginDate2 = r["ShortMsgCount"].ToString();
            strEndDate2 = r["ConsumeShortMsgCount"].ToString();
            strHPhoneCount = r["HPhoneCount"] == DBNull.Value ? "0" : r["HPhoneCount"].ToString();
            return true;
        }

        /// <summary>
        /// The caller's subscriptions: which handsets get the alerts of a kind (MsgNum, PhoneList), with its quotas.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetSubScibeManagerDataSet(string strUserType, out int nHPhoneCount, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strErrMsg)
        {
            string strHPhoneCount;
            nHPhoneCount = 0;
            if (!Quotas(out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg))
                return null;
            nHPhoneCount = int.Parse(strHPhoneCount);
            DataSet ds = Db.Query("select MsgNum,PhoneList from tbP2pSubscribeManage where RegCode=@p0 order by MsgNum", RegCode);
            ds.Tables[0].TableName = "tbP2pSubscribeManage";
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public string GetPhoneListInfoByMsgNum(string strUserType, string strMsgNum, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return "";
            DataTable dt = Db.Query("select PhoneList from tbP2pSubscribeManage where RegCode=@p0 and MsgNum=@p1", RegCode, strMsgNum).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Replaces the caller's subscriptions with the rows (MsgNum, PhoneList) of ds.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool UpdatetbP2pSubscribeManageInfo(string strUserType, DataSet ds, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return false;
            Db.Execute("delete from tbP2pSubscribeManage where RegCode=@p0", RegCode);
            foreach (DataRow dr in ds.Tables[0].Rows)
                Db.Execute("insert into tbP2pSubscribeManage(RegCode,MsgNum,PhoneList) values(@p0,@p1,@p2)", RegCode, dr["MsgNum"], dr["PhoneList"]);
            return true;
        }

        /// <summary>
        /// The bill: one page of the caller's handset messages (of one kind, if strMsgType is given), with its quotas.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] ReadSearchEbillingDataTable(string strUserType, string strMsgType, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            if (!Quotas(out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg))
                return null;
            DataTable dt = Bill(strMsgType);
            return MessageInfoService.Page(dt, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, ref strErrMsg);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] ReadCorpDotCountDetailsDataSet(string strUserType, string strFilter, string strOrder, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            if (!Quotas(out strBeginDate, out strEndDate, out strBeginDate2, out strEndDate2, out strHPhoneCount, out strErrMsg))
                return null;
            DataSet ds = new DataSet();
            ds.Tables.Add(Bill(""));
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        private DataTable Bill(string strMsgType)
        {
            DataTable dt = Db.Query("select SequenceID,UserName,LinkManName,HPhone,Mark,HPhoneMark,SendDate,Status from tbP2pHPhoneMessage where RegCode=@p0 and (@p1='' or HPhoneMark=@p1) order by ID", RegCode, strMsgType ?? "").Tables[0];
            dt.TableName = "tbP2pHPhoneMessage";
            return dt;
        }

        /// <summary>
        /// The dictionaries of the management departments' information.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetManageDepartInfoDiscDataSet(out string strErrMsg)
        {
            strErrMsg = "";
            DataSet ds = new DataSet();
            foreach (string strTable in new[] { "tbP2PManageDepartLevelDic", "TBP2PSTATEDIC", "TBP2PCITYDIC", "tbP2pManageDepartSoftTypeDic" })
            {
                DataTable dt = Db.Query("select * from " + strTable).Tables[0].Copy();
                dt.TableName = strTable;
                ds.Tables.Add(dt);
            }
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        /// <summary>
        /// The registered management departments (the screens' filter and order are not applied).
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GettbP2pManageDepartInfoManageDataSet(string strFilter, string strSort, out string strErrMsg)
        {
            strErrMsg = "";
            DataSet ds = Db.Query("select * from tbP2pManageDepartInfo order by ID");
            ds.Tables[0].TableName = "tbP2pManageDepartInfo";
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        /// <summary>
        /// One page of the registered firms (the screens' filter and order are not applied).
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetCorpBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            strErrMsg = "";
            DataTable dt = Db.Query("select * from tbP2pCorpBasicInfo order by ID").Tables[0];
            dt.TableName = "tbP2pCorpBasicInfo";
            return MessageInfoService.Page(dt, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, ref strErrMsg);
        }

        /// <summary>
        /// The messages waiting for the caller, less those it already has (IDs "1,2,3"), as table tbP2pMessageManage.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetReceiveMessageManageDataSet2(string strMsgIDList, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return null;
            HashSet<string> have = new HashSet<string>((strMsgIDList ?? "").Split(','));
            DataSet ds = Db.Query("select ID,Title,Mark,SendUserName,SendDate,AffixName from tbP2pMessageManage where RecvRegCode=@p0", RegCode);
            DataTable dt = ds.Tables[0];
            dt.TableName = "tbP2pMessageManage";
            foreach (DataRow dr in dt.Select().Where(r => have.Contains(r["ID"].ToString())))
                dt.Rows.Remove(dr);
            dt.Columns.Add("ReceiveDate", typeof(DateTime));
            foreach (DataRow dr in dt.Rows)
                dr["ReceiveDate"] = DateTime.Now;
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool UpdateReceiveMessageStatus(string strLists, string strUserName, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return false;
            int n = 0;
            foreach (string id in strLists.Split(','))
                n += Db.Execute("update tbP2pMessageManage set IsReceive=1, ReceiveDate=@p0 where ID=@p1 and RecvRegCode=@p2", DateTime.Now, int.Parse(id), RegCode);
            strErrMsg = n > 0 ? "" : "没有数据被修改！";
            return n > 0;
        }

        /// <summary>
        /// Sends a message to the registered clients of a kind (strCorpType ""/"0": management departments, "1"/"2":
        /// firms, "100": nobody), one row per receiver; an attached file is kept under a name of its own (AffixName).
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool SendMessage2(string strUserType, string strCorpType, string strRecvFilter, string strFilter, string strGroupNo, string strSignName, string strHPhoneMark, string strMark, string strUserID, string strUserName, int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return false;
            string strTitle = strMark.Split('\n')[0].Trim();
            if (strTitle.Length > 50)
                strTitle = strTitle.Substring(0, 50);
            string strAffixName = "";
            if (buf != null && strFileName != "")
            {
                strAffixName = Guid.NewGuid().ToString("N") + "_" + strFileName;
                Db.Execute("insert into tbP2pMessageAffix(FileName,FileContent) values(@p0,@p1)", strAffixName, buf);
            }
            string strKind = strCorpType == "1" || strCorpType == "2" ? "1" : "2";
            DataTable receivers = Db.Query("select RegCode from tbP2pRegInfo where UserType=@p0 and RegCode<>@p1", strKind, RegCode).Tables[0];
            if (strCorpType == "100")
                receivers.Clear();
            object sendID = Db.Query("select max(ID) from tbP2pSendMessageManage").Tables[0].Rows[0][0];
            int nSendID = sendID == DBNull.Value ? 1 : Convert.ToInt32(sendID) + 1;
            Db.Execute("insert into tbP2pSendMessageManage(ID,SendRegCode,CorpType,Title,Mark,SendUserName,SendDate,AffixName,ReceiveCount) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                nSendID, RegCode, strCorpType, strTitle, strMark, strSignName == "" ? strUserName : strSignName, DateTime.Now, strAffixName, receivers.Rows.Count);
            foreach (DataRow dr in receivers.Rows)
            {
                object id = Db.Query("select max(ID) from tbP2pMessageManage").Tables[0].Rows[0][0];
                Db.Execute("insert into tbP2pMessageManage(ID,SendMessageID,RecvRegCode,SendRegCode,Title,Mark,SendUserName,SendDate,AffixName,HPhoneMark,IsReceive) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,0)",
                    id == DBNull.Value ? 1 : Convert.ToInt32(id) + 1, nSendID, dr["RegCode"], RegCode, strTitle, strMark, strSignName == "" ? strUserName : strSignName, DateTime.Now, strAffixName, strHPhoneMark);
            }
            return true;
        }

        /// <summary>
        /// One page of the messages the caller has sent, newest first (the screens' filter and order are not applied).
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetSendMessageManageDataSet(string strUserType, string strReceiveType, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return null;
            DataTable dt = Db.Query("select * from tbP2pSendMessageManage where SendRegCode=@p0 order by ID desc", RegCode).Tables[0];
            dt.TableName = "tbP2pSendMessageManage";
            return MessageInfoService.Page(dt, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, ref strErrMsg);
        }

        /// <summary>
        /// One page of the receivers of a sent message: who, whether and when it was received.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetSendMessageDetailsManageDataSet(string strSendMessageID, string strReceiveType, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return null;
            DataTable dt = Db.Query("select m.ID,m.RecvRegCode,r.CorpName,m.IsReceive,m.ReceiveDate from tbP2pMessageManage m left join tbP2pRegInfo r on r.RegCode=m.RecvRegCode where m.SendMessageID=@p0 and m.SendRegCode=@p1 order by m.ID",
                int.Parse(strSendMessageID), RegCode).Tables[0];
            dt.TableName = "tbP2pMessageManage";
            return MessageInfoService.Page(dt, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, ref strErrMsg);
        }

        /// <summary>
        /// The content of an attached file, by the name the message gives it.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetAffixDetails(string strFileName, out string strErrMsg)
        {
            strErrMsg = "";
            DataTable dt = Db.Query("select FileContent from tbP2pMessageAffix where FileName=@p0", strFileName).Tables[0];
            if (dt.Rows.Count > 0)
                return (byte[])dt.Rows[0][0];
            strErrMsg = "附件不存在！";
            return null;
        }

        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool SendMessage(string strUserType, string strCorpType, string strRecvFilter, string strFilter, string strGroupID, string strSignName, string strHPhoneMark, string strMark, string strUserID, string strUserName, int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, out string strErrMsg)
        {
            return SendMessage2(strUserType, strCorpType, strRecvFilter, strFilter, strGroupID, strSignName, strHPhoneMark, strMark, strUserID, strUserName, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf, out strErrMsg);
        }

        /// <summary>
        /// Queues handset messages (LinkManName, HPhone, Mark) under a sequence number. The stand-in has no SMS
        /// gateway: a queued message counts as handed on (Status 2) at once.
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public bool SendHPhoneMessageInfo(DataSet ds, string strSequenceID, string strUserType, string strUserID, string strUserName, string strHPhoneMark, string IsPlanSend, string strPlanDate, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return false;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                object id = Db.Query("select max(ID) from tbP2pHPhoneMessage").Tables[0].Rows[0][0];
                Db.Execute("insert into tbP2pHPhoneMessage(ID,SequenceID,RegCode,UserID,UserName,LinkManName,HPhone,Mark,HPhoneMark,IsPlanSend,PlanSendDate,SendDate,Status) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,2)",
                    id == DBNull.Value ? 1 : Convert.ToInt32(id) + 1, strSequenceID, RegCode, strUserID, strUserName, dr["LinkManName"], dr["HPhone"], dr["Mark"], strHPhoneMark,
                    IsPlanSend == "1" ? 1 : 0, strPlanDate == "" ? (object)DBNull.Value : DateTime.Parse(strPlanDate), DateTime.Now);
            }
            return true;
        }

        /// <summary>
        /// The state of the caller's handset messages of the sequence numbers "'a','b'".
        /// </summary>
        [WebMethod, SoapHeader("AuthenticationHeaderValue")]
        public byte[] GetSendShortMessageStatus(string strSequenceIDs, out string strErrMsg)
        {
            if (!Activated(out strErrMsg))
                return null;
            DataSet ds = Db.Query("select SequenceID,HPhone,Status,SendDate from tbP2pHPhoneMessage where RegCode=@p0", RegCode);
            HashSet<string> ids = new HashSet<string>(strSequenceIDs.Split(',').Select(s => s.Trim().Trim('\'')));
            foreach (DataRow dr in ds.Tables[0].Select().Where(r => !ids.Contains(r["SequenceID"].ToString())))
                ds.Tables[0].Rows.Remove(dr);
            return Common.Belralin.CompressionDataSet(ds, ref strErrMsg);
        }
    }
}
