// Stand-in for the name server (can't be had), the addresses that BELRALIN.WBDT.NameServer asks for: each comes from
// the name server's address table (NS_ServiceUrl) in the central database.
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ServiceHost.Platform
{
    public partial class NameServer : WebService
    {
        private const string Ns = "http://tempuri.org/NameServer/";

        [WebMethod]
        [SoapDocumentMethod(Ns + "getRYCCServiceURL", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string getRYCCServiceURL(string strAgency, string strPlatform, string strOperate) { return Address("CCServer"); }

        [WebMethod]
        [SoapDocumentMethod(Ns + "getKCSJCCServiceURL", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string getKCSJCCServiceURL(string strAgency, string strPlatform) { return Address("KCSJCCService"); }

        [WebMethod]
        [SoapDocumentMethod(Ns + "getSCServiceURL", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public string getSCServiceURL(string strSQLX, string strStateNum, string strOperate) { return Address("SCServer"); }

        private static string Address(string service)
        {
            DataTable dt = Db.Query("SELECT Url FROM NS_ServiceUrl WHERE ServiceName=@p0", service).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }
    }
}
