/*
 * Client-side SOAP calls for certificate records, each remote operation exposed three ways: a
 * blocking method, two ...Async overloads, and a private completion handler. The blocking method
 * sends its arguments through Invoke. It returns reply entry 0 as its value and copies the later
 * entries into the out parameters in declared order. The async overloads create one
 * SendOrPostCallback per operation on first use, keep it in a field for later calls, and pass it
 * to InvokeAsync. When the call ends, the handler wraps the InvokeCompletedEventArgs in an
 * operation-specific args object and raises the matching ...Completed event. Every operation takes
 * a user ID and login string first and reports a server message through strErrMsg.
 */
namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header. Wrapped/Literal makes the
        /// serializer write the parameters as child elements of one wrapper element named after the
        /// method, in the request namespace, and read the reply the same way. The return attribute
        /// tells the serializer that the reply carries base64 text, which it decodes into the
        /// returned byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAddCertBasicInfoDataSetNew2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAddCertBasicInfoDataSetNew2(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID, out bool IsAllowEditCorpBasicInfo, out string strErrMsg) {
            // Invoke finds this method by the string name and serializes the array by position
            // against the parameters that are not out. It then sends the request and blocks until
            // the reply arrives. A SOAP fault or transport failure is thrown from here, so the out
            // parameters are never set in that case. The array must keep the parameter order, or
            // values are written under the wrong element names.
            object[] results = this.Invoke("GetAddCertBasicInfoDataSetNew2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpID,
                        strCertID});
            // The reply array holds the return value first, then the out parameters in declared
            // order. For this call it has three entries: [0] the bytes, [1] the edit flag, [2] the
            // message. The unboxing cast needs a bool at index 1.
            IsAllowEditCorpBasicInfo = ((bool)(results[1]));
            strErrMsg = ((string)(results[2]));
            // The bytes are returned exactly as decoded from base64. No parsing or checking of
            // their content happens in this method.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Completed handlers therefore cannot tell overlapping calls of
        /// this operation apart by their state object.
        /// </summary>
        public void GetAddCertBasicInfoDataSetNew2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID) {
            this.GetAddCertBasicInfoDataSetNew2Async(strUserID, strLoginInfo, strCertTypeNum, strCorpID, strCertID, null);
        }
        
        public void GetAddCertBasicInfoDataSetNew2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field. Every later call reuses that same instance.
            if ((this.GetAddCertBasicInfoDataSetNew2OperationCompleted == null)) {
                this.GetAddCertBasicInfoDataSetNew2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddCertBasicInfoDataSetNew2OperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When the call
            // finishes, the callback is posted through the synchronization context that was
            // current at this point, so with a UI context the handler runs on the UI thread.
            // userState comes back unchanged in the completion args.
            this.InvokeAsync("GetAddCertBasicInfoDataSetNew2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpID,
                        strCertID}, this.GetAddCertBasicInfoDataSetNew2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after every async call of this operation ends, whether it succeeded, failed or was
        /// cancelled. If nothing is subscribed to the Completed event, the outcome, including any
        /// error, is dropped without notice.
        /// </summary>
        private void OnGetAddCertBasicInfoDataSetNew2OperationCompleted(object arg) {
            if ((this.GetAddCertBasicInfoDataSetNew2Completed != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs to this callback, which is why
                // the direct cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as received. Results has
                // the same order as the blocking reply (return value, then out values). A handler
                // should check Error and Cancelled before reading them.
                this.GetAddCertBasicInfoDataSetNew2Completed(this, new GetAddCertBasicInfoDataSetNew2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the other operations. The reply's base64 text
        /// is decoded into the returned byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertTradeTypeBoundDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertTradeTypeBoundDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, out string strErrMsg) {
            // Four request values are sent in this order. There is only one out parameter, so the
            // reply array holds two entries.
            object[] results = this.Invoke("GetCertTradeTypeBoundDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID});
            // Index 1 is the message and index 0 the bytes. A reply of [bytes, "msg"] therefore
            // yields strErrMsg "msg" and returns the bytes.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState and does not wait for the reply.
        /// </summary>
        public void GetCertTradeTypeBoundDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID) {
            this.GetCertTradeTypeBoundDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, null);
        }
        
        public void GetCertTradeTypeBoundDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, object userState) {
            // The same lazy, reuse-once pattern as the other operations, bound to this operation's
            // own handler.
            if ((this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted == null)) {
                this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertTradeTypeBoundDetailsDataSetOperationCompleted);
            }
            // The array order must match the blocking overload's parameters, because InvokeAsync
            // serializes by position against that method's signature.
            this.InvokeAsync("GetCertTradeTypeBoundDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID}, this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertTradeTypeBoundDetailsDataSetCompleted only if a subscriber exists.
        /// Otherwise the result and any error are discarded.
        /// </summary>
        private void OnGetCertTradeTypeBoundDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetCertTradeTypeBoundDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertTradeTypeBoundDetailsDataSetCompleted(this, new GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends fourteen values and returns the remote bool. No return attribute is needed here,
        /// because bool maps directly to an XML boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertTradeTypeBoundDetail", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertTradeTypeBoundDetail(string strUserID, string strLoginInfo, string strCertNum, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strAddType, string strNoteDate, string strNoteNumber, string strDecideNumber, int nIsMaster, string strMark, string strMark2, string strEndDate, out string strErrMsg) {
            // The fourteen values are written in parameter order. nIsMaster is the only integer
            // and becomes a numeric element. Date-like values such as strNoteDate and strEndDate
            // travel as plain text, with no format check in this method.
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
                        strEndDate});
            // Even with fourteen inputs, the reply has only two entries: [0] the success flag and
            // [1] the message.
            strErrMsg = ((string)(results[1]));
            // The bool value is unboxed from reply entry 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen values unchanged and adds a null userState.
        /// </summary>
        public void UpdateCertTradeTypeBoundDetailAsync(string strUserID, string strLoginInfo, string strCertNum, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strAddType, string strNoteDate, string strNoteNumber, string strDecideNumber, int nIsMaster, string strMark, string strMark2, string strEndDate) {
            this.UpdateCertTradeTypeBoundDetailAsync(strUserID, strLoginInfo, strCertNum, strTradeTypeID, strTradeTypeBoundID, strTitleLevelID, strAddType, strNoteDate, strNoteNumber, strDecideNumber, nIsMaster, strMark, strMark2, strEndDate, null);
        }
        
        public void UpdateCertTradeTypeBoundDetailAsync(string strUserID, string strLoginInfo, string strCertNum, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strAddType, string strNoteDate, string strNoteNumber, string strDecideNumber, int nIsMaster, string strMark, string strMark2, string strEndDate, object userState) {
            // The field persists across calls, so the delegate is created only once per client
            // instance.
            if ((this.UpdateCertTradeTypeBoundDetailOperationCompleted == null)) {
                this.UpdateCertTradeTypeBoundDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertTradeTypeBoundDetailOperationCompleted);
            }
            // The argument list repeats the blocking method's order. Adding a parameter means
            // updating this array, the blocking array and both overloads together.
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
                        strEndDate}, this.UpdateCertTradeTypeBoundDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires UpdateCertTradeTypeBoundDetailCompleted with the raw results. Handlers should read
        /// the bool and message only when Error is null.
        /// </summary>
        private void OnUpdateCertTradeTypeBoundDetailOperationCompleted(object arg) {
            if ((this.UpdateCertTradeTypeBoundDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertTradeTypeBoundDetailCompleted(this, new UpdateCertTradeTypeBoundDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends five values and returns the remote success flag, with the message in strErrMsg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LogoutCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogoutCertificateInfo(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark, out string strErrMsg) {
            // strLogMark is the fifth wrapped element. The other four match the leading arguments
            // of the cancel call below.
            object[] results = this.Invoke("LogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strLogMark});
            // The reply is [success, message]. A false return with text in strErrMsg comes back as
            // a normal result, not as an exception.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState and returns before the request completes.
        /// </summary>
        public void LogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark) {
            this.LogoutCertificateInfoAsync(strUserID, strLoginInfo, strID, strCertID, strLogMark, null);
        }
        
        public void LogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strLogMark, object userState) {
            // Caches the completion delegate on first use.
            if ((this.LogoutCertificateInfoOperationCompleted == null)) {
                this.LogoutCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutCertificateInfoOperationCompleted);
            }
            // The callback is posted to the context that was captured when this call was made.
            this.InvokeAsync("LogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strLogMark}, this.LogoutCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to LogoutCertificateInfoCompleted when a subscriber exists.
        /// </summary>
        private void OnLogoutCertificateInfoOperationCompleted(object arg) {
            if ((this.LogoutCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCertificateInfoCompleted(this, new LogoutCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as LogoutCertificateInfo but without the fifth value. It has its own
        /// SOAPAction, so the server sees it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CancelLogoutCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelLogoutCertificateInfo(string strUserID, string strLoginInfo, string strID, string strCertID, out string strErrMsg) {
            // Four values are sent: user ID, login string, strID and strCertID.
            object[] results = this.Invoke("CancelLogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID});
            // The reply is [success, message], unpacked in the same way as the logout call.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The null userState overload.
        /// </summary>
        public void CancelLogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID) {
            this.CancelLogoutCertificateInfoAsync(strUserID, strLoginInfo, strID, strCertID, null);
        }
        
        public void CancelLogoutCertificateInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, object userState) {
            // Binds the shared delegate to this operation's completion handler only once.
            if ((this.CancelLogoutCertificateInfoOperationCompleted == null)) {
                this.CancelLogoutCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelLogoutCertificateInfoOperationCompleted);
            }
            // The argument order must match the blocking CancelLogoutCertificateInfo signature.
            this.InvokeAsync("CancelLogoutCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID}, this.CancelLogoutCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelLogoutCertificateInfoCompleted with Results, Error, Cancelled and UserState
        /// unchanged.
        /// </summary>
        private void OnCancelLogoutCertificateInfoOperationCompleted(object arg) {
            if ((this.CancelLogoutCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelLogoutCertificateInfoCompleted(this, new CancelLogoutCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature shape as LogoutCertificateInfo, but strAptitudeBoundPrint takes the place
        /// of strLogMark. It has a distinct SOAPAction and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LogoutCertificateInfo_BJXF", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LogoutCertificateInfo_BJXF(string strUserID, string strLoginInfo, string strID, string strCertID, string strAptitudeBoundPrint, out string strErrMsg) {
            // The method name string must match the C# method name exactly, underscore included,
            // because Invoke looks the method up by that name.
            object[] results = this.Invoke("LogoutCertificateInfo_BJXF", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strAptitudeBoundPrint});
            // Index 1 is the message and index 0 the bool, the same layout as the plain logout
            // call.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Adds a null userState and delegates to the full overload.
        /// </summary>
        public void LogoutCertificateInfo_BJXFAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strAptitudeBoundPrint) {
            this.LogoutCertificateInfo_BJXFAsync(strUserID, strLoginInfo, strID, strCertID, strAptitudeBoundPrint, null);
        }
        
        public void LogoutCertificateInfo_BJXFAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strAptitudeBoundPrint, object userState) {
            // Creates the callback only if the field is still null, so repeated calls share one
            // delegate.
            if ((this.LogoutCertificateInfo_BJXFOperationCompleted == null)) {
                this.LogoutCertificateInfo_BJXFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutCertificateInfo_BJXFOperationCompleted);
            }
            // Sends the same five values, in the same order, as the blocking variant.
            this.InvokeAsync("LogoutCertificateInfo_BJXF", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strAptitudeBoundPrint}, this.LogoutCertificateInfo_BJXFOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dropped silently when nothing is subscribed to LogoutCertificateInfo_BJXFCompleted.
        /// </summary>
        private void OnLogoutCertificateInfo_BJXFOperationCompleted(object arg) {
            if ((this.LogoutCertificateInfo_BJXFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCertificateInfo_BJXFCompleted(this, new LogoutCertificateInfo_BJXFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The smallest request in this set: only the user ID, login string and certificate ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/IssueCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IssueCertificateInfo(string strUserID, string strLoginInfo, string strCertID, out string strErrMsg) {
            // Three wrapped elements are written, so the reply still has two entries.
            object[] results = this.Invoke("IssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID});
            // Entry 1 is the message and entry 0 the flag. A fault is thrown before either is
            // read.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void IssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID) {
            this.IssueCertificateInfoAsync(strUserID, strLoginInfo, strCertID, null);
        }
        
        public void IssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID, object userState) {
            // The delegate is created lazily once and then reused.
            if ((this.IssueCertificateInfoOperationCompleted == null)) {
                this.IssueCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIssueCertificateInfoOperationCompleted);
            }
            // The three values go in the same order as the blocking call.
            this.InvokeAsync("IssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID}, this.IssueCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IssueCertificateInfoCompleted when a handler is attached.
        /// </summary>
        private void OnIssueCertificateInfoOperationCompleted(object arg) {
            if ((this.IssueCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IssueCertificateInfoCompleted(this, new IssueCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name is used as it stands in the method, the SOAPAction and the Invoke
        /// string. All three must stay identical, or the lookup or the server dispatch no longer
        /// matches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CanceIssueCertificateInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanceIssueCertificateInfo(string strUserID, string strLoginInfo, string strCertID, out string strErrMsg) {
            // Invoke finds the method by this exact string. A name that differs in any letter
            // fails at run time, not at compile time.
            object[] results = this.Invoke("CanceIssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID});
            // The reply is [success, message], the same as IssueCertificateInfo.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CanceIssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID) {
            this.CanceIssueCertificateInfoAsync(strUserID, strLoginInfo, strCertID, null);
        }
        
        public void CanceIssueCertificateInfoAsync(string strUserID, string strLoginInfo, string strCertID, object userState) {
            // Caches the handler delegate in its field on the first async call.
            if ((this.CanceIssueCertificateInfoOperationCompleted == null)) {
                this.CanceIssueCertificateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanceIssueCertificateInfoOperationCompleted);
            }
            // The callback is posted back through the captured synchronization context.
            this.InvokeAsync("CanceIssueCertificateInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID}, this.CanceIssueCertificateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to CanceIssueCertificateInfoCompleted.
        /// </summary>
        private void OnCanceIssueCertificateInfoOperationCompleted(object arg) {
            if ((this.CanceIssueCertificateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanceIssueCertificateInfoCompleted(this, new CanceIssueCertificateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int instead of a bool. The request is keyed by strCorpCode instead of a
        /// certificate ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoCount", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCertBasicInfoCount(string strUserID, string strLoginInfo, string strCorpCode, out string strErrMsg) {
            // Sends three values. The reply's first element is an integer.
            object[] results = this.Invoke("GetCertBasicInfoCount", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode});
            // The return type alone does not mark a failure. The server's message arrives only
            // through strErrMsg.
            strErrMsg = ((string)(results[1]));
            // Unboxes entry 0 as int. For a reply of [3, ""], the method returns 3 with an empty
            // message.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the count request with a null userState.
        /// </summary>
        public void GetCertBasicInfoCountAsync(string strUserID, string strLoginInfo, string strCorpCode) {
            this.GetCertBasicInfoCountAsync(strUserID, strLoginInfo, strCorpCode, null);
        }
        
        public void GetCertBasicInfoCountAsync(string strUserID, string strLoginInfo, string strCorpCode, object userState) {
            // Builds the completion delegate once per client instance.
            if ((this.GetCertBasicInfoCountOperationCompleted == null)) {
                this.GetCertBasicInfoCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoCountOperationCompleted);
            }
            // The same three values, in the same order, as the blocking count call.
            this.InvokeAsync("GetCertBasicInfoCount", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode}, this.GetCertBasicInfoCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertBasicInfoCountCompleted. The count sits at Results[0] when Error is null.
        /// </summary>
        private void OnGetCertBasicInfoCountOperationCompleted(object arg) {
            if ((this.GetCertBasicInfoCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertBasicInfoCountCompleted(this, new GetCertBasicInfoCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends seven values, two of them XML documents passed as strings, and returns the remote
        /// success flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // strCorpBasicInfoXml and strCertBasicInfoXml are ordinary string parameters. The
            // serializer escapes their markup characters, so each XML document travels as text
            // content, not as nested elements.
            object[] results = this.Invoke("ExchangeCertBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // The reply is [success, message].
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the seven-value call.
        /// </summary>
        public void ExchangeCertBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfoAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // The lazily created delegate is kept for reuse.
            if ((this.ExchangeCertBasicInfoOperationCompleted == null)) {
                this.ExchangeCertBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoOperationCompleted);
            }
            // The seven values must keep the blocking method's order, or the two XML strings can
            // end up swapped.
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
        /// Forwards the outcome to ExchangeCertBasicInfoCompleted if a subscriber exists.
        /// </summary>
        private void OnExchangeCertBasicInfoOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfoCompleted(this, new ExchangeCertBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same signature and argument order as ExchangeCertBasicInfo. Only the SOAPAction and
        /// operation name differ, and they select a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfoNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // The same seven values are sent under the ExchangeCertBasicInfoNew operation name.
            object[] results = this.Invoke("ExchangeCertBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // The reply is [success, message], read the same way as the older exchange call.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void ExchangeCertBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfoNewAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // Creates the shared callback only on first use.
            if ((this.ExchangeCertBasicInfoNewOperationCompleted == null)) {
                this.ExchangeCertBasicInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoNewOperationCompleted);
            }
            // The callback is posted through the context captured when this call was made.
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
        /// Raises ExchangeCertBasicInfoNewCompleted with the raw results.
        /// </summary>
        private void OnExchangeCertBasicInfoNewOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfoNewCompleted(this, new ExchangeCertBasicInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A third exchange variant with the same seven inputs. It is distinguished by the suffix
        /// in its SOAPAction and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo_Qmsd", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo_Qmsd(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // The Invoke name string includes the suffix and must match the method name exactly.
            object[] results = this.Invoke("ExchangeCertBasicInfo_Qmsd", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // Entry 1 is the message and entry 0 the success flag.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ExchangeCertBasicInfo_QmsdAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfo_QmsdAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfo_QmsdAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // The field keeps one delegate per client instance.
            if ((this.ExchangeCertBasicInfo_QmsdOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdOperationCompleted);
            }
            // The same seven values, in the same order, as the blocking _Qmsd call.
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
        /// Raises ExchangeCertBasicInfo_QmsdCompleted if a subscriber is attached. Otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OnExchangeCertBasicInfo_QmsdOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through exactly as the async
                // call reported them.
                this.ExchangeCertBasicInfo_QmsdCompleted(this, new ExchangeCertBasicInfo_QmsdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
