// Stand-in of the BeiJingOutProRecordService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_BeiJing.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class BeiJingOutProRecordService : OperationLogicService
    {
        protected override string Table { get { return "OL_BeiJing"; } }

        [WebMethod]
        public byte[] GetBeiJingOutProRecordDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetBeiJingCheckUserDataSet(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBeiJingDanXiangViewDataSet(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetCorpCertContent(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearViewDataSet(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearCheckPrintDataSet(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearCheckUserDataSet(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearDailyViewDataSet(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearCheckUserDailyDataSet(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearCheckDailyUserDataSet(string strCaseNum, out string strErrMsg) { return View(strCaseNum, out strErrMsg); }
        [WebMethod]
        public bool SaveBeiJingCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) { return Save("BeiJingCheckPersonResult", Unpack(btResult), out strErrMsg); }
        [WebMethod]
        public bool SaveBJApYearheckPersonResult(byte[] btResult, string strCaseNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) { return Save("YearheckPersonResult", Unpack(btResult), out strErrMsg); }
        [WebMethod]
        public bool SaveBJApYearheckPersonResultDaily(byte[] btResult, string strCaseNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) { return Save("YearheckPersonResultDaily", Unpack(btResult), out strErrMsg); }
        [WebMethod]
        public byte[] GetBeiJingDanXiangManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("BeiJingDanXiang", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Year", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearManageDataSet_Final(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("YearManageDataSet_Final", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetBJApYearDailyManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("YearDaily", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public bool DeleteBeiJingDanXiangData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteBJApYearData(string strCaseNum, out string strErrMsg) { return Delete(strCaseNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteBJApYearDataDaily(string strCaseNum, out string strErrMsg) { return Delete(strCaseNum, out strErrMsg); }
        [WebMethod]
        public void InserBJ_ZZJDJC_RepeatUserInfo(DataTable dt, string strFullCorpCode, string strCaseYear, out string strErrMsg) { Save("ZZJDJC_RepeatUser", dt, out strErrMsg); }
        [WebMethod]
        public bool CensorBJApYearOutProRecordData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool CensorBJApYearUltimateData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool CensorBJApYearOutProAcceptDailyData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool CensorBJApYearOutProRecordDailyData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool CensorBJApDailyYearUltimateData(DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool CensorBJApYearUltimateData2(DataTable dt, string strCaseStatusNum, string strProCaseAdvice, string strFinalCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strProCaseAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public DataSet SelectBJ_ZZJDJC_RepeatUserInfo(string strFullCorpCode, string strCaseYear, out string strErrMsg) { strErrMsg = ""; return Rows(strFullCorpCode); }
        [WebMethod]
        public DataSet SelectNotCorpCertInfo(string strCaseYear, string strStateNum, out string strErrMsg) { strErrMsg = ""; return Rows(strCaseYear); }
        [WebMethod]
        public DataSet SelectNotCorpCertInfoDaily(string strCaseYear, string strStateNum, out string strErrMsg) { strErrMsg = ""; return Rows(strCaseYear); }
        [WebMethod]
        public DataSet SelectCorpRepeatUserInfo(string strCaseYear, out string strErrMsg) { strErrMsg = ""; return Rows(strCaseYear); }
        [WebMethod]
        public DataSet SelectDailyCorpRepeatUserInfo(string strCaseYear, out string strErrMsg) { strErrMsg = ""; return Rows(strCaseYear); }
        [WebMethod]
        public bool CensorBJApYearOutProAcceptData(bool IsNoCheck, DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, strCaseStatusNum, strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool ReturnBJApYearOutProRecordData(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "Return", null, out strErrMsg) > 0; }
        [WebMethod]
        public bool ReturnBJApYearOutProRecordData2(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "Return", null, out strErrMsg) > 0; }
        [WebMethod]
        public bool ReturnBJApDailyYearOutProRecordData(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "Return", null, out strErrMsg) > 0; }
        [WebMethod]
        public bool ReturnBJApDailyYearOutProRecordData2(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "Return", null, out strErrMsg) > 0; }
        [WebMethod]
        public DataSet SelectCorpCertInfo(string strCaseYear, string strFinalCensorDate1, string strFinalCensorDate2, out string strErrMsg) { strErrMsg = ""; return Rows(strCaseYear); }
        [WebMethod]
        public DataSet SelectBJ_RCSHZ_RepeatUserInfo(string strFullCorpCode, string strCaseYear, string strCaseNum, out string strErrMsg) { strErrMsg = ""; return Rows(strFullCorpCode); }
        [WebMethod]
        public DataSet SelectCorpCertInfoDaily(string strCaseYear, string strFinalCensorDate1, string strFinalCensorDate2, out string strErrMsg) { strErrMsg = ""; return Rows(strCaseYear); }
        [WebMethod]
        public bool UpdateBJApYearDataSortField(string strCaseNum, string strSortField1, string strSortField2, string strSortField3, out string strErrMsg) { strErrMsg = ""; return SetState(strCaseNum, "YearDataSortField", strSortField1) > 0; }
        [WebMethod]
        public bool UpdateBJApDailyYearDataSortField(string strCaseNum, string strSortField1, string strSortField2, string strSortField3, out string strErrMsg) { strErrMsg = ""; return SetState(strCaseNum, "DailyYearDataSortField", strSortField1) > 0; }
        [WebMethod]
        public void InserBJ_RCSHZ_RepeatUserInfo(DataTable dt, string strFullCorpCode, string strCaseYear, string strCaseNum, out string strErrMsg) { Save("RCSHZ_RepeatUser", dt, out strErrMsg); }
        [WebMethod]
        public bool DeleteRCSHZDate(out string strErrMsg) { int n = Db.Execute("DELETE FROM " + Table + " WHERE Kind = @p0", "RCSHZ_RepeatUser"); strErrMsg = n > 0 ? "" : "没有可删除的记录！"; return n > 0; }
    }
}
