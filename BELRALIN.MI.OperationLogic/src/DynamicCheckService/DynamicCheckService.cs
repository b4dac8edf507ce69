// Proxy of the DynamicCheckService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.DynamicCheckService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DynamicCheckServiceSoap", Namespace="http://tempuri.org/")]
    public partial class DynamicCheckService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public DynamicCheckService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_DynamicCheckService_DynamicCheckService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckListDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckListDictionaryDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckListDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckViewDataSet(string strAptitudeNum, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckViewDataSet", new object[] {strAptitudeNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckViewDataSet_GX", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckViewDataSet_GX(string strAptitudeNum, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckViewDataSet_GX", new object[] {strAptitudeNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckPrintInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckPrintInfo(string strAptitudeNum, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckPrintInfo", new object[] {strAptitudeNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadDynamicCheck_PrintData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadDynamicCheck_PrintData(string strAptitudeNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadDynamicCheck_PrintData", new object[] {strAptitudeNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckAdvice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckAdvice(string strAptitudeNum, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckAdvice", new object[] {strAptitudeNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OpenSql", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] OpenSql(string strSql, out string strErrMsg) {
            object[] results = this.Invoke("OpenSql", new object[] {strSql});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckUserImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckUserImg(string strServerUserNum, string userName, string idCard, string strCorpName, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckUserImg", new object[] {strServerUserNum, userName, idCard, strCorpName});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNUserNumId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetHNUserNumId(string userName, string idCard, string strCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("GetHNUserNumId", new object[] {userName, idCard, strCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDynamicCheckData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDynamicCheckData(string strAptitudeNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteDynamicCheckData", new object[] {strAptitudeNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckSummData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckSummData(string strStateNum, string strOwnerCity, int iYear, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckSummData", new object[] {strStateNum, strOwnerCity, iYear});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCertTypeStatData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCertTypeStatData(string strStateNum, string strOwnerCity, int iYear, out string strErrMsg) {
            object[] results = this.Invoke("GetCertTypeStatData", new object[] {strStateNum, strOwnerCity, iYear});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicCheckSummData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetDynamicCheckSummData2(string strStateNum, string strOwnerCity, int iYear, string strFilter, out string strErrMsg) {
            object[] results = this.Invoke("GetDynamicCheckSummData2", new object[] {strStateNum, strOwnerCity, iYear, strFilter});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorDynamicCheckData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorDynamicCheckData(string strAptitudeNum, string strCensorMan, string strCensorDate, string strCensorAdvice, string strUserRole, int iType, string strCurApStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("CensorDynamicCheckData", new object[] {strAptitudeNum, strCensorMan, strCensorDate, strCensorAdvice, strUserRole, iType, strCurApStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorDynamicCheckSingleData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorDynamicCheckSingleData(string strAptitudeNum, string strCensorMan, string strCensorDate, string strCensorAdvice, string strUserRole, string strCensorContent, string strCurApStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("CensorDynamicCheckSingleData", new object[] {strAptitudeNum, strCensorMan, strCensorDate, strCensorAdvice, strUserRole, strCensorContent, strCurApStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorDynamicCheckData_GX", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorDynamicCheckData_GX(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out string strErrMsg) {
            object[] results = this.Invoke("CensorDynamicCheckData_GX", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveImgAdmice", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveImgAdmice(string strAptitudeNum, string strAdvice, string strImgType, string strProNum, out string strErrMsg) {
            object[] results = this.Invoke("SaveImgAdmice", new object[] {strAptitudeNum, strAdvice, strImgType, strProNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
