// Proxy of the CaseCorpCertService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.CaseCorpCertService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CaseCorpCertServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CaseCorpCertService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public CaseCorpCertService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_CaseCorpCertService_CaseCorpCertService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbCorpCertDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GettbCorpCertDictionaryDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GettbCorpCertDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GettbCorpCertInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GettbCorpCertInfo", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbCaseCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GettbCaseCorpCertInfo(string strUserRole, string strStateNum, string strFullCorpCode, string strCorpCode, string strCorpName, out string strErrMsg) {
            object[] results = this.Invoke("GettbCaseCorpCertInfo", new object[] {strUserRole, strStateNum, strFullCorpCode, strCorpCode, strCorpName});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbCorpBasicInfoDataRow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GettbCorpBasicInfoDataRow(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GettbCorpBasicInfoDataRow", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelecttbCaseCertListinfoMainIndustry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelecttbCaseCertListinfoMainIndustry(string strSql, out string strErrMsg) {
            object[] results = this.Invoke("SelecttbCaseCertListinfoMainIndustry", new object[] {strSql});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelecttbCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelecttbCorpCertInfo(string strCertCode, out string strErrMsg) {
            object[] results = this.Invoke("SelecttbCorpCertInfo", new object[] {strCertCode});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbCaseCorpCertInfoDataRow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GettbCaseCorpCertInfoDataRow(string strCorpID, string strServerCertNum, out string strErrMsg) {
            object[] results = this.Invoke("GettbCaseCorpCertInfoDataRow", new object[] {strCorpID, strServerCertNum});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbCaseCorpCertInfoOldCopyPrintInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GettbCaseCorpCertInfoOldCopyPrintInfo(string strServerCertNum, string strCertStateId, out string strErrMsg) {
            object[] results = this.Invoke("GettbCaseCorpCertInfoOldCopyPrintInfo", new object[] {strServerCertNum, strCertStateId});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelecttbCaseCertListinfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelecttbCaseCertListinfo(string strCorpID, string strServerCertNum, out string strErrMsg) {
            object[] results = this.Invoke("SelecttbCaseCertListinfo", new object[] {strCorpID, strServerCertNum});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCertCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SelectCertCode(string strCertCode, out string strErrMsg) {
            object[] results = this.Invoke("SelectCertCode", new object[] {strCertCode});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatetbCaseCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatetbCaseCorpCertInfo(string strServerCertNum, out string strErrMsg) {
            object[] results = this.Invoke("UpdatetbCaseCorpCertInfo", new object[] {strServerCertNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeletetbCaseCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletetbCaseCorpCertInfo(string strServerCertNum, out string strErrMsg) {
            object[] results = this.Invoke("DeletetbCaseCorpCertInfo", new object[] {strServerCertNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateteCanceled", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateteCanceled(string strServerCertNum, out string strErrMsg) {
            object[] results = this.Invoke("UpdateteCanceled", new object[] {strServerCertNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatetbCaseCertListinfoA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatetbCaseCertListinfoA(string strSql, out string strErrMsg) {
            object[] results = this.Invoke("UpdatetbCaseCertListinfoA", new object[] {strSql});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatetbCaseCorpCertInfoOldCopyPrintInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatetbCaseCorpCertInfoOldCopyPrintInfo(string strServerCertNum, string strCopyNumber, out string strErrMsg) {
            object[] results = this.Invoke("UpdatetbCaseCorpCertInfoOldCopyPrintInfo", new object[] {strServerCertNum, strCopyNumber});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateteCancelCanceled", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateteCancelCanceled(string strCertStatusNum, string strServerCertNum, out string strErrMsg) {
            object[] results = this.Invoke("UpdateteCancelCanceled", new object[] {strCertStatusNum, strServerCertNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveCorpBasicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveCorpBasicInfo(System.Data.DataSet ds, string strCorpID, int strType, out string strErrMsg) {
            object[] results = this.Invoke("SaveCorpBasicInfo", new object[] {ds, strCorpID, strType});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OutExportDetai", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet OutExportDetai(out string strErrMsg) {
            object[] results = this.Invoke("OutExportDetai", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeletetbCaseCertListinfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletetbCaseCertListinfo(string strServerCertListNum, string strCorpID, string strServerCertNum, ref string strTrade, out string strErrMsg) {
            object[] results = this.Invoke("DeletetbCaseCertListinfo", new object[] {strServerCertListNum, strCorpID, strServerCertNum, strTrade});
            strTrade = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertbCaseCertListinfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertbCaseCertListinfo(string strServerCertListNum, string strCorpID, string strServerCertNum, string strTradeNum, string strTradeBoundNum, string strTradeName, out string strErrMsg) {
            object[] results = this.Invoke("InsertbCaseCertListinfo", new object[] {strServerCertListNum, strCorpID, strServerCertNum, strTradeNum, strTradeBoundNum, strTradeName});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatetbCaseCertListinfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatetbCaseCertListinfo(string strTradeType, string strTradeBound, string txtTradeName, string strServerCertListNum, out string strErrMsg) {
            object[] results = this.Invoke("UpdatetbCaseCertListinfo", new object[] {strTradeType, strTradeBound, txtTradeName, strServerCertListNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
