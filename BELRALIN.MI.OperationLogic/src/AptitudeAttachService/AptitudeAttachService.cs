// Proxy of the AptitudeAttachService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.AptitudeAttachService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AptitudeAttachServiceSoap", Namespace="http://tempuri.org/")]
    public partial class AptitudeAttachService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public AptitudeAttachService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_AptitudeAttachService_AptitudeAttachService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAptitudeAttachDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAptitudeAttachDictionaryDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GetAptitudeAttachDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAptitudeAttachPackageInfoDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAptitudeAttachPackageInfoDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAptitudeAttachPackageInfoDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAptitudeAttachGenPackageListDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAptitudeAttachGenPackageListDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAptitudeAttachGenPackageListDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenAptitudeAttachPackage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenAptitudeAttachPackage(System.Data.DataTable dt, string strReportDocumentNumber, string strReportDocumentName, string strReportCount, out string strErrMsg) {
            object[] results = this.Invoke("GenAptitudeAttachPackage", new object[] {dt, strReportDocumentNumber, strReportDocumentName, strReportCount});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataPackagePath", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDataPackagePath(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg) {
            object[] results = this.Invoke("GetDataPackagePath", new object[] {strDataPackagePath, strDataPackageFileName, strPackagedDate});
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDataPackage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDataPackage(string strDataPackagePath, string strDataPackageFileName, string strPackagedDate, out string strErrMsg) {
            object[] results = this.Invoke("DeleteDataPackage", new object[] {strDataPackagePath, strDataPackageFileName, strPackagedDate});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReCreatePackage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReCreatePackage(string strDataPackagePath, string strDataPackageFileName, string strPackID, out string strErrMsg) {
            object[] results = this.Invoke("ReCreatePackage", new object[] {strDataPackagePath, strDataPackageFileName, strPackID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
