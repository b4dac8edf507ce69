/*
 * Exposes remote SOAP operations on certificate and corporation records as client methods, each
 * reachable in three ways that share one operation name string. A blocking method passes its
 * arguments, in declaration order, to Invoke, which sends a wrapped literal request, waits for the
 * reply and returns an object array: slot 0 holds the return value and later slots hold the out
 * parameters in order. A pair of Async overloads starts the same call through InvokeAsync and
 * returns at once, building a per-operation SendOrPostCallback field on first use. On completion a
 * private handler wraps the result in operation-specific event args and raises the matching
 * Completed event, so a handler must be attached before the call starts or the result is lost.
 */
namespace KCSJ.NewManageService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    

    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The attribute binds the method to its SOAP action and namespaces. Wrapped style places
        /// the parameters as child elements of one element named after the operation, and Literal
        /// use serializes them by schema without SOAP encoding. The return attribute makes the byte
        /// array travel as base64 text, which the serializer turns back into raw bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAddCertBasicInfoDataSetNew2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAddCertBasicInfoDataSetNew2(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID, out bool IsAllowEditCorpBasicInfo, out string strErrMsg) {
            // Invoke blocks until the response arrives. The array order must match the signature
            // order, because the values are serialized by position against the method's
            // parameters. A SOAP fault surfaces as a SoapException and a transport failure as a
            // WebException; in either case no out parameter below is assigned and the exception
            // reaches the caller.
            object[] results = this.Invoke("GetAddCertBasicInfoDataSetNew2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpID,
                        strCertID});
            // The response array holds the return value first and the out parameters after it in
            // declaration order. Here slot 1 is the flag and slot 2 the error text; reordering the
            // out parameters in the signature would shift these indexes.
            IsAllowEditCorpBasicInfo = ((bool)(results[1]));
            strErrMsg = ((string)(results[2]));
            // The bytes are returned exactly as deserialized. Nothing here parses them or looks at
            // strErrMsg, so the caller must check the error text and interpret the bytes itself.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so the completion event carries no caller token;
        /// the result arrives only through GetAddCertBasicInfoDataSetNew2Completed.
        /// </summary>
        public void GetAddCertBasicInfoDataSetNew2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID) {
            this.GetAddCertBasicInfoDataSetNew2Async(strUserID, strLoginInfo, strCertTypeNum, strCorpID, strCertID, null);
        }
        
        public void GetAddCertBasicInfoDataSetNew2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID, object userState) {
            // The callback delegate is built on the first async call and stored in the field, so
            // later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.GetAddCertBasicInfoDataSetNew2OperationCompleted == null)) {
                this.GetAddCertBasicInfoDataSetNew2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddCertBasicInfoDataSetNew2OperationCompleted);
            }
            // InvokeAsync returns immediately. The userState object comes back unchanged in the
            // completion arguments, and it is also the key a caller can pass to CancelAsync to
            // cancel this pending call.
            this.InvokeAsync("GetAddCertBasicInfoDataSetNew2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpID,
                        strCertID}, this.GetAddCertBasicInfoDataSetNew2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the callback registered above when the async request finishes. If no
        /// handler is attached to the Completed event, the result is dropped silently, including
        /// any error.
        /// </summary>
        private void OnGetAddCertBasicInfoDataSetNew2OperationCompleted(object arg) {
            if ((this.GetAddCertBasicInfoDataSetNew2Completed != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to its callback, so this cast
                // holds as long as this method is only used as that callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same positional array that a synchronous Invoke returns, so the
                // typed args see the bytes at index 0, the flag at 1 and the error text at 2.
                // Error and Cancelled are forwarded so a handler can tell a failed or cancelled
                // call from a finished one.
                this.GetAddCertBasicInfoDataSetNew2Completed(this, new GetAddCertBasicInfoDataSetNew2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same base64 binding as the first operation but has only one out parameter, so
        /// the response array has two slots: the decoded bytes at 0 and the error text at 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertTradeTypeBoundDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertTradeTypeBoundDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, out string strErrMsg) {
            // Unlike the first operation, this one sends no corporation identifier, only the user,
            // login, certificate type number and certificate identifier, in that order.
            object[] results = this.Invoke("GetCertTradeTypeBoundDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID});
            // The error text is read before the return value, but both come from the same
            // completed array, so the order of these two reads does not matter.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, which leaves the caller no token to match this call's
        /// completion or to cancel it.
        /// </summary>
        public void GetCertTradeTypeBoundDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID) {
            this.GetCertTradeTypeBoundDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, null);
        }
        
        public void GetCertTradeTypeBoundDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, object userState) {
            // Creates the shared callback lazily; every later async call of this operation reuses
            // the stored delegate.
            if ((this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted == null)) {
                this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertTradeTypeBoundDetailsDataSetOperationCompleted);
            }
            // The four arguments must follow the same order as in the synchronous method, because
            // both paths serialize against the same operation description.
            this.InvokeAsync("GetCertTradeTypeBoundDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID}, this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion only when GetCertTradeTypeBoundDetailsDataSetCompleted has
        /// subscribers. The typed args receive the two-slot Results array unchanged, so the bytes
        /// are at index 0 and the error text at 1.
        /// </summary>
        private void OnGetCertTradeTypeBoundDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetCertTradeTypeBoundDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertTradeTypeBoundDetailsDataSetCompleted(this, new GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries the largest request in this class, seventeen inputs plus one out string. Dates
        /// such as strNoteDate and strEndDate travel as plain strings, so their format is whatever
        /// the caller supplies; nothing on this side parses or checks them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertTradeTypeBoundDetail", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertTradeTypeBoundDetail(string strUserID, string strLoginInfo, string strCertNum, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strAddType, string strNoteDate, string strNoteNumber, string strDecideNumber, int nIsMaster, string strMark, string strMark2, string strEndDate, string strOldCorpName, string strOldCorpCode, string strOldCertID, out string strErrMsg) {
            // nIsMaster is the only non-string input. It is boxed into the array and written as an
            // XML integer. Moving any entry in this array without changing the signature would put
            // values under the wrong element names.
            object[] results = this.Invoke("UpdateCertTradeTypeBoundDetail", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID,
                        strAddType,
                        strNoteDate,
                        strNoteNumber,
                        strDecideNumber,
                        nIsMaster,
                        strMark,
                        strMark2,
                        strEndDate,
                        strOldCorpName,
                        strOldCorpCode,
                        strOldCertID});
            // Only the error text comes back as an out value. Slot 0 is deserialized against the
            // bool return type, so it is unboxed directly.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seventeen inputs with a null user state; results surface only through
        /// UpdateCertTradeTypeBoundDetailCompleted.
        /// </summary>
        public void UpdateCertTradeTypeBoundDetailAsync(string strUserID, string strLoginInfo, string strCertNum, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strAddType, string strNoteDate, string strNoteNumber, string strDecideNumber, int nIsMaster, string strMark, string strMark2, string strEndDate, string strOldCorpName, string strOldCorpCode, string strOldCertID) {
            this.UpdateCertTradeTypeBoundDetailAsync(strUserID, strLoginInfo, strCertNum, strTradeTypeID, strTradeTypeBoundID, strTitleLevelID, strAddType, strNoteDate, strNoteNumber, strDecideNumber, nIsMaster, strMark, strMark2, strEndDate, strOldCorpName, strOldCorpCode, strOldCertID, null);
        }
        
        /// <summary>
        /// Same argument list as the synchronous method, plus userState, which is echoed back in
        /// the completion event and can be passed to CancelAsync.
        /// </summary>
        public void UpdateCertTradeTypeBoundDetailAsync(string strUserID, string strLoginInfo, string strCertNum, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strAddType, string strNoteDate, string strNoteNumber, string strDecideNumber, int nIsMaster, string strMark, string strMark2, string strEndDate, string strOldCorpName, string strOldCorpCode, string strOldCertID, object userState) {
            // The delegate is built on the first async call and stored for reuse.
            if ((this.UpdateCertTradeTypeBoundDetailOperationCompleted == null)) {
                this.UpdateCertTradeTypeBoundDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertTradeTypeBoundDetailOperationCompleted);
            }
            // The array mirrors the synchronous call's array entry for entry. Any parameter added
            // to one method must be added at the same position here, or the async path sends a
            // different request.
            this.InvokeAsync("UpdateCertTradeTypeBoundDetail", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID,
                        strAddType,
                        strNoteDate,
                        strNoteNumber,
                        strDecideNumber,
                        nIsMaster,
                        strMark,
                        strMark2,
                        strEndDate,
                        strOldCorpName,
                        strOldCorpCode,
                        strOldCertID}, this.UpdateCertTradeTypeBoundDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateCertTradeTypeBoundDetailCompleted with the completion data. Without a
        /// subscriber, the outcome and any exception stored in Error are discarded.
        /// </summary>
        private void OnUpdateCertTradeTypeBoundDetailOperationCompleted(object arg) {
            if ((this.UpdateCertTradeTypeBoundDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertTradeTypeBoundDetailCompleted(this, new UpdateCertTradeTypeBoundDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the record identifier strID together with strCertID and a free-text strLogMark.
        /// The bool result and strErrMsg are read back in the usual slot order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LogoutCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogoutCertificateInfo(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark, out string strErrMsg) {
            // Five inputs go out in signature order; a fault or network failure throws before
            // strErrMsg is assigned.
            object[] results = this.Invoke("LogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strLogMark});
            // With a single out parameter, the response array is {result, strErrMsg}. For example,
            // a reply of {false, message} yields a false return with the message in strErrMsg.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts LogoutCertificateInfo asynchronously with no caller state attached.
        /// </summary>
        public void LogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark) {
            this.LogoutCertificateInfoAsync(strUserID, strLoginInfo, strID, strCertID, strLogMark, null);
        }
        
        /// <summary>
        /// The user state here is opaque to this class; it is only carried to the completion event
        /// and to CancelAsync.
        /// </summary>
        public void LogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark, object userState) {
            // The delegate is created once per client instance and reused on later calls.
            if ((this.LogoutCertificateInfoOperationCompleted == null)) {
                this.LogoutCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutCertificateInfoOperationCompleted);
            }
            // The request is queued under the same operation name as the blocking call, so both
            // paths reach the same server operation.
            this.InvokeAsync("LogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strLogMark}, this.LogoutCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted InvokeCompletedEventArgs into
        /// LogoutCertificateInfoCompletedEventArgs and raises the event only if a handler exists.
        /// </summary>
        private void OnLogoutCertificateInfoOperationCompleted(object arg) {
            if ((this.LogoutCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCertificateInfoCompleted(this, new LogoutCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same identifiers as LogoutCertificateInfo but without strLogMark, so a caller
        /// switching between the two must drop that argument. The reply shape, a bool plus error
        /// text, is the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CancelLogoutCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelLogoutCertificateInfo(string strUserID, string strLoginInfo, string strID, string strCertID, out string strErrMsg) {
            // Four inputs go out in signature order.
            object[] results = this.Invoke("CancelLogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID});
            // Slot 1 is the error text, and slot 0 the bool returned below.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async form with a null user state.
        /// </summary>
        public void CancelLogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID) {
            this.CancelLogoutCertificateInfoAsync(strUserID, strLoginInfo, strID, strCertID, null);
        }
        
        public void CancelLogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, object userState) {
            // The callback is created lazily and kept for later calls.
            if ((this.CancelLogoutCertificateInfoOperationCompleted == null)) {
                this.CancelLogoutCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelLogoutCertificateInfoOperationCompleted);
            }
            // The same four arguments as the synchronous call, plus the stored callback and the
            // caller's state.
            this.InvokeAsync("CancelLogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID}, this.CancelLogoutCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelLogoutCertificateInfoCompleted with the result, error, cancel flag and user
        /// state. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnCancelLogoutCertificateInfoOperationCompleted(object arg) {
            if ((this.CancelLogoutCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelLogoutCertificateInfoCompleted(this, new CancelLogoutCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from LogoutCertificateInfo only in its last input, strAptitudeBoundPrint, and in
        /// its operation name and SOAP action. The name and action must match the server's exactly
        /// for the request to reach this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LogoutCertificateInfo_BJXF", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogoutCertificateInfo_BJXF(string strUserID, string strLoginInfo, string strID, string strCertID, string strAptitudeBoundPrint, out string strErrMsg) {
            // The fifth array entry is strAptitudeBoundPrint rather than a log mark, so the two
            // logout methods are not interchangeable even though their arrays have the same
            // length.
            object[] results = this.Invoke("LogoutCertificateInfo_BJXF", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strAptitudeBoundPrint});
            // The reply is read the same way as in the other bool operations: error text from slot
            // 1, result from slot 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void LogoutCertificateInfo_BJXFAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strAptitudeBoundPrint) {
            this.LogoutCertificateInfo_BJXFAsync(strUserID, strLoginInfo, strID, strCertID, strAptitudeBoundPrint, null);
        }
        
        public void LogoutCertificateInfo_BJXFAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strAptitudeBoundPrint, object userState) {
            // The shared callback field for this operation is filled on first use.
            if ((this.LogoutCertificateInfo_BJXFOperationCompleted == null)) {
                this.LogoutCertificateInfo_BJXFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutCertificateInfo_BJXFOperationCompleted);
            }
            // The operation name string here must stay identical to the one in the synchronous
            // method and the attribute.
            this.InvokeAsync("LogoutCertificateInfo_BJXF", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strAptitudeBoundPrint}, this.LogoutCertificateInfo_BJXFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LogoutCertificateInfo_BJXFCompleted only when subscribed. The Results array is
        /// passed through untouched.
        /// </summary>
        private void OnLogoutCertificateInfo_BJXFOperationCompleted(object arg) {
            if ((this.LogoutCertificateInfo_BJXFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCertificateInfo_BJXFCompleted(this, new LogoutCertificateInfo_BJXFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The smallest request shape here: the user and login values plus one certificate
        /// identifier, with a bool result and error text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/IssueCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IssueCertificateInfo(string strUserID, string strLoginInfo, string strCertID, out string strErrMsg) {
            // Three inputs go out in signature order; the call blocks until the reply or an
            // exception.
            object[] results = this.Invoke("IssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID});
            // Error text from slot 1, bool result from slot 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async form without caller state.
        /// </summary>
        public void IssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID) {
            this.IssueCertificateInfoAsync(strUserID, strLoginInfo, strCertID, null);
        }
        
        public void IssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID, object userState) {
            // The delegate is built once and reused for every later IssueCertificateInfoAsync call
            // on this instance.
            if ((this.IssueCertificateInfoOperationCompleted == null)) {
                this.IssueCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueCertificateInfoOperationCompleted);
            }
            // The same three inputs as the synchronous call, plus the callback and user state.
            this.InvokeAsync("IssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID}, this.IssueCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to IssueCertificateInfoCompleted when it has subscribers.
        /// </summary>
        private void OnIssueCertificateInfoOperationCompleted(object arg) {
            if ((this.IssueCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IssueCertificateInfoCompleted(this, new IssueCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same request and reply shape as IssueCertificateInfo but a different operation.
        /// The name string, spelled CanceIssueCertificateInfo, must match the server's operation
        /// exactly, or the request is not routed to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CanceIssueCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanceIssueCertificateInfo(string strUserID, string strLoginInfo, string strCertID, out string strErrMsg) {
            // The three inputs are sent under the CanceIssueCertificateInfo operation name.
            object[] results = this.Invoke("CanceIssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID});
            // Same two-slot reply layout as IssueCertificateInfo.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async overload that supplies a null user state.
        /// </summary>
        public void CanceIssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID) {
            this.CanceIssueCertificateInfoAsync(strUserID, strLoginInfo, strCertID, null);
        }
        
        public void CanceIssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID, object userState) {
            // Creates and caches the completion callback on first use.
            if ((this.CanceIssueCertificateInfoOperationCompleted == null)) {
                this.CanceIssueCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanceIssueCertificateInfoOperationCompleted);
            }
            // The name passed here must equal the synchronous method's, since both look up the
            // same operation description.
            this.InvokeAsync("CanceIssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID}, this.CanceIssueCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CanceIssueCertificateInfoCompleted; the event args wrap the raw Results array and
        /// completion status.
        /// </summary>
        private void OnCanceIssueCertificateInfoOperationCompleted(object arg) {
            if ((this.CanceIssueCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanceIssueCertificateInfoCompleted(this, new CanceIssueCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that returns a number. The reply is deserialized against the int
        /// return type, so slot 0 holds a boxed int that is unboxed directly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoCount", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCertBasicInfoCount(string strUserID, string strLoginInfo, string strCorpCode, out string strErrMsg) {
            // Sends a corporation code rather than a certificate identifier, with the user and
            // login values ahead of it.
            object[] results = this.Invoke("GetCertBasicInfoCount", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode});
            strErrMsg = ((string)(results[1]));
            // A count reported with an error message has no marker of its own here, so callers
            // should check strErrMsg as well as the number.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async form with a null user state.
        /// </summary>
        public void GetCertBasicInfoCountAsync(string strUserID, string strLoginInfo, string strCorpCode) {
            this.GetCertBasicInfoCountAsync(strUserID, strLoginInfo, strCorpCode, null);
        }
        
        public void GetCertBasicInfoCountAsync(string strUserID, string strLoginInfo, string strCorpCode, object userState) {
            // The callback is stored and reused after the first call.
            if ((this.GetCertBasicInfoCountOperationCompleted == null)) {
                this.GetCertBasicInfoCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoCountOperationCompleted);
            }
            // Same three arguments as the synchronous call.
            this.InvokeAsync("GetCertBasicInfoCount", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode}, this.GetCertBasicInfoCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertBasicInfoCountCompleted when subscribed; the int result stays boxed in
        /// Results at index 0 for the typed args.
        /// </summary>
        private void OnGetCertBasicInfoCountOperationCompleted(object arg) {
            if ((this.GetCertBasicInfoCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertBasicInfoCountCompleted(this, new GetCertBasicInfoCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends two XML documents as ordinary string arguments, strCorpBasicInfoXml and
        /// strCertBasicInfoXml. The serializer escapes their markup as text inside the request
        /// elements rather than nesting it as XML, so the server receives the strings unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // Seven inputs in signature order: user, login, record identifier, certificate
            // identifier, type number, then the two XML strings.
            object[] results = this.Invoke("ExchangeCertBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // Only the error text is an out value; slot 0 carries the bool result.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the exchange asynchronously with no caller state.
        /// </summary>
        public void ExchangeCertBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfoAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // The delegate field is filled on the first async call and reused afterwards.
            if ((this.ExchangeCertBasicInfoOperationCompleted == null)) {
                this.ExchangeCertBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoOperationCompleted);
            }
            // The argument order must match the synchronous call, or the two XML strings could end
            // up under each other's element names.
            this.InvokeAsync("ExchangeCertBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ExchangeCertBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExchangeCertBasicInfoCompleted with the completion data, or does nothing when
        /// there is no subscriber.
        /// </summary>
        private void OnExchangeCertBasicInfoOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfoCompleted(this, new ExchangeCertBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and reply as ExchangeCertBasicInfo; only the operation name and SOAP
        /// action differ, so choosing between them picks a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfoNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // Sends the same seven inputs, under the ExchangeCertBasicInfoNew name.
            object[] results = this.Invoke("ExchangeCertBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // Reply layout identical to the other exchange calls.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Async overload that supplies a null user state.
        /// </summary>
        public void ExchangeCertBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfoNewAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // Lazily creates the callback for this operation only; each operation keeps its own
            // field.
            if ((this.ExchangeCertBasicInfoNewOperationCompleted == null)) {
                this.ExchangeCertBasicInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoNewOperationCompleted);
            }
            // Sends the same seven arguments as the synchronous version.
            this.InvokeAsync("ExchangeCertBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ExchangeCertBasicInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExchangeCertBasicInfoNewCompleted only when a handler is attached.
        /// </summary>
        private void OnExchangeCertBasicInfoNewOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfoNewCompleted(this, new ExchangeCertBasicInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A third exchange variant with the same parameters, differing only in its name and SOAP
        /// action. Callers must pick the method whose operation the server expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo_Qmsd", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo_Qmsd(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // The seven inputs are serialized in the same order as the other exchange variants.
            object[] results = this.Invoke("ExchangeCertBasicInfo_Qmsd", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // Error text from slot 1 and bool result from slot 0, as in the other exchange calls.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void ExchangeCertBasicInfo_QmsdAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfo_QmsdAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfo_QmsdAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // The callback is built once per client instance.
            if ((this.ExchangeCertBasicInfo_QmsdOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdOperationCompleted);
            }
            // The operation name must match both the synchronous method and the attribute's action
            // for this variant.
            this.InvokeAsync("ExchangeCertBasicInfo_Qmsd", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ExchangeCertBasicInfo_QmsdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExchangeCertBasicInfo_QmsdCompleted; without a handler, the outcome, including
        /// any Error, is discarded.
        /// </summary>
        private void OnExchangeCertBasicInfo_QmsdOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfo_QmsdCompleted(this, new ExchangeCertBasicInfo_QmsdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
