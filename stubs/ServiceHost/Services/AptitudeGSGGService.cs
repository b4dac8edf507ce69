// Stand-in of the AptitudeGSGGService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_GSGG.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class AptitudeGSGGService : OperationLogicService
    {
        protected override string Table { get { return "OL_GSGG"; } }

        [WebMethod]
        public bool SaveBatchInfo(byte[] byData, out string strErrMsg) { return Save("Batch", Unpack(byData), out strErrMsg); }
        [WebMethod]
        public byte[] GetBatchInfoDataSet(string strFilter, string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Batch", strFilter, strSort, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public bool DeleteBatchInfo(byte[] byData, string strGSGGType, out string strErrMsg) { return Delete(Unpack(byData), out strErrMsg); }
        [WebMethod]
        public bool FBBatchInfo(byte[] byData, out string strErrMsg) { return Save("Batch", Unpack(byData), out strErrMsg); }
        [WebMethod]
        public byte[] GetBatchALLRegDataSet(string strBatchID, ref string strFirstCount, ref string strSecondCount, out string strErrMsg) { return View(strBatchID, out strErrMsg); }
        [WebMethod]
        public bool DeleteBatchInfoDetail(byte[] byData, string strBatchID, string strGSGGType, out string strErrMsg) { return Delete(Unpack(byData), out strErrMsg); }
        [WebMethod]
        public bool SaveBatchInfoDetail(byte[] byData, string strBatchID, string strGSGGType, out string strErrMsg) { return Save("BatchDetail", Linked(Unpack(byData), strBatchID), out strErrMsg); }
        [WebMethod]
        public byte[] GetBatchInfoDetailDataSet_Center(string strFilter, string strSort, string strGSGGType, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("BatchDetail", strFilter, strSort, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetDeclareInfoDataSet_Center(string strFilter, string strStateNum, string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("Declare", strFilter, strSort, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public bool SaveBatchOpinion(string strResult, string strOpinion, string strAptitudeNum, string strBatchId, string strAptitudeId, string strGSGGType, out string strErrMsg) { return Save("BatchOpinion", out strErrMsg, strResult, strOpinion, strAptitudeNum, strBatchId, strAptitudeId, strGSGGType); }

        /// <summary>The detail rows, each linked to its batch by CorpID, which GetBatchALLRegDataSet reads a batch's records by.</summary>
        private static DataSet Linked(DataSet ds, string strBatchID)
        {
            foreach (DataTable dt in ds.Tables)
            {
                if (!dt.Columns.Contains("CorpID")) dt.Columns.Add("CorpID");
                foreach (DataRow row in dt.Rows) row["CorpID"] = strBatchID;
            }
            return ds;
        }
    }
}
