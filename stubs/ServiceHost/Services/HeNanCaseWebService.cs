// Stand-in of the HeNanCaseWebService web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_HeNan.
using System.Data;
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class HeNanCaseWebService : OperationLogicService
    {
        protected override string Table { get { return "OL_HeNan"; } }

        [WebMethod]
        public byte[] GetHeNanTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("TechUserInfoBasic", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHeNanDanXiangManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("DanXiang", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public byte[] GetHeNanOutCorp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) { return Page("OutCorp", strFilter, strOrder, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg); }
        [WebMethod]
        public bool DeleteHeNanUserInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg) { return Delete(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHeNanUserDicInfo(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetHeNanCaseDictionaryDataSet(out string strErrMsg) { return Dic(out strErrMsg); }
        [WebMethod]
        public byte[] GetOutHeNanDataSet(out string strErrMsg) { strErrMsg = ""; return Pack(Db.Query("SELECT * FROM " + Table + " WHERE Kind = @p0", "OutHeNan"), out strErrMsg); }
        [WebMethod]
        public byte[] ReadHeNanUserInfoDetails(string strServerUserNum, out string strErrMsg) { return View(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHeNanUserImageInfo(string ServerUserImageNum, out string strErrMsg) { return Image(ServerUserImageNum, "UserImage", out strErrMsg); }
        [WebMethod]
        public byte[] GetHeNanDanXiangViewDataSet(string strRecordNum, out string strErrMsg) { return View(strRecordNum, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHNBargainImageInfo(string Row_GUID, out string strErrMsg) { return Image(Row_GUID, "BarGainImage", out strErrMsg); }
        [WebMethod]
        public byte[] GetRegPeopleDataSet(string strRecordNum, out string strErrMsg) { return Pack(RegPeople(strRecordNum), out strErrMsg); }
        [WebMethod]
        public byte[] GetHeNanOutCorpDetail(string stroutapp, out string strErrMsg) { return View(stroutapp, out strErrMsg); }
        [WebMethod]
        public byte[] ReadHeNanUserInfoDetails2(string strUserName, string strIDCard, out string strErrMsg) { return View(strUserName, out strErrMsg); }
        [WebMethod]
        public byte[] GetHeNanCheckUserDataSet(string strFullCorpCode, string strRecordNum, out string strErrMsg) { return View(strFullCorpCode, out strErrMsg); }
        [WebMethod]
        public bool DeleteHeNanDanXiangData(string strRecordNum, out string strErrMsg) { return Delete(strRecordNum, out strErrMsg); }
        [WebMethod]
        public bool DeleteOutHeNan(string strServerUserNum, out string strErrMsg) { return Delete(strServerUserNum, out strErrMsg); }
        [WebMethod]
        public int CensorHeNanDanXiangData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out outdt, out strErrMsg, strCensorUserID + "|" + strUserRole); }
        [WebMethod]
        public bool SaveHeNanCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) { return Save("CheckPersonResult", Unpack(btResult), out strErrMsg); }
        [WebMethod]
        public int CensorHNOutCorpData(DataTable dt, string strCensorAdvice, int iType, out string strErrMsg) { return State(dt, iType.ToString(), strCensorAdvice, out strErrMsg); }
    }
}
