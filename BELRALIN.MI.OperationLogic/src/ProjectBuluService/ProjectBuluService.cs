// Proxy of the ProjectBuluService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.ProjectBuluService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProjectBuluServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ProjectBuluService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public ProjectBuluService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_ProjectBuluService_ProjectBuluService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectBuluDictionaryDataSet_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetProjectBuluDictionaryDataSet_New(out string strErrMsg) {
            object[] results = this.Invoke("GetProjectBuluDictionaryDataSet_New", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbOpTypeDicDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GettbOpTypeDicDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GettbOpTypeDicDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectBuluBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetProjectBuluBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetProjectBuluBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectBuluUserDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetProjectBuluUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) {
            object[] results = this.Invoke("GetProjectBuluUserDetailsDataSet", new object[] {strServerPrjNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo001", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo001(string strID, out string strErrMsg) {
            object[] results = this.Invoke("ReadCensorPrjInfo001", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCensorPrjInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXCensorPrjInfo(string strID, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCensorPrjInfo", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo002", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo002(string strID, out string strErrMsg) {
            object[] results = this.Invoke("ReadCensorPrjInfo002", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXPrjImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXPrjImageInfo(string ServerPrjImageNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXPrjImageInfo", new object[] {ServerPrjImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadZJPrjImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadZJPrjImageInfo(string ServerPrjImageNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadZJPrjImageInfo", new object[] {ServerPrjImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo003", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo003(string strID, out string strErrMsg) {
            object[] results = this.Invoke("ReadCensorPrjInfo003", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrjGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PrjGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("PrjGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorProjectBuluCensorPrjInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorProjectBuluCensorPrjInfoData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            object[] results = this.Invoke("CensorProjectBuluCensorPrjInfoData2", new object[] {dt, strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReportProjectBuluCensorPrjInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReportProjectBuluCensorPrjInfoData(System.Data.DataTable dt, string strUserRole, out string strErrMsg) {
            object[] results = this.Invoke("ReportProjectBuluCensorPrjInfoData", new object[] {dt, strUserRole});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TBPrjBLInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TBPrjBLInfo(string strServerPrjNum, string strSerialNumberToJG, out string strErrMsg) {
            object[] results = this.Invoke("TBPrjBLInfo", new object[] {strServerPrjNum, strSerialNumberToJG});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorDataToNewTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorDataToNewTable(string ServerPrjNum, string strProvine, out string strErrMsg) {
            object[] results = this.Invoke("CensorDataToNewTable", new object[] {ServerPrjNum, strProvine});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorProjectBuluCensorPrjInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorProjectBuluCensorPrjInfoData(System.Data.DataTable dt, string strStateNum, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            object[] results = this.Invoke("CensorProjectBuluCensorPrjInfoData", new object[] {dt, strStateNum, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
    }
}
