// Proxy of the BeiJingOutProRecordService web service, which no file of the first commit holds: wsdl.exe's form, with only the web
// methods that this part calls. The URL comes from the part's settings.
namespace BELRALIN.MI.OperationLogic.BeiJingOutProRecordService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BeiJingOutProRecordServiceSoap", Namespace="http://tempuri.org/")]
    public partial class BeiJingOutProRecordService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public BeiJingOutProRecordService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_BeiJingOutProRecordService_BeiJingOutProRecordService;
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBeiJingOutProRecordDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBeiJingOutProRecordDictionaryDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GetBeiJingOutProRecordDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBeiJingCheckUserDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBeiJingCheckUserDataSet(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBeiJingCheckUserDataSet", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBeiJingDanXiangViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBeiJingDanXiangViewDataSet(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBeiJingDanXiangViewDataSet", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCorpCertContent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCorpCertContent(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetCorpCertContent", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearViewDataSet(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearViewDataSet", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearCheckPrintDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearCheckPrintDataSet(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearCheckPrintDataSet", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearCheckUserDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearCheckUserDataSet(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearCheckUserDataSet", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearDailyViewDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearDailyViewDataSet(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearDailyViewDataSet", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearCheckUserDailyDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearCheckUserDailyDataSet(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearCheckUserDailyDataSet", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearCheckDailyUserDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearCheckDailyUserDataSet(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearCheckDailyUserDataSet", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBeiJingCheckPersonResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBeiJingCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("SaveBeiJingCheckPersonResult", new object[] {btResult, strRecordNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBJApYearheckPersonResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBJApYearheckPersonResult(byte[] btResult, string strCaseNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("SaveBJApYearheckPersonResult", new object[] {btResult, strCaseNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBJApYearheckPersonResultDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBJApYearheckPersonResultDaily(byte[] btResult, string strCaseNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("SaveBJApYearheckPersonResultDaily", new object[] {btResult, strCaseNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBeiJingDanXiangManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBeiJingDanXiangManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBeiJingDanXiangManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearManageDataSet_Final", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearManageDataSet_Final(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearManageDataSet_Final", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBJApYearDailyManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetBJApYearDailyManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetBJApYearDailyManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBeiJingDanXiangData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBeiJingDanXiangData(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBeiJingDanXiangData", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBJApYearData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBJApYearData(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBJApYearData", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBJApYearDataDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBJApYearDataDaily(string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBJApYearDataDaily", new object[] {strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserBJ_ZZJDJC_RepeatUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InserBJ_ZZJDJC_RepeatUserInfo(System.Data.DataTable dt, string strFullCorpCode, string strCaseYear, out string strErrMsg) {
            object[] results = this.Invoke("InserBJ_ZZJDJC_RepeatUserInfo", new object[] {dt, strFullCorpCode, strCaseYear});
            strErrMsg = ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApYearOutProRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApYearOutProRecordData(System.Data.DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApYearOutProRecordData", new object[] {dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApYearUltimateData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApYearUltimateData(System.Data.DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApYearUltimateData", new object[] {dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApYearOutProAcceptDailyData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApYearOutProAcceptDailyData(System.Data.DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApYearOutProAcceptDailyData", new object[] {dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApYearOutProRecordDailyData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApYearOutProRecordDailyData(System.Data.DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApYearOutProRecordDailyData", new object[] {dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApDailyYearUltimateData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApDailyYearUltimateData(System.Data.DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApDailyYearUltimateData", new object[] {dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApYearUltimateData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApYearUltimateData2(System.Data.DataTable dt, string strCaseStatusNum, string strProCaseAdvice, string strFinalCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApYearUltimateData2", new object[] {dt, strCaseStatusNum, strProCaseAdvice, strFinalCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectBJ_ZZJDJC_RepeatUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectBJ_ZZJDJC_RepeatUserInfo(string strFullCorpCode, string strCaseYear, out string strErrMsg) {
            object[] results = this.Invoke("SelectBJ_ZZJDJC_RepeatUserInfo", new object[] {strFullCorpCode, strCaseYear});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectNotCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectNotCorpCertInfo(string strCaseYear, string strStateNum, out string strErrMsg) {
            object[] results = this.Invoke("SelectNotCorpCertInfo", new object[] {strCaseYear, strStateNum});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectNotCorpCertInfoDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectNotCorpCertInfoDaily(string strCaseYear, string strStateNum, out string strErrMsg) {
            object[] results = this.Invoke("SelectNotCorpCertInfoDaily", new object[] {strCaseYear, strStateNum});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCorpRepeatUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCorpRepeatUserInfo(string strCaseYear, out string strErrMsg) {
            object[] results = this.Invoke("SelectCorpRepeatUserInfo", new object[] {strCaseYear});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectDailyCorpRepeatUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectDailyCorpRepeatUserInfo(string strCaseYear, out string strErrMsg) {
            object[] results = this.Invoke("SelectDailyCorpRepeatUserInfo", new object[] {strCaseYear});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorBJApYearOutProAcceptData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorBJApYearOutProAcceptData(bool IsNoCheck, System.Data.DataTable dt, string strCaseStatusNum, string strCensorAdvice, string strUserRole, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorBJApYearOutProAcceptData", new object[] {IsNoCheck, dt, strCaseStatusNum, strCensorAdvice, strUserRole, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReturnBJApYearOutProRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnBJApYearOutProRecordData(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("ReturnBJApYearOutProRecordData", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReturnBJApYearOutProRecordData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnBJApYearOutProRecordData2(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("ReturnBJApYearOutProRecordData2", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReturnBJApDailyYearOutProRecordData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnBJApDailyYearOutProRecordData(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("ReturnBJApDailyYearOutProRecordData", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReturnBJApDailyYearOutProRecordData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReturnBJApDailyYearOutProRecordData2(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("ReturnBJApDailyYearOutProRecordData2", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCorpCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCorpCertInfo(string strCaseYear, string strFinalCensorDate1, string strFinalCensorDate2, out string strErrMsg) {
            object[] results = this.Invoke("SelectCorpCertInfo", new object[] {strCaseYear, strFinalCensorDate1, strFinalCensorDate2});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectBJ_RCSHZ_RepeatUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectBJ_RCSHZ_RepeatUserInfo(string strFullCorpCode, string strCaseYear, string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("SelectBJ_RCSHZ_RepeatUserInfo", new object[] {strFullCorpCode, strCaseYear, strCaseNum});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCorpCertInfoDaily", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet SelectCorpCertInfoDaily(string strCaseYear, string strFinalCensorDate1, string strFinalCensorDate2, out string strErrMsg) {
            object[] results = this.Invoke("SelectCorpCertInfoDaily", new object[] {strCaseYear, strFinalCensorDate1, strFinalCensorDate2});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBJApYearDataSortField", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBJApYearDataSortField(string strCaseNum, string strSortField1, string strSortField2, string strSortField3, out string strErrMsg) {
            object[] results = this.Invoke("UpdateBJApYearDataSortField", new object[] {strCaseNum, strSortField1, strSortField2, strSortField3});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBJApDailyYearDataSortField", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBJApDailyYearDataSortField(string strCaseNum, string strSortField1, string strSortField2, string strSortField3, out string strErrMsg) {
            object[] results = this.Invoke("UpdateBJApDailyYearDataSortField", new object[] {strCaseNum, strSortField1, strSortField2, strSortField3});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserBJ_RCSHZ_RepeatUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InserBJ_RCSHZ_RepeatUserInfo(System.Data.DataTable dt, string strFullCorpCode, string strCaseYear, string strCaseNum, out string strErrMsg) {
            object[] results = this.Invoke("InserBJ_RCSHZ_RepeatUserInfo", new object[] {dt, strFullCorpCode, strCaseYear, strCaseNum});
            strErrMsg = ((string)(results[0]));
        }
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteRCSHZDate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteRCSHZDate(out string strErrMsg) {
            object[] results = this.Invoke("DeleteRCSHZDate", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
    }
}
