// Stand-in of the certificate server's NewManageService (the server can't be had): the method that 001's certificate
// import (KCSJ.ImportCertInfo through CertProxy) calls, on the server's tables (Database/001_CertServer.sql).
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ServiceHost.Services
{
    public partial class NewManageService : WebService
    {
        /// <summary>The certificates with their firm's name and code under the caller's condition (on those columns),
        /// packed; null for an unknown user.</summary>
        [WebMethod]
        [SoapDocumentMethod(NmsNs + "GetCorpCertInfoDataSetNew", RequestNamespace = NmsNs, ResponseNamespace = NmsNs)]
        public byte[] GetCorpCertInfoDataSetNew(string strUserID, string strLoginInfo, string strFilter, out string strErrMsg)
        {
            if (GetUserPrintlevel(strUserID, strLoginInfo, out strErrMsg) < 0) return null;
            return Common.Belralin.CompressionDataSet(Db.Query("SELECT * FROM (SELECT c.CertID, c.CertTypeNum, c.OrganDate, c.EndDate, f.CorpName, f.CorpCode "
                + "FROM tbCertificateInfo c JOIN tbCaseCorpBasicInfo f ON c.CorpID=f.CorpID) A WHERE " + strFilter), ref strErrMsg);
        }
    }
}
