// Stand-in of the CaseCorpCertService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_CaseCorpCert.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class CaseCorpCertService : OperationLogicService
    {
        protected override string Table { get { return "OL_CaseCorpCert"; } }

        [WebMethod]
        public byte[] GettbCorpCertDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GettbCorpCertInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpCert", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public DataSet GettbCaseCorpCertInfo(string strUserRole, string strStateNum, string strFullCorpCode, string strCorpCode, string strCorpName, out string strErrMsg) { strErrMsg = ""; return Rows(strUserRole); }
        [WebMethod]
        public DataSet GettbCorpBasicInfoDataRow(string strCorpID, out string strErrMsg) { strErrMsg = ""; return Rows(strCorpID); }
        [WebMethod]
        public DataSet SelecttbCaseCertListinfoMainIndustry(string strSql, out string strErrMsg) { strErrMsg = ""; return Rows(strSql); }
        [WebMethod]
        public DataSet SelecttbCorpCertInfo(string strCertCode, out string strErrMsg) { strErrMsg = ""; return Rows(strCertCode); }
        [WebMethod]
        public DataSet GettbCaseCorpCertInfoDataRow(string strCorpID, string strServerCertNum, out string strErrMsg) { strErrMsg = ""; return Rows(strCorpID); }
        [WebMethod]
        public DataSet GettbCaseCorpCertInfoOldCopyPrintInfo(string strServerCertNum, string strCertStateId, out string strErrMsg) { strErrMsg = ""; return Rows(strServerCertNum); }
        [WebMethod]
        public DataSet SelecttbCaseCertListinfo(string strCorpID, string strServerCertNum, out string strErrMsg) { strErrMsg = ""; return Rows(strCorpID); }
        [WebMethod]
        public bool SelectCertCode(string strCertCode, out string strErrMsg) { strErrMsg = ""; return Db.Query("SELECT ID FROM " + Table + " WHERE CertCode = @p0", strCertCode).Tables[0].Rows.Count > 0; }
        [WebMethod]
        public bool UpdatetbCaseCorpCertInfo(string strServerCertNum, out string strErrMsg) { strErrMsg = ""; return SetState(strServerCertNum, "CorpCert", null) > 0; }
        [WebMethod]
        public bool DeletetbCaseCorpCertInfo(string strServerCertNum, out string strErrMsg) { return Delete(strServerCertNum, out strErrMsg); }
        [WebMethod]
        public bool UpdateteCanceled(string strServerCertNum, out string strErrMsg) { strErrMsg = ""; return SetState(strServerCertNum, "teCanceled", null) > 0; }
        [WebMethod]
        public bool UpdatetbCaseCertListinfoA(string strSql, out string strErrMsg) { strErrMsg = ""; return Db.Execute(strSql) > 0; }
        [WebMethod]
        public bool UpdatetbCaseCorpCertInfoOldCopyPrintInfo(string strServerCertNum, string strCopyNumber, out string strErrMsg) { strErrMsg = ""; return SetState(strServerCertNum, "CorpCertInfoOldCopyPrint", strCopyNumber) > 0; }
        [WebMethod]
        public bool UpdateteCancelCanceled(string strCertStatusNum, string strServerCertNum, out string strErrMsg) { strErrMsg = ""; return SetState(strServerCertNum, strCertStatusNum, null) > 0; }
        [WebMethod]
        public bool SaveCorpBasicInfo(DataSet ds, string strCorpID, int strType, out string strErrMsg) { return Save("CorpBasic", ds, out strErrMsg); }
        [WebMethod]
        public DataSet OutExportDetai(out string strErrMsg) { strErrMsg = ""; return Db.Query("SELECT * FROM " + Table + " WHERE Kind = @p0", "CorpCert"); }
        [WebMethod]
        public bool DeletetbCaseCertListinfo(string strServerCertListNum, string strCorpID, string strServerCertNum, ref string strTrade, out string strErrMsg) { return Delete(strServerCertListNum, out strErrMsg); }
        [WebMethod]
        public bool InsertbCaseCertListinfo(string strServerCertListNum, string strCorpID, string strServerCertNum, string strTradeNum, string strTradeBoundNum, string strTradeName, out string strErrMsg) { return Save("bCaseCertListinfo", out strErrMsg, strServerCertListNum, strCorpID, strServerCertNum, strTradeNum, strTradeBoundNum, strTradeName); }
        [WebMethod]
        public bool UpdatetbCaseCertListinfo(string strTradeType, string strTradeBound, string txtTradeName, string strServerCertListNum, out string strErrMsg) { strErrMsg = ""; return SetState(strServerCertListNum, "CertListinfo", txtTradeName) > 0; }
    }
}
