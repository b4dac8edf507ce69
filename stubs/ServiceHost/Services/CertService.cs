// Stand-in of the CertService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_Cert.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class CertService : OperationLogicService
    {
        protected override string Table { get { return "OL_Cert"; } }
        protected override string TableOf(string kind) { return kind == "SMS" ? "OL_SMS" : Table; }

        [WebMethod]
        public byte[] GetCertQueryListDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetCertQueryManageDataSet(int iStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Cert", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetCertExpiredQueryManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Cert", And(strFilter, "CertEffectDate < getdate()"), strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetCertNotExpiredQueryManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Cert", And(strFilter, "CertEffectDate >= getdate()"), strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetCertNotExpiredQueryManageDataSet_WorkDay(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Cert", And(strFilter, "CertEffectDate >= getdate()"), strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetSMS(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("SMS", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetApSupervisionDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("ApSupervision", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] OpenSQL(string strSQL, string strKey, out string strErrMsg) { return Pack(Db.Query(strSQL), out strErrMsg); }
        [WebMethod]
        public bool ExecSQL(string strSQL, string strKey, out string strErrMsg) { int n = Db.Execute(strSQL); strErrMsg = n > 0 ? "" : "没有数据被修改！"; return n > 0; }
        [WebMethod]
        public byte[] GetSMSType(string strFilter, out string strErrMsg) { return Pack(Db.Query("SELECT Code, Name FROM OL_Dictionary WHERE DicType = @p0", "SMSType"), out strErrMsg); }
        [WebMethod]
        public bool AddSMS(byte[] compDs, string type, out string strErrMsg) { return Save("SMS", Unpack(compDs), out strErrMsg); }
    }
}
