// The certificate server's client for one certificate type (its missing class): NewManageService at the address of
// the shared "CertPrint" object, with that object's user and password on every call.
using System;
using System.Data;
using System.Web.Services.Protocols;
using EcaClientCSFramework;
using KCSJ.Common;

namespace KCSJ
{
    /// <summary>
    /// Adds two groups to the generated service client: wrappers that fill in the stored login and
    /// certificate type, so callers pass only the business arguments, and hand-declared SOAP
    /// operations further down; use CreateInstance, since only it fills the fields.
    /// </summary>
    public class CertProxy : KCSJ.NewManageService.NewManageService
    {
        /// <summary>
        /// Certificate type sent to every operation that takes one; it is set once in
        /// CreateInstance.
        /// </summary>
        private string m_CertTypeNum;
        /// <summary>
        /// Together with m_LoginInfo, holds the CertPrint object's user name and password, which go
        /// as the first two arguments of every server call.
        /// </summary>
        private string m_UserID;
        private string m_LoginInfo;
        /// <summary>
        /// Print level the server returned at login, 0 or more once CreateInstance has succeeded;
        /// only the two Modify..._New wrappers send it back.
        /// </summary>
        private int m_Grade;

        /// <summary>A client logged in to the certificate server; throws when the server is not configured or refuses the user.</summary>
        public static CertProxy CreateInstance(string strCertTypeNum)
        {
            // as gives null when the shared object is absent or of another type, and both cases
            // end in the exception below.
            CertPrint cp = ECAPublicModule.ECAPublic.GetObject("CertPrint") as CertPrint;
            if (cp == null)
                throw new Exception("证书打印Web服务连接失败,该模块无法使用！");
            CertProxy proxy = new CertProxy { m_CertTypeNum = strCertTypeNum, m_UserID = cp.UserName, m_LoginInfo = cp.PassWord };
            // A web proxy is set only when ProxyServer is not the empty string; otherwise the
            // client keeps its default.
            if (cp.ProxyServer != "")
                proxy.Proxy = new System.Net.WebProxy(cp.ProxyServer);
            // Trailing slashes are trimmed first, so a ServerIP given with or without a final '/'
            // yields exactly one slash before NewManageService.asmx.
            proxy.Url = cp.ServerIP.TrimEnd('/') + "/NewManageService.asmx";
            // Timeout is in milliseconds: 2400000 is 40 minutes.
            proxy.Timeout = 2400000;
            string strErrMsg;
            // The first call doubles as the login check: a negative level is taken as refusal, the
            // server's message becomes the exception, and no client is returned.
            proxy.m_Grade = proxy.GetUserPrintlevel(proxy.m_UserID, proxy.m_LoginInfo, out strErrMsg);
            if (proxy.m_Grade < 0)
                throw new Exception(strErrMsg);
            return proxy;
        }

        /// <summary>
        /// Overload resolution picks the nine-argument RequisitionCertCode declared below, which
        /// returns the code and gives the company ID through strCorpID.
        /// </summary>
        public string RequisitionCertCode(string strProvinceNum, string strCorpName, string strDMZ, bool IsForeignCorp, out string strCorpID, out string strErrMsg)
        {
            return RequisitionCertCode(m_UserID, m_LoginInfo, m_CertTypeNum, strProvinceNum, strCorpName, strDMZ, IsForeignCorp, out strCorpID, out strErrMsg);
        }

        public bool AppendCorpAndCertBasicInfo(string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            return AppendCorpAndCertBasicInfo(m_UserID, m_LoginInfo, m_CertTypeNum, strCertID, strCorpBasicInfoXml, strCertBasicInfoXml, out strErrMsg);
        }

        public bool ModifyCertBasicInfo_New(string strCertID, string strCertBasicInfoXml, out string strErrMsg)
        {
            // Unlike the other wrappers, this one and ModifyCorpBasicInfo_New also send the
            // login's print level.
            return ModifyCertBasicInfo_New(m_UserID, m_LoginInfo, m_CertTypeNum, strCertID, strCertBasicInfoXml, m_Grade, out strErrMsg);
        }

        public bool ModifyCorpBasicInfo_New(string strCorpBasicInfoXml, string strCorpCode, string strCertID, out string strErrMsg)
        {
            return ModifyCorpBasicInfo_New(m_UserID, m_LoginInfo, strCorpBasicInfoXml, m_CertTypeNum, strCorpCode, strCertID, m_Grade, out strErrMsg);
        }

        public bool IssueCertificateInfo(string strCorpCode, string strCertID, out string strErrMsg)
        {
            return IssueCertificateInfo(m_UserID, m_LoginInfo, strCertID, out strErrMsg);
        }

        public bool CanceIssueCertificateInfo(string strCorpCode, string strCertID, out string strErrMsg)
        {
            return CanceIssueCertificateInfo(m_UserID, m_LoginInfo, strCertID, out strErrMsg);
        }

        public bool LogoutCertificateInfo(string strCorpCode, string strCertID, out string strErrMsg)
        {
            // Operations that need the server's internal ID first look it up through CertNum; on
            // null the && stops, so no second call is made and false returns with CertNum's
            // message.
            string strID = CertNum(strCertID, out strErrMsg);
            return strID != null && LogoutCertificateInfo(m_UserID, m_LoginInfo, strID, strCertID, "", out strErrMsg);
        }

        public bool CancelLogoutCertificateInfo(string strCorpCode, string strCertID, out string strErrMsg)
        {
            string strID = CertNum(strCertID, out strErrMsg);
            return strID != null && CancelLogoutCertificateInfo(m_UserID, m_LoginInfo, strID, strCertID, out strErrMsg);
        }

        public bool DeleteCertInfo(string strCorpCode, string strCertID, string strCorpName, out string strErrMsg)
        {
            // Deletion sends the company code and name along with the certificate ID and type.
            return DeleteCertInfo(m_UserID, m_LoginInfo, m_CertTypeNum, strCorpCode, strCertID, strCorpName, out strErrMsg);
        }

        public bool ExtendCertUsefulLifeForManage(string strCorpCode, string strCertID, string strDate, out string strErrMsg)
        {
            string strID = CertNum(strCertID, out strErrMsg);
            // The server call takes both the looked-up ID and the certificate ID, plus the new
            // date string as given.
            return strID != null && ExtendCertUsefulLife(m_UserID, m_LoginInfo, strID, strCertID, strDate, out strErrMsg);
        }

        public bool ExchangeCertBasicInfo(string strCorpCode, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            string strID = CertNum(strCertID, out strErrMsg);
            return strID != null && ExchangeCertBasicInfo(m_UserID, m_LoginInfo, strID, strCertID, m_CertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, out strErrMsg);
        }

        public string ReadCorpCode(string strCorpName, out string strErrMsg)
        {
            return ReadCorpCode(m_UserID, m_LoginInfo, m_CertTypeNum, strCorpName, out strErrMsg);
        }

        public bool ModifyCorpCode(string strOldCorpCode, string strCorpCode, out string strErrMsg)
        {
            return ModifyCorpCode(m_UserID, m_LoginInfo, strOldCorpCode, strCorpCode, out strErrMsg);
        }

        public DataSet GetCertInfo(string strCorpCode, string strCertNum, out string strErrMsg)
        {
            return GetCertInfo(m_UserID, m_LoginInfo, strCertNum, out strErrMsg);
        }

        public bool GetUserInfoAttr(string strName, out string strUserID, out string strShowName, out string strRowID, out string strManageDepartID,
            out string strManageDepartName, out string strLoginTime, out string strManageDepartType, out string strStateNum,
            out string strStateIdentifier, out string strCityNum, out bool IsAdmin, out DataSet PowerValue, out string strErrMsg)
        {
            // Passes the call through unchanged apart from the login, so all fourteen out values
            // come from the server.
            return GetUserInfoAttr(m_UserID, m_LoginInfo, strName, out strUserID, out strShowName, out strRowID, out strManageDepartID, out strManageDepartName,
                out strLoginTime, out strManageDepartType, out strStateNum, out strStateIdentifier, out strCityNum, out IsAdmin, out PowerValue, out strErrMsg);
        }

        public bool ModifyFullCorpCode(string strCorpCode, string strFullCorpCode, out string strErrMsg)
        {
            return ModifyFullCorpCode(m_UserID, m_LoginInfo, strCorpCode, strFullCorpCode, out strErrMsg);
        }

        public bool AddCertCopyCountForm(string strCorpCode, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, out string strErrMsg)
        {
            string strCertNum = CertNum(strCertID, out strErrMsg);
            // Same lookup-then-call pattern; the looked-up number and the certificate ID both go
            // to the server with the two counts and the IsNewCert flag.
            return strCertNum != null && AddCertCopyCountForm(m_UserID, m_LoginInfo, m_CertTypeNum, strCertNum, strCertID, nCounterparts, nCertCopyCount, IsNewCert, out strErrMsg);
        }

        public bool InsteadCertPrintInfo(string strCorpCode, string strCertID, string strCopyNumber, string strPrintNumber, out string strErrMsg)
        {
            string strID = CertNum(strCertID, out strErrMsg);
            // The server call takes the ID, copy number, certificate ID and print number in that
            // order, which differs from this wrapper's own parameter order.
            return strID != null && InsteadCertPrintInfo(m_UserID, m_LoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, out strErrMsg);
        }

        public bool LoseCertPrintInfo(string strCorpCode, string strCertID, string strCopyNumber, string strPrintNumber, out string strErrMsg)
        {
            string strID = CertNum(strCertID, out strErrMsg);
            return strID != null && LoseCertPrintInfo(m_UserID, m_LoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, out strErrMsg);
        }

        public DataSet GetSingleCorpBasicInfo(string strCorpCode, string strCertID, out string strErrMsg)
        {
            // Needs two round trips: the certificate's row supplies the server's CorpID, and that
            // ID then fetches the company.
            DataSet ds = GetCertInfo(m_UserID, m_LoginInfo, strCertID, out strErrMsg);
            // When there is no data set, table or row, the result is null and strErrMsg stays as
            // GetCertInfo set it.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            // If several rows come back, only the first row's CorpID is used.
            return Unpack(GetSingleCorpBasicInfo(m_UserID, m_LoginInfo, ds.Tables[0].Rows[0]["CorpID"].ToString(), out strErrMsg), ref strErrMsg);
        }

        public DataSet GetCorpCertInfoDataSetNew(string strFilter, out string strErrMsg)
        {
            // The server sends data sets packed as bytes; Unpack rebuilds them and may replace
            // strErrMsg, so the message goes by ref.
            return Unpack(GetCorpCertInfoDataSetNew(m_UserID, m_LoginInfo, strFilter, out strErrMsg), ref strErrMsg);
        }

        public DataSet GetCertPrintDataSet(string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // The paging values go to the server as passed and come back updated: a caller sets
            // the page index it wants, then reads the total record and page counts afterwards.
            return Unpack(GetCertPrintDataSet(m_UserID, m_LoginInfo, strFilter, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg), ref strErrMsg);
        }

        public DataSet GetCertPrintDictInfoDataSet(out string strErrMsg)
        {
            return Unpack(GetCertPrintDictInfoDataSet(m_UserID, m_LoginInfo, out strErrMsg), ref strErrMsg);
        }

        public DataSet ReadCertInfoForProvinceNum(string strProvinceNum, out string strErrMsg)
        {
            return Unpack(ReadCertInfoForProvinceNum(m_UserID, m_LoginInfo, strProvinceNum, out strErrMsg), ref strErrMsg);
        }

        public DataSet GetCertAndCorpPrintDetailsDataSet(string strCertNum, bool IsNewCert, out string strErrMsg)
        {
            return Unpack(GetCertAndCorpPrintDetailsDataSet(m_UserID, m_LoginInfo, m_CertTypeNum, strCertNum, IsNewCert, out strErrMsg), ref strErrMsg);
        }

        public bool GetCorpAndCertFormManageDetails(string strCorpFormID, string strCertFormID, out byte[] CorpFormBuf, out byte[] CertFormBuf, out string strErrMsg)
        {
            // The two forms come back as raw byte arrays, not unpacked into data sets.
            return GetCorpAndCertFormManageDetails(m_UserID, m_LoginInfo, m_CertTypeNum, strCorpFormID, strCertFormID, out CorpFormBuf, out CertFormBuf, out strErrMsg);
        }

        public DataSet GetAddCertDictionaryDataSet(out string strErrMsg)
        {
            return Unpack(GetAddCertDictionaryDataSet(m_UserID, m_LoginInfo, m_CertTypeNum, out strErrMsg), ref strErrMsg);
        }

        public DataSet GetCertLogInfoDataSet(string strCertID, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Uses the same paging contract as GetCertPrintDataSet, here for one certificate's
            // log.
            return Unpack(GetCertLogInfoDataSet(m_UserID, m_LoginInfo, m_CertTypeNum, strCertID, nPageSize, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg), ref strErrMsg);
        }

        public bool ModifyCorpBasicInfoForManage(string strCorpCode, string strCorpName, string strCertID, string strCorpBasicInfoXml, out string strErrMsg)
        {
            return ModifyCorpBasicInfoForManage(m_UserID, m_LoginInfo, m_CertTypeNum, strCorpCode, strCorpName, strCertID, strCorpBasicInfoXml, out strErrMsg);
        }

        /// <summary>A data set packed by the server (null stays null).</summary>
        private static DataSet Unpack(byte[] buf, ref string strErrMsg)
        {
            // A null buffer returns null and leaves strErrMsg as it is; otherwise
            // DecompressDataSet gets strErrMsg by ref.
            return buf == null ? null : global::Common.Belralin.DecompressDataSet(buf, ref strErrMsg);
        }

        /// <summary>The server's number of the certificate; null (with the message) when it has none.</summary>
        private string CertNum(string strCertID, out string strErrMsg)
        {
            // When rows are found, returns the first row's ID with strErrMsg as the server set it;
            // otherwise the fixed not-found message replaces that message.
            DataSet ds = GetCertInfo(m_UserID, m_LoginInfo, strCertID, out strErrMsg);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0]["ID"].ToString();
            strErrMsg = "证书基本信息不存在！";
            return null;
        }

        // The server's operations that no piece of the NewManageService proxy holds.
        private const string Ns = "http://www.belralin.com.cn/";

        /// <summary>
        /// Each hand-declared operation is a document-style SOAP call whose action and namespaces
        /// are Ns plus the operation name; Invoke returns the return value at index 0 and then each
        /// out or ref parameter in declared order, and the casts below depend on that order.
        /// </summary>
        [SoapDocumentMethod(Ns + "RequisitionCertCode", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string RequisitionCertCode(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, string strDMZ, bool IsForeignCorp, out string strCorpID, out string strErrMsg)
        {
            object[] results = Invoke("RequisitionCertCode", new object[] { strUserID, strLoginInfo, strCertTypeNum, strProvinceNum, strCorpName, strDMZ, IsForeignCorp });
            // Seven inputs go in; results[1] is the company ID and results[2] the message.
            strCorpID = (string)results[1];
            strErrMsg = (string)results[2];
            return (string)results[0];
        }

        [SoapDocumentMethod(Ns + "AppendCorpAndCertBasicInfo", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool AppendCorpAndCertBasicInfo(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg)
        {
            // Slot 0 is the success flag and slot 1 the message; the same two-slot layout holds
            // for the other bool and string operations below.
            object[] results = Invoke("AppendCorpAndCertBasicInfo", new object[] { strUserID, strLoginInfo, strCertTypeNum, strCertID, strCorpBasicInfoXml, strCertBasicInfoXml });
            strErrMsg = (string)results[1];
            return (bool)results[0];
        }

        [SoapDocumentMethod(Ns + "DeleteCertInfo", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool DeleteCertInfo(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, string strCorpName, out string strErrMsg)
        {
            object[] results = Invoke("DeleteCertInfo", new object[] { strUserID, strLoginInfo, strCertTypeNum, strCorpCode, strCertID, strCorpName });
            strErrMsg = (string)results[1];
            return (bool)results[0];
        }

        [SoapDocumentMethod(Ns + "ReadCorpCode", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string ReadCorpCode(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpName, out string strErrMsg)
        {
            object[] results = Invoke("ReadCorpCode", new object[] { strUserID, strLoginInfo, strCertTypeNum, strCorpName });
            strErrMsg = (string)results[1];
            return (string)results[0];
        }

        [SoapDocumentMethod(Ns + "GetAddCertDictionaryDataSet", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public byte[] GetAddCertDictionaryDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg)
        {
            object[] results = Invoke("GetAddCertDictionaryDataSet", new object[] { strUserID, strLoginInfo, strCertTypeNum });
            strErrMsg = (string)results[1];
            // The byte array is still packed; the wrapper above unpacks it.
            return (byte[])results[0];
        }

        [SoapDocumentMethod(Ns + "GetCertLogInfoDataSet", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public byte[] GetCertLogInfoDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // The three ref values are sent as inputs and read back at slots 1 to 3, with the
            // message at slot 4, so their order must match the parameter list.
            object[] results = Invoke("GetCertLogInfoDataSet", new object[] { strUserID, strLoginInfo, strCertTypeNum, strCertID, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)results[1];
            nRecordSetCount = (int)results[2];
            nPageCount = (int)results[3];
            strErrMsg = (string)results[4];
            return (byte[])results[0];
        }

        [SoapDocumentMethod(Ns + "ModifyCorpBasicInfoForManage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool ModifyCorpBasicInfoForManage(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCorpName, string strCertID, string strCorpBasicInfoXml, out string strErrMsg)
        {
            object[] results = Invoke("ModifyCorpBasicInfoForManage", new object[] { strUserID, strLoginInfo, strCertTypeNum, strCorpCode, strCorpName, strCertID, strCorpBasicInfoXml });
            strErrMsg = (string)results[1];
            return (bool)results[0];
        }

        [SoapDocumentMethod(Ns + "GetUserInfoAttr", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool GetUserInfoAttr(string strUserID, string strLoginInfo, string strName, out string strID, out string strShowName, out string strRowID,
            out string strManageDepartID, out string strManageDepartName, out string strLoginTime, out string strManageDepartType, out string strStateNum,
            out string strStateIdentifier, out string strCityNum, out bool IsAdmin, out DataSet PowerValue, out string strErrMsg)
        {
            // Only the three inputs are sent; the thirteen out values come back at slots 1 to 13
            // in parameter order, with IsAdmin as a bool and PowerValue as a DataSet.
            object[] r = Invoke("GetUserInfoAttr", new object[] { strUserID, strLoginInfo, strName });
            strID = (string)r[1]; strShowName = (string)r[2]; strRowID = (string)r[3]; strManageDepartID = (string)r[4];
            strManageDepartName = (string)r[5]; strLoginTime = (string)r[6]; strManageDepartType = (string)r[7]; strStateNum = (string)r[8];
            strStateIdentifier = (string)r[9]; strCityNum = (string)r[10]; IsAdmin = (bool)r[11]; PowerValue = (DataSet)r[12]; strErrMsg = (string)r[13];
            return (bool)r[0];
        }
    }
}
