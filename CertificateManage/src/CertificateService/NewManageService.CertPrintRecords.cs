/*
 * Exposes remote certificate print-record operations as local methods: each one sends its
 * arguments to the SOAP service and unpacks the reply. Most operations come as a group: a blocking
 * method that calls Invoke and copies the returned object array into its return value and out or
 * ref parameters, two Async starters that create a per-operation callback delegate on first use
 * and call InvokeAsync, and a private handler that turns the base class's completion arguments
 * into a typed event. Ten operations return a success flag plus an error message; three return raw
 * bytes, two of which also page through records. Endpoint URL, credentials and timeout come from
 * the shared base-class state.
 */
namespace CertificateManage.CertificateService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Literal use with Wrapped parameter style makes the request body one element named after
        /// the operation in the given request namespace, with one child per parameter; the action
        /// URI and both namespaces must match the service description exactly or the server will
        /// not route the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertCopyPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertCopyPrintInfoNew(string strUserID, string strLoginInfo, System.Data.DataSet ds, out string strErrMsg) {
            // Invoke locates this method's metadata by the name string, serializes the array
            // positionally against the parameter list, blocks until the reply arrives and throws
            // on a SOAP fault or transport failure; renaming the method or reordering the array
            // breaks the mapping. The DataSet is written through its own XML serialization, so its
            // schema and rows travel inside the request.
            object[] results = this.Invoke("UpdateCertCopyPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds});
            // The reply array holds the return value first and out values after it in declaration
            // order, so index 1 is the message and index 0 the flag; if Invoke throws, neither out
            // value is assigned and the exception reaches the caller.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passing a null state means the call cannot later be singled out with
        /// CancelAsync(userState), and the Completed handler sees null as UserState.
        /// </summary>
        public void UpdateCertCopyPrintInfoNewAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds) {
            this.UpdateCertCopyPrintInfoNewAsync(strUserID, strLoginInfo, ds, null);
        }
        
        public void UpdateCertCopyPrintInfoNewAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, object userState) {
            // The delegate is created once per proxy instance and reused for every later
            // asynchronous call of this operation, so repeated calls do not allocate a new
            // callback.
            if ((this.UpdateCertCopyPrintInfoNewOperationCompleted == null)) {
                this.UpdateCertCopyPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertCopyPrintInfoNewOperationCompleted);
            }
            // InvokeAsync returns at once; it reuses the blocking method's metadata by name, so
            // that method must keep existing, and the result arrives only through the Completed
            // event.
            this.InvokeAsync("UpdateCertCopyPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds}, this.UpdateCertCopyPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back through the SendOrPostCallback, which the base class posts to the
        /// synchronization context captured when the call started, so in a UI application it runs
        /// on the thread that began the call.
        /// </summary>
        private void OnUpdateCertCopyPrintInfoNewOperationCompleted(object arg) {
            // With no subscriber attached, the result, any error and the cancellation flag are all
            // dropped without notice.
            if ((this.UpdateCertCopyPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the same object array the blocking call would receive,
                // plus Error and Cancelled, which a subscriber must check before reading results.
                this.UpdateCertCopyPrintInfoNewCompleted(this, new UpdateCertCopyPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; this one adds an identifier string
        /// and a boolean after the DataSet, all sent as child elements in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertModifyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate, out string strErrMsg) {
            // Five values go out in the order strUserID, strLoginInfo, strID, ds, IsExtendDate;
            // the boolean is written as an XML boolean, and a change to either side's parameter
            // order silently misassigns values.
            object[] results = this.Invoke("UpdateCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        ds,
                        IsExtendDate});
            // Only the flag and the message come back; the DataSet sent in is not refreshed from
            // the reply, so local row changes are not confirmed by this call.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the outcome is delivered only to
        /// UpdateCertModifyPrintInfoCompleted.
        /// </summary>
        public void UpdateCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate) {
            this.UpdateCertModifyPrintInfoAsync(strUserID, strLoginInfo, strID, ds, IsExtendDate, null);
        }
        
        public void UpdateCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate, object userState) {
            // The callback field is filled on first asynchronous use and shared by all later calls
            // of this operation on this instance.
            if ((this.UpdateCertModifyPrintInfoOperationCompleted == null)) {
                this.UpdateCertModifyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertModifyPrintInfoOperationCompleted);
            }
            // The five-element array must mirror the blocking method's parameter order, since
            // serialization is positional against that signature.
            this.InvokeAsync("UpdateCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        ds,
                        IsExtendDate}, this.UpdateCertModifyPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posting context of the starting thread; nothing is raised when no handler is
        /// attached.
        /// </summary>
        private void OnUpdateCertModifyPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertModifyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped completion data so subscribers receive the flag and message
                // from Results in the same positions as the blocking call.
                this.UpdateCertModifyPrintInfoCompleted(this, new UpdateCertModifyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight inputs are sent, including the print user and print date as plain strings; no date
        /// formatting or validation happens on this side, so the caller supplies the exact text the
        /// service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertModifyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, out string strErrMsg) {
            // Array order follows the signature exactly: strUserID, strLoginInfo, strID,
            // strCopyNumber, strCertID, strPrintUserID, strPrintDate, IsExtendDate.
            object[] results = this.Invoke("AppendCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintUserID,
                        strPrintDate,
                        IsExtendDate});
            // Index 1 of the reply is the message and index 0 the success flag, as in every
            // boolean operation here.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; callers that start several of these at once cannot tell the
        /// completions apart by UserState.
        /// </summary>
        public void AppendCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate) {
            this.AppendCertModifyPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintUserID, strPrintDate, IsExtendDate, null);
        }
        
        public void AppendCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, object userState) {
            // Lazy one-time creation of this operation's completion callback, kept for the
            // lifetime of the proxy.
            if ((this.AppendCertModifyPrintInfoOperationCompleted == null)) {
                this.AppendCertModifyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertModifyPrintInfoOperationCompleted);
            }
            // Positional arguments for the asynchronous path; they must stay aligned with the
            // eight parameters of the blocking method.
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
        /// Dispatches the finished call to AppendCertModifyPrintInfoCompleted, or drops it when
        /// nobody listens.
        /// </summary>
        private void OnAppendCertModifyPrintInfoOperationCompleted(object arg) {
            if ((this.AppendCertModifyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged into the typed
                // event arguments.
                this.AppendCertModifyPrintInfoCompleted(this, new AppendCertModifyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six string inputs, with strCopyNumber before strCertID and strPrintNumber last;
        /// BlankOutCertPrintInfoNew takes a different set, with no copy number and a trailing
        /// boolean, so the two are not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BlankOutCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BlankOutCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // Every argument is a string, so the compiler cannot catch a swapped value; the order
            // in the array is the only link to the server's parameter names.
            object[] results = this.Invoke("BlankOutCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // Reads the message at index 1 and the flag at index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState to the full asynchronous overload.
        /// </summary>
        public void BlankOutCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            this.BlankOutCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        public void BlankOutCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            // Creates the shared completion callback the first time this operation runs
            // asynchronously.
            if ((this.BlankOutCertPrintInfoOperationCompleted == null)) {
                this.BlankOutCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlankOutCertPrintInfoOperationCompleted);
            }
            // Same six values as the blocking call, handed to the base class together with the
            // callback and state.
            this.InvokeAsync("BlankOutCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.BlankOutCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured context; raises BlankOutCertPrintInfoCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnBlankOutCertPrintInfoOperationCompleted(object arg) {
            if ((this.BlankOutCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlankOutCertPrintInfoCompleted(this, new BlankOutCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant taking no copy number and adding the isZB boolean as the last input element
        /// before the out message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BlankOutCertPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BlankOutCertPrintInfoNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool isZB, out string strErrMsg) {
            // Array order: strUserID, strLoginInfo, strID, strCertID, strPrintNumber, isZB; the
            // boolean is serialized as an XML boolean element.
            object[] results = this.Invoke("BlankOutCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        isZB});
            // Flag at index 0, message at index 1, as in the other boolean operations.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state forwarding overload for the asynchronous variant.
        /// </summary>
        public void BlankOutCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool isZB) {
            this.BlankOutCertPrintInfoNewAsync(strUserID, strLoginInfo, strID, strCertID, strPrintNumber, isZB, null);
        }
        
        public void BlankOutCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool isZB, object userState) {
            // One-time creation of the callback used by every asynchronous call of this operation.
            if ((this.BlankOutCertPrintInfoNewOperationCompleted == null)) {
                this.BlankOutCertPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlankOutCertPrintInfoNewOperationCompleted);
            }
            // The six values are passed positionally, so they must match the blocking method's
            // parameter order.
            this.InvokeAsync("BlankOutCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        isZB}, this.BlankOutCertPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion to BlankOutCertPrintInfoNewCompleted; with no subscriber the
        /// outcome is lost.
        /// </summary>
        private void OnBlankOutCertPrintInfoNewOperationCompleted(object arg) {
            if ((this.BlankOutCertPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlankOutCertPrintInfoNewCompleted(this, new BlankOutCertPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same six-string shape as BlankOutCertPrintInfo and LoseCertPrintInfo but calls a
        /// separate remote operation, so only the method name decides which action runs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/InsteadCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsteadCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // Serialized positionally: strUserID, strLoginInfo, strID, strCopyNumber, strCertID,
            // strPrintNumber.
            object[] results = this.Invoke("InsteadCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // The out message is taken from index 1 before the flag is returned from index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void InsteadCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            this.InsteadCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        public void InsteadCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            // Creates this operation's callback on first asynchronous use and keeps it for reuse.
            if ((this.InsteadCertPrintInfoOperationCompleted == null)) {
                this.InsteadCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsteadCertPrintInfoOperationCompleted);
            }
            // Starts the non-blocking call with the same argument order as the blocking method.
            this.InvokeAsync("InsteadCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.InsteadCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context; skipped entirely when no handler is attached.
        /// </summary>
        private void OnInsteadCertPrintInfoOperationCompleted(object arg) {
            if ((this.InsteadCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data into InsteadCertPrintInfoCompletedEventArgs for
                // subscribers.
                this.InsteadCertPrintInfoCompleted(this, new InsteadCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six string inputs in the same order as BlankOutCertPrintInfo; only the operation name
        /// and action URI differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LoseCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LoseCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // Positional serialization against the six parameters; a reordered array sends values
            // under the wrong element names.
            object[] results = this.Invoke("LoseCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // Message from index 1, flag from index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the asynchronous starter.
        /// </summary>
        public void LoseCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            this.LoseCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        public void LoseCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            // Lazily creates and caches the completion callback for this operation.
            if ((this.LoseCertPrintInfoOperationCompleted == null)) {
                this.LoseCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoseCertPrintInfoOperationCompleted);
            }
            // Begins the asynchronous call with the six string values and the cached callback.
            this.InvokeAsync("LoseCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.LoseCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posts the outcome to LoseCertPrintInfoCompleted, or discards it when there is no
        /// subscriber.
        /// </summary>
        private void OnLoseCertPrintInfoOperationCompleted(object arg) {
            if ((this.LoseCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoseCertPrintInfoCompleted(this, new LoseCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as BlankOutCertPrintInfoNew: no copy number, with the lower-case iszb boolean
        /// sent last among the inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LoseCertPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LoseCertPrintInfoNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool iszb, out string strErrMsg) {
            // Array order: strUserID, strLoginInfo, strID, strCertID, strPrintNumber, iszb.
            object[] results = this.Invoke("LoseCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        iszb});
            // Reads the message first from index 1, then returns the flag at index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LoseCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool iszb) {
            this.LoseCertPrintInfoNewAsync(strUserID, strLoginInfo, strID, strCertID, strPrintNumber, iszb, null);
        }
        
        public void LoseCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool iszb, object userState) {
            // One-time callback creation, shared by later asynchronous calls of this operation.
            if ((this.LoseCertPrintInfoNewOperationCompleted == null)) {
                this.LoseCertPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoseCertPrintInfoNewOperationCompleted);
            }
            // Starts the call without blocking; the result comes back only through
            // LoseCertPrintInfoNewCompleted.
            this.InvokeAsync("LoseCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        iszb}, this.LoseCertPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context; nothing happens without a subscriber.
        /// </summary>
        private void OnLoseCertPrintInfoNewOperationCompleted(object arg) {
            if ((this.LoseCertPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoseCertPrintInfoNewCompleted(this, new LoseCertPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute makes the reply element base64 text, which the serializer decodes
        /// into a byte array; this class does not interpret the bytes, so decoding them is the
        /// caller's job.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageUserInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageUserInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the two login values are sent; the reply carries the byte payload at index 0
            // and the message at index 1.
            object[] results = this.Invoke("GetManageUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The message is assigned before the bytes are returned; a missing payload element
            // leaves results[0] null, so callers should check for null before decoding.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-state forwarding overload.
        /// </summary>
        public void GetManageUserInfoDataSetAsync(string strUserID, string strLoginInfo) {
            this.GetManageUserInfoDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        public void GetManageUserInfoDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Creates the shared completion callback on first asynchronous use.
            if ((this.GetManageUserInfoDataSetOperationCompleted == null)) {
                this.GetManageUserInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageUserInfoDataSetOperationCompleted);
            }
            // Two-value argument array matching the blocking method's inputs.
            this.InvokeAsync("GetManageUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetManageUserInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands completion to GetManageUserInfoDataSetCompleted, whose arguments hold the same
        /// byte payload at Results[0].
        /// </summary>
        private void OnGetManageUserInfoDataSetOperationCompleted(object arg) {
            if ((this.GetManageUserInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageUserInfoDataSetCompleted(this, new GetManageUserInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight inputs with the print user, print number and date before the copy number and
        /// certificate identifier; the order differs from AppendCertModifyPrintInfo, so the two are
        /// not drop-in replacements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID, out string strErrMsg) {
            // Positional order: strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber,
            // strDateTime, strCopyNumber, strCertID; every value is a string, so only this order
            // keeps them apart.
            object[] results = this.Invoke("AppendCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCopyNumber,
                        strCertID});
            // Message at index 1, flag at index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null userState.
        /// </summary>
        public void AppendCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID) {
            this.AppendCertPrintInfoAsync(strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber, strDateTime, strCopyNumber, strCertID, null);
        }
        
        public void AppendCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID, object userState) {
            // Lazily creates the callback used by every asynchronous call of this operation.
            if ((this.AppendCertPrintInfoOperationCompleted == null)) {
                this.AppendCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertPrintInfoOperationCompleted);
            }
            // Eight positional values, kept in step with the blocking method.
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
        /// Raises AppendCertPrintInfoCompleted on the captured context when a handler exists.
        /// </summary>
        private void OnAppendCertPrintInfoOperationCompleted(object arg) {
            if ((this.AppendCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendCertPrintInfoCompleted(this, new AppendCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Drops the copy number of AppendCertPrintInfo and adds IsZB as the last input.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertPrintInfoNew(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCertID, bool IsZB, out string strErrMsg) {
            // Array order: strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber,
            // strDateTime, strCertID, IsZB.
            object[] results = this.Invoke("AppendCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCertID,
                        IsZB});
            // Reads the message from index 1 and returns the flag from index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state forwarding overload.
        /// </summary>
        public void AppendCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCertID, bool IsZB) {
            this.AppendCertPrintInfoNewAsync(strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber, strDateTime, strCertID, IsZB, null);
        }
        
        public void AppendCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCertID, bool IsZB, object userState) {
            // One-time callback creation for this operation.
            if ((this.AppendCertPrintInfoNewOperationCompleted == null)) {
                this.AppendCertPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertPrintInfoNewOperationCompleted);
            }
            // Starts the non-blocking call with the eight values and the cached callback.
            this.InvokeAsync("AppendCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCertID,
                        IsZB}, this.AppendCertPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posts the outcome to AppendCertPrintInfoNewCompleted, or drops it when unsubscribed.
        /// </summary>
        private void OnAppendCertPrintInfoNewOperationCompleted(object arg) {
            if ((this.AppendCertPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendCertPrintInfoNewCompleted(this, new AppendCertPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged query whose reply payload is base64-decoded into bytes; the ref counters go out in
        /// the request and are overwritten from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBlankOutCertPrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBlankOutCertPrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // nPageIndex, nRecordSetCount and nPageCount are sent with their current values, so a
            // caller can pass a requested page index together with the counters from an earlier
            // call.
            object[] results = this.Invoke("GetBlankOutCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Ref values follow the return value in declaration order, indexes 1 to 3, with the
            // out message last at index 4. If the reply array were bytes, 2, 57, 3 and an empty
            // message, nPageIndex becomes 2, nRecordSetCount 57 and nPageCount 3, whatever the
            // caller passed in.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The asynchronous starters take the counters by value, so the updated page numbers reach
        /// the caller only through the Completed event arguments, not through the variables passed
        /// in.
        /// </summary>
        public void GetBlankOutCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetBlankOutCertPrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void GetBlankOutCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // Creates this operation's completion callback on first asynchronous use.
            if ((this.GetBlankOutCertPrintNumberDataSetOperationCompleted == null)) {
                this.GetBlankOutCertPrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankOutCertPrintNumberDataSetOperationCompleted);
            }
            // Seven positional values, matching the blocking signature without the out message.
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
        /// Raised on the captured context; the typed arguments expose the same reply array, with
        /// counters at indexes 1 to 3.
        /// </summary>
        private void OnGetBlankOutCertPrintNumberDataSetOperationCompleted(object arg) {
            if ((this.GetBlankOutCertPrintNumberDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBlankOutCertPrintNumberDataSetCompleted(this, new GetBlankOutCertPrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same paging contract as GetBlankOutCertPrintNumberDataSet, but against a different
        /// remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetZHCertPrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZHCertPrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Sends the filter, the page size and the three counters in the same order as the
            // other paged query.
            object[] results = this.Invoke("GetZHCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Overwrites the caller's page index, record count and page count from reply indexes 1
            // to 3, then sets the message from index 4 before returning the bytes at index 0.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
    }
}
