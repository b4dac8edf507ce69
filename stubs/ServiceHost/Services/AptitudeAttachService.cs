// Stand-in of the AptitudeAttachService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_AptitudeAttach.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class AptitudeAttachService : OperationLogicService
    {
        protected override string Table { get { return "OL_AptitudeAttach"; } }

        [WebMethod]
        public byte[] GetAptitudeAttachDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetAptitudeAttachPackageInfoDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("AptitudeAttachPackage", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetAptitudeAttachGenPackageListDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("AptitudeAttachGenPackageList", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public int GenAptitudeAttachPackage(DataTable dt, string strReportDocumentNumber, string strReportDocumentName, string strReportCount, out string strErrMsg) { return Save("AptitudeAttachPackage", dt, out strErrMsg) ? 1 : 0; }
        [WebMethod]
        public string GetDataPackagePath(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg) { strErrMsg = ""; return First("SELECT Content FROM " + Table + " WHERE ID = @p0", strDataPackageFileName); }
        [WebMethod]
        public bool DeleteDataPackage(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg) { return Delete(strDataPackageFileName, out strErrMsg); }
        [WebMethod]
        public bool ReCreatePackage(string strDataPackagePath, string strDataPackageFileName, string strPackID, out string strErrMsg) { return Save("Package", out strErrMsg, strDataPackagePath, strDataPackageFileName, strPackID); }
    }
}
