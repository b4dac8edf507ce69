// Proxy of the AnHuiOutProRecordService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.AnHuiOutProRecordService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AnHuiOutProRecordServiceSoap", Namespace="http://tempuri.org/")]
    public partial class AnHuiOutProRecordService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public AnHuiOutProRecordService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_AnHuiOutProRecordService_AnHuiOutProRecordService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiOutProRecordDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiOutProRecordDictionaryDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiOutProRecordDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiDingQiManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiDingQiManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiDingQiManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiDanXiangManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiDanXiangManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiDanXiangManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiAllProjectOfCorp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiAllProjectOfCorp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiAllProjectOfCorp", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiFirstRecordManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiFirstRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiFirstRecordManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiCorpAlterRecordManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiCorpAlterRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiCorpAlterRecordManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiUserAlterRecordManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiUserAlterRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiUserAlterRecordManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiGoodRecordManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiGoodRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiGoodRecordManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiBadRecordManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiBadRecordManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiBadRecordManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiDingQiViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiDingQiViewDataSet(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiDingQiViewDataSet", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiDanXiangViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiDanXiangViewDataSet(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiDanXiangViewDataSet", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiBranchCorpDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiBranchCorpDataSet(string strOwnerCity, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiBranchCorpDataSet", new object[] {strOwnerCity});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiCorpAllProject", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiCorpAllProject(string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiCorpAllProject", new object[] {strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiCheckRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiCheckRecordData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiCheckRecordData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiFirstRecordViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiFirstRecordViewDataSet(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiFirstRecordViewDataSet", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiCorpAlterRecordViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiCorpAlterRecordViewDataSet(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiCorpAlterRecordViewDataSet", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiUserAlterRecordViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiUserAlterRecordViewDataSet(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiUserAlterRecordViewDataSet", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiGoodRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiGoodRecordData(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiGoodRecordData", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiBadRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiBadRecordData(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiBadRecordData", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiNoteBookInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiNoteBookInfo(string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiNoteBookInfo", new object[] {strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiDingQiData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiDingQiData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiDingQiData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorAnHuiOutProRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorAnHuiOutProRecordData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorAnHuiOutProRecordData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorAnHuiDanXiangData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorAnHuiDanXiangData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorAnHuiDanXiangData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorAnHuiFirstRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorAnHuiFirstRecordData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorAnHuiFirstRecordData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorAnHuiUserAlterRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorAnHuiUserAlterRecordData(System.Data.DataTable dt, string strCensorUserID, string strCensorUserName, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorAnHuiUserAlterRecordData", new object[] {dt, strCensorUserID, strCensorUserName, strUserRole, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiCheckUserDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiCheckUserDataSet(string strRecordNum, int iType, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiCheckUserDataSet", new object[] {strRecordNum, iType});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveAnHuiCheckPersonResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveAnHuiCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("SaveAnHuiCheckPersonResult", new object[] {btResult, strRecordNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiDanXiangData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiDanXiangData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiDanXiangData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiCheckRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiCheckRecordData(string strRowGUID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiCheckRecordData", new object[] {strRowGUID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiFirstRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiFirstRecordData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiFirstRecordData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiCorpAlterRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiCorpAlterRecordData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiCorpAlterRecordData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiUserAlterRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiUserAlterRecordData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiUserAlterRecordData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveAnHuiCheckRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveAnHuiCheckRecord(string strRecordNum, int iRecordType, string strCheckDate, string strCheckRecord, string strRegMan, out string strErrMsg) {
            object[] results = this.Invoke("SaveAnHuiCheckRecord", new object[] {strRecordNum, iRecordType, strCheckDate, strCheckRecord, strRegMan});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiBranchProjectDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiBranchProjectDataSet(string strOwnerCity, string strBeginDate, string strEndDate, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiBranchProjectDataSet", new object[] {strOwnerCity, strBeginDate, strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiBargainMoneyTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiBargainMoneyTotal(string strOwnerCity, string strBeginDate, string strEndDate, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiBargainMoneyTotal", new object[] {strOwnerCity, strBeginDate, strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnHuiOriginalStatDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetAnHuiOriginalStatDataSet(string strOwnerCity, string strBeginDate, string strEndDate, out string strErrMsg) {
            object[] results = this.Invoke("GetAnHuiOriginalStatDataSet", new object[] {strOwnerCity, strBeginDate, strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveAnHuiCheckRecordNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveAnHuiCheckRecordNew(string strRecordNum, int iIsAdd, string strCheckDate, string strCheckRecord, string strRegMan, string strRowGUID, out string strErrMsg) {
            object[] results = this.Invoke("SaveAnHuiCheckRecordNew", new object[] {strRecordNum, iIsAdd, strCheckDate, strCheckRecord, strRegMan, strRowGUID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorAnHuiCorpAlterRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorAnHuiCorpAlterRecordData(System.Data.DataTable dt, string strCensorUserID, string strCensorUserName, string strCensorAdvice, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorAnHuiCorpAlterRecordData", new object[] {dt, strCensorUserID, strCensorUserName, strCensorAdvice, strUserRole, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveAnHuiGoodRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveAnHuiGoodRecord(string strCorpID, int iIsAdd, string PraiseItem, string PraiseDepart, string PraiseNumber, int PraiseID, string strRegUserName, string strRegDate, string strAddUserId, out string strErrMsg) {
            object[] results = this.Invoke("SaveAnHuiGoodRecord", new object[] {strCorpID, iIsAdd, PraiseItem, PraiseDepart, PraiseNumber, PraiseID, strRegUserName, strRegDate, strAddUserId});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiGoodRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiGoodRecordData(int PraiseID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiGoodRecordData", new object[] {PraiseID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAnHuiBadRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAnHuiBadRecordData(int BadID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteAnHuiBadRecordData", new object[] {BadID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveAnHuiBadRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveAnHuiBadRecord(string strCorpID, int iIsAdd, string ProjectName, string BadRecordInfo, string PunishDepart, string PunishNumber, int BadID, string strRegUserName, string strRegDate, string strAddUserId, out string strErrMsg) {
            object[] results = this.Invoke("SaveAnHuiBadRecord", new object[] {strCorpID, iIsAdd, ProjectName, BadRecordInfo, PunishDepart, PunishNumber, BadID, strRegUserName, strRegDate, strAddUserId});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateNoteBookIsPrint", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateNoteBookIsPrint(string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("UpdateNoteBookIsPrint", new object[] {strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
    }
}
