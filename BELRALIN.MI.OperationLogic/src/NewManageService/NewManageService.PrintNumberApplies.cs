/*
 * Wraps a remote SOAP service's print-number and certificate-form operations as methods of a
 * client proxy. Each operation has three parts. A blocking method packs its arguments into an
 * object array, calls Invoke and unpacks the reply array. Two Async overloads start the same call
 * through InvokeAsync. A private handler turns the raw completion into a typed event. In every
 * reply array the return value sits at index 0, followed by out and ref values in signature order;
 * each operation's completion delegate field is shared by all its async calls and created on first
 * use.
 */
#pragma warning disable 1591

namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SOAPAction and the request and response namespaces must match the service contract
        /// exactly. Literal use with Wrapped style serializes the arguments as child elements of
        /// one wrapper element named after the operation. The base64Binary data type makes the
        /// returned bytes travel as base64 text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertAndCorpPrintDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertAndCorpPrintDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert, out string strErrMsg) {
            // Invoke blocks until the reply arrives. The argument array must list values in the
            // same order as the method parameters, because the serializer maps them by position. A
            // SOAP fault from the server surfaces as an exception, so strErrMsg is left unassigned
            // on that path.
            object[] results = this.Invoke("GetCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        IsNewCert});
            // The reply holds the return value first and out values after it, so the server's
            // error message is at index 1; a null string is passed through unchanged.
            strErrMsg = ((string)(results[1]));
            // The base64 text arrives already decoded into bytes; this method does not interpret
            // their content.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so the completion event cannot tell overlapping
        /// calls of this operation apart by UserState.
        /// </summary>
        public void GetCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert) {
            this.GetCertAndCorpPrintDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, IsNewCert, null);
        }
        
        public void GetCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert, object userState) {
            // The completion delegate is built once and cached in the field; later async calls
            // reuse it instead of allocating a new one.
            if ((this.GetCertAndCorpPrintDetailsDataSetOperationCompleted == null)) {
                this.GetCertAndCorpPrintDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAndCorpPrintDetailsDataSetOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the cached delegate
            // is posted through the synchronization context captured by this call, so a UI caller
            // receives the event on its own thread.
            this.InvokeAsync("GetCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        IsNewCert}, this.GetCertAndCorpPrintDetailsDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted completion callback. With no subscriber to the event, the result, any
        /// error and the cancellation flag are dropped without notice.
        /// </summary>
        private void OnGetCertAndCorpPrintDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetCertAndCorpPrintDetailsDataSetCompleted != null)) {
                // The cast relies on this handler being reached only through the InvokeAsync call
                // above, which passes an InvokeCompletedEventArgs as its argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged; turning the raw
                // results array into typed values is left to the event-args class.
                this.GetCertAndCorpPrintDetailsDataSetCompleted(this, new GetCertAndCorpPrintDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both form buffers are out parameters mapped to base64Binary elements, so the reply
        /// carries three out values after the boolean result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpAndCertFormManageDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCorpAndCertFormManageDetails(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] CorpFormBuf, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] CertFormBuf, out string strErrMsg) {
            // Only the five input strings are sent; out parameters are not part of the request.
            object[] results = this.Invoke("GetCorpAndCertFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpFormID,
                        strCertFormID});
            // Out values follow the result in signature order: index 1 is the corporation form
            // buffer, index 2 the certificate form buffer and index 3 the error message.
            // Reordering the out parameters would swap which buffer each index fills.
            CorpFormBuf = ((byte[])(results[1]));
            CertFormBuf = ((byte[])(results[2]));
            strErrMsg = ((string)(results[3]));
            // The boolean result is read last but always sits at index 0.
            return ((bool)(results[0]));
        }
        
        public void GetCorpAndCertFormManageDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID) {
            // Passes a null user state to the full overload.
            this.GetCorpAndCertFormManageDetailsAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpFormID, strCertFormID, null);
        }
        
        public void GetCorpAndCertFormManageDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID, object userState) {
            // Lazily creates the shared completion delegate for this operation, as the other async
            // starters do for theirs.
            if ((this.GetCorpAndCertFormManageDetailsOperationCompleted == null)) {
                this.GetCorpAndCertFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpAndCertFormManageDetailsOperationCompleted);
            }
            // Only the five inputs go to InvokeAsync. The two buffers and the message reach the
            // caller only through the completion event's results.
            this.InvokeAsync("GetCorpAndCertFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpFormID,
                        strCertFormID}, this.GetCorpAndCertFormManageDetailsOperationCompleted, userState);
        }
        
        private void OnGetCorpAndCertFormManageDetailsOperationCompleted(object arg) {
            // Without a subscriber, the completed call, including any error, is ignored.
            if ((this.GetCorpAndCertFormManageDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results through, so reading the two buffers out of them is up to
                // the event-args class.
                this.GetCorpAndCertFormManageDetailsCompleted(this, new GetCorpAndCertFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A paged query. The page index, record count and page count are ref parameters: their
        /// current values go out with the request and are overwritten by the values in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberApplyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintNumberApplyDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // All seven values are sent, including the three ref integers as the caller holds
            // them. Suppose the caller passes nPageIndex = 3 and the reply is {bytes, 2, 45, 3,
            // msg}. Then nPageIndex becomes 2, nRecordSetCount 45 and nPageCount 3.
            object[] results = this.Invoke("GetCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The ref values come back at indexes 1 to 3 in the order they appear in the
            // signature, and the error message follows at index 4.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            // The page's data arrives as one decoded byte array at index 0.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The async form takes the paging values by value, because a later completion cannot write
        /// back into the caller's variables. The updated index and counts have to be taken from the
        /// completion event's results.
        /// </summary>
        public void GetCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCertPrintNumberApplyDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void GetCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // Creates the cached completion delegate on first use and reuses it afterwards.
            if ((this.GetCertPrintNumberApplyDataSetOperationCompleted == null)) {
                this.GetCertPrintNumberApplyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberApplyDataSetOperationCompleted);
            }
            // Sends the same seven values as the blocking call, in the same order; nPageSize is
            // never returned, so only the three counters can change on the way back.
            this.InvokeAsync("GetCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertPrintNumberApplyDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertPrintNumberApplyDataSetOperationCompleted(object arg) {
            // An unsubscribed event means the page result is discarded.
            if ((this.GetCertPrintNumberApplyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, with the byte payload and the three paging values, is
                // passed on untouched.
                this.GetCertPrintNumberApplyDataSetCompleted(this, new GetCertPrintNumberApplyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the same paging contract as GetCertPrintNumberApplyDataSet but calls a different
        /// server operation. The two differ only in the operation name and their completion
        /// members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberAuditingDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintNumberAuditingDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The ref integers are sent as the caller holds them and are replaced below from the
            // reply.
            object[] results = this.Invoke("GetCertPrintNumberAuditingDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Indexes 1 to 3 overwrite the caller's page index, record count and page count; index
            // 4 is the error message.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertPrintNumberAuditingDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Forwards with a null user state.
            this.GetCertPrintNumberAuditingDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void GetCertPrintNumberAuditingDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The cached delegate is shared by every async call of this operation.
            if ((this.GetCertPrintNumberAuditingDataSetOperationCompleted == null)) {
                this.GetCertPrintNumberAuditingDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberAuditingDataSetOperationCompleted);
            }
            // The paging values sent here are snapshots; nothing writes them back to the caller's
            // variables on completion.
            this.InvokeAsync("GetCertPrintNumberAuditingDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertPrintNumberAuditingDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertPrintNumberAuditingDataSetOperationCompleted(object arg) {
            // The completion is raised only when a handler is attached.
            if ((this.GetCertPrintNumberAuditingDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go out unparsed, leaving the unpacking of the paging values to the
                // event-args class.
                this.GetCertPrintNumberAuditingDataSetCompleted(this, new GetCertPrintNumberAuditingDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string rather than a number, so any ordering or arithmetic on the value is
        /// left to the caller. IsCertPrintNumber is sent as a plain flag beside the identifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValue", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCertPrintNumberMinValue(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, out string strErrMsg) {
            // Sends four values in signature order: user, login, type identifier and flag.
            object[] results = this.Invoke("GetCertPrintNumberMinValue", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber});
            // Index 1 carries the error message and index 0 the string result.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetCertPrintNumberMinValueAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber) {
            // Forwards with a null user state.
            this.GetCertPrintNumberMinValueAsync(strUserID, strLoginInfo, strCertTypeIdentifier, IsCertPrintNumber, null);
        }
        
        public void GetCertPrintNumberMinValueAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, object userState) {
            // Creates the shared completion delegate once.
            if ((this.GetCertPrintNumberMinValueOperationCompleted == null)) {
                this.GetCertPrintNumberMinValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValueOperationCompleted);
            }
            // The result string comes back only through the completion event.
            this.InvokeAsync("GetCertPrintNumberMinValue", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber}, this.GetCertPrintNumberMinValueOperationCompleted, userState);
        }
        
        private void OnGetCertPrintNumberMinValueOperationCompleted(object arg) {
            // Without a subscriber, the returned value is dropped.
            if ((this.GetCertPrintNumberMinValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, error, cancel flag and user state in this operation's own
                // event-args type.
                this.GetCertPrintNumberMinValueCompleted(this, new GetCertPrintNumberMinValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A list variant of the call above. nCount goes to the server as an extra argument, and
        /// the reply is a string array whose length is read as returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValueList", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCertPrintNumberMinValueList(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount, out string strErrMsg) {
            // nCount is sent as given; this method does not check it against zero or negative
            // values.
            object[] results = this.Invoke("GetCertPrintNumberMinValueList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber,
                        nCount});
            // The string array is taken from index 0 after the error message is read from index 1.
            strErrMsg = ((string)(results[1]));
            return ((string[])(results[0]));
        }
        
        public void GetCertPrintNumberMinValueListAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount) {
            // Forwards with a null user state.
            this.GetCertPrintNumberMinValueListAsync(strUserID, strLoginInfo, strCertTypeIdentifier, IsCertPrintNumber, nCount, null);
        }
        
        public void GetCertPrintNumberMinValueListAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount, object userState) {
            // Creates the completion delegate once and keeps it in its field.
            if ((this.GetCertPrintNumberMinValueListOperationCompleted == null)) {
                this.GetCertPrintNumberMinValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValueListOperationCompleted);
            }
            // Sends the same five values as the blocking call, in the same order.
            this.InvokeAsync("GetCertPrintNumberMinValueList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber,
                        nCount}, this.GetCertPrintNumberMinValueListOperationCompleted, userState);
        }
        
        private void OnGetCertPrintNumberMinValueListOperationCompleted(object arg) {
            // Skips the event when no handler is attached.
            if ((this.GetCertPrintNumberMinValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array result stays inside the raw results until the event-args class reads
                // it.
                this.GetCertPrintNumberMinValueListCompleted(this, new GetCertPrintNumberMinValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the user and login strings. Unlike GetCertPrintNumberMinValue, it carries no
        /// type identifier and no flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValue2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCertPrintNumberMinValue2(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Two arguments go out, and the reply still holds the string result and the message.
            object[] results = this.Invoke("GetCertPrintNumberMinValue2", new object[] {
                        strUserID,
                        strLoginInfo});
            // The message is at index 1 and the string result at index 0.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetCertPrintNumberMinValue2Async(string strUserID, string strLoginInfo) {
            // Forwards with a null user state.
            this.GetCertPrintNumberMinValue2Async(strUserID, strLoginInfo, null);
        }
        
        public void GetCertPrintNumberMinValue2Async(string strUserID, string strLoginInfo, object userState) {
            // Creates the shared completion delegate on first use.
            if ((this.GetCertPrintNumberMinValue2OperationCompleted == null)) {
                this.GetCertPrintNumberMinValue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValue2OperationCompleted);
            }
            // Only the two login values reach the server here as well.
            this.InvokeAsync("GetCertPrintNumberMinValue2", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetCertPrintNumberMinValue2OperationCompleted, userState);
        }
        
        private void OnGetCertPrintNumberMinValue2OperationCompleted(object arg) {
            // No subscriber means no notification.
            if ((this.GetCertPrintNumberMinValue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data through in this operation's own event-args type.
                this.GetCertPrintNumberMinValue2Completed(this, new GetCertPrintNumberMinValue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Checks one print number. The boolean result and strErrMsg arrive as separate reply
        /// values, so a false result can come with a message explaining it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCertPrintNumberIsValid", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestCertPrintNumberIsValid(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut, out string strErrMsg) {
            // The number and the IsBlankOut flag are sent after the two login strings.
            object[] results = this.Invoke("TestCertPrintNumberIsValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertPrintNumber,
                        IsBlankOut});
            // Index 1 is the message; the boolean result is unboxed from index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void TestCertPrintNumberIsValidAsync(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut) {
            // Forwards with a null user state.
            this.TestCertPrintNumberIsValidAsync(strUserID, strLoginInfo, strCertPrintNumber, IsBlankOut, null);
        }
        
        public void TestCertPrintNumberIsValidAsync(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut, object userState) {
            // The completion delegate is created once and reused.
            if ((this.TestCertPrintNumberIsValidOperationCompleted == null)) {
                this.TestCertPrintNumberIsValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCertPrintNumberIsValidOperationCompleted);
            }
            // The boolean result reaches the caller only through the completion event.
            this.InvokeAsync("TestCertPrintNumberIsValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertPrintNumber,
                        IsBlankOut}, this.TestCertPrintNumberIsValidOperationCompleted, userState);
        }
        
        private void OnTestCertPrintNumberIsValidOperationCompleted(object arg) {
            // Without a handler, the check's outcome is lost.
            if ((this.TestCertPrintNumberIsValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results so the event-args class can read the boolean.
                this.TestCertPrintNumberIsValidCompleted(this, new TestCertPrintNumberIsValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no filter and no paging values, and returns the whole export as one base64 byte
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportCertPrintNumberApplyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportCertPrintNumberApplyDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the user and login strings are sent.
            object[] results = this.Invoke("ExportCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The message at index 1 is read before the byte payload at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ExportCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards with a null user state.
            this.ExportCertPrintNumberApplyDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        public void ExportCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Creates the shared completion delegate once.
            if ((this.ExportCertPrintNumberApplyDataSetOperationCompleted == null)) {
                this.ExportCertPrintNumberApplyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportCertPrintNumberApplyDataSetOperationCompleted);
            }
            // The exported bytes arrive only through the completion event.
            this.InvokeAsync("ExportCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.ExportCertPrintNumberApplyDataSetOperationCompleted, userState);
        }
        
        private void OnExportCertPrintNumberApplyDataSetOperationCompleted(object arg) {
            // The export result is dropped when nothing is subscribed.
            if ((this.ExportCertPrintNumberApplyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array, which holds the bytes at index 0, through unchanged.
                this.ExportCertPrintNumberApplyDataSetCompleted(this, new ExportCertPrintNumberApplyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an application. nType and nApplyCount pass through as plain integers with no range
        /// check on this side, so zero or negative counts reach the server as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendPrintNumberApply", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendPrintNumberApply(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount, out string strErrMsg) {
            // Sends five values in signature order: user, login, type ID, type and count.
            object[] results = this.Invoke("AppendPrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nApplyCount});
            // The success flag is at index 0 and the message at index 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void AppendPrintNumberApplyAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount) {
            // Forwards with a null user state.
            this.AppendPrintNumberApplyAsync(strUserID, strLoginInfo, strCertTypeID, nType, nApplyCount, null);
        }
        
        public void AppendPrintNumberApplyAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount, object userState) {
            // Creates the completion delegate once for every later append call.
            if ((this.AppendPrintNumberApplyOperationCompleted == null)) {
                this.AppendPrintNumberApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendPrintNumberApplyOperationCompleted);
            }
            // The success flag comes back only through the completion event.
            this.InvokeAsync("AppendPrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nApplyCount}, this.AppendPrintNumberApplyOperationCompleted, userState);
        }
        
        private void OnAppendPrintNumberApplyOperationCompleted(object arg) {
            // The append outcome is ignored when no handler is attached.
            if ((this.AppendPrintNumberApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in this operation's own event-args type.
                this.AppendPrintNumberApplyCompleted(this, new AppendPrintNumberApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes the entry named by strID. The result is the server's boolean, and any failure
        /// details come back in strErrMsg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeletePrintNumberApply", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePrintNumberApply(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // strID is sent as the caller gives it; this method does not check it for null or
            // empty strings.
            object[] results = this.Invoke("DeletePrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // Reads the message from index 1 before returning the flag from index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeletePrintNumberApplyAsync(string strUserID, string strLoginInfo, string strID) {
            // Forwards with a null user state.
            this.DeletePrintNumberApplyAsync(strUserID, strLoginInfo, strID, null);
        }
        
        public void DeletePrintNumberApplyAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // Creates the shared completion delegate on first use.
            if ((this.DeletePrintNumberApplyOperationCompleted == null)) {
                this.DeletePrintNumberApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrintNumberApplyOperationCompleted);
            }
            // Sends the same three values as the blocking form.
            this.InvokeAsync("DeletePrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeletePrintNumberApplyOperationCompleted, userState);
        }
        
        private void OnDeletePrintNumberApplyOperationCompleted(object arg) {
            // No subscriber means the delete result goes unseen.
            if ((this.DeletePrintNumberApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data through unchanged.
                this.DeletePrintNumberApplyCompleted(this, new DeletePrintNumberApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request with the most arguments among these operations: nine values go out, and only
        /// the boolean and the error message come back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdatePrintNumberApplyAuditingStatus", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrintNumberApplyAuditingStatus(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, out string strErrMsg) {
            // After the two login strings, the values must stay in signature order: strID, nType,
            // nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark. Swapping two
            // integers here would still serialize without error but would send each value as the
            // wrong parameter.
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
            // However many inputs there are, the reply holds only the flag at index 0 and the
            // message at index 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void UpdatePrintNumberApplyAuditingStatusAsync(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark) {
            // Forwards all nine values with a null user state.
            this.UpdatePrintNumberApplyAuditingStatusAsync(strUserID, strLoginInfo, strID, nType, nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark, null);
        }
        
        public void UpdatePrintNumberApplyAuditingStatusAsync(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, object userState) {
            // Creates the completion delegate once and caches it.
            if ((this.UpdatePrintNumberApplyAuditingStatusOperationCompleted == null)) {
                this.UpdatePrintNumberApplyAuditingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrintNumberApplyAuditingStatusOperationCompleted);
            }
            // Uses the same nine-value order as the blocking call; keep the two lists in step when
            // changing either one.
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
        
        private void OnUpdatePrintNumberApplyAuditingStatusOperationCompleted(object arg) {
            // The status update's outcome is dropped if nothing is subscribed.
            if ((this.UpdatePrintNumberApplyAuditingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and user state in this operation's own
                // event-args type.
                this.UpdatePrintNumberApplyAuditingStatusCompleted(this, new UpdatePrintNumberApplyAuditingStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
