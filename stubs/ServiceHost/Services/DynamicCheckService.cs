// Stand-in of the DynamicCheckService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_DynamicCheck.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class DynamicCheckService : OperationLogicService
    {
        protected override string Table { get { return "OL_DynamicCheck"; } }

        [WebMethod]
        public byte[] GetDynamicCheckListDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("DynamicCheck", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckViewDataSet(string strAptitudeNum, out string strErrMsg) { return View(strAptitudeNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckViewDataSet_GX(string strAptitudeNum, out string strErrMsg) { return View(strAptitudeNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckPrintInfo(string strAptitudeNum, out string strErrMsg) { return View(strAptitudeNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadDynamicCheck_PrintData(string strAptitudeNum, out string strErrMsg) { return View(strAptitudeNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckAdvice(string strAptitudeNum, out string strErrMsg) { return View(strAptitudeNum, out strErrMsg); }
        [WebMethod]
        public byte[] OpenSql(string strSql, out string strErrMsg) { return Pack(Db.Query(strSql), out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckUserImg(string strServerUserNum, string userName, string idCard, string strCorpName, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public string GetHNUserNumId(string userName, string idCard, string strCorpCode, out string strErrMsg) { strErrMsg = ""; return First("SELECT ID FROM " + Table + " WHERE UserName = @p0 AND IDCard = @p1", userName, idCard); }
        [WebMethod]
        public bool DeleteDynamicCheckData(string strAptitudeNum, out string strErrMsg) { return Delete(strAptitudeNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckSummData(string strStateNum, string strOwnerCity, int iYear, out string strErrMsg) { return View(strStateNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetCertTypeStatData(string strStateNum, string strOwnerCity, int iYear, out string strErrMsg) { return View(strStateNum, out strErrMsg); }
        [WebMethod]
        public byte[] GetDynamicCheckSummData2(string strStateNum, string strOwnerCity, int iYear, string strFilter, out string strErrMsg) { return View(strStateNum, out strErrMsg); }
        [WebMethod]
        public int CensorDynamicCheckData(string strAptitudeNum, string strCensorMan, string strCensorDate, string strCensorAdvice, string strUserRole, int iType, string strCurApStatusNum, out string strErrMsg) { strErrMsg = ""; return SetState(strAptitudeNum, iType.ToString(), strCensorAdvice, strCensorMan + "|" + strUserRole); }
        [WebMethod]
        public int CensorDynamicCheckSingleData(string strAptitudeNum, string strCensorMan, string strCensorDate, string strCensorAdvice, string strUserRole, string strCensorContent, string strCurApStatusNum, out string strErrMsg) { strErrMsg = ""; return SetState(strAptitudeNum, strCensorContent, strCensorAdvice, strCensorMan + "|" + strUserRole); }
        [WebMethod]
        public int CensorDynamicCheckData_GX(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public bool SaveImgAdmice(string strAptitudeNum, string strAdvice, string strImgType, string strProNum, out string strErrMsg) { return Save("ImgAdmice", out strErrMsg, strAptitudeNum, strAdvice, strImgType, strProNum); }
    }
}
