// Proxy of the KCBMessageWS web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.KCBMessageWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KCBMessageWSSoap", Namespace="http://tempuri.org/")]
    public partial class KCBMessageWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public KCBMessageWS() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_KCBMessageWS_KCBMessageWS;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKCBMessageWS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKCBMessageWS(string strMobile, string strContent) {
            object[] results = this.Invoke("GetKCBMessageWS", new object[] {strMobile, strContent});
            return ((string)(results[0]));
        }
    }
}
