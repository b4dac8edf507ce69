// Stand-in for the information service platform's MessageInfoService (can't be had): the server-side mailbox of the
// management departments (login type 2, which keep no local database), on the central database; the registration
// code comes as an argument. Activation is a licence server: it always refuses.
using System;
using System.Data;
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
            strErrMsg = "";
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
            strErrMsg = "";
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
            strErrMsg = "";
            return Common.Belralin.CompressionDataSet(Db.Query("select * " + Inbox + " and ID=@p1", strRowID, int.Parse(strID)), ref strErrMsg);
        }

        [WebMethod]
        public bool UpdateRecvMessageIsLook(string strRowID, string strID, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Execute("update tbP2pMessageManage set IsLook=1 where RecvRegCode=@p0 and ID=@p1", strRowID, int.Parse(strID)) > 0;
        }

        [WebMethod]
        public bool DeleteRecvMessageInfo(string strRowID, string strID, out string strErrMsg)
        {
            strErrMsg = "";
            return Db.Execute("update tbP2pMessageManage set IsDelete=1 where RecvRegCode=@p0 and ID=@p1", strRowID, int.Parse(strID)) > 0;
        }
    }
}
