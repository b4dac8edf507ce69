/*
 * Client-side calls to a remote SOAP service for print-number applications: fetching minimum print
 * numbers, checking a number, exporting application data as bytes, and adding, deleting and
 * auditing applications. Each operation has a blocking method that sends its arguments through
 * Invoke and unpacks the reply array, where the return value is at index 0 and the error message
 * at index 1. Each also has an async pair: it lazily creates a SendOrPostCallback field and hands
 * it to InvokeAsync, and the matching On...Completed method wraps the result in typed event args
 * and raises the operation's event. The only state shared between calls is these cached callback
 * fields and the subscribed events, and CancelAsync forwards to the base class.
 */
namespace KCSJ.NewManageService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OnGetCertPrintNumberMinValueOperationCompleted(object arg) {
            // Runs once InvokeAsync finishes. If no handler is subscribed, the result, including
            // any error, is not passed on to anyone.
            if ((this.GetCertPrintNumberMinValueCompleted != null)) {
                // The cast holds because the base class always hands InvokeCompletedEventArgs to
                // the callback registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so a handler has to check them
                // before it trusts the result carried by the typed args.
                this.GetCertPrintNumberMinValueCompleted(this, new GetCertPrintNumberMinValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValueList", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCertPrintNumberMinValueList(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount, out string strErrMsg) {
            // The name string must match this method's own name, because Invoke looks up the SOAP
            // attribute and parameter list by that name. The array must follow the parameter
            // order, since values are serialized by position. With the Wrapped style each
            // parameter name becomes an XML element name, so renaming strUserID or
            // IsCertPrintNumber changes the request the server receives.
            object[] results = this.Invoke("GetCertPrintNumberMinValueList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber,
                        nCount});
            // Invoke returns the return value first and then each out parameter in declaration
            // order, so index 1 holds strErrMsg. If Invoke throws on a SOAP fault or a transport
            // error, neither line runs: the caller gets the exception and strErrMsg is never
            // assigned.
            strErrMsg = ((string)(results[1]));
            // The serializer has already built a string array from the response element, and the
            // cast only retypes the boxed object.
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public void GetCertPrintNumberMinValueListAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount) {
            // Passes a null userState, so these calls carry no token that CancelAsync could match.
            this.GetCertPrintNumberMinValueListAsync(strUserID, strLoginInfo, strCertTypeIdentifier, IsCertPrintNumber, nCount, null);
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValueListAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount, object userState) {
            // The delegate is created on the first async call and kept in the field, so later
            // calls reuse it. The check-then-assign is not synchronized between threads.
            if ((this.GetCertPrintNumberMinValueListOperationCompleted == null)) {
                this.GetCertPrintNumberMinValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValueListOperationCompleted);
            }
            // Returns at once without waiting for the reply. The async path reads its metadata
            // through the synchronous method of the same name, so it depends on
            // GetCertPrintNumberMinValueList keeping its attribute and signature. The completion
            // callback is posted through the synchronization context captured when this call was
            // made.
            this.InvokeAsync("GetCertPrintNumberMinValueList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber,
                        nCount}, this.GetCertPrintNumberMinValueListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion into GetCertPrintNumberMinValueListCompleted and does
        /// nothing when that event has no subscribers.
        /// </summary>
        private void OnGetCertPrintNumberMinValueListOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberMinValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintNumberMinValueListCompleted(this, new GetCertPrintNumberMinValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValue2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCertPrintNumberMinValue2(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the two identification strings are sent, so the request wrapper element holds
            // exactly two child elements.
            object[] results = this.Invoke("GetCertPrintNumberMinValue2", new object[] {
                        strUserID,
                        strLoginInfo});
            // Same reply layout as the other operations: the string result is at index 0 and the
            // error text at index 1.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValue2Async(string strUserID, string strLoginInfo) {
            // Convenience overload that passes a null userState.
            this.GetCertPrintNumberMinValue2Async(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValue2Async(string strUserID, string strLoginInfo, object userState) {
            // The callback is created once per instance and reused by every later call to this
            // operation.
            if ((this.GetCertPrintNumberMinValue2OperationCompleted == null)) {
                this.GetCertPrintNumberMinValue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValue2OperationCompleted);
            }
            // The operation name here must stay identical to the synchronous method's name,
            // because the SOAP action and parameter names are taken from that method.
            this.InvokeAsync("GetCertPrintNumberMinValue2", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetCertPrintNumberMinValue2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertPrintNumberMinValue2Completed on the captured context, and only when a
        /// handler is attached.
        /// </summary>
        private void OnGetCertPrintNumberMinValue2OperationCompleted(object arg) {
            if ((this.GetCertPrintNumberMinValue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintNumberMinValue2Completed(this, new GetCertPrintNumberMinValue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCertPrintNumberIsValid", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestCertPrintNumberIsValid(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut, out string strErrMsg) {
            // IsBlankOut is serialized as an XML boolean element next to the print number string,
            // in declaration order.
            object[] results = this.Invoke("TestCertPrintNumberIsValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertPrintNumber,
                        IsBlankOut});
            // strErrMsg comes from index 1 whether the server reports the number as valid or not.
            strErrMsg = ((string)(results[1]));
            // Unboxes the deserialized boolean. The cast requires index 0 to hold a bool, so a
            // change to the return type here must match the server's reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TestCertPrintNumberIsValidAsync(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut) {
            // Forwards with a null userState.
            this.TestCertPrintNumberIsValidAsync(strUserID, strLoginInfo, strCertPrintNumber, IsBlankOut, null);
        }
        
        /// <remarks/>
        public void TestCertPrintNumberIsValidAsync(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut, object userState) {
            // The delegate is cached lazily so repeated validity checks share one callback.
            if ((this.TestCertPrintNumberIsValidOperationCompleted == null)) {
                this.TestCertPrintNumberIsValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCertPrintNumberIsValidOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking call, and the
            // completion goes to OnTestCertPrintNumberIsValidOperationCompleted.
            this.InvokeAsync("TestCertPrintNumberIsValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertPrintNumber,
                        IsBlankOut}, this.TestCertPrintNumberIsValidOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event args receive the raw result array, and the boolean is read from it
        /// there.
        /// </summary>
        private void OnTestCertPrintNumberIsValidOperationCompleted(object arg) {
            if ((this.TestCertPrintNumberIsValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCertPrintNumberIsValidCompleted(this, new TestCertPrintNumberIsValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportCertPrintNumberApplyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportCertPrintNumberApplyDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // The reply element is declared as base64Binary by the return attribute above, so the
            // serializer decodes its text into bytes before Invoke returns.
            object[] results = this.Invoke("ExportCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The error text is independent of the byte result and can be set even when bytes come
            // back.
            strErrMsg = ((string)(results[1]));
            // The bytes are the decoded base64 payload: for example, the element text "AQID"
            // yields the array {1, 2, 3}. This code does not interpret the bytes further.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ExportCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards with a null userState.
            this.ExportCertPrintNumberApplyDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void ExportCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // The callback is lazily created and then reused for every export request on this
            // instance.
            if ((this.ExportCertPrintNumberApplyDataSetOperationCompleted == null)) {
                this.ExportCertPrintNumberApplyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportCertPrintNumberApplyDataSetOperationCompleted);
            }
            // Both identification strings go out as wrapped elements, the same as in the blocking
            // export call.
            this.InvokeAsync("ExportCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.ExportCertPrintNumberApplyDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the decoded byte payload through the result array into
        /// ExportCertPrintNumberApplyDataSetCompleted.
        /// </summary>
        private void OnExportCertPrintNumberApplyDataSetOperationCompleted(object arg) {
            if ((this.ExportCertPrintNumberApplyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportCertPrintNumberApplyDataSetCompleted(this, new ExportCertPrintNumberApplyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendPrintNumberApply", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendPrintNumberApply(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount, out string strErrMsg) {
            // strCertTypeID, nType and nApplyCount follow the credentials in signature order. The
            // two ints are written as XML integer elements, so the server sees exactly the values
            // given, with no range check here.
            object[] results = this.Invoke("AppendPrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nApplyCount});
            // The bool result and this message arrive together, and the caller decides which one
            // to act on.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AppendPrintNumberApplyAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount) {
            // Forwards with a null userState.
            this.AppendPrintNumberApplyAsync(strUserID, strLoginInfo, strCertTypeID, nType, nApplyCount, null);
        }
        
        /// <remarks/>
        public void AppendPrintNumberApplyAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount, object userState) {
            // The completion callback for adding an application is created once and kept.
            if ((this.AppendPrintNumberApplyOperationCompleted == null)) {
                this.AppendPrintNumberApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendPrintNumberApplyOperationCompleted);
            }
            // The argument array mirrors the blocking call's order, and a mismatch would shift
            // values into the wrong elements.
            this.InvokeAsync("AppendPrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nApplyCount}, this.AppendPrintNumberApplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AppendPrintNumberApplyCompleted only when a handler exists.
        /// </summary>
        private void OnAppendPrintNumberApplyOperationCompleted(object arg) {
            if ((this.AppendPrintNumberApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendPrintNumberApplyCompleted(this, new AppendPrintNumberApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeletePrintNumberApply", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePrintNumberApply(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // strID identifies the application to remove and is sent as a plain string element
            // after the credentials.
            object[] results = this.Invoke("DeletePrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // Index 1 is the out parameter. If the server returns no message element, the cast
            // leaves strErrMsg null.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeletePrintNumberApplyAsync(string strUserID, string strLoginInfo, string strID) {
            // Forwards with a null userState.
            this.DeletePrintNumberApplyAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void DeletePrintNumberApplyAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // The delete callback is created lazily and reused.
            if ((this.DeletePrintNumberApplyOperationCompleted == null)) {
                this.DeletePrintNumberApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrintNumberApplyOperationCompleted);
            }
            // Sends the three strings in signature order.
            this.InvokeAsync("DeletePrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeletePrintNumberApplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the delete result to DeletePrintNumberApplyCompleted subscribers.
        /// </summary>
        private void OnDeletePrintNumberApplyOperationCompleted(object arg) {
            if ((this.DeletePrintNumberApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePrintNumberApplyCompleted(this, new DeletePrintNumberApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdatePrintNumberApplyAuditingStatus", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrintNumberApplyAuditingStatus(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, out string strErrMsg) {
            // The nine values must stay in the same order as the method's parameters, because each
            // position is serialized under the parameter name at that index. Swapping nApplyCount
            // and nAuditStatus here would send each value under the other's element.
            object[] results = this.Invoke("UpdatePrintNumberApplyAuditingStatus", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        nType,
                        nApplyCount,
                        nAuditStatus,
                        nManageDepNum,
                        strCertTypeID,
                        strMark});
            // The reply layout matches the other operations: the success flag at index 0 and the
            // message at index 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatusAsync(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark) {
            // Forwards all nine arguments with a null userState.
            this.UpdatePrintNumberApplyAuditingStatusAsync(strUserID, strLoginInfo, strID, nType, nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatusAsync(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, object userState) {
            // The callback for the audit update is cached in its own field, separate from the
            // variant ending in 1.
            if ((this.UpdatePrintNumberApplyAuditingStatusOperationCompleted == null)) {
                this.UpdatePrintNumberApplyAuditingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrintNumberApplyAuditingStatusOperationCompleted);
            }
            // The operation name selects this method's SOAP action, and the argument order must
            // match the signature.
            this.InvokeAsync("UpdatePrintNumberApplyAuditingStatus", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        nType,
                        nApplyCount,
                        nAuditStatus,
                        nManageDepNum,
                        strCertTypeID,
                        strMark}, this.UpdatePrintNumberApplyAuditingStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdatePrintNumberApplyAuditingStatusCompleted on the captured context when
        /// subscribed.
        /// </summary>
        private void OnUpdatePrintNumberApplyAuditingStatusOperationCompleted(object arg) {
            if ((this.UpdatePrintNumberApplyAuditingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePrintNumberApplyAuditingStatusCompleted(this, new UpdatePrintNumberApplyAuditingStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdatePrintNumberApplyAuditingStatus1", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrintNumberApplyAuditingStatus1(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, out string strErrMsg) {
            // The parameters are identical to UpdatePrintNumberApplyAuditingStatus, but the name
            // and SOAP action end in 1, so the server receives a different operation.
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
            // Unpacks the reply the same way as its sibling: the message at index 1 and the flag
            // at index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatus1Async(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark) {
            // Forwards with a null userState.
            this.UpdatePrintNumberApplyAuditingStatus1Async(strUserID, strLoginInfo, strID, nType, nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatus1Async(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, object userState) {
            // This variant keeps its own callback field, so completions of the two update variants
            // never share a handler.
            if ((this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted == null)) {
                this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrintNumberApplyAuditingStatus1OperationCompleted);
            }
            // The name string decides which of the two update operations runs, so it has to stay
            // in step with this method's own name.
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
        /// Raises UpdatePrintNumberApplyAuditingStatus1Completed, which is separate from the non-1
        /// event.
        /// </summary>
        private void OnUpdatePrintNumberApplyAuditingStatus1OperationCompleted(object arg) {
            if ((this.UpdatePrintNumberApplyAuditingStatus1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePrintNumberApplyAuditingStatus1Completed(this, new UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Hides the base method and only delegates to it. The base cancels the pending async
            // call that was started with the same userState object.
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Returns true only for an absolute URL on localhost whose port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // A null or empty URL returns false before any parsing, so no exception comes from
                // these inputs.
                return false;
            }
            // The Uri constructor throws UriFormatException for strings that are not absolute
            // URIs, such as a relative path like "service.asmx", and that exception reaches the
            // caller.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
