// Client proxy of the name server (its generated code was missing): getConfigUrl gives the platform's address. Its own
// address comes from the program's settings (WelnoRio.exe.config), as a generated proxy takes it.
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WelnoRio.BelralinService
{
    [WebServiceBinding(Name = "NameServerSoap", Namespace = "http://tempuri.org/NameServer/")]
    public class NameServer : SoapHttpClientProtocol
    {
        public NameServer()
        {
            string strUrl = ConfigurationManager.AppSettings["WelnoRio_BelralinService_NameServer"];
            if (strUrl != null)
                Url = strUrl;
        }

        [SoapDocumentMethod]
        public string getConfigUrl(int nType, string strParam1, string strParam2)
        {
            return (string)Invoke("getConfigUrl", new object[] { nType, strParam1, strParam2 })[0];
        }
    }
}

namespace WelnoRio.CheckUserService
{
    /// <summary>One answer of the duplicate check of registered persons: the person's GUID and the error, if any.</summary>
    public class ConfirmDataPackage
    {
        public string GUID;
        public string ErrMsg;
    }
}
