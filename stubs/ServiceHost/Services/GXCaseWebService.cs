// Stand-in of the GXCaseWebService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_GX.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class GXCaseWebService : OperationLogicService
    {
        protected override string Table { get { return "OL_GX"; } }

        [WebMethod]
        public bool UpdateGXCreditInfo(DataTable dt, bool IsAdd, out string strErrMsg) { return Save("Credit", dt, out strErrMsg); }
        [WebMethod]
        public bool UpdateOutGXCorpDynamicRegulationInfo(DataTable dt, bool IsAdd, out string strErrMsg) { return Save("CorpDynamicRegulation", dt, out strErrMsg); }
        [WebMethod]
        public bool UpdateOutGXUserDynamicRegulationInfo(DataTable dt, bool IsAdd, out string strErrMsg) { return Save("UserDynamicRegulation", dt, out strErrMsg); }
        [WebMethod]
        public bool DeleteGXUserAlterInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg) { return Delete(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteGXUserInfo(string strLoginName, string strServerUserNum, out string strErrMsg) { return Delete(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteGXCorpAlterInfo(string strLoginUserName, string strCorpAlterID, out string strErrMsg) { return Delete(strCorpAlterID, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCorpCaseDayDetail(string strOwnerCity, string strEndDate, out string strErrMsg) { return View(strOwnerCity, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCreditDetails(string strTableName, string strServerID, out string strErrMsg) { return View(strTableName, out strErrMsg); }
        [WebMethod]
        public byte[] ReadOutGXRagulationDetails(string strTableName, string strServerId, out string strErrMsg) { return View(strTableName, out strErrMsg); }
        [WebMethod]
        public byte[] ReadUserIDCard(string strUserName, string strIDCard, out string strErrMsg) { return View(strUserName, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCorpCaseDayDetail2(string strEndDate, out string strErrMsg) { return View(strEndDate, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserInfoDetails(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCorpInfoDetails(string strCorpId, out string strErrMsg) { return View(strCorpId, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCaseCorpInfoDetails(string strCorpId, out string strErrMsg) { return View(strCorpId, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseCorpUserWorkAchDataSet(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseProjectUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) { return View(strServerPrjNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseBargainUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) { return View(strServerPrjNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadBargainPrjInfo(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserLeaveDetails(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserInfoDetails_New(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserImageInfo(string ServerUserImageNum, out string strErrMsg) { return Image(ServerUserImageNum, "UserImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadOutGXCorpCertCode(string strCorpId, out string strErrMsg) { return View(strCorpId, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXRegPeopleDataSet(string strFullCorpCode, out string strErrMsg) { return Pack(RegPeople(strFullCorpCode), out strErrMsg); }
        [WebMethod]
        public byte[] ReadOutGXRenewCorpCertCode(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXRenewRegPeopleDataSet(string strRecordNum, out string strErrMsg) { return Pack(RegPeople(strRecordNum), out strErrMsg); }
        [WebMethod]
        public byte[] ReadOutGXRenewCorpInfoDetails(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCorpImageInfo(string ServerCorpImageNum, out string strErrMsg) { return Image(ServerCorpImageNum, "CorpImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCorpImageInfo_Alter(string ServerCorpImageNum, out string strErrMsg) { return Image(ServerCorpImageNum, "CorpImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadOutGXCorpInfoDetails(string strCorpId, out string strErrMsg) { return View(strCorpId, out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo002(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserAlterInfoDetails(string _strServerUserNum, out string strErrMsg) { return View(_strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserImageInfoAlter(string ServerUserImageNum, out string strErrMsg) { return Image(ServerUserImageNum, "UserImage", out strErrMsg); }
        [WebMethod]
        public byte[] GetProjectDetailInfo(string strPrjNum, out string strErrMsg) { return View(strPrjNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCorpInfoDetails_Alter(string strCorpAlterId, out string strErrMsg) { return View(strCorpAlterId, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseCorp", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCorpGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpGoodCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCorpBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpBadCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXUserGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserGoodCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXUserBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserBadCredit", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("TechUserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXUserLeaveInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserLeave", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGX_OutCaseCertPrintDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("_OutCaseCertPrint", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXCorpDynamicRegulationInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpDynamicRegulation", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXUserDynamicRegulationInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserDynamicRegulation", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXUserInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("User", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXRenewCorpBasicInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("RenewCorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXIntoCityRegInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("IntoCityReg", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCorpBasicInfoManageDataSet_Alter(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public int CensorGXCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorGXCorpBasicInfoData2(DataTable dt, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, "Censor", null, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CensorGXCorpBasicAlterData2(DataTable dt, string strCensorUserID, out DataTable outdt, out string strErrMsg) { return State(dt, "Censor", null, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CityReportGXCorpBasicInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CityReportGXTechUserInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CityReportGXCensorPrjInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CityReportGXUserLeaveData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int UpdateOutGXPrintCertInfo(DataTable dt, out string strErrMsg) { return State(dt, "UpdateOutGXPrintCertInfo", null, out strErrMsg); }
        [WebMethod]
        public int YanXuOutGXCertInfo(DataTable dt, out string strErrMsg) { return State(dt, "YanXuOut", null, out strErrMsg); }
        [WebMethod]
        public int CancelOutGXCaseCertInfo(DataTable dt, out string strErrMsg) { return State(dt, "CancelOut", null, out strErrMsg); }
        [WebMethod]
        public int CityReportGXCorpBasicAlterInfoData(DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public int CensorGXTechUserInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorGXCensorPrjInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorGXUserLeaveData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorGXUserInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CensorGXCensorPrjInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int PrjGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "PrjGoBack", null, out strErrMsg); }
        [WebMethod]
        public int UserGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "UserGoBack", null, out strErrMsg); }
        [WebMethod]
        public int CorpGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "CorpGoBack", null, out strErrMsg); }
        [WebMethod]
        public int UserLeaveGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "UserLeaveGoBack", null, out strErrMsg); }
        [WebMethod]
        public int CensorGXUserLeaveData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CorpAlterGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "CorpAlterGoBack", null, out strErrMsg); }
        [WebMethod]
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg) { strErrMsg = ""; return First("SELECT CorpName FROM " + Table + " WHERE IDCard = @p0 AND coalesce(CorpName, '') <> @p1", strIDCard, strCorpName); }
        [WebMethod]
        public int CensorGXCreditInfoData(string strTableName, DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CityReportGXCreditInfoData(string strTableName, DataTable dt, out string strErrMsg) { return State(dt, "CityReport", null, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXUserDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCorpDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCreditDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GettbOpTypeDicDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseCorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseUserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseProjectBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseProjectBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseBargainPrjInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CaseBargainPrj", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetOuyGXCaseCorpManageDataSet(string tbName, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("OuyGXCaseCorp", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, bool BlOut, out string strErrMsg) { return Page("CorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseCorpUserProjectDetailsDataSet(string strUserName, string strIDTypeNum, string strIDCard, string strIDCard2, out string strErrMsg) { return View(strUserName, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXCaseProjectBasicInfoManageDataSet_New(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, bool BlOut, out string strErrMsg) { return Page("CaseProjectBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public bool DeleteGXCreditData(string strTableName, int ServerId, out string strErrMsg) { return Delete(ServerId, out strErrMsg); }
        [WebMethod]
        public int HelpCheckOutGXCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, int iHelpCheckStatus, out DataTable outdt, out string strErrMsg) { return State(dt, iHelpCheckStatus.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CensorOutGXCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CensorOutGXRenewCorpBasicInfo(DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int CensorOutGXIntoCityRegInfo(DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int GenerateOutGXCaseCert(DataTable dt, out string strCertCode, out string strCertEffectDate, out string strErrMsg) { return GenerateCert(dt, out strCertCode, out strCertEffectDate, out strErrMsg); }
        [WebMethod]
        public string GetZZCertCodeByCorpID(string CorpID, out string strErrMsg) { strErrMsg = ""; return First("SELECT CertCode FROM " + Table + " WHERE CorpID = @p0 AND CertCode IS NOT NULL", CorpID); }
        [WebMethod]
        public int UpdateOutGXPrintStatus(string strPrintNum, out string strErrMsg) { strErrMsg = ""; return SetState(strPrintNum, "PrintStatus", null); }
        [WebMethod]
        public int UpdateOutGXUserIsMark(string strServerUserNum, string strMarkType, out string strErrMsg) { strErrMsg = ""; return SetState(strServerUserNum, "UserIsMark", strMarkType); }
        [WebMethod]
        public byte[] GetOutGXCertPrintDetailsDataSet(string strPrintNum, string strFullCorpCode, int type, out string strErrMsg) { return View(strPrintNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetOutGXCheckUserDataSet(string strFullCorpCode, string strRecordNum, int iType, out string strErrMsg) { return View(strFullCorpCode, out strErrMsg); }
        [WebMethod]
        public bool SaveOutGXCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) { return Save("CheckPersonResult", Unpack(btResult), out strErrMsg); }
        [WebMethod]
        public bool CheckOutGXCorpDynamicRepeat(string strFullCorpCode, out string strErrMsg) { strErrMsg = ""; return First("SELECT ID FROM " + Table + " WHERE Kind = @p0 AND CorpID = @p1", "CorpDynamicRegulation", strFullCorpCode) != ""; }
        [WebMethod]
        public bool CheckOutGXUserDynamicRepeat(string idCard, out string strErrMsg) { strErrMsg = ""; return First("SELECT ID FROM " + Table + " WHERE Kind = @p0 AND IDCard = @p1", "UserDynamicRegulation", idCard) != ""; }
        [WebMethod]
        public bool DeleteOutGXCorpDynamicRegulationInfo(int ServerId, out string strErrMsg) { return Delete(ServerId, out strErrMsg); }
        [WebMethod]
        public bool DeleteOutGXUserDynamicRegulationInfo(int ServerId, out string strErrMsg) { return Delete(ServerId, out strErrMsg); }
        [WebMethod]
        public byte[] GetGXUserInfoBasicInfoManageDataSet(bool BlOut, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public bool IsExistIDCardImage(string strServerUserNum, out int count, out string strErrMsg) { strErrMsg = ""; count = Db.Query("SELECT ID FROM " + Table + " WHERE Kind = @p0 AND ID = @p1", "UserIDCard", strServerUserNum).Tables[0].Rows.Count; return count > 0; }
        [WebMethod]
        public bool SaveUserIDCardInfo(string strServerUserNum, DataTable dt, out string strErrMsg) { return Save("UserIDCard", out strErrMsg, strServerUserNum, dt.Rows.Count); }
        [WebMethod]
        public DataTable GetUserByNoIDCardImage(string strCorpID, out string strErrMsg) { strErrMsg = ""; return Rows(strCorpID).Tables[0]; }
        [WebMethod]
        public bool CensorGXUserAlterInfoData(DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, string strUserShowName, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole) > 0; }
        [WebMethod]
        public bool GetPrjDic(ref DataSet dsDic, out string strErrMsg) { dsDic = Unpack(Dic(out strErrMsg)); return true; }
        [WebMethod]
        public int CensorGXCorpBasicAlterData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, string strUserShowName, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public int CensorGXUserAlterData2(DataTable dt, string strCensorUserID, string strUserShowName, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
    }
}
