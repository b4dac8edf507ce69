// Stand-in of the KCBMessageWS web service (the server can't be had), with the web methods that part 003 calls, each
// mapped onto a shared shape of OperationLogicService over the table OL_SMS.
using System.Web.Services;

namespace ServiceHost.Services
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class KCBMessageWS : OperationLogicService
    {
        protected override string Table { get { return "OL_SMS"; } }

        [WebMethod]
        public string GetKCBMessageWS(string strMobile, string strContent) { return Send(strMobile, strContent); }
    }
}
