/*
 * Sends certificate print record operations to a remote SOAP web service and returns their
 * results, with a blocking and an event-based form of each operation. Each blocking method packs
 * its arguments into an object array in parameter order, passes it to the base protocol's Invoke,
 * and unpacks the returned array: index 0 is the return value and later indexes are the out and
 * ref parameters in declaration order. Each event-based method creates its per-operation
 * SendOrPostCallback field on first use and starts InvokeAsync with it. The matching
 * On...Completed handler later wraps the raw results in a typed event args object and raises that
 * operation's Completed event, so a handler must be attached before the call finishes or the
 * outcome is dropped. Every request carries the caller's user ID and login string as its first two
 * arguments.
 */
namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts UpdateCertCopyPrintInfoNew and returns at once. The answer arrives later through
        /// UpdateCertCopyPrintInfoNewCompleted. Network errors and SOAP faults are reported in that
        /// event's Error property rather than thrown from this method.
        /// </summary>
        public void UpdateCertCopyPrintInfoNewAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, object userState) {
            // The callback delegate is built only on the first asynchronous call on this instance
            // and is then reused by later calls. It always points at the private completion
            // handler below.
            if ((this.UpdateCertCopyPrintInfoNewOperationCompleted == null)) {
                this.UpdateCertCopyPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertCopyPrintInfoNewOperationCompleted);
            }
            // The operation name string must match a client method that carries the SOAP
            // attribute, because the base class looks up the operation's metadata by that name.
            // The array must also follow that method's parameter order. userState is returned
            // unchanged in the completed event, so a distinct value per call lets overlapping
            // calls be told apart.
            this.InvokeAsync("UpdateCertCopyPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds}, this.UpdateCertCopyPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback on the synchronization context that was current when
        /// InvokeAsync was called, such as a UI thread, not on a network thread.
        /// </summary>
        private void OnUpdateCertCopyPrintInfoNewOperationCompleted(object arg) {
            // If nothing has subscribed, the outcome is discarded, including any error.
            if ((this.UpdateCertCopyPrintInfoNewCompleted != null)) {
                // The base protocol delivers an InvokeCompletedEventArgs to this callback. Its
                // Results array has the same layout as the array the blocking form of the call
                // returns.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Results, Error, Cancelled and UserState together, so a
                // handler can check Error and Cancelled before it relies on the result.
                this.UpdateCertCopyPrintInfoNewCompleted(this, new UpdateCertCopyPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// The first argument becomes the SOAPAction header. Literal, wrapped style makes the body
        /// one element named after the operation in the request namespace, with one child per
        /// parameter named after the C# parameter. Renaming a parameter therefore changes what the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertModifyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate, out string strErrMsg) {
            // Blocks until the response arrives or the request fails. A SOAP fault surfaces as a
            // thrown SoapException and a transport failure as a WebException, so strErrMsg is
            // assigned only when the service answers normally. The whole DataSet goes out as one
            // parameter alongside the ID and IsExtendDate.
            object[] results = this.Invoke("UpdateCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        ds,
                        IsExtendDate});
            // Out values follow the return value in the response array. strErrMsg is the only out
            // parameter here, so it sits at index 1.
            strErrMsg = ((string)(results[1]));
            // The cast expects the response's first element to be a boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so calls made through this overload cannot be told apart in
        /// UpdateCertModifyPrintInfoCompleted.
        /// </summary>
        public void UpdateCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate) {
            this.UpdateCertModifyPrintInfoAsync(strUserID, strLoginInfo, strID, ds, IsExtendDate, null);
        }
        
        /// <summary>
        /// Takes the same inputs as the blocking UpdateCertModifyPrintInfo. Its error message is
        /// not an out parameter here; it comes back in the completed event's results at the same
        /// index as in the blocking call.
        /// </summary>
        public void UpdateCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, System.Data.DataSet ds, bool IsExtendDate, object userState) {
            if ((this.UpdateCertModifyPrintInfoOperationCompleted == null)) {
                this.UpdateCertModifyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertModifyPrintInfoOperationCompleted);
            }
            // The five values are in the same order as in the blocking call. Keeping the two
            // arrays identical is what makes both forms send the same request.
            this.InvokeAsync("UpdateCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        ds,
                        IsExtendDate}, this.UpdateCertModifyPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into UpdateCertModifyPrintInfoCompletedEventArgs and raises
        /// the event only when a handler is attached.
        /// </summary>
        private void OnUpdateCertModifyPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertModifyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertModifyPrintInfoCompleted(this, new UpdateCertModifyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike UpdateCertModifyPrintInfo, which sends a whole DataSet, this operation sends a
        /// single entry as separate strings. strPrintDate travels as plain text, and nothing here
        /// checks its format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertModifyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertModifyPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, out string strErrMsg) {
            // The eight values match the eight non-out parameters in declaration order. Values are
            // matched to element names by position, so swapping strCopyNumber and strCertID here
            // would send each value under the other's element.
            object[] results = this.Invoke("AppendCertModifyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintUserID,
                        strPrintDate,
                        IsExtendDate});
            // With eight inputs and one out parameter, the response array holds two entries: the
            // boolean at 0 and strErrMsg at 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so each call made this way shares the same state in its
        /// completed event.
        /// </summary>
        public void AppendCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate) {
            this.AppendCertModifyPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintUserID, strPrintDate, IsExtendDate, null);
        }
        
        /// <summary>
        /// The argument list is identical to the blocking AppendCertModifyPrintInfo apart from
        /// userState. userState is not sent to the server; it is only returned with the completion.
        /// </summary>
        public void AppendCertModifyPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintUserID, string strPrintDate, bool IsExtendDate, object userState) {
            if ((this.AppendCertModifyPrintInfoOperationCompleted == null)) {
                this.AppendCertModifyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertModifyPrintInfoOperationCompleted);
            }
            // IsExtendDate is boxed into the object array here. It is serialized as a boolean
            // element when the request is written.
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
        /// Raises AppendCertModifyPrintInfoCompleted with the array, error, cancel flag and state
        /// unpacked from the base protocol's args.
        /// </summary>
        private void OnAppendCertModifyPrintInfoOperationCompleted(object arg) {
            if ((this.AppendCertModifyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendCertModifyPrintInfoCompleted(this, new AppendCertModifyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies one printed record by strID, strCopyNumber, strCertID and strPrintNumber.
        /// Returns the service's boolean answer and places its message in strErrMsg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BlankOutCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BlankOutCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // Six inputs in declaration order. strCopyNumber is the second value after the user
            // and login pair, which is where this operation differs from the New variant below.
            object[] results = this.Invoke("BlankOutCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // Index 1 carries the service's message. This is the same layout as every other
            // single-out operation in this class.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void BlankOutCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            this.BlankOutCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        /// <summary>
        /// The completed event receives the same two-entry result layout as the blocking
        /// BlankOutCertPrintInfo.
        /// </summary>
        public void BlankOutCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            if ((this.BlankOutCertPrintInfoOperationCompleted == null)) {
                this.BlankOutCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlankOutCertPrintInfoOperationCompleted);
            }
            this.InvokeAsync("BlankOutCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.BlankOutCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BlankOutCertPrintInfoCompleted only when at least one handler is attached at
        /// completion time.
        /// </summary>
        private void OnBlankOutCertPrintInfoOperationCompleted(object arg) {
            if ((this.BlankOutCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlankOutCertPrintInfoCompleted(this, new BlankOutCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from BlankOutCertPrintInfo by dropping strCopyNumber and adding the isZB flag at
        /// the end. The flag goes out as an element named isZB, matching the parameter's spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BlankOutCertPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BlankOutCertPrintInfoNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool isZB, out string strErrMsg) {
            // isZB is the last input, so it is written as the last child element of the request.
            object[] results = this.Invoke("BlankOutCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        isZB});
            // The response array again holds the boolean at 0 and strErrMsg at 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void BlankOutCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool isZB) {
            this.BlankOutCertPrintInfoNewAsync(strUserID, strLoginInfo, strID, strCertID, strPrintNumber, isZB, null);
        }
        
        /// <summary>
        /// Keeps the same six inputs as the blocking form. The flag is positional, so it must stay
        /// last here as well.
        /// </summary>
        public void BlankOutCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool isZB, object userState) {
            if ((this.BlankOutCertPrintInfoNewOperationCompleted == null)) {
                this.BlankOutCertPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlankOutCertPrintInfoNewOperationCompleted);
            }
            this.InvokeAsync("BlankOutCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        isZB}, this.BlankOutCertPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion in BlankOutCertPrintInfoNewCompletedEventArgs before raising
        /// the event.
        /// </summary>
        private void OnBlankOutCertPrintInfoNewOperationCompleted(object arg) {
            if ((this.BlankOutCertPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlankOutCertPrintInfoNewCompleted(this, new BlankOutCertPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same six-argument shape as BlankOutCertPrintInfo and LoseCertPrintInfo; only the
        /// operation name and SOAPAction differ. A wrong name string therefore sends identical data
        /// to a different server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/InsteadCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsteadCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // The string passed here and the one in the async form below must both match this
            // method's name for the metadata lookup to succeed.
            object[] results = this.Invoke("InsteadCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // strErrMsg is assigned from the response before the return value is read, so it is
            // already set when the method returns true or false.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void InsteadCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            this.InsteadCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        /// <summary>
        /// Starts InsteadCertPrintInfo without blocking. Any fault comes back in the completed
        /// event's Error instead of being thrown.
        /// </summary>
        public void InsteadCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            if ((this.InsteadCertPrintInfoOperationCompleted == null)) {
                this.InsteadCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsteadCertPrintInfoOperationCompleted);
            }
            this.InvokeAsync("InsteadCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.InsteadCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsteadCertPrintInfoCompleted on the captured context when it has subscribers.
        /// </summary>
        private void OnInsteadCertPrintInfoOperationCompleted(object arg) {
            if ((this.InsteadCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsteadCertPrintInfoCompleted(this, new InsteadCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same four identifying values as BlankOutCertPrintInfo, but to the
        /// LoseCertPrintInfo operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LoseCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LoseCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, out string strErrMsg) {
            // Six inputs, with strPrintNumber last.
            object[] results = this.Invoke("LoseCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber});
            // Index 1 holds the service's message and index 0 holds the boolean.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LoseCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber) {
            this.LoseCertPrintInfoAsync(strUserID, strLoginInfo, strID, strCopyNumber, strCertID, strPrintNumber, null);
        }
        
        /// <summary>
        /// Builds the callback once, then queues the same six values as the blocking call.
        /// </summary>
        public void LoseCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strCopyNumber, string strCertID, string strPrintNumber, object userState) {
            if ((this.LoseCertPrintInfoOperationCompleted == null)) {
                this.LoseCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoseCertPrintInfoOperationCompleted);
            }
            this.InvokeAsync("LoseCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCopyNumber,
                        strCertID,
                        strPrintNumber}, this.LoseCertPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into LoseCertPrintInfoCompletedEventArgs.
        /// </summary>
        private void OnLoseCertPrintInfoOperationCompleted(object arg) {
            if ((this.LoseCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoseCertPrintInfoCompleted(this, new LoseCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The flag parameter is spelled iszb here but isZB in BlankOutCertPrintInfoNew. Because
        /// element names come from parameter names, renaming either one would change the element
        /// the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/LoseCertPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LoseCertPrintInfoNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool iszb, out string strErrMsg) {
            // Like BlankOutCertPrintInfoNew, this omits strCopyNumber and sends the flag as the
            // sixth value.
            object[] results = this.Invoke("LoseCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        iszb});
            // The response layout is unchanged: the boolean at 0 and the message at 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void LoseCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool iszb) {
            this.LoseCertPrintInfoNewAsync(strUserID, strLoginInfo, strID, strCertID, strPrintNumber, iszb, null);
        }
        
        /// <summary>
        /// Queues LoseCertPrintInfoNew with the flag still in last position.
        /// </summary>
        public void LoseCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strPrintNumber, bool iszb, object userState) {
            if ((this.LoseCertPrintInfoNewOperationCompleted == null)) {
                this.LoseCertPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoseCertPrintInfoNewOperationCompleted);
            }
            this.InvokeAsync("LoseCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strPrintNumber,
                        iszb}, this.LoseCertPrintInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises LoseCertPrintInfoNewCompleted only when something is listening.
        /// </summary>
        private void OnLoseCertPrintInfoNewOperationCompleted(object arg) {
            if ((this.LoseCertPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoseCertPrintInfoNewCompleted(this, new LoseCertPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is declared base64Binary, so the serializer decodes the base64 text
        /// of the response into the byte array. What those bytes contain is left to the caller to
        /// interpret.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageUserInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageUserInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Sends only the user and login pair, which makes this the smallest request in the
            // class.
            object[] results = this.Invoke("GetManageUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The single out parameter again sits at index 1.
            strErrMsg = ((string)(results[1]));
            // Index 0 is the decoded byte array. It is returned as-is, without further processing
            // here.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetManageUserInfoDataSetAsync(string strUserID, string strLoginInfo) {
            this.GetManageUserInfoDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// The decoded bytes arrive at index 0 of the completed event's results, the same as in the
        /// blocking call.
        /// </summary>
        public void GetManageUserInfoDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetManageUserInfoDataSetOperationCompleted == null)) {
                this.GetManageUserInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageUserInfoDataSetOperationCompleted);
            }
            this.InvokeAsync("GetManageUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetManageUserInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetManageUserInfoDataSetCompleted with the unpacked completion values.
        /// </summary>
        private void OnGetManageUserInfoDataSetOperationCompleted(object arg) {
            if ((this.GetManageUserInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageUserInfoDataSetCompleted(this, new GetManageUserInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument order is strID, strPrintUserID, strPrintNumber, strDateTime, strCopyNumber,
        /// strCertID. This differs from AppendCertModifyPrintInfo, so positional callers must
        /// follow each signature separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID, out string strErrMsg) {
            // The array repeats the signature's order exactly, including strCopyNumber before
            // strCertID at the end.
            object[] results = this.Invoke("AppendCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCopyNumber,
                        strCertID});
            // Index 1 is the message and index 0 is the boolean.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AppendCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID) {
            this.AppendCertPrintInfoAsync(strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber, strDateTime, strCopyNumber, strCertID, null);
        }
        
        /// <summary>
        /// Queues the same eight values in the same order as the blocking AppendCertPrintInfo.
        /// </summary>
        public void AppendCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCopyNumber, string strCertID, object userState) {
            if ((this.AppendCertPrintInfoOperationCompleted == null)) {
                this.AppendCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertPrintInfoOperationCompleted);
            }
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
        /// Converts the completion into AppendCertPrintInfoCompletedEventArgs.
        /// </summary>
        private void OnAppendCertPrintInfoOperationCompleted(object arg) {
            if ((this.AppendCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendCertPrintInfoCompleted(this, new AppendCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same leading arguments as AppendCertPrintInfo, but strCopyNumber is dropped and the IsZB
        /// flag is added after strCertID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendCertPrintInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendCertPrintInfoNew(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCertID, bool IsZB, out string strErrMsg) {
            // IsZB is the eighth and last input, written as the final child element.
            object[] results = this.Invoke("AppendCertPrintInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintUserID,
                        strPrintNumber,
                        strDateTime,
                        strCertID,
                        IsZB});
            // The message is at index 1 and the boolean at index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AppendCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCertID, bool IsZB) {
            this.AppendCertPrintInfoNewAsync(strUserID, strLoginInfo, strID, strPrintUserID, strPrintNumber, strDateTime, strCertID, IsZB, null);
        }
        
        /// <summary>
        /// Queues AppendCertPrintInfoNew with the flag last, as in the blocking form.
        /// </summary>
        public void AppendCertPrintInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strPrintUserID, string strPrintNumber, string strDateTime, string strCertID, bool IsZB, object userState) {
            if ((this.AppendCertPrintInfoNewOperationCompleted == null)) {
                this.AppendCertPrintInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendCertPrintInfoNewOperationCompleted);
            }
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
        /// Raises AppendCertPrintInfoNewCompleted on the captured context when it has subscribers.
        /// </summary>
        private void OnAppendCertPrintInfoNewOperationCompleted(object arg) {
            if ((this.AppendCertPrintInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendCertPrintInfoNewCompleted(this, new AppendCertPrintInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged query. strFilter and nPageSize go out as plain values, while the three ref
        /// integers are both sent and then overwritten with the values the service returns for
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBlankOutCertPrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBlankOutCertPrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Ref parameters appear here as inputs and again in the response array as outputs.
            object[] results = this.Invoke("GetBlankOutCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The response layout is 0 for the bytes, 1 to 3 for the ref integers in declaration
            // order, and 4 for strErrMsg. For example, a reply of bytes, 2, 45, 5 and a message
            // sets nPageIndex to 2, nRecordSetCount to 45 and nPageCount to 5.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // strErrMsg moves to index 4 because the three ref values come before it in
            // declaration order.
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The async form takes the three integers by value, so the caller's variables are never
        /// updated. The returned page index and counts appear only in the completed event's
        /// results, at indexes 1 to 3.
        /// </summary>
        public void GetBlankOutCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetBlankOutCertPrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <summary>
        /// The integers are boxed into the request array at call time. Later changes to the
        /// caller's variables do not affect what is sent.
        /// </summary>
        public void GetBlankOutCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetBlankOutCertPrintNumberDataSetOperationCompleted == null)) {
                this.GetBlankOutCertPrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankOutCertPrintNumberDataSetOperationCompleted);
            }
            // Seven inputs in the same order as the blocking call.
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
        /// Raises GetBlankOutCertPrintNumberDataSetCompleted with the five-entry results array
        /// wrapped in typed args.
        /// </summary>
        private void OnGetBlankOutCertPrintNumberDataSetOperationCompleted(object arg) {
            if ((this.GetBlankOutCertPrintNumberDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBlankOutCertPrintNumberDataSetCompleted(this, new GetBlankOutCertPrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same paging contract and response layout as GetBlankOutCertPrintNumberDataSet; only the
        /// operation name and SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetZHCertPrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZHCertPrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Sends the current nPageIndex, nRecordSetCount and nPageCount values along with the
            // filter and page size.
            object[] results = this.Invoke("GetZHCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Indexes 1 to 3 overwrite the caller's three ref variables in declaration order.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // The message is read from index 4, after the ref values.
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The three integers are passed by value, as in the other
        /// paged async form.
        /// </summary>
        public void GetZHCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetZHCertPrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <summary>
        /// Starts GetZHCertPrintNumberDataSet without blocking. The updated paging values return
        /// only through the completion, not through the arguments.
        /// </summary>
        public void GetZHCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The callback field is created once and points at
            // OnGetZHCertPrintNumberDataSetOperationCompleted.
            if ((this.GetZHCertPrintNumberDataSetOperationCompleted == null)) {
                this.GetZHCertPrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZHCertPrintNumberDataSetOperationCompleted);
            }
            // Queues the seven inputs in the same order as the blocking call. userState travels
            // only to the completion, not to the server.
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
