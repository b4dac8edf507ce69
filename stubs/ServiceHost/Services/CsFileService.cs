// Stand-in of the CsFileService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_CsFile.
using System;
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class CsFileService : OperationLogicService
    {
        protected override string Table { get { return "OL_CsFile"; } }

        [WebMethod]
        public byte[] GetCsFileGenPackageListDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CsFileGenPackageList", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetCsFilePackageInfoDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("CsFilePackage", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetApplyFileInfoListDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("ApplyFileInfoList", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public int GenCsFilePackage(DataTable dt, out string strErrMsg) { return Save("CsFilePackage", dt, out strErrMsg) ? 1 : 0; }
        [WebMethod]
        public bool DeleteDataPackage(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg) { return Delete(strDataPackageFileName, out strErrMsg); }
        [WebMethod]
        public bool ReCreatePackage(string strDataPackagePath, string strDataPackageFileName, string strPackID, out string strErrMsg) { return Save("Package", out strErrMsg, strDataPackagePath, strDataPackageFileName, strPackID); }
        [WebMethod]
        public string GetDataPackagePath(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg) { strErrMsg = ""; return First("SELECT Content FROM " + Table + " WHERE ID = @p0", strDataPackageFileName); }
        [WebMethod]
        public DataSet GetApplyStatusInfo(out string strErrMsg) { strErrMsg = ""; return Db.Query("SELECT Code, Name FROM OL_Dictionary WHERE DicType = @p0", "ApplyStatus"); }
        [WebMethod]
        public bool SaveApplyInfo(string PublicGUID, string CensorComment, string CensorResult, System.DateTime CensorDate, out string strErrMsg) { return Save("Apply", out strErrMsg, PublicGUID, CensorComment, CensorResult, CensorDate); }
        [WebMethod]
        public DataSet GetApplyFileItems(string strPublicGUID, out string strErrMsg) { strErrMsg = ""; return Rows(strPublicGUID); }
        [WebMethod]
        public byte[] GetPicture(string strFilePath, out string strErrMsg) { return View(strFilePath, out strErrMsg); }
    }
}
