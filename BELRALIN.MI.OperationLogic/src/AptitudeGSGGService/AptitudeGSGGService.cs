// Proxy of the AptitudeGSGGService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.AptitudeGSGGService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AptitudeGSGGServiceSoap", Namespace="http://tempuri.org/")]
    public partial class AptitudeGSGGService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public AptitudeGSGGService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_AptitudeGSGGService_AptitudeGSGGService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBatchInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBatchInfo(byte[] byData, out string strErrMsg) {
            object[] results = this.Invoke("SaveBatchInfo", new object[] {byData});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBatchInfoDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBatchInfoDataSet(string strFilter, string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBatchInfoDataSet", new object[] {strFilter, strSort, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBatchInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBatchInfo(byte[] byData, string strGSGGType, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBatchInfo", new object[] {byData, strGSGGType});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FBBatchInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FBBatchInfo(byte[] byData, out string strErrMsg) {
            object[] results = this.Invoke("FBBatchInfo", new object[] {byData});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBatchALLRegDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBatchALLRegDataSet(string strBatchID, ref string strFirstCount, ref string strSecondCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBatchALLRegDataSet", new object[] {strBatchID, strFirstCount, strSecondCount});
            strFirstCount = ((string)(results[1]));
            strSecondCount = ((string)(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBatchInfoDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBatchInfoDetail(byte[] byData, string strBatchID, string strGSGGType, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBatchInfoDetail", new object[] {byData, strBatchID, strGSGGType});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBatchInfoDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBatchInfoDetail(byte[] byData, string strBatchID, string strGSGGType, out string strErrMsg) {
            object[] results = this.Invoke("SaveBatchInfoDetail", new object[] {byData, strBatchID, strGSGGType});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBatchInfoDetailDataSet_Center", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBatchInfoDetailDataSet_Center(string strFilter, string strSort, string strGSGGType, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBatchInfoDetailDataSet_Center", new object[] {strFilter, strSort, strGSGGType, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDeclareInfoDataSet_Center", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDeclareInfoDataSet_Center(string strFilter, string strStateNum, string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetDeclareInfoDataSet_Center", new object[] {strFilter, strStateNum, strSort, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBatchOpinion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBatchOpinion(string strResult, string strOpinion, string strAptitudeNum, string strBatchId, string strAptitudeId, string strGSGGType, out string strErrMsg) {
            object[] results = this.Invoke("SaveBatchOpinion", new object[] {strResult, strOpinion, strAptitudeNum, strBatchId, strAptitudeId, strGSGGType});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
