// Stand-in of the HNCaseWebService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_HN.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class HNCaseWebService : OperationLogicService
    {
        protected override string Table { get { return "OL_HN"; } }

        [WebMethod]
        public byte[] GetHNCorpCaseDayDetail(string strOwnerCity, string strEndDate, out string strErrMsg) { return View(strOwnerCity, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNCreditDetails(string strTableName, string strServerId, out string strErrMsg) { return View(strTableName, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNPrjImageInfo(string sTateNum, string ServerPrjImageNum, out string strErrMsg) { return Image(ServerPrjImageNum, "PrjImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadUserIDCard(string strUserName, string strIDCard, out string strErrMsg) { return View(strUserName, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCorpCaseDayDetail2(string strEndDate, out string strErrMsg) { return View(strEndDate, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNUserInfoDetails_New(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNUserImageInfo(string ServerUserImageNum, out string strErrMsg) { return Image(ServerUserImageNum, "UserImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNCorpImageInfo(string ServerCorpImageNum, out string strErrMsg) { return Image(ServerCorpImageNum, "CorpImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNCorpInfoDetails(string strCorpId, out string strErrMsg) { return View(strCorpId, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNCaseCorpInfoDetails(string strCorpId, out string strErrMsg) { return View(strCorpId, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseCorpUserWorkAchDataSet(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseProjectUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) { return View(strServerPrjNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseBargainUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) { return View(strServerPrjNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo001(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo002(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo003(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNUserLeaveDetails(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseCorp", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCorpGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpGoodCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCorpBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpBadCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNUserGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserGoodCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNUserBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserBadCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("TechUserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNUserLeaveInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserLeave", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public int CensorHNCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorHNCorpBasicInfoData2(DataTable dt, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, "Censor", null, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CityReportHNCorpBasicInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CityReportHNTechUserInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CityReportHNCensorPrjInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CityReportHNUserLeaveData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CensorHNTechUserInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorHNCensorPrjInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorHNUserLeaveData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorHNUserInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CensorHNCensorPrjInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int PrjGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "PrjGoBack", null, out strErrMsg); }
        [WebMethod]
        public int UserGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "UserGoBack", null, out strErrMsg); }
        [WebMethod]
        public int CorpGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "CorpGoBack", null, out strErrMsg); }
        [WebMethod]
        public int UserLeaveGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "UserLeaveGoBack", null, out strErrMsg); }
        [WebMethod]
        public int CensorHNUserLeaveData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg) { strErrMsg = ""; return First("SELECT CorpName FROM " + Table + " WHERE IDCard = @p0 AND coalesce(CorpName, '') <> @p1", strIDCard, strCorpName); }
        [WebMethod]
        public int CensorHNCreditInfoData(string strTableName, DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CityReportHNCreditInfoData(string strTableName, DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNUserDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNCorpDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNCreditDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GettbOpTypeDicDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseCorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseUserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseProjectBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseProjectBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseBargainPrjInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseBargainPrj", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHNCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public bool DeleteHNCreditData(string strTableName, int ServerId, out string strErrMsg) { return Delete(ServerId, out strErrMsg); }
        [WebMethod]
        public bool UpdateHNCreditInfo(DataTable dt, bool IsAdd, out string strErrMsg) { return Save("Credit", dt, out strErrMsg); }
        [WebMethod]
        public bool DeleteHNUserInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg) { return Delete(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public bool SaveUserIDCardInfo(string strServerUserNum, DataTable dt, out string strErrMsg) { return Save("UserIDCard", out strErrMsg, strServerUserNum, dt.Rows.Count); }
    }
}
