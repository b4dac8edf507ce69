// Stand-in of the ProjectBuluService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_ProjectBulu.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class ProjectBuluService : OperationLogicService
    {
        protected override string Table { get { return "OL_ProjectBulu"; } }

        [WebMethod]
        public byte[] GetProjectBuluDictionaryDataSet_New(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GettbOpTypeDicDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetProjectBuluBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("ProjectBuluBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetProjectBuluUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) { return View(strServerPrjNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo001(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXCensorPrjInfo(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo002(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public byte[] ReadGXPrjImageInfo(string ServerPrjImageNum, out string strErrMsg) { return Image(ServerPrjImageNum, "PrjImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadZJPrjImageInfo(string ServerPrjImageNum, out string strErrMsg) { return Image(ServerPrjImageNum, "PrjImage", out strErrMsg); }
        [WebMethod]
        public byte[] ReadCensorPrjInfo003(string strID, out string strErrMsg) { return View(strID, out strErrMsg); }
        [WebMethod]
        public int PrjGoBack(DataTable dt, string strCaseStatusNum, out string strErrMsg) { return State(dt, "PrjGoBack", null, out strErrMsg); }
        [WebMethod]
        public int CensorProjectBuluCensorPrjInfoData2(DataTable dt, string strCensorUserID, out string strErrMsg) { return State(dt, "Censor", null, out strErrMsg, strCensorUserID); }
        [WebMethod]
        public int ReportProjectBuluCensorPrjInfoData(DataTable dt, string strUserRole, out string strErrMsg) { return State(dt, "Report", null, out strErrMsg); }
        [WebMethod]
        public bool TBPrjBLInfo(string strServerPrjNum, string strSerialNumberToJG, out string strErrMsg) { return Save("PrjBL", out strErrMsg, strServerPrjNum, strSerialNumberToJG); }
        [WebMethod]
        public bool CensorDataToNewTable(string ServerPrjNum, string strProvine, out string strErrMsg) { strErrMsg = ""; return SetState(ServerPrjNum, "Censor", null) > 0; }
        [WebMethod]
        public int CensorProjectBuluCensorPrjInfoData(DataTable dt, string strStateNum, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCaseAdvice, out strErrMsg, strCensorUserID + "|" + strUserRole); }
    }
}
