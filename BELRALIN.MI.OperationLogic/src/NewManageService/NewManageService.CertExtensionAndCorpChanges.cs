/*
 * Client-side proxy calls to a SOAP web service covering certificate data exchange, certificate
 * validity extension with its edits and removals, company record changes, and certificate
 * statistics. Each remote operation can be reached three ways. A blocking method calls Invoke and
 * unpacks the returned object array into its return value and out or ref parameters. A short async
 * overload forwards with a null user state, and a full async overload starts InvokeAsync with a
 * callback delegate that is created lazily. When an async call finishes, the matching private
 * completion handler wraps the outcome in an operation-specific event args object and raises the
 * public Completed event, whose Results hold the same array the blocking call would unpack.
 */
namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ExchangeCertBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls on this proxy instance reuse it. The check and the assignment are not
            // locked, so two threads arriving together may each build one, but both delegates wrap
            // the same handler.
            if ((this.ExchangeCertBasicInfoOperationCompleted == null)) {
                this.ExchangeCertBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoOperationCompleted);
            }
            // The operation name must match a synchronous method on this class that carries a
            // SoapDocumentMethod attribute, because the protocol looks that method up to learn how
            // to serialize the request. The array items must follow the order of that method's in
            // and ref parameters. InvokeAsync returns at once, and the outcome comes back through
            // the callback together with the same userState object.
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
        /// Runs when the asynchronous ExchangeCertBasicInfo call ends, whether it succeeded, failed
        /// or was cancelled. If no handler is subscribed, nothing is raised and the outcome of the
        /// call is dropped.
        /// </summary>
        private void OnExchangeCertBasicInfoOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoCompleted != null)) {
                // The argument is supplied by InvokeAsync for calls started with this callback, so
                // the cast holds for them. Results is the same object array a blocking Invoke
                // would return, with the return value first.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied through, so a subscriber can tell
                // which call finished and whether Results can be read.
                this.ExchangeCertBasicInfoCompleted(this, new ExchangeCertBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo_Qmsd", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo_Qmsd(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // Blocking call: it sends the seven inputs in parameter order and waits for the reply.
            // A SOAP fault or transport failure comes out of Invoke as an exception, and in that
            // case strErrMsg is never assigned and no bool is returned.
            object[] results = this.Invoke("ExchangeCertBasicInfo_Qmsd", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // The response array holds the return value at index 0, followed by the out parameters
            // in declaration order, so index 1 is strErrMsg. For example, a reply unpacked as
            // {false, msg} makes this method return false and sets strErrMsg to msg.
            strErrMsg = ((string)(results[1]));
            // Unboxing to bool needs index 0 to hold a boxed bool. Any other type there throws
            // InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfo_QmsdAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            // Forwards with a null user state. The completion event then carries null as
            // UserState, so a subscriber cannot tell apart overlapping calls made through this
            // overload.
            this.ExchangeCertBasicInfo_QmsdAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfo_QmsdAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // Creates the callback for this operation on first use. The same delegate then serves
            // every later async call of ExchangeCertBasicInfo_Qmsd on this instance.
            if ((this.ExchangeCertBasicInfo_QmsdOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdOperationCompleted);
            }
            // The request carries the same seven values, in the same order, as the blocking
            // ExchangeCertBasicInfo_Qmsd. The out strErrMsg is not sent and comes back only inside
            // the completion Results.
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
        /// Completion handler for ExchangeCertBasicInfo_Qmsd, reached through the callback that the
        /// async overload passes to InvokeAsync.
        /// </summary>
        private void OnExchangeCertBasicInfo_QmsdOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdCompleted != null)) {
                // Results here has the bool at index 0 and the message at index 1, matching the
                // blocking method's unpacking.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on whatever thread InvokeAsync delivers the callback on, and
                // the sender is this proxy.
                this.ExchangeCertBasicInfo_QmsdCompleted(this, new ExchangeCertBasicInfo_QmsdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertModifyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertModifyDataSet(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // Three inputs are sent. The reply's first element is a byte array that the XML
            // serializer decodes from base64 text, as the return attribute declares.
            object[] results = this.Invoke("GetCertModifyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // strErrMsg is the only out parameter here, so it sits at index 1.
            strErrMsg = ((string)(results[1]));
            // The decoded bytes are returned as received, and this method does not inspect them. A
            // null entry at index 0 passes through the cast and yields null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertModifyDataSetAsync(string strUserID, string strLoginInfo, string strID) {
            // Short overload that forwards with a null user state to the full async form.
            this.GetCertModifyDataSetAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void GetCertModifyDataSetAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // The callback for GetCertModifyDataSet is created once and reused for later calls.
            if ((this.GetCertModifyDataSetOperationCompleted == null)) {
                this.GetCertModifyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyDataSetOperationCompleted);
            }
            // Only the three inputs go out. The byte array and message come back in the completion
            // Results at indices 0 and 1.
            this.InvokeAsync("GetCertModifyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.GetCertModifyDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion of GetCertModifyDataSet into the public event, but only when a
        /// handler is attached.
        /// </summary>
        private void OnGetCertModifyDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw Results array, so the byte array is still at
                // index 0 and the message at index 1.
                this.GetCertModifyDataSetCompleted(this, new GetCertModifyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExtendCertUsefulLife(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, out string strErrMsg) {
            // strDate travels as a plain string, so its format is whatever the service expects.
            // Nothing here parses or checks it before sending.
            object[] results = this.Invoke("ExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strDate});
            // The single out parameter strErrMsg comes back at index 1.
            strErrMsg = ((string)(results[1]));
            // Index 0 holds the bool return value. A reply whose first element is not a bool makes
            // this unboxing throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate) {
            // Forwards with a null user state. Callers that need to match replies to requests
            // should use the overload that takes userState.
            this.ExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strCertNum, strCertID, strDate, null);
        }
        
        /// <remarks/>
        public void ExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, object userState) {
            // The ExtendCertUsefulLife callback is cached after the first call.
            if ((this.ExtendCertUsefulLifeOperationCompleted == null)) {
                this.ExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendCertUsefulLifeOperationCompleted);
            }
            // The five inputs keep the blocking method's order: user, login info, certificate
            // number, certificate identifier, date.
            this.InvokeAsync("ExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strDate}, this.ExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExtendCertUsefulLifeCompleted once the async call ends. Errors and cancellation
        /// arrive through the event args rather than as exceptions thrown here.
        /// </summary>
        private void OnExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.ExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast and wrap mirror the other handlers. The reply array is passed on
                // unchanged.
                this.ExtendCertUsefulLifeCompleted(this, new ExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyExtendCertUsefulLife(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, out string strErrMsg) {
            // Unlike ExtendCertUsefulLife, this request also carries strID, ahead of strCertNum.
            // The array order must keep matching the signature, or the values would be sent under
            // the wrong element names.
            object[] results = this.Invoke("ModifyExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate});
            // strErrMsg is the only out value, so it sits at index 1.
            strErrMsg = ((string)(results[1]));
            // The bool return value sits at index 0 of the reply array.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate) {
            // Forwards with a null user state to the full async overload.
            this.ModifyExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strID, strCertNum, strCertID, strDate, null);
        }
        
        /// <remarks/>
        public void ModifyExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, object userState) {
            // The callback is created on first use and reused for later ModifyExtendCertUsefulLife
            // calls.
            if ((this.ModifyExtendCertUsefulLifeOperationCompleted == null)) {
                this.ModifyExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyExtendCertUsefulLifeOperationCompleted);
            }
            // Sends the same six values as the blocking form. The message comes back only inside
            // Results.
            this.InvokeAsync("ModifyExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate}, this.ModifyExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ModifyExtendCertUsefulLife. Without subscribers the outcome is
        /// discarded.
        /// </summary>
        private void OnModifyExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.ModifyExtendCertUsefulLifeCompleted != null)) {
                // The argument always comes from InvokeAsync here, so the cast to
                // InvokeCompletedEventArgs is expected to hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyExtendCertUsefulLifeCompleted(this, new ModifyExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteExtendCertUsefulLife(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, out string strOldEndDate, out string strErrMsg) {
            // Six inputs go out. The reply carries the bool result plus two out strings.
            object[] results = this.Invoke("DeleteExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate});
            // Out values are indexed by their order in the signature, not by name. strOldEndDate
            // is declared first, so it takes index 1, and strErrMsg takes index 2. Reordering the
            // out parameters without changing these indices would put each value in the wrong
            // variable.
            strOldEndDate = ((string)(results[1]));
            // strErrMsg is the last out parameter, so it takes the highest index, 2.
            strErrMsg = ((string)(results[2]));
            // The return value stays at index 0 whatever the number of out parameters.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate) {
            // Forwards with a null user state to the full async form.
            this.DeleteExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strID, strCertNum, strCertID, strDate, null);
        }
        
        /// <remarks/>
        public void DeleteExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, object userState) {
            // The callback for DeleteExtendCertUsefulLife is created lazily and cached on the
            // instance.
            if ((this.DeleteExtendCertUsefulLifeOperationCompleted == null)) {
                this.DeleteExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExtendCertUsefulLifeOperationCompleted);
            }
            // The async request sends no out values. strOldEndDate and strErrMsg come back in
            // Results at indices 1 and 2.
            this.InvokeAsync("DeleteExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate}, this.DeleteExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs at the end of an async DeleteExtendCertUsefulLife and raises the event when someone
        /// listens.
        /// </summary>
        private void OnDeleteExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.DeleteExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the old end date and message from the Results array passed
                // here, at the same indices the blocking method uses.
                this.DeleteExtendCertUsefulLifeCompleted(this, new DeleteExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml, out string strErrMsg) {
            // The company name and the XML string are passed as opaque strings. Apart from the
            // character escaping the XML serializer applies to string content, nothing here parses
            // or changes them.
            object[] results = this.Invoke("ModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml});
            // strErrMsg comes back at index 1, after the bool at index 0.
            strErrMsg = ((string)(results[1]));
            // Unboxes the bool result. A reply with another type at index 0 throws instead of
            // returning a value.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml) {
            // Forwards with a null user state to the full async overload.
            this.ModifyCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, strCorpName, strCorpBasicInfoXml, null);
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml, object userState) {
            // The ModifyCorpBasicInfo callback is built on the first async call and then reused.
            if ((this.ModifyCorpBasicInfoOperationCompleted == null)) {
                this.ModifyCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfoOperationCompleted);
            }
            // The five inputs are sent in the same order as the blocking method's parameters.
            this.InvokeAsync("ModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml}, this.ModifyCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ModifyCorpBasicInfo. The event is skipped when no handler is
        /// attached.
        /// </summary>
        private void OnModifyCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results are passed on unchanged, so subscribers find the bool at index 0 and
                // the message at index 1.
                this.ModifyCorpBasicInfoCompleted(this, new ModifyCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteModifyCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteModifyCorpBasicInfo(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, out string strOldCorpName, out string strErrMsg) {
            // The request sends strID, strCorpID and strCorpName after the credentials. The reply
            // adds two out strings to the bool.
            object[] results = this.Invoke("DeleteModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName});
            // strOldCorpName is the first out parameter, so it is read from index 1.
            strOldCorpName = ((string)(results[1]));
            // strErrMsg follows at index 2.
            strErrMsg = ((string)(results[2]));
            // The bool return value is at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName) {
            // Forwards with a null user state.
            this.DeleteModifyCorpBasicInfoAsync(strUserID, strLoginInfo, strID, strCorpID, strCorpName, null);
        }
        
        /// <remarks/>
        public void DeleteModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, object userState) {
            // The callback for DeleteModifyCorpBasicInfo is cached after its first creation.
            if ((this.DeleteModifyCorpBasicInfoOperationCompleted == null)) {
                this.DeleteModifyCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteModifyCorpBasicInfoOperationCompleted);
            }
            // The async form sends the same five inputs. The old name and message arrive only
            // through Results.
            this.InvokeAsync("DeleteModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName}, this.DeleteModifyCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteModifyCorpBasicInfoCompleted when the async call ends and a handler is
        /// subscribed.
        /// </summary>
        private void OnDeleteModifyCorpBasicInfoOperationCompleted(object arg) {
            if ((this.DeleteModifyCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled should be checked before Results is used, since a failed
                // call has no valid reply values.
                this.DeleteModifyCorpBasicInfoCompleted(this, new DeleteModifyCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetSingleCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSingleCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, out string strErrMsg) {
            // Sends the company identifier with the credentials. The reply is a base64-encoded
            // byte array plus a message.
            object[] results = this.Invoke("GetSingleCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID});
            // The message is the only out value, at index 1.
            strErrMsg = ((string)(results[1]));
            // The byte array at index 0 is returned without inspection, and a null entry yields
            // null.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSingleCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID) {
            // Forwards with a null user state.
            this.GetSingleCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, null);
        }
        
        /// <remarks/>
        public void GetSingleCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, object userState) {
            // The GetSingleCorpBasicInfo callback is created once per instance.
            if ((this.GetSingleCorpBasicInfoOperationCompleted == null)) {
                this.GetSingleCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleCorpBasicInfoOperationCompleted);
            }
            // Three inputs go out. The bytes and message return in Results.
            this.InvokeAsync("GetSingleCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID}, this.GetSingleCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSingleCorpBasicInfo. It raises the event only when there are
        /// subscribers.
        /// </summary>
        private void OnGetSingleCorpBasicInfoOperationCompleted(object arg) {
            if ((this.GetSingleCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The byte array stays at index 0 of the Results handed to the event args.
                this.GetSingleCorpBasicInfoCompleted(this, new GetSingleCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertCountTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertCountTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType, out int nTotalCount, out int nTotalNotPrint, out int nTotalPrint, out int nTotalChange, out int nTotalLogOut, out int nTotalModifying, out int nTotalModifyed, out int nTotalNotIsIssue, out int nTotalIsIssue, out int nTotalWithin, out int nTotalOuter, out string strErrMsg) {
            // Ten inputs go out, including a bool and an int that serialize as XML primitive
            // values. The reply carries a byte array and twelve out values.
            object[] results = this.Invoke("CertCountTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strManageType,
                        strProvinceNum,
                        strCityNum,
                        IsReturnAll,
                        nTotalType});
            // Results index k holds the k-th out parameter: nTotalCount at 1 through nTotalOuter
            // at 11, then strErrMsg at 12. Adding or removing an out parameter shifts every later
            // index, so these lines must change with the signature.
            nTotalCount = ((int)(results[1]));
            nTotalNotPrint = ((int)(results[2]));
            nTotalPrint = ((int)(results[3]));
            nTotalChange = ((int)(results[4]));
            nTotalLogOut = ((int)(results[5]));
            nTotalModifying = ((int)(results[6]));
            nTotalModifyed = ((int)(results[7]));
            nTotalNotIsIssue = ((int)(results[8]));
            nTotalIsIssue = ((int)(results[9]));
            nTotalWithin = ((int)(results[10]));
            nTotalOuter = ((int)(results[11]));
            // strErrMsg is declared last among the out parameters, so it takes index 12.
            strErrMsg = ((string)(results[12]));
            // Index 0 is the byte array return value. It is read after the out values only because
            // of the statement order, and the order of these assignments does not change the
            // result.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertCountTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType) {
            // The async overloads have no out parameters, so the eleven counts and the message
            // reach the caller only through the completion event's Results.
            this.CertCountTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strManageType, strProvinceNum, strCityNum, IsReturnAll, nTotalType, null);
        }
        
        /// <remarks/>
        public void CertCountTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType, object userState) {
            // The CertCountTotal callback is created on the first async call and cached.
            if ((this.CertCountTotalOperationCompleted == null)) {
                this.CertCountTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalOperationCompleted);
            }
            // The ten inputs are sent in the blocking method's order. IsReturnAll and nTotalType
            // keep their positions, ninth and tenth.
            this.InvokeAsync("CertCountTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strManageType,
                        strProvinceNum,
                        strCityNum,
                        IsReturnAll,
                        nTotalType}, this.CertCountTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CertCountTotal. Without subscribers the counts in the reply are
        /// discarded.
        /// </summary>
        private void OnCertCountTotalOperationCompleted(object arg) {
            if ((this.CertCountTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking method's layout, with the byte array at 0, the counts
                // at 1 through 11, and the message at 12.
                this.CertCountTotalCompleted(this, new CertCountTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertCountTotalDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertCountTotalDetails(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, ref int nPageIndex, int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // nPageIndex and nPageCount are ref parameters, so their current values are sent in
            // the request and the service's values replace them from the reply. nRecordSetCount is
            // an in parameter only.
            object[] results = this.Invoke("CertCountTotalDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum,
                        strCityNum,
                        nTotalType,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Only ref and out parameters come back, in signature order: nPageIndex at 1,
            // nPageCount at 2, strErrMsg at 3. For example, a reply of {data, 2, 5, msg} sets
            // nPageIndex to 2 and nPageCount to 5, overwriting whatever the caller passed in.
            nPageIndex = ((int)(results[1]));
            nPageCount = ((int)(results[2]));
            strErrMsg = ((string)(results[3]));
            // The byte array return value is at index 0.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertCountTotalDetailsAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Here nPageIndex and nPageCount are passed by value. The values the service returns
            // for them are found in the completion Results and are not written back to the
            // caller's variables.
            this.CertCountTotalDetailsAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, strCityNum, nTotalType, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void CertCountTotalDetailsAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The CertCountTotalDetails callback is created lazily and reused for later calls.
            if ((this.CertCountTotalDetailsOperationCompleted == null)) {
                this.CertCountTotalDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalDetailsOperationCompleted);
            }
            // All twelve inputs, including the current page index and page count, are sent in
            // signature order.
            this.InvokeAsync("CertCountTotalDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum,
                        strCityNum,
                        nTotalType,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.CertCountTotalDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CertCountTotalDetails. It raises the event only when a handler is
        /// attached.
        /// </summary>
        private void OnCertCountTotalDetailsOperationCompleted(object arg) {
            if ((this.CertCountTotalDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the returned page index, page count and message from Results at
                // indices 1, 2 and 3.
                this.CertCountTotalDetailsCompleted(this, new CertCountTotalDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvideTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertProvideTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum, out string strErrMsg) {
            // The two list strings are sent exactly as given. How items inside them are separated
            // or matched to each other is not handled here.
            object[] results = this.Invoke("CertProvideTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strCertTypeNameList,
                        strProvinceNum});
            // strErrMsg is the only out value, at index 1.
            strErrMsg = ((string)(results[1]));
            // The byte array at index 0 is returned as decoded from base64.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertProvideTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum) {
            // Forwards with a null user state to the full async overload.
            this.CertProvideTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, strCertTypeNameList, strProvinceNum, null);
        }
        
        /// <remarks/>
        public void CertProvideTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum, object userState) {
            // The CertProvideTotal callback is created once and then reused.
            if ((this.CertProvideTotalOperationCompleted == null)) {
                this.CertProvideTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvideTotalOperationCompleted);
            }
            // The seven inputs keep the blocking method's order. The byte array and message come
            // back in Results.
            this.InvokeAsync("CertProvideTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strCertTypeNameList,
                        strProvinceNum}, this.CertProvideTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CertProvideTotal. It raises the event only when there are
        /// subscribers.
        /// </summary>
        private void OnCertProvideTotalOperationCompleted(object arg) {
            if ((this.CertProvideTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState travel with the raw Results so a subscriber can
                // decide whether the reply is usable.
                this.CertProvideTotalCompleted(this, new CertProvideTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
