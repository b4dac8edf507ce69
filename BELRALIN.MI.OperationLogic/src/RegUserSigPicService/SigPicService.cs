// Proxy of the SigPicService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.RegUserSigPicService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SigPicServiceSoap", Namespace="http://tempuri.org/")]
    public partial class SigPicService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public SigPicService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_RegUserSigPicService_SigPicService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckRegPerson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CheckRegPerson(byte[] resBytes, out string strErrMsg) {
            object[] results = this.Invoke("CheckRegPerson", new object[] {resBytes});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
    }
}
