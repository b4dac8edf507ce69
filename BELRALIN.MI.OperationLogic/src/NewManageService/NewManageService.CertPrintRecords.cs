/*
 * Client-side SOAP proxy calls for certificate print records: each operation sends its arguments
 * to a remote web service method and maps the reply back into return values and output parameters.
 * Every operation has three parts that work together: a blocking method that calls Invoke and
 * unpacks the returned object array, a pair of Async overloads that start the same request through
 * InvokeAsync, and a private handler that turns the base class's completion argument into a typed
 * event. Per operation, the shared state is a lazily created SendOrPostCallback field and a public
 * completed event. Replies place the return value first, followed by out and ref values in
 * declaration order.
 */
namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Data;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdatePrintNumberApplyAuditingStatus1", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrintNumberApplyAuditingStatus1(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, out string strErrMsg) {
            // Invoke blocks until the response has been read. The method name selects the
            // SoapDocumentMethod attribute that supplies the action and namespaces. The array
            // entries are matched by position to this method's parameters, so their order must
            // follow the signature exactly. A SOAP fault or transport failure is thrown from here,
            // before strErrMsg is assigned.
            object[] results = this.Invoke("UpdatePrintNumberApplyAuditingStatus1", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        nType,
                        nApplyCount,
                        nAuditStatus,
                        nManageDepNum,
                        strCertTypeID,
                        strMark});
            // The out message is the second element because the response array holds the return
            // value first and then each out or ref parameter in declaration order. Whatever string
            // the server sends, including null, passes through unchanged.
            strErrMsg = ((string)(results[1]));
            // Unboxing the first element gives the service's success flag. When it is false,
            // strErrMsg is the only description of the failure that reaches the caller.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatus1Async(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark) {
            // Forwards a null userState. With null there is no token for CancelAsync to target,
            // and the completed event cannot tell concurrent calls apart.
            this.UpdatePrintNumberApplyAuditingStatus1Async(strUserID, strLoginInfo, strID, nType, nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatus1Async(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, object userState) {
            // The callback is created on first use and then kept in the field, so later
            // asynchronous calls for this operation reuse the same delegate instead of allocating
            // a new one.
            if ((this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted == null)) {
                // The delegate points at the private handler below. InvokeAsync posts to it
                // through the synchronization context captured when the call starts, so in a UI
                // application the handler normally runs on the thread that started the call.
                this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrintNumberApplyAuditingStatus1OperationCompleted);
            }
            // Uses the same argument array and order as the blocking call. The method returns at
            // once, and the outcome, including any error, arrives only through the completion
            // callback and is not thrown here.
            this.InvokeAsync("UpdatePrintNumberApplyAuditingStatus1", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        nType,
                        nApplyCount,
                        nAuditStatus,
                        nManageDepNum,
                        strCertTypeID,
                        strMark}, this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion argument from the base class. If nothing subscribes to the
        /// completed event, the results and any error are discarded without notice.
        /// </summary>
        private void OnUpdatePrintNumberApplyAuditingStatus1OperationCompleted(object arg) {
            // The subscriber check is required because raising an event with no handlers would
            // throw a NullReferenceException.
            if ((this.UpdatePrintNumberApplyAuditingStatus1Completed != null)) {
                // A SendOrPostCallback receives an untyped object. The base class supplies an
                // InvokeCompletedEventArgs, and the cast recovers the results array, error,
                // cancellation flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw results together with Error and Cancelled, so
                // subscribers should check those two before reading any result value.
                this.UpdatePrintNumberApplyAuditingStatus1Completed(this, new UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, out string strErrMsg) {
            // All five business values, including the print and copy numbers, travel as strings.
            // Callers must format any numeric values themselves, because the proxy does no
            // conversion.
            object[] results = this.Invoke("UpdateCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintNumber,
                        strCopyNumber,
                        strCertID,
                        strMark});
            // The reply has the same layout as the other update calls: the flag at index 0 and the
            // message at index 1.
            strErrMsg = ((string)(results[1]));
            // True reports that the server accepted the update. The server decides what counts as
            // success.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark) {
            // Starts the call without a user state, which leaves the completed event unable to
            // tell overlapping calls apart.
            this.UpdateCertPrintInfoAsync(strUserID, strLoginInfo, strID, strPrintNumber, strCopyNumber, strCertID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdateCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, object userState) {
            // The callback is created lazily and kept, so every asynchronous print-info update
            // routes to one handler instance.
            if ((this.UpdateCertPrintInfoOperationCompleted == null)) {
                // Binds the callback to the private handler that raises
                // UpdateCertPrintInfoCompleted.
                this.UpdateCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertPrintInfoOperationCompleted);
            }
            // The argument order must match the blocking version. If the two arrays disagree, the
            // asynchronous path would put values into the wrong SOAP elements.
            this.InvokeAsync("UpdateCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintNumber,
                        strCopyNumber,
                        strCertID,
                        strMark}, this.UpdateCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous update finishes, in the context captured by InvokeAsync.
        /// </summary>
        private void OnUpdateCertPrintInfoOperationCompleted(object arg) {
            // Without a subscriber the completion, success or failure, has no visible effect.
            if ((this.UpdateCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in the operation's own event-args type, so subscribers
                // get the same flag-then-message layout as the blocking call.
                this.UpdateCertPrintInfoCompleted(this, new UpdateCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertCopyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertCopyPrintInfo(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark, out string strErrMsg) {
            // The DataSet is serialized by XmlSerializer with its schema and row data, so the
            // server can rebuild the tables. Request size therefore grows with the number of rows
            // sent.
            object[] results = this.Invoke("UpdateCertCopyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds,
                        strID,
                        strMark});
            // The message is read from index 1 even though ds is a parameter. Only out and ref
            // values take slots after the return value.
            strErrMsg = ((string)(results[1]));
            // The boolean reports whether the server applied the copy print changes held in ds.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertCopyPrintInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark) {
            // Forwards null as user state. The DataSet reference is passed on as-is to the
            // overload below.
            this.UpdateCertCopyPrintInfoAsync(strUserID, strLoginInfo, ds, strID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdateCertCopyPrintInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark, object userState) {
            // Like the other operations, this one keeps a single callback delegate that is built
            // on first use.
            if ((this.UpdateCertCopyPrintInfoOperationCompleted == null)) {
                this.UpdateCertCopyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertCopyPrintInfoOperationCompleted);
            }
            // The DataSet is captured in the argument array and serialized later, on the
            // asynchronous path. Changes made to it before the request is written may therefore be
            // included.
            this.InvokeAsync("UpdateCertCopyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds,
                        strID,
                        strMark}, this.UpdateCertCopyPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the copy print update. It only forwards the outcome to
        /// subscribers.
        /// </summary>
        private void OnUpdateCertCopyPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertCopyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes along the raw results, error, cancellation flag and user state unchanged.
                this.UpdateCertCopyPrintInfoCompleted(this, new UpdateCertCopyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertModifyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate, out string strErrMsg) {
            // Here strID comes before ds, while UpdateCertCopyPrintInfo puts ds before strID. Each
            // array follows its own signature, so copying the argument list from one call to the
            // other would misplace values.
            object[] results = this.Invoke("UpdateCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        ds,
                        IsExtendDate});
            // Index 1 holds the message. IsExtendDate is an input only and does not appear in the
            // results.
            strErrMsg = ((string)(results[1]));
            // Unboxes the success flag. If a result value were missing, the cast would throw
            // rather than return false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate) {
            // Convenience overload with a null user state, keeping the IsExtendDate flag as given.
            this.UpdateCertModifyPrintInfoAsync(strUserID, strLoginInfo, strID, ds, IsExtendDate, null);
        }
        
        /// <remarks/>
        public void UpdateCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate, object userState) {
            // The callback field is created once here and reused by every later
            // UpdateCertModifyPrintInfoAsync call.
            if ((this.UpdateCertModifyPrintInfoOperationCompleted == null)) {
                this.UpdateCertModifyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertModifyPrintInfoOperationCompleted);
            }
            // Sends strID, ds and the flag in signature order. The bool is written as an XML
            // boolean.
            this.InvokeAsync("UpdateCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        ds,
                        IsExtendDate}, this.UpdateCertModifyPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished asynchronous modify-print update.
        /// </summary>
        private void OnUpdateCertModifyPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertModifyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event only when there is a subscriber.
                this.UpdateCertModifyPrintInfoCompleted(this, new UpdateCertModifyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertModifyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, out string strErrMsg) {
            // The print date is a string, so its format is whatever the caller chooses. The proxy
            // neither validates nor converts it before sending.
            object[] results = this.Invoke("AppendCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintUserID,
                        strPrintDate,
                        IsExtendDate});
            // As elsewhere, the out message follows the return value in the results array.
            strErrMsg = ((string)(results[1]));
            // The success flag is returned directly. Callers decide whether to show strErrMsg.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AppendCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate) {
            // Passes a null user state through to the full overload.
            this.AppendCertModifyPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintUserID, strPrintDate, IsExtendDate, null);
        }
        
        /// <remarks/>
        public void AppendCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, object userState) {
            // The delegate is created lazily so that repeated appends share one callback.
            if ((this.AppendCertModifyPrintInfoOperationCompleted == null)) {
                this.AppendCertModifyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertModifyPrintInfoOperationCompleted);
            }
            // The eight inputs are listed in the same order as the blocking
            // AppendCertModifyPrintInfo signature.
            this.InvokeAsync("AppendCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintUserID,
                        strPrintDate,
                        IsExtendDate}, this.AppendCertModifyPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous append of modified print info.
        /// </summary>
        private void OnAppendCertModifyPrintInfoOperationCompleted(object arg) {
            if ((this.AppendCertModifyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The subscriber receives results, error, cancellation and user state in one typed
                // object.
                this.AppendCertModifyPrintInfoCompleted(this, new AppendCertModifyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BlankOutCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BlankOutCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // This call, InsteadCertPrintInfo and LoseCertPrintInfo take identical parameters and
            // differ only in method name and SOAP action. Calling the wrong one compiles without
            // complaint but reaches a different server method.
            object[] results = this.Invoke("BlankOutCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // The message is at index 1, matching the single out parameter.
            strErrMsg = ((string)(results[1]));
            // The returned flag is the server's verdict on blanking out the record.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BlankOutCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            // Forwards a null user state.
            this.BlankOutCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        /// <remarks/>
        public void BlankOutCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            // Lazily creates and keeps the callback for this operation.
            if ((this.BlankOutCertPrintInfoOperationCompleted == null)) {
                this.BlankOutCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlankOutCertPrintInfoOperationCompleted);
            }
            // The argument order mirrors the blocking call: record id, copy number, certificate
            // id, print number.
            this.InvokeAsync("BlankOutCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.BlankOutCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the asynchronous blank-out request.
        /// </summary>
        private void OnBlankOutCertPrintInfoOperationCompleted(object arg) {
            if ((this.BlankOutCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event args from the base completion data.
                this.BlankOutCertPrintInfoCompleted(this, new BlankOutCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/InsteadCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsteadCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // Same argument shape as BlankOutCertPrintInfo. Only the method name routes the
            // request to a different server operation.
            object[] results = this.Invoke("InsteadCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // Reads the out message from index 1.
            strErrMsg = ((string)(results[1]));
            // Unboxes the server's success flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsteadCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            // Overload without user state, delegating to the full version.
            this.InsteadCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        /// <remarks/>
        public void InsteadCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            // The callback is created on first use for this operation.
            if ((this.InsteadCertPrintInfoOperationCompleted == null)) {
                this.InsteadCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsteadCertPrintInfoOperationCompleted);
            }
            // Positional arguments follow the blocking signature.
            this.InvokeAsync("InsteadCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.InsteadCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous replacement call.
        /// </summary>
        private void OnInsteadCertPrintInfoOperationCompleted(object arg) {
            if ((this.InsteadCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsteadCertPrintInfoCompleted with the wrapped results.
                this.InsteadCertPrintInfoCompleted(this, new InsteadCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LoseCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LoseCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // The third operation with the same four record arguments. The method name is the only
            // difference that reaches the server.
            object[] results = this.Invoke("LoseCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // The message comes from index 1, as in the sibling calls.
            strErrMsg = ((string)(results[1]));
            // Returns the server's success flag for the loss record.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void LoseCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            // Forwards a null user state.
            this.LoseCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        /// <remarks/>
        public void LoseCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            // Creates the callback on first use and keeps it.
            if ((this.LoseCertPrintInfoOperationCompleted == null)) {
                this.LoseCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoseCertPrintInfoOperationCompleted);
            }
            // Same positional order as the blocking call.
            this.InvokeAsync("LoseCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.LoseCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous loss record.
        /// </summary>
        private void OnLoseCertPrintInfoOperationCompleted(object arg) {
            if ((this.LoseCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the wrapped outcome to LoseCertPrintInfoCompleted subscribers.
                this.LoseCertPrintInfoCompleted(this, new LoseCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageUserInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageUserInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only credentials are sent. The base64Binary return attribute means the reply carries
            // base64 text, which the serializer decodes into the returned byte array.
            object[] results = this.Invoke("GetManageUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The message still sits at index 1, after the byte payload at index 0.
            strErrMsg = ((string)(results[1]));
            // The raw bytes are returned undecoded, and interpreting them is left to the caller. A
            // missing payload would come back as null rather than an empty array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageUserInfoDataSetAsync(string strUserID, string strLoginInfo) {
            // Passes a null user state.
            this.GetManageUserInfoDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetManageUserInfoDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Builds the callback once, then reuses it.
            if ((this.GetManageUserInfoDataSetOperationCompleted == null)) {
                this.GetManageUserInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageUserInfoDataSetOperationCompleted);
            }
            // Sends the two credential strings in signature order.
            this.InvokeAsync("GetManageUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetManageUserInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous user-info request.
        /// </summary>
        private void OnGetManageUserInfoDataSetOperationCompleted(object arg) {
            if ((this.GetManageUserInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The byte payload reaches subscribers inside the typed event args.
                this.GetManageUserInfoDataSetCompleted(this, new GetManageUserInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID, out string strErrMsg) {
            // The order here is print user, print number, date, copy number, certificate id, which
            // is unlike AppendCertModifyPrintInfo's copy number, certificate id, print user, date.
            // Keep each array aligned with its own signature.
            object[] results = this.Invoke("AppendCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCopyNumber,
                        strCertID});
            // Index 1 carries the message.
            strErrMsg = ((string)(results[1]));
            // Returns the append result flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AppendCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID) {
            // Forwards a null user state.
            this.AppendCertPrintInfoAsync(strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber, strDateTime, strCopyNumber, strCertID, null);
        }
        
        /// <remarks/>
        public void AppendCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID, object userState) {
            // Creates the callback on first use.
            if ((this.AppendCertPrintInfoOperationCompleted == null)) {
                this.AppendCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertPrintInfoOperationCompleted);
            }
            // The eight arguments are sent in the order of the blocking call.
            this.InvokeAsync("AppendCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCopyNumber,
                        strCertID}, this.AppendCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous append.
        /// </summary>
        private void OnAppendCertPrintInfoOperationCompleted(object arg) {
            if ((this.AppendCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises AppendCertPrintInfoCompleted with the wrapped results.
                this.AppendCertPrintInfoCompleted(this, new AppendCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBlankOutCertPrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBlankOutCertPrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The three ref integers are sent with their current values and then overwritten by
            // the server's reply. Passing nPageIndex as 3 sends 3, but the caller's variable ends
            // up holding whatever the server returns.
            object[] results = this.Invoke("GetBlankOutCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The results array holds five items: index 0 is the bytes, 1 is the page index, 2 is
            // the record count, 3 is the page count and 4 is the message. The ref values come
            // before the out message because they are declared first.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // strErrMsg is the last slot because it is the last declared parameter.
            strErrMsg = ((string)(results[4]));
            // The page of data comes back as base64-decoded bytes, and interpreting them is left
            // to the caller.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBlankOutCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The asynchronous version takes the paging integers by value, so the updated page
            // index and counts are available only from the completed event's results.
            this.GetBlankOutCertPrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetBlankOutCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // Creates the callback on first use for this paged query.
            if ((this.GetBlankOutCertPrintNumberDataSetOperationCompleted == null)) {
                this.GetBlankOutCertPrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankOutCertPrintNumberDataSetOperationCompleted);
            }
            // The paging inputs are sent in the same positions as in the blocking call.
            this.InvokeAsync("GetBlankOutCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetBlankOutCertPrintNumberDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous paged blank-out query.
        /// </summary>
        private void OnGetBlankOutCertPrintNumberDataSetOperationCompleted(object arg) {
            if ((this.GetBlankOutCertPrintNumberDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapped results include the updated paging values at the same indexes as in
                // the blocking call.
                this.GetBlankOutCertPrintNumberDataSetCompleted(this, new GetBlankOutCertPrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetZHCertPrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZHCertPrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Same paging contract as GetBlankOutCertPrintNumberDataSet. The ref integers are sent
            // and then replaced from the reply.
            object[] results = this.Invoke("GetZHCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Indexes 1 to 3 hold the page index, the record count and the page count, in
            // declaration order.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // The message is read from the final slot, index 4.
            strErrMsg = ((string)(results[4]));
            // Returns the decoded byte payload for the requested page.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetZHCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Forwards a null user state. The paging values passed in here are not updated in the
            // caller's variables.
            this.GetZHCertPrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZHCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // Creates the callback lazily, in the same way as every other operation.
            if ((this.GetZHCertPrintNumberDataSetOperationCompleted == null)) {
                this.GetZHCertPrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZHCertPrintNumberDataSetOperationCompleted);
            }
            // Sends the filter and paging values in signature order. The outcome arrives through
            // the completion callback.
            this.InvokeAsync("GetZHCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetZHCertPrintNumberDataSetOperationCompleted, userState);
        }
    }
}
#pragma warning restore 1591
