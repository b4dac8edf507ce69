namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public void GetReportAndFormManageDetailsAsync(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert) {
            // Passes a null userState. Callers that start several of these calls at once should
            // use the overload that takes userState, so each completion can be matched to its
            // request.
            this.GetReportAndFormManageDetailsAsync(strUserID, strLoginInfo, strID, IsReport, strCertTypeNum, IsNewCert, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started. The result, an error or a cancellation is
        /// reported later through GetReportAndFormManageDetailsCompleted, not thrown from this
        /// method.
        /// </summary>
        public void GetReportAndFormManageDetailsAsync(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
            // The completion delegate is built on the first async call and reused by every later
            // call of this operation. The null check only stops it from being reallocated each
            // time.
            if ((this.GetReportAndFormManageDetailsOperationCompleted == null)) {
                this.GetReportAndFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportAndFormManageDetailsOperationCompleted);
            }
            // InvokeAsync maps this array by position onto the parameters of the synchronous
            // operation with the same name. The order here must match that method's parameter
            // order exactly, or values land in the wrong elements.
            this.InvokeAsync("GetReportAndFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert}, this.GetReportAndFormManageDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once the async request finishes. If no handler is attached to
        /// GetReportAndFormManageDetailsCompleted, the outcome, including any error, is dropped
        /// without notice.
        /// </summary>
        private void OnGetReportAndFormManageDetailsOperationCompleted(object arg) {
            if ((this.GetReportAndFormManageDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. The
                // handler therefore receives the same userState object that was given when the
                // call was started.
                this.GetReportAndFormManageDetailsCompleted(this, new GetReportAndFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other operations in this class, this one sends no user ID or login info. Only
        /// strID, IsReport, strCertTypeNum and IsNewCert go out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReportAndFormManageDetailsVer", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetReportAndFormManageDetailsVer(string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
            // Invoke looks up this call's SOAP metadata by the name string, so the string must
            // equal the method's own name. Renaming one without the other fails at call time, not
            // at compile time. The array carries only the input values, in parameter order. Under
            // wrapped literal binding each value becomes a child element named after its
            // parameter, so renaming a parameter also changes the element name sent to the server.
            object[] results = this.Invoke("GetReportAndFormManageDetailsVer", new object[] {
                        strID,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert});
            // This line is reached only when Invoke returns normally. A SOAP fault or a transport
            // failure throws out of Invoke before strErrMsg is assigned. Callers therefore need to
            // catch exceptions as well as check strErrMsg.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetReportAndFormManageDetailsVerAsync(string strID, int IsReport, string strCertTypeNum, bool IsNewCert) {
            // Passes a null userState, so concurrent completions of this operation cannot be told
            // apart by their state object.
            this.GetReportAndFormManageDetailsVerAsync(strID, IsReport, strCertTypeNum, IsNewCert, null);
        }
        
        public void GetReportAndFormManageDetailsVerAsync(string strID, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
            if ((this.GetReportAndFormManageDetailsVerOperationCompleted == null)) {
                this.GetReportAndFormManageDetailsVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportAndFormManageDetailsVerOperationCompleted);
            }
            // The four values must keep the order of GetReportAndFormManageDetailsVer's
            // parameters, because the call maps them by position.
            this.InvokeAsync("GetReportAndFormManageDetailsVer", new object[] {
                        strID,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert}, this.GetReportAndFormManageDetailsVerOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached to GetReportAndFormManageDetailsVerCompleted, the result is
        /// discarded.
        /// </summary>
        private void OnGetReportAndFormManageDetailsVerOperationCompleted(object arg) {
            if ((this.GetReportAndFormManageDetailsVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportAndFormManageDetailsVerCompleted(this, new GetReportAndFormManageDetailsVerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the print dictionary data as raw bytes sent as base64Binary. strErrMsg is the
        /// second value in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintDictInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintDictInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetCertPrintDictInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // Index 1 is strErrMsg because this operation has no ref parameters; index 0 is the
            // byte array.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertPrintDictInfoDataSetAsync(string strUserID, string strLoginInfo) {
            this.GetCertPrintDictInfoDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        public void GetCertPrintDictInfoDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetCertPrintDictInfoDataSetOperationCompleted == null)) {
                this.GetCertPrintDictInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintDictInfoDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertPrintDictInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetCertPrintDictInfoDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertPrintDictInfoDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintDictInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintDictInfoDataSetCompleted(this, new GetCertPrintDictInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one page of print records. nPageIndex, nRecordSetCount and nPageCount are sent
        /// to the server as given and then overwritten with the values in the response. Callers can
        /// pass in the page they want and read back the values the server returned. The byte array
        /// is handed back exactly as received, and decoding it is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetCertPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The response array holds the return value at index 0, then the ref and out values in
            // declared order. So index 1 is nPageIndex, 2 is nRecordSetCount, 3 is nPageCount and
            // 4 is strErrMsg. If the ref or out parameters in the signature are reordered, every
            // index and cast here has to move with them.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The async form takes the paging values by value, so it cannot update the caller's
        /// variables. The server's page index and counts only come back in the results delivered to
        /// GetCertPrintDataSetCompleted.
        /// </summary>
        public void GetCertPrintDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCertPrintDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void GetCertPrintDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetCertPrintDataSetOperationCompleted == null)) {
                this.GetCertPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintDataSetOperationCompleted);
            }
            // The paging values are sent but nothing is written back here. The updated page index
            // and counts arrive only with the completion.
            this.InvokeAsync("GetCertPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertPrintDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// If no handler is attached to GetCertPrintDataSetCompleted, the page data and the
        /// server's paging values are both lost.
        /// </summary>
        private void OnGetCertPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintDataSetCompleted(this, new GetCertPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single strCertNum and returns the copy-print data as raw bytes. The certificate
        /// number is sent as given, without any check in this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertCopyPrintDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertCopyPrintDataSet(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            object[] results = this.Invoke("GetCertCopyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertCopyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertNum) {
            this.GetCertCopyPrintDataSetAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        public void GetCertCopyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            if ((this.GetCertCopyPrintDataSetOperationCompleted == null)) {
                this.GetCertCopyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertCopyPrintDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertCopyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertCopyPrintDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertCopyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertCopyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertCopyPrintDataSetCompleted(this, new GetCertCopyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// strCertTypeNum, strCertNum, strCertModifyID and IsExtendDate are forwarded unchecked, so
        /// empty strings reach the server as they are. Only the byte array and strErrMsg come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertModifyPrintDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertModifyPrintDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate, out string strErrMsg) {
            object[] results = this.Invoke("GetCertModifyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertModifyID,
                        IsExtendDate});
            // Only one out value follows the return, so strErrMsg sits at index 1 even though six
            // values were sent.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertModifyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate) {
            this.GetCertModifyPrintDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCertModifyID, IsExtendDate, null);
        }
        
        public void GetCertModifyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate, object userState) {
            if ((this.GetCertModifyPrintDataSetOperationCompleted == null)) {
                this.GetCertModifyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyPrintDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertModifyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertModifyID,
                        IsExtendDate}, this.GetCertModifyPrintDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertModifyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertModifyPrintDataSetCompleted(this, new GetCertModifyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the server's success flag. nCounterparts and nCertCopyCount are forwarded
        /// without range checks, so zero or negative values are sent as they are. When the flag is
        /// false, strErrMsg is the only detail available to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AddCertCopyCountForm", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCertCopyCountForm(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, out string strErrMsg) {
            object[] results = this.Invoke("AddCertCopyCountForm", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertID,
                        nCounterparts,
                        nCertCopyCount,
                        IsNewCert});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void AddCertCopyCountFormAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert) {
            this.AddCertCopyCountFormAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCertID, nCounterparts, nCertCopyCount, IsNewCert, null);
        }
        
        public void AddCertCopyCountFormAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, object userState) {
            if ((this.AddCertCopyCountFormOperationCompleted == null)) {
                this.AddCertCopyCountFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCertCopyCountFormOperationCompleted);
            }
            // The eight values must stay in AddCertCopyCountForm's parameter order. nCounterparts
            // and nCertCopyCount are both int, so swapping them would compile and still send the
            // counts under the wrong elements.
            this.InvokeAsync("AddCertCopyCountForm", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertID,
                        nCounterparts,
                        nCertCopyCount,
                        IsNewCert}, this.AddCertCopyCountFormOperationCompleted, userState);
        }
        
        private void OnAddCertCopyCountFormOperationCompleted(object arg) {
            if ((this.AddCertCopyCountFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCertCopyCountFormCompleted(this, new AddCertCopyCountFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same inputs as GetCertCopyPrintDataSet but is a separate server operation with
        /// its own SOAP action. The two cannot be substituted for each other from this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertificateCopyPrintDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertificateCopyPrintDetails(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            object[] results = this.Invoke("GetCertificateCopyPrintDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertificateCopyPrintDetailsAsync(string strUserID, string strLoginInfo, string strCertNum) {
            this.GetCertificateCopyPrintDetailsAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        public void GetCertificateCopyPrintDetailsAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            if ((this.GetCertificateCopyPrintDetailsOperationCompleted == null)) {
                this.GetCertificateCopyPrintDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateCopyPrintDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCertificateCopyPrintDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertificateCopyPrintDetailsOperationCompleted, userState);
        }
        
        private void OnGetCertificateCopyPrintDetailsOperationCompleted(object arg) {
            if ((this.GetCertificateCopyPrintDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateCopyPrintDetailsCompleted(this, new GetCertificateCopyPrintDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNewCert is sent along with the certificate type and number. The result is returned as
        /// raw bytes, with strErrMsg at index 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertAndCorpPrintDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertAndCorpPrintDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert, out string strErrMsg) {
            object[] results = this.Invoke("GetCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        IsNewCert});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert) {
            this.GetCertAndCorpPrintDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, IsNewCert, null);
        }
        
        public void GetCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert, object userState) {
            if ((this.GetCertAndCorpPrintDetailsDataSetOperationCompleted == null)) {
                this.GetCertAndCorpPrintDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAndCorpPrintDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        IsNewCert}, this.GetCertAndCorpPrintDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertAndCorpPrintDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetCertAndCorpPrintDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertAndCorpPrintDetailsDataSetCompleted(this, new GetCertAndCorpPrintDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes strCertNumList in place of a single certificate number. The list is sent as one
        /// string and is not split or checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertAndCorpPrintDetailsDataSetNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertAndCorpPrintDetailsDataSetNew(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNumList, out string strErrMsg) {
            object[] results = this.Invoke("GetCertAndCorpPrintDetailsDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNumList});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertAndCorpPrintDetailsDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNumList) {
            this.GetCertAndCorpPrintDetailsDataSetNewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNumList, null);
        }
        
        public void GetCertAndCorpPrintDetailsDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNumList, object userState) {
            if ((this.GetCertAndCorpPrintDetailsDataSetNewOperationCompleted == null)) {
                this.GetCertAndCorpPrintDetailsDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAndCorpPrintDetailsDataSetNewOperationCompleted);
            }
            this.InvokeAsync("GetCertAndCorpPrintDetailsDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNumList}, this.GetCertAndCorpPrintDetailsDataSetNewOperationCompleted, userState);
        }
        
        private void OnGetCertAndCorpPrintDetailsDataSetNewOperationCompleted(object arg) {
            if ((this.GetCertAndCorpPrintDetailsDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertAndCorpPrintDetailsDataSetNewCompleted(this, new GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs as GetCertAndCorpPrintDetailsDataSet but without IsNewCert, and it calls a
        /// separate server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBackCertAndCorpPrintDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBackCertAndCorpPrintDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, out string strErrMsg) {
            object[] results = this.Invoke("GetBackCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetBackCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum) {
            this.GetBackCertAndCorpPrintDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, null);
        }
        
        public void GetBackCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, object userState) {
            if ((this.GetBackCertAndCorpPrintDetailsDataSetOperationCompleted == null)) {
                this.GetBackCertAndCorpPrintDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackCertAndCorpPrintDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("GetBackCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum}, this.GetBackCertAndCorpPrintDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnGetBackCertAndCorpPrintDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetBackCertAndCorpPrintDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBackCertAndCorpPrintDetailsDataSetCompleted(this, new GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a success flag and two form buffers in one round trip. Each buffer parameter is
        /// marked base64Binary, so the byte arrays travel as base64 text inside the response
        /// element. Either buffer can be empty or null, depending on what the server sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpAndCertFormManageDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCorpAndCertFormManageDetails(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] CorpFormBuf, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] CertFormBuf, out string strErrMsg) {
            object[] results = this.Invoke("GetCorpAndCertFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpFormID,
                        strCertFormID});
            // Index 0 is the success flag, followed by the two out buffers in declared order, then
            // strErrMsg at index 3. CorpFormBuf must stay ahead of CertFormBuf in the signature,
            // or the two buffers are read into each other's variables.
            CorpFormBuf = ((byte[])(results[1]));
            CertFormBuf = ((byte[])(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void GetCorpAndCertFormManageDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID) {
            this.GetCorpAndCertFormManageDetailsAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpFormID, strCertFormID, null);
        }
        
        public void GetCorpAndCertFormManageDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID, object userState) {
            if ((this.GetCorpAndCertFormManageDetailsOperationCompleted == null)) {
                this.GetCorpAndCertFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpAndCertFormManageDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCorpAndCertFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpFormID,
                        strCertFormID}, this.GetCorpAndCertFormManageDetailsOperationCompleted, userState);
        }
        
        private void OnGetCorpAndCertFormManageDetailsOperationCompleted(object arg) {
            if ((this.GetCorpAndCertFormManageDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpAndCertFormManageDetailsCompleted(this, new GetCorpAndCertFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged in the same way as GetCertPrintDataSet. The three ref values are sent out and then
        /// replaced with the server's values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberApplyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintNumberApplyDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Same layout as GetCertPrintDataSet: indices 1 to 3 are the paging values in declared
            // order, and index 4 is strErrMsg.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. As with GetCertPrintDataSetAsync, the paging values are
        /// passed by value, so the updated ones return only with the completion.
        /// </summary>
        public void GetCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCertPrintNumberApplyDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
    }
}
