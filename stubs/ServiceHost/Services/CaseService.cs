// Stand-in of the CaseService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_Case.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class CaseService : OperationLogicService
    {
        protected override string Table { get { return "OL_Case"; } }

        [WebMethod]
        public byte[] GetCaseDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetCaseCorpBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CorpBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetCaseUserInfoBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("UserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetCaseCorpViewDataSet(string strCorpID, out string strErrMsg) { return View(strCorpID, out strErrMsg); }
        [WebMethod]
        public int PersonOutApply(string strServerUserNum, string strExecutor, string strUserID, string strFullCorpCode, string strDescription, out string strErrMsg) { strErrMsg = ""; return SetState(strServerUserNum, "OutApply", strDescription); }
        [WebMethod]
        public int ExecSQL(string strSQL, out string strErrMsg) { int n = Db.Execute(strSQL); strErrMsg = n > 0 ? "" : "没有数据被修改！"; return n > 0 ? 1 : 0; }
    }
}
