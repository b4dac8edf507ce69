/*
 * Wraps a set of remote SOAP operations on print-number records. Each operation gets a blocking
 * method and a pair of Async overloads. The blocking method calls Invoke and unpacks the returned
 * object array into its return value and its ref/out parameters. The Async overloads call
 * InvokeAsync with a callback delegate that is cached in a field, and that callback turns the
 * untyped completion arguments into the operation's own typed event. Every operation follows the
 * same shape, so a new one should copy it in full: the signature attribute, the argument order,
 * the result indexes, the cached delegate and the event raiser.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;
namespace CertificateManage.CertificateService {
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetZHCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Convenience overload that passes a null userState. The userState value is handed
            // back in the completed event's UserState, so callers with overlapping requests should
            // use the other overload and supply their own token.
            this.GetZHCertPrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZHCertPrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The callback delegate is built on the first async call and stored in the field, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.GetZHCertPrintNumberDataSetOperationCompleted == null)) {
                this.GetZHCertPrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZHCertPrintNumberDataSetOperationCompleted);
            }
            // The array order must match the remote operation's parameter order, because the
            // values are serialized positionally. Unlike the blocking paging methods, the page
            // index and counts are passed by value here; any updated values reach the caller only
            // through the completed event's results.
            this.InvokeAsync("GetZHCertPrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetZHCertPrintNumberDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. The argument is cast to InvokeCompletedEventArgs and its
        /// Results, Error, Cancelled and UserState are copied into the typed event arguments, so a
        /// handler must check Error and Cancelled before reading results.
        /// </summary>
        private void OnGetZHCertPrintNumberDataSetOperationCompleted(object arg) {
            // With no handler attached, the finished call's results and any error are silently
            // discarded.
            if ((this.GetZHCertPrintNumberDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZHCertPrintNumberDataSetCompleted(this, new GetZHCertPrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendZHPrintNumber", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendZHPrintNumber(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nMinX, int nnMaxX, out string strErrMsg) {
            // Invoke blocks until the response arrives or throws. The returned array holds the
            // operation's return value at index 0, followed by each out parameter in declared
            // order. The range bounds nMinX and nnMaxX are sent unchecked, so a minimum above the
            // maximum is not caught here.
            object[] results = this.Invoke("AppendZHPrintNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nMinX,
                        nnMaxX});
            // Index 1 is the out error message and index 0 is the success flag. If the service
            // returns a SOAP fault, Invoke throws before these lines run, so strErrMsg stays
            // unassigned for the caller only in that exception path.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AppendZHPrintNumberAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nMinX, int nnMaxX) {
            // Passes a null userState; see the longer overload for how completion is reported.
            this.AppendZHPrintNumberAsync(strUserID, strLoginInfo, strCertTypeID, nType, nMinX, nnMaxX, null);
        }
        
        /// <remarks/>
        public void AppendZHPrintNumberAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nMinX, int nnMaxX, object userState) {
            // Same lazy, cached delegate pattern as the other operations, but kept in a separate
            // field so each operation raises its own event.
            if ((this.AppendZHPrintNumberOperationCompleted == null)) {
                this.AppendZHPrintNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendZHPrintNumberOperationCompleted);
            }
            // Uses the same six arguments in the same order as the blocking AppendZHPrintNumber,
            // so both paths send identical requests.
            this.InvokeAsync("AppendZHPrintNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nMinX,
                        nnMaxX}, this.AppendZHPrintNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the append result to AppendZHPrintNumberCompleted. Handlers read the bool and
        /// message from the typed arguments rather than from out parameters.
        /// </summary>
        private void OnAppendZHPrintNumberOperationCompleted(object arg) {
            if ((this.AppendZHPrintNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppendZHPrintNumberCompleted(this, new AppendZHPrintNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteZHPrintNumber", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteZHPrintNumber(string strUserID, string strLoginInfo, string strLists, out string strErrMsg) {
            // strLists is sent as a single string, so any list formatting is the caller's
            // responsibility; it is not split or validated here.
            object[] results = this.Invoke("DeleteZHPrintNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strLists});
            // Same result layout as the append call: the flag is at index 0 and the message at
            // index 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteZHPrintNumberAsync(string strUserID, string strLoginInfo, string strLists) {
            this.DeleteZHPrintNumberAsync(strUserID, strLoginInfo, strLists, null);
        }
        
        /// <remarks/>
        public void DeleteZHPrintNumberAsync(string strUserID, string strLoginInfo, string strLists, object userState) {
            // The delegate is created once and reused for every later DeleteZHPrintNumberAsync
            // call on this instance.
            if ((this.DeleteZHPrintNumberOperationCompleted == null)) {
                this.DeleteZHPrintNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZHPrintNumberOperationCompleted);
            }
            // Unlike the blocking call, this returns immediately. The delete outcome is known only
            // once DeleteZHPrintNumberCompleted fires.
            this.InvokeAsync("DeleteZHPrintNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strLists}, this.DeleteZHPrintNumberOperationCompleted, userState);
        }
        
        private void OnDeleteZHPrintNumberOperationCompleted(object arg) {
            // Raised only when subscribed; Error carries any fault that the blocking version would
            // have thrown.
            if ((this.DeleteZHPrintNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZHPrintNumberCompleted(this, new DeleteZHPrintNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBlankOutCertPrintNumberDataSet2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBlankOutCertPrintNumberDataSet2(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The three paging values go out as request arguments and come back as response
            // values, which is why they are declared ref.
            object[] results = this.Invoke("GetBlankOutCertPrintNumberDataSet2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The ref paging values are overwritten from the response. For example, a call made
            // with nPageIndex 3 leaves nPageIndex holding whatever the service returned at
            // results[1], with the record and page counts at results[2] and [3], the message at
            // [4], and the data bytes at [0].
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            // The return attribute declares the element as base64Binary, so the XML serializer has
            // already decoded it into raw bytes. Any further format of those bytes is up to the
            // caller.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBlankOutCertPrintNumberDataSet2Async(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Passes a null userState through to the full overload.
            this.GetBlankOutCertPrintNumberDataSet2Async(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetBlankOutCertPrintNumberDataSet2Async(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // Lazily creates the cached completion delegate for this operation.
            if ((this.GetBlankOutCertPrintNumberDataSet2OperationCompleted == null)) {
                this.GetBlankOutCertPrintNumberDataSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBlankOutCertPrintNumberDataSet2OperationCompleted);
            }
            // The page index and counts are sent by value; the values the service returns appear
            // only in the completed event's results.
            this.InvokeAsync("GetBlankOutCertPrintNumberDataSet2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetBlankOutCertPrintNumberDataSet2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetBlankOutCertPrintNumberDataSet2CompletedEventArgs, which
        /// exposes the byte array and the paging outputs.
        /// </summary>
        private void OnGetBlankOutCertPrintNumberDataSet2OperationCompleted(object arg) {
            if ((this.GetBlankOutCertPrintNumberDataSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBlankOutCertPrintNumberDataSet2Completed(this, new GetBlankOutCertPrintNumberDataSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BlankOutCertPrintNumber", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BlankOutCertPrintNumber(string strUserID, string strLoginInfo, string strPrintNumberList, bool IsBlankOut, out string strErrMsg) {
            // IsBlankOut is sent as a flag alongside the list string, so the same remote call
            // serves both settings of that flag.
            object[] results = this.Invoke("BlankOutCertPrintNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strPrintNumberList,
                        IsBlankOut});
            // The flag is at index 0 and the message at index 1, the same layout as the other
            // bool-returning calls.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BlankOutCertPrintNumberAsync(string strUserID, string strLoginInfo, string strPrintNumberList, bool IsBlankOut) {
            // Passes a null userState; completion arrives through
            // BlankOutCertPrintNumberCompleted.
            this.BlankOutCertPrintNumberAsync(strUserID, strLoginInfo, strPrintNumberList, IsBlankOut, null);
        }
        
        /// <remarks/>
        public void BlankOutCertPrintNumberAsync(string strUserID, string strLoginInfo, string strPrintNumberList, bool IsBlankOut, object userState) {
            // Builds the completion delegate on first use and reuses it afterwards.
            if ((this.BlankOutCertPrintNumberOperationCompleted == null)) {
                this.BlankOutCertPrintNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlankOutCertPrintNumberOperationCompleted);
            }
            // The arguments match the blocking BlankOutCertPrintNumber one for one, so switching
            // between the blocking and async paths does not change the request.
            this.InvokeAsync("BlankOutCertPrintNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strPrintNumberList,
                        IsBlankOut}, this.BlankOutCertPrintNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler that is not subscribed before the call finishes never sees the result.
        /// </summary>
        private void OnBlankOutCertPrintNumberOperationCompleted(object arg) {
            if ((this.BlankOutCertPrintNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlankOutCertPrintNumberCompleted(this, new BlankOutCertPrintNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDispensePrintNumberDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDispensePrintNumberDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Follows the same paging contract as GetBlankOutCertPrintNumberDataSet2: the three
            // paging values travel both ways and the data comes back as base64-decoded bytes.
            object[] results = this.Invoke("GetDispensePrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Each ref value is replaced from the response at indexes 1 through 3, and the message
            // is at 4. The caller's original values are lost after the call.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDispensePrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Convenience overload with a null userState.
            this.GetDispensePrintNumberDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetDispensePrintNumberDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The completion delegate is created once per instance for this operation.
            if ((this.GetDispensePrintNumberDataSetOperationCompleted == null)) {
                this.GetDispensePrintNumberDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDispensePrintNumberDataSetOperationCompleted);
            }
            // The paging values are sent by value; the updated values come back only in the event
            // results.
            this.InvokeAsync("GetDispensePrintNumberDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetDispensePrintNumberDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetDispensePrintNumberDataSetCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnGetDispensePrintNumberDataSetOperationCompleted(object arg) {
            if ((this.GetDispensePrintNumberDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDispensePrintNumberDataSetCompleted(this, new GetDispensePrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetPrintNumberList", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPrintNumberList(string strUserID, string strLoginInfo, string strStartPrintNumber, string strEndPrintNumber, out string strErrMsg) {
            // The start and end values are sent as strings exactly as given, with no local
            // parsing, ordering check or empty-string check.
            object[] results = this.Invoke("GetPrintNumberList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStartPrintNumber,
                        strEndPrintNumber});
            // Only the message and the byte payload come back; there are no paging values for this
            // operation.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPrintNumberListAsync(string strUserID, string strLoginInfo, string strStartPrintNumber, string strEndPrintNumber) {
            // Passes a null userState through to the full overload.
            this.GetPrintNumberListAsync(strUserID, strLoginInfo, strStartPrintNumber, strEndPrintNumber, null);
        }
        
        /// <remarks/>
        public void GetPrintNumberListAsync(string strUserID, string strLoginInfo, string strStartPrintNumber, string strEndPrintNumber, object userState) {
            // Lazily creates and caches the completion delegate.
            if ((this.GetPrintNumberListOperationCompleted == null)) {
                this.GetPrintNumberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrintNumberListOperationCompleted);
            }
            // Same argument order as the blocking GetPrintNumberList.
            this.InvokeAsync("GetPrintNumberList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStartPrintNumber,
                        strEndPrintNumber}, this.GetPrintNumberListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetPrintNumberListCompletedEventArgs for the subscribed
        /// handler.
        /// </summary>
        private void OnGetPrintNumberListOperationCompleted(object arg) {
            if ((this.GetPrintNumberListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPrintNumberListCompleted(this, new GetPrintNumberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Hides the base method with new and forwards the call unchanged. userState must be
            // the same object that was passed to an Async overload, so calls made through the
            // null-userState overloads cannot be singled out this way.
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // A null or empty URL is rejected before the Uri constructor runs, which would
                // throw on those inputs.
                return false;
            }
            // A relative or malformed non-empty string makes the Uri constructor throw
            // UriFormatException, so such input escapes this method as an exception rather than
            // returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
