namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// userState comes back unchanged in the event args so one handler can tell concurrent
        /// calls apart. Two calls that are outstanding at the same time need distinct userState
        /// objects.
        /// </summary>
        public void GetCertAddtionDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetCertAddtionDataSetOperationCompleted == null)) {
                // The callback delegate is created on first use and then kept, so later calls
                // reuse one instance. The base class posts it to the synchronization context that
                // was current when InvokeAsync ran, so handlers for a call started on a UI thread
                // run on that thread.
                this.GetCertAddtionDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAddtionDataSetOperationCompleted);
            }
            // The argument array has the same order as the synchronous call. nRecordSetCount and
            // nPageCount travel as plain inputs here, and any values the service sends back reach
            // the caller only through the Completed event's Results.
            this.InvokeAsync("GetCertAddtionDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertAddtionDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertAddtionDataSetOperationCompleted(object arg) {
            // With no handler subscribed, the result is dropped, and so is any error. An
            // asynchronous call nobody listens to therefore fails without notice.
            if ((this.GetCertAddtionDataSetCompleted != null)) {
                // The cast holds because completions queued by InvokeAsync carry
                // InvokeCompletedEventArgs. Error, Cancelled and UserState are passed through
                // unchanged so the typed args can report a failure in place of a result.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertAddtionDataSetCompleted(this, new GetCertAddtionDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/InsertCertAddtion", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertCertAddtion(string strUserID, string strLoginInfo, string strCertID, string strCertTypeNum, string strDepartGrade, string strCertBasicInfoXml, string strModifyXml, out string strErrMsg) {
            // The string passed to Invoke must equal this method's own name, because the base
            // class looks up the method by that name to read its SOAP attribute and parameter
            // list. Renaming the method without changing the string makes the call fail at run
            // time. The array order must match the signature, since the wrapped request writes its
            // child elements in that order.
            object[] results = this.Invoke("InsertCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertTypeNum,
                        strDepartGrade,
                        strCertBasicInfoXml,
                        strModifyXml});
            // Invoke returns the service's return value at index 0 and each out parameter after it
            // in declaration order, which is why strErrMsg is read from index 1. Adding a second
            // out parameter on the service would place it at index 2 and leave these two reads
            // valid.
            strErrMsg = ((string)(results[1]));
            // Reaching this line means the service answered. A false result with text in strErrMsg
            // is a failure the service reported itself, while SOAP faults and transport errors
            // surface as exceptions thrown from Invoke.
            return ((bool)(results[0]));
        }
        
        public void InsertCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertTypeNum, string strDepartGrade, string strCertBasicInfoXml, string strModifyXml) {
            // Passing null as userState leaves the handler with no token to tell this call from
            // another one started the same way.
            this.InsertCertAddtionAsync(strUserID, strLoginInfo, strCertID, strCertTypeNum, strDepartGrade, strCertBasicInfoXml, strModifyXml, null);
        }
        
        public void InsertCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertTypeNum, string strDepartGrade, string strCertBasicInfoXml, string strModifyXml, object userState) {
            if ((this.InsertCertAddtionOperationCompleted == null)) {
                this.InsertCertAddtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertCertAddtionOperationCompleted);
            }
            this.InvokeAsync("InsertCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertTypeNum,
                        strDepartGrade,
                        strCertBasicInfoXml,
                        strModifyXml}, this.InsertCertAddtionOperationCompleted, userState);
        }
        
        private void OnInsertCertAddtionOperationCompleted(object arg) {
            if ((this.InsertCertAddtionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertCertAddtionCompleted(this, new InsertCertAddtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CheckPrintState", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckPrintState(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, out string strErrMsg) {
            object[] results = this.Invoke("CheckPrintState", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID});
            strErrMsg = ((string)(results[1]));
            // If the service's return type changes, this cast and
            // CheckPrintStateCompletedEventArgs must change together, or the result fails to
            // convert at run time.
            return ((string)(results[0]));
        }
        
        public void CheckPrintStateAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID) {
            this.CheckPrintStateAsync(strUserID, strLoginInfo, strCertID, strTradeTypeID, strTradeTypeBoundID, strTitleLevelID, null);
        }
        
        public void CheckPrintStateAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, object userState) {
            if ((this.CheckPrintStateOperationCompleted == null)) {
                this.CheckPrintStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPrintStateOperationCompleted);
            }
            this.InvokeAsync("CheckPrintState", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID}, this.CheckPrintStateOperationCompleted, userState);
        }
        
        private void OnCheckPrintStateOperationCompleted(object arg) {
            if ((this.CheckPrintStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPrintStateCompleted(this, new CheckPrintStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertAddtion", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCertAddtion(string strUserID, string strLoginInfo, string strCertID, string strCertModifyID, out string strErrMsg) {
            // strCertModifyID goes last, after strCertID. Swapping the two in this array sends
            // each value under the other's element name.
            object[] results = this.Invoke("DeleteCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertModifyID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertModifyID) {
            this.DeleteCertAddtionAsync(strUserID, strLoginInfo, strCertID, strCertModifyID, null);
        }
        
        public void DeleteCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertModifyID, object userState) {
            if ((this.DeleteCertAddtionOperationCompleted == null)) {
                this.DeleteCertAddtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertAddtionOperationCompleted);
            }
            this.InvokeAsync("DeleteCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertModifyID}, this.DeleteCertAddtionOperationCompleted, userState);
        }
        
        private void OnDeleteCertAddtionOperationCompleted(object arg) {
            if ((this.DeleteCertAddtionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCertAddtionCompleted(this, new DeleteCertAddtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The eight inputs are sent in signature order. strDeptGrade and strCertDetailXml come
        /// last and must stay last to keep their positions in the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertAddtion", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertAddtion(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strDeptGrade, string strCertDetailXml, out string strErrMsg) {
            object[] results = this.Invoke("UpdateCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID,
                        strDeptGrade,
                        strCertDetailXml});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strDeptGrade, string strCertDetailXml) {
            this.UpdateCertAddtionAsync(strUserID, strLoginInfo, strCertID, strTradeTypeID, strTradeTypeBoundID, strTitleLevelID, strDeptGrade, strCertDetailXml, null);
        }
        
        public void UpdateCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strDeptGrade, string strCertDetailXml, object userState) {
            if ((this.UpdateCertAddtionOperationCompleted == null)) {
                this.UpdateCertAddtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertAddtionOperationCompleted);
            }
            this.InvokeAsync("UpdateCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID,
                        strDeptGrade,
                        strCertDetailXml}, this.UpdateCertAddtionOperationCompleted, userState);
        }
        
        private void OnUpdateCertAddtionOperationCompleted(object arg) {
            if ((this.UpdateCertAddtionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertAddtionCompleted(this, new UpdateCertAddtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAddtionDetailDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAddtionDetailDataSet(string strUserID, string strLoginInfo, string strCertID, string strDeptGrade, out string strErrMsg) {
            object[] results = this.Invoke("GetAddtionDetailDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strDeptGrade});
            strErrMsg = ((string)(results[1]));
            // The cast is to byte[] because of the base64Binary return attribute. Changing the
            // return type on the service means changing this cast and the matching event args
            // together.
            return ((byte[])(results[0]));
        }
        
        public void GetAddtionDetailDataSetAsync(string strUserID, string strLoginInfo, string strCertID, string strDeptGrade) {
            this.GetAddtionDetailDataSetAsync(strUserID, strLoginInfo, strCertID, strDeptGrade, null);
        }
        
        public void GetAddtionDetailDataSetAsync(string strUserID, string strLoginInfo, string strCertID, string strDeptGrade, object userState) {
            if ((this.GetAddtionDetailDataSetOperationCompleted == null)) {
                this.GetAddtionDetailDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddtionDetailDataSetOperationCompleted);
            }
            this.InvokeAsync("GetAddtionDetailDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strDeptGrade}, this.GetAddtionDetailDataSetOperationCompleted, userState);
        }
        
        private void OnGetAddtionDetailDataSetOperationCompleted(object arg) {
            if ((this.GetAddtionDetailDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAddtionDetailDataSetCompleted(this, new GetAddtionDetailDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpAndCertBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpAndCertBasicInfo_New(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCorpID, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            object[] results = this.Invoke("ModifyCorpAndCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCorpID,
                        strCertID,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ModifyCorpAndCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCorpID, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ModifyCorpAndCertBasicInfo_NewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCorpID, strCertID, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ModifyCorpAndCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCorpID, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            if ((this.ModifyCorpAndCertBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCorpAndCertBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpAndCertBasicInfo_NewOperationCompleted);
            }
            this.InvokeAsync("ModifyCorpAndCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCorpID,
                        strCertID,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ModifyCorpAndCertBasicInfo_NewOperationCompleted, userState);
        }
        
        private void OnModifyCorpAndCertBasicInfo_NewOperationCompleted(object arg) {
            if ((this.ModifyCorpAndCertBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpAndCertBasicInfo_NewCompleted(this, new ModifyCorpAndCertBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportZHCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportZHCertInfo(string strUserName, string strPwd, out string strErrMsg) {
            object[] results = this.Invoke("ExportZHCertInfo", new object[] {
                        strUserName,
                        strPwd});
            strErrMsg = ((string)(results[1]));
            // The returned bytes use the same base64 encoding on the wire as
            // GetAddtionDetailDataSet, so the size estimate there applies here too.
            return ((byte[])(results[0]));
        }
        
        public void ExportZHCertInfoAsync(string strUserName, string strPwd) {
            this.ExportZHCertInfoAsync(strUserName, strPwd, null);
        }
        
        public void ExportZHCertInfoAsync(string strUserName, string strPwd, object userState) {
            if ((this.ExportZHCertInfoOperationCompleted == null)) {
                this.ExportZHCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportZHCertInfoOperationCompleted);
            }
            // Only the two credentials are sent, so the export covers whatever the service ties to
            // that login.
            this.InvokeAsync("ExportZHCertInfo", new object[] {
                        strUserName,
                        strPwd}, this.ExportZHCertInfoOperationCompleted, userState);
        }
        
        private void OnExportZHCertInfoOperationCompleted(object arg) {
            if ((this.ExportZHCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportZHCertInfoCompleted(this, new ExportZHCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateZHJiaJiCertInfoForDownload", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateZHJiaJiCertInfoForDownload(string strUserName, string strPwd, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, out string strErrMsg) {
            object[] results = this.Invoke("UpdateZHJiaJiCertInfoForDownload", new object[] {
                        strUserName,
                        strPwd,
                        buf});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateZHJiaJiCertInfoForDownloadAsync(string strUserName, string strPwd, byte[] buf) {
            this.UpdateZHJiaJiCertInfoForDownloadAsync(strUserName, strPwd, buf, null);
        }
        
        public void UpdateZHJiaJiCertInfoForDownloadAsync(string strUserName, string strPwd, byte[] buf, object userState) {
            if ((this.UpdateZHJiaJiCertInfoForDownloadOperationCompleted == null)) {
                this.UpdateZHJiaJiCertInfoForDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZHJiaJiCertInfoForDownloadOperationCompleted);
            }
            // buf is posted in the same base64 form as in the synchronous call. The array is
            // handed to the base class without being copied here.
            this.InvokeAsync("UpdateZHJiaJiCertInfoForDownload", new object[] {
                        strUserName,
                        strPwd,
                        buf}, this.UpdateZHJiaJiCertInfoForDownloadOperationCompleted, userState);
        }
        
        private void OnUpdateZHJiaJiCertInfoForDownloadOperationCompleted(object arg) {
            if ((this.UpdateZHJiaJiCertInfoForDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZHJiaJiCertInfoForDownloadCompleted(this, new UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportZHYiJiCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportZHYiJiCertInfo(string strUserName, string strPwd, out string strErrMsg) {
            object[] results = this.Invoke("ExportZHYiJiCertInfo", new object[] {
                        strUserName,
                        strPwd});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ExportZHYiJiCertInfoAsync(string strUserName, string strPwd) {
            this.ExportZHYiJiCertInfoAsync(strUserName, strPwd, null);
        }
        
        public void ExportZHYiJiCertInfoAsync(string strUserName, string strPwd, object userState) {
            if ((this.ExportZHYiJiCertInfoOperationCompleted == null)) {
                this.ExportZHYiJiCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportZHYiJiCertInfoOperationCompleted);
            }
            this.InvokeAsync("ExportZHYiJiCertInfo", new object[] {
                        strUserName,
                        strPwd}, this.ExportZHYiJiCertInfoOperationCompleted, userState);
        }
        
        private void OnExportZHYiJiCertInfoOperationCompleted(object arg) {
            if ((this.ExportZHYiJiCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportZHYiJiCertInfoCompleted(this, new ExportZHYiJiCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportZHJiaJiCertModifyInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportZHJiaJiCertModifyInfo(string strUserName, string strPwd, out string strErrMsg) {
            object[] results = this.Invoke("ExportZHJiaJiCertModifyInfo", new object[] {
                        strUserName,
                        strPwd});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ExportZHJiaJiCertModifyInfoAsync(string strUserName, string strPwd) {
            this.ExportZHJiaJiCertModifyInfoAsync(strUserName, strPwd, null);
        }
        
        public void ExportZHJiaJiCertModifyInfoAsync(string strUserName, string strPwd, object userState) {
            if ((this.ExportZHJiaJiCertModifyInfoOperationCompleted == null)) {
                this.ExportZHJiaJiCertModifyInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportZHJiaJiCertModifyInfoOperationCompleted);
            }
            this.InvokeAsync("ExportZHJiaJiCertModifyInfo", new object[] {
                        strUserName,
                        strPwd}, this.ExportZHJiaJiCertModifyInfoOperationCompleted, userState);
        }
        
        private void OnExportZHJiaJiCertModifyInfoOperationCompleted(object arg) {
            if ((this.ExportZHJiaJiCertModifyInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportZHJiaJiCertModifyInfoCompleted(this, new ExportZHJiaJiCertModifyInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// strPrintNumber and strCopyNumber are strings, not numbers, so no range check happens on
        /// this side before the request is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, out string strErrMsg) {
            object[] results = this.Invoke("UpdateCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintNumber,
                        strCopyNumber,
                        strCertID,
                        strMark});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark) {
            this.UpdateCertPrintInfoAsync(strUserID, strLoginInfo, strID, strPrintNumber, strCopyNumber, strCertID, strMark, null);
        }
        
        public void UpdateCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, object userState) {
            if ((this.UpdateCertPrintInfoOperationCompleted == null)) {
                this.UpdateCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertPrintInfoOperationCompleted);
            }
            // The argument order mirrors UpdateCertPrintInfo above, with strMark last.
            this.InvokeAsync("UpdateCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintNumber,
                        strCopyNumber,
                        strCertID,
                        strMark}, this.UpdateCertPrintInfoOperationCompleted, userState);
        }
        
        private void OnUpdateCertPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertPrintInfoCompleted(this, new UpdateCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertCopyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertCopyPrintInfo(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark, out string strErrMsg) {
            object[] results = this.Invoke("UpdateCertCopyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds,
                        strID,
                        strMark});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateCertCopyPrintInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark) {
            this.UpdateCertCopyPrintInfoAsync(strUserID, strLoginInfo, ds, strID, strMark, null);
        }
        
        public void UpdateCertCopyPrintInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark, object userState) {
            if ((this.UpdateCertCopyPrintInfoOperationCompleted == null)) {
                this.UpdateCertCopyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertCopyPrintInfoOperationCompleted);
            }
            // ds is serialized only when the request is written. Changing it after this call but
            // before it completes may or may not affect what is sent, so leave it untouched until
            // the Completed event fires.
            this.InvokeAsync("UpdateCertCopyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds,
                        strID,
                        strMark}, this.UpdateCertCopyPrintInfoOperationCompleted, userState);
        }
        
        private void OnUpdateCertCopyPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertCopyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertCopyPrintInfoCompleted(this, new UpdateCertCopyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertCopyPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertCopyPrintInfoNew(string strUserID, string strLoginInfo, System.Data.DataSet ds, out string strErrMsg) {
            // This is the same shape as UpdateCertCopyPrintInfo without strID and strMark. Keep
            // the two argument arrays distinct, because the service binds elements by position in
            // the wrapped request.
            object[] results = this.Invoke("UpdateCertCopyPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdateCertCopyPrintInfoNewAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds) {
            // This overload supplies null as userState, so its completion carries no caller token
            // to match against.
            this.UpdateCertCopyPrintInfoNewAsync(strUserID, strLoginInfo, ds, null);
        }
    }
}
