using System.Web.Services;
using System.Web.Services.Protocols;
using EcaClientCSFramework;

namespace ZJTWebServicesInterface
{
    /// <summary>Tells the province's ZJT service that an application is finished (办结): its bar code, the date
    /// (yyyyMMdd), the opinion and the result ("02" passed, "03" refused). The service's URL is the setting
    /// ZJTWebSrvUrl.</summary>
    public static class ZJTWebServices
    {
        public static bool 办结接口(string barCode, string date, string idea, string result)
        {
            return new ZJTWebServicesProxy { Url = ECAPublicModule.GlobalConfigMan["ZJTWebSrvUrl"] as string }.办结接口(barCode, date, idea, result);
        }
    }

    [WebServiceBinding(Name = "ZJTWebServicesSoap", Namespace = "http://tempuri.org/")]
    public class ZJTWebServicesProxy : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/BanJie", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/",
            Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool 办结接口(string barCode, string date, string idea, string result)
        {
            return (bool)Invoke("办结接口", new object[] { barCode, date, idea, result })[0];
        }
    }
}
