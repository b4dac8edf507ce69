// Stand-in of the AnHuiOutProRecordService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_AnHui.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class AnHuiOutProRecordService : OperationLogicService
    {
        protected override string Table { get { return "OL_AnHui"; } }

        [WebMethod]
        public byte[] GetAnHuiOutProRecordDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiDingQiManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("DingQi", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiDanXiangManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("DanXiang", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiAllProjectOfCorp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("AllProjectOfCorp", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiFirstRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("FirstRecord", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiCorpAlterRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpAlterRecord", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiUserAlterRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserAlterRecord", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiGoodRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("GoodRecord", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiBadRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("BadRecord", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiDingQiViewDataSet(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiDanXiangViewDataSet(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiBranchCorpDataSet(string strOwnerCity, out string strErrMsg) { return View(strOwnerCity, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiCorpAllProject(string strFullCorpCode, out string strErrMsg) { return View(strFullCorpCode, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiCheckRecordData(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiFirstRecordViewDataSet(string strCorpID, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiCorpAlterRecordViewDataSet(string strCorpID, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiUserAlterRecordViewDataSet(string strCorpID, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiGoodRecordData(string strCorpID, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiBadRecordData(string strCorpID, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiNoteBookInfo(string strFullCorpCode, out string strErrMsg) { return Pack(NoteBook(strFullCorpCode), out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiDingQiData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public int CensorAnHuiOutProRecordData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorAnHuiDanXiangData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorAnHuiFirstRecordData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorAnHuiUserAlterRecordData(DataTable dt, string strCensorUserID, string strCensorUserName, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), null, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public byte[] GetAnHuiCheckUserDataSet(string strRecordNum, int iType, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool SaveAnHuiCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) { return Save("CheckPersonResult", Unpack(btResult), out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiDanXiangData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiCheckRecordData(string strRowGUID, out string strErrMsg) { return Delete(strRowGUID, out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiFirstRecordData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiCorpAlterRecordData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiUserAlterRecordData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool SaveAnHuiCheckRecord(string strRecordNum, int iRecordType, string strCheckDate, string strCheckRecord, string strRegMan, out string strErrMsg) { return Save("CheckRecord", out strErrMsg, strRecordNum, iRecordType, strCheckDate, strCheckRecord, strRegMan); }
        [WebMethod]
        public byte[] GetAnHuiBranchProjectDataSet(string strOwnerCity, string strBeginDate, string strEndDate, out string strErrMsg) { return View(strOwnerCity, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiBargainMoneyTotal(string strOwnerCity, string strBeginDate, string strEndDate, out string strErrMsg) { return View(strOwnerCity, out strErrMsg); }
        [WebMethod]
        public byte[] GetAnHuiOriginalStatDataSet(string strOwnerCity, string strBeginDate, string strEndDate, out string strErrMsg) { return View(strOwnerCity, out strErrMsg); }
        [WebMethod]
        public bool SaveAnHuiCheckRecordNew(string strRecordNum, int iIsAdd, string strCheckDate, string strCheckRecord, string strRegMan, string strRowGUID, out string strErrMsg) { return Save("CheckRecord", out strErrMsg, strRecordNum, iIsAdd, strCheckDate, strCheckRecord, strRegMan, strRowGUID); }
        [WebMethod]
        public int CensorAnHuiCorpAlterRecordData(DataTable dt, string strCensorUserID, string strCensorUserName, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public bool SaveAnHuiGoodRecord(string strCorpID, int iIsAdd, string PraiseItem, string PraiseDepart, string PraiseNumber, int PraiseID, string strRegUserName, string strRegDate, string strAddUserId, out string strErrMsg) { return Save("GoodRecord", out strErrMsg, strCorpID, iIsAdd, PraiseItem, PraiseDepart, PraiseNumber, PraiseID, strRegUserName, strRegDate, strAddUserId); }
        [WebMethod]
        public bool DeleteAnHuiGoodRecordData(int PraiseID, out string strErrMsg) { return Delete(PraiseID, out strErrMsg); }
        [WebMethod]
        public bool DeleteAnHuiBadRecordData(int BadID, out string strErrMsg) { return Delete(BadID, out strErrMsg); }
        [WebMethod]
        public bool SaveAnHuiBadRecord(string strCorpID, int iIsAdd, string ProjectName, string BadRecordInfo, string PunishDepart, string PunishNumber, int BadID, string strRegUserName, string strRegDate, string strAddUserId, out string strErrMsg) { return Save("BadRecord", out strErrMsg, strCorpID, iIsAdd, ProjectName, BadRecordInfo, PunishDepart, PunishNumber, BadID, strRegUserName, strRegDate, strAddUserId); }
        [WebMethod]
        public int UpdateNoteBookIsPrint(string strFullCorpCode, out string strErrMsg) { strErrMsg = ""; return Db.Execute("UPDATE AH_FirstCaseCorpBasicInfo SET IsPrint = 1 WHERE CorpID = @p0", strFullCorpCode); }
    }
}
