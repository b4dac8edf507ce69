/*
 * Calls the operations of a remote SOAP service from the client side: certificate validity tests,
 * certificate print content, certificate and corporate basic-info exchange, certificate validity
 * extensions, corporate info changes and certificate statistics. Each blocking method packs its
 * arguments into an object array in parameter order and calls Invoke. It then unpacks the response
 * array, where element zero is the return value and later elements are the out or ref values in
 * declaration order. Async variants start the same call through InvokeAsync with a callback field
 * that is created on first use. On completion, a private handler wraps the results and raises the
 * matching Completed event.
 */
namespace KCSJ.NewManageService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void TestCertValidAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpName, string strDMZ, string strCertID, object userState) {
            // The delegate is created once and kept in this field, so every later TestCertValid
            // async call on this instance reuses it instead of allocating a new callback.
            if ((this.TestCertValidOperationCompleted == null)) {
                this.TestCertValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCertValidOperationCompleted);
            }
            // The array is serialized by position into the wrapped request element, so its order
            // must match the service method's parameter order. userState travels with the
            // operation and comes back unchanged in the completion args, which lets a caller tell
            // overlapping calls apart.
            this.InvokeAsync("TestCertValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpName,
                        strDMZ,
                        strCertID}, this.TestCertValidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call ends. Following the event-based async pattern, the callback is
        /// posted to the synchronization context captured when InvokeAsync started, so a UI caller
        /// receives it on its own thread.
        /// </summary>
        private void OnTestCertValidOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is dropped, including any error, and no
            // event args object is built.
            if ((this.TestCertValidCompleted != null)) {
                // InvokeAsync always hands the callback an InvokeCompletedEventArgs. Its Results
                // array has the same layout as the synchronous response, and Error holds the fault
                // or transport exception that the blocking call would have thrown.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed straight through. The typed
                // args class is what later reads the return value out of Results.
                this.TestCertValidCompleted(this, new TestCertValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertPrintContent", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCertPrintContent(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strContent, out string strErrMsg) {
            // Blocks the calling thread until a response arrives. A SOAP fault or transport
            // failure is thrown as an exception from Invoke, so strErrMsg is only set when the
            // service replies normally.
            object[] results = this.Invoke("UpdateCertPrintContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strContent});
            // Index 0 is reserved for the return value, so the first out parameter is read from
            // index 1. A null string element simply yields a null strErrMsg.
            strErrMsg = ((string)(results[1]));
            // The int status is unboxed from the response. Its meaning is decided by the service,
            // not checked here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertPrintContentAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strContent) {
            // This overload forwards null as userState, so its completion event cannot be told
            // apart from other null-state calls by UserState.
            this.UpdateCertPrintContentAsync(strUserID, strLoginInfo, strCertNum, strCertID, strContent, null);
        }
        
        /// <remarks/>
        public void UpdateCertPrintContentAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strContent, object userState) {
            // The callback field is shared by both async overloads of UpdateCertPrintContent and
            // is filled only on the first call.
            if ((this.UpdateCertPrintContentOperationCompleted == null)) {
                this.UpdateCertPrintContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertPrintContentOperationCompleted);
            }
            // The five inputs are sent in the same order as the blocking UpdateCertPrintContent.
            // The out value strErrMsg is not sent, because out parameters exist only in the
            // response.
            this.InvokeAsync("UpdateCertPrintContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strContent}, this.UpdateCertPrintContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the other completion handlers: it raises UpdateCertPrintContentCompleted only
        /// when a handler is attached.
        /// </summary>
        private void OnUpdateCertPrintContentOperationCompleted(object arg) {
            if ((this.UpdateCertPrintContentCompleted != null)) {
                // The cast holds because the callback registered in UpdateCertPrintContentAsync is
                // only ever invoked by the protocol with InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertPrintContentCompleted(this, new UpdateCertPrintContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo_QmsdNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo_QmsdNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // Both XML payloads travel as plain strings inside the SOAP body. The caller must
            // build the XML text beforehand, and the serializer escapes it as ordinary string
            // content rather than embedding it as markup.
            object[] results = this.Invoke("ExchangeCertBasicInfo_QmsdNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // As in the other calls, the sole out value sits right after the return value at index
            // 1.
            strErrMsg = ((string)(results[1]));
            // The bool result is unboxed from element 0. An exception thrown by Invoke means
            // neither this line nor strErrMsg is reached.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfo_QmsdNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            // Forwards null as userState to the full overload below.
            this.ExchangeCertBasicInfo_QmsdNewAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfo_QmsdNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // Lazily creates the completion delegate for ExchangeCertBasicInfo_QmsdNew. Any later
            // async call of this operation reuses the same field.
            if ((this.ExchangeCertBasicInfo_QmsdNewOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdNewOperationCompleted);
            }
            // The seven inputs, including both XML strings, go out in the same positions as the
            // blocking call. Swapping the corporate and certificate XML here would be sent without
            // complaint.
            this.InvokeAsync("ExchangeCertBasicInfo_QmsdNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ExchangeCertBasicInfo_QmsdNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of an ExchangeCertBasicInfo_QmsdNew async call to subscribers of
        /// its Completed event.
        /// </summary>
        private void OnExchangeCertBasicInfo_QmsdNewOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and UserState come from the protocol's async bookkeeping, not from the
                // service response.
                this.ExchangeCertBasicInfo_QmsdNewCompleted(this, new ExchangeCertBasicInfo_QmsdNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertModifyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertModifyDataSet(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // Sends only the identity pair and strID. The return element is declared base64Binary,
            // so the XML serializer decodes it back into raw bytes before it reaches results.
            object[] results = this.Invoke("GetCertModifyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // strErrMsg comes back at index 1 even though the return type is a byte array.
            strErrMsg = ((string)(results[1]));
            // The bytes are returned as decoded from base64, with no further parsing here. What
            // they encode is defined by the service.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertModifyDataSetAsync(string strUserID, string strLoginInfo, string strID) {
            // Convenience overload that passes a null userState.
            this.GetCertModifyDataSetAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void GetCertModifyDataSetAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // Shared, lazily created callback for every GetCertModifyDataSet async call on this
            // instance.
            if ((this.GetCertModifyDataSetOperationCompleted == null)) {
                this.GetCertModifyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyDataSetOperationCompleted);
            }
            // Only three values are sent. strErrMsg appears solely in the response array handed to
            // the completion handler.
            this.InvokeAsync("GetCertModifyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.GetCertModifyDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertModifyDataSetCompleted with the byte array and error message still packed
        /// in Results.
        /// </summary>
        private void OnGetCertModifyDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertModifyDataSetCompleted(this, new GetCertModifyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExtendCertUsefulLife(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, out string strErrMsg) {
            // strDate is passed as a plain string, so its format is neither parsed nor validated
            // on this side; the service interprets it.
            object[] results = this.Invoke("ExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strDate});
            // The single out value is read from index 1, after the bool at index 0.
            strErrMsg = ((string)(results[1]));
            // A false return together with strErrMsg is how the service reports a refusal without
            // throwing.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate) {
            // Passes null as userState to the six-argument overload.
            this.ExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strCertNum, strCertID, strDate, null);
        }
        
        /// <remarks/>
        public void ExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, object userState) {
            // The callback field for ExtendCertUsefulLife is set on first use and reused
            // afterwards.
            if ((this.ExtendCertUsefulLifeOperationCompleted == null)) {
                this.ExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendCertUsefulLifeOperationCompleted);
            }
            // Input order here must stay identical to the blocking ExtendCertUsefulLife, because
            // positions, not names, map values to service parameters.
            this.InvokeAsync("ExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strDate}, this.ExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ExtendCertUsefulLife. It does nothing when no handler is subscribed.
        /// </summary>
        private void OnExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.ExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendCertUsefulLifeCompleted(this, new ExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyExtendCertUsefulLife(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, out string strErrMsg) {
            // Unlike ExtendCertUsefulLife, strID is sent third, ahead of the certificate number.
            // Dropping or moving it would shift every later value into the wrong service
            // parameter.
            object[] results = this.Invoke("ModifyExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate});
            // strErrMsg at index 1, the only out value of this call.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate) {
            // Null userState overload of ModifyExtendCertUsefulLifeAsync.
            this.ModifyExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strID, strCertNum, strCertID, strDate, null);
        }
        
        /// <remarks/>
        public void ModifyExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, object userState) {
            // Creates the ModifyExtendCertUsefulLife completion delegate only once per instance.
            if ((this.ModifyExtendCertUsefulLifeOperationCompleted == null)) {
                this.ModifyExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyExtendCertUsefulLifeOperationCompleted);
            }
            // The same six inputs as the blocking call, in the same order, followed by the shared
            // callback and the caller's state.
            this.InvokeAsync("ModifyExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate}, this.ModifyExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyExtendCertUsefulLifeCompleted with the raw results for the typed args class
        /// to read.
        /// </summary>
        private void OnModifyExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.ModifyExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyExtendCertUsefulLifeCompleted(this, new ModifyExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteExtendCertUsefulLife(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, out string strOldEndDate, out string strErrMsg) {
            // The request carries the same six inputs as ModifyExtendCertUsefulLife. The response,
            // however, carries two out values besides the bool.
            object[] results = this.Invoke("DeleteExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate});
            // Out values come back in declaration order, so strOldEndDate, the first out
            // parameter, is at index 1 and strErrMsg at index 2. Reordering the out parameters in
            // the signature without changing these indices would swap the date and the message.
            strOldEndDate = ((string)(results[1]));
            // Read after strOldEndDate because it is the second out parameter.
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate) {
            // Forwards null as userState.
            this.DeleteExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strID, strCertNum, strCertID, strDate, null);
        }
        
        /// <remarks/>
        public void DeleteExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, object userState) {
            // Lazily set callback shared by both DeleteExtendCertUsefulLife async overloads.
            if ((this.DeleteExtendCertUsefulLifeOperationCompleted == null)) {
                this.DeleteExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExtendCertUsefulLifeOperationCompleted);
            }
            // Neither out value is sent. Both arrive later in the Results array, at indices 1 and
            // 2, as in the blocking call.
            this.InvokeAsync("DeleteExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate}, this.DeleteExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteExtendCertUsefulLife. The typed args it builds must read
        /// both out values from Results.
        /// </summary>
        private void OnDeleteExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.DeleteExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteExtendCertUsefulLifeCompleted(this, new DeleteExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml, out string strErrMsg) {
            // The corporate name is sent separately from the basic-info XML, so the two can
            // disagree. This client does not check that they match.
            object[] results = this.Invoke("ModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml});
            // The only out value, at index 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml) {
            // Null userState overload.
            this.ModifyCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, strCorpName, strCorpBasicInfoXml, null);
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml, object userState) {
            // The ModifyCorpBasicInfo callback is created once, then reused for every async call
            // of this operation.
            if ((this.ModifyCorpBasicInfoOperationCompleted == null)) {
                this.ModifyCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfoOperationCompleted);
            }
            // Sends the five inputs in the order the blocking ModifyCorpBasicInfo uses.
            this.InvokeAsync("ModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml}, this.ModifyCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyCorpBasicInfoCompleted when a subscriber exists, with error and
        /// cancellation passed through.
        /// </summary>
        private void OnModifyCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpBasicInfoCompleted(this, new ModifyCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfoNew(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, string strCorpBasicInfoXml, out string strErrMsg) {
            // Same as ModifyCorpBasicInfo except strID is inserted third, which moves every later
            // value one position along in the request.
            object[] results = this.Invoke("ModifyCorpBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml});
            // strErrMsg is read from index 1, after the bool return.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, string strCorpBasicInfoXml) {
            // Forwards null as userState to the seven-argument overload.
            this.ModifyCorpBasicInfoNewAsync(strUserID, strLoginInfo, strID, strCorpID, strCorpName, strCorpBasicInfoXml, null);
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, string strCorpBasicInfoXml, object userState) {
            // Lazy, per-instance completion delegate for ModifyCorpBasicInfoNew.
            if ((this.ModifyCorpBasicInfoNewOperationCompleted == null)) {
                this.ModifyCorpBasicInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfoNewOperationCompleted);
            }
            // Six inputs, in the same order as the blocking ModifyCorpBasicInfoNew.
            this.InvokeAsync("ModifyCorpBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml}, this.ModifyCorpBasicInfoNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the ModifyCorpBasicInfoNew outcome through its Completed event.
        /// </summary>
        private void OnModifyCorpBasicInfoNewOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpBasicInfoNewCompleted(this, new ModifyCorpBasicInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteModifyCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteModifyCorpBasicInfo(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, out string strOldCorpName, out string strErrMsg) {
            // Five inputs are sent. The response adds two out values, the previous corporate name
            // and an error message.
            object[] results = this.Invoke("DeleteModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName});
            // strOldCorpName is the first out parameter, so it is at index 1, and strErrMsg
            // follows at index 2.
            strOldCorpName = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName) {
            // Null userState overload of DeleteModifyCorpBasicInfoAsync.
            this.DeleteModifyCorpBasicInfoAsync(strUserID, strLoginInfo, strID, strCorpID, strCorpName, null);
        }
        
        /// <remarks/>
        public void DeleteModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, object userState) {
            // The callback field is filled on the first async DeleteModifyCorpBasicInfo call and
            // kept for later ones.
            if ((this.DeleteModifyCorpBasicInfoOperationCompleted == null)) {
                this.DeleteModifyCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteModifyCorpBasicInfoOperationCompleted);
            }
            // Out values strOldCorpName and strErrMsg are not part of the request array.
            this.InvokeAsync("DeleteModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName}, this.DeleteModifyCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteModifyCorpBasicInfoCompleted with both out values still inside Results.
        /// </summary>
        private void OnDeleteModifyCorpBasicInfoOperationCompleted(object arg) {
            if ((this.DeleteModifyCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteModifyCorpBasicInfoCompleted(this, new DeleteModifyCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetSingleCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSingleCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, out string strErrMsg) {
            // Looks up one corporation by strCorpID. The base64Binary return element arrives
            // already decoded to bytes.
            object[] results = this.Invoke("GetSingleCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID});
            // Error message at index 1. It is read before the byte array is returned.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSingleCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID) {
            // Passes null as userState.
            this.GetSingleCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, null);
        }
        
        /// <remarks/>
        public void GetSingleCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, object userState) {
            // Per-instance, lazily created callback for GetSingleCorpBasicInfo.
            if ((this.GetSingleCorpBasicInfoOperationCompleted == null)) {
                this.GetSingleCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleCorpBasicInfoOperationCompleted);
            }
            // Three inputs in the same order as the blocking call.
            this.InvokeAsync("GetSingleCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID}, this.GetSingleCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetSingleCorpBasicInfo, skipped when nobody has subscribed.
        /// </summary>
        private void OnGetSingleCorpBasicInfoOperationCompleted(object arg) {
            if ((this.GetSingleCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleCorpBasicInfoCompleted(this, new GetSingleCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertCountTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertCountTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType, out int nTotalCount, out int nTotalNotPrint, out int nTotalPrint, out int nTotalChange, out int nTotalLogOut, out int nTotalModifying, out int nTotalModifyed, out int nTotalNotIsIssue, out int nTotalIsIssue, out int nTotalWithin, out int nTotalOuter, out string strErrMsg) {
            // Ten inputs are sent. The bool and the int are boxed into the array and serialized as
            // typed XML values, and the date range travels as strings without local validation.
            // None of the twelve out values is sent.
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
            // Eleven counters fill indices 1 to 11 in the order the out parameters are declared,
            // so strErrMsg lands at index 12. For example, nTotalWithin is the tenth out parameter
            // and reads results[10]. Each element must be a boxed int for the cast to succeed, and
            // reordering the parameters without these indices would silently swap counters.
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
            // The last out parameter, hence the highest index, 12.
            strErrMsg = ((string)(results[12]));
            // Besides the counters, the service returns a base64-decoded byte payload as the main
            // result.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertCountTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType) {
            // Forwards null as userState to the full CertCountTotalAsync overload.
            this.CertCountTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strManageType, strProvinceNum, strCityNum, IsReturnAll, nTotalType, null);
        }
        
        /// <remarks/>
        public void CertCountTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType, object userState) {
            // The CertCountTotal callback is created once and shared by both async overloads.
            if ((this.CertCountTotalOperationCompleted == null)) {
                this.CertCountTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalOperationCompleted);
            }
            // The async request carries the same ten inputs. The eleven counters and the message
            // come back only in the Results array of the completion args, at the same indices as
            // in the blocking call.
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
        /// Raises CertCountTotalCompleted. The args class is left to unpack the counters from
        /// Results.
        /// </summary>
        private void OnCertCountTotalOperationCompleted(object arg) {
            if ((this.CertCountTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertCountTotalCompleted(this, new CertCountTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertCountTotalDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertCountTotalDetails(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, ref int nPageIndex, int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // nPageIndex and nPageCount are ref parameters, so their current values are sent and
            // later overwritten with what the service returns. nPageSize and nRecordSetCount are
            // sent only, and their values are never read back.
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
            // Ref values come back at indices 1 and 2 in declaration order, then strErrMsg at 3.
            // If the caller passes nPageIndex as 3 and the service answers 2, the caller's
            // variable now holds 2.
            nPageIndex = ((int)(results[1]));
            nPageCount = ((int)(results[2]));
            strErrMsg = ((string)(results[3]));
            // The page contents come back as a base64-decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertCountTotalDetailsAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Here the page index and page count are plain ints, since an async call cannot write
            // back into the caller's variables; their updated values travel in the completion
            // results instead. This overload forwards null as userState.
            this.CertCountTotalDetailsAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, strCityNum, nTotalType, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
    }
    
}
