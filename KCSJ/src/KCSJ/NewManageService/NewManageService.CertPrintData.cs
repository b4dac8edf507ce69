/*
 * Client-side SOAP calls for certificate print data. Each remote operation gets a blocking method
 * that packs its inputs into an object array for Invoke and unpacks the returned array into the
 * return value and the out or ref parameters. Two Async overloads start the same call without
 * blocking, and a private handler turns its completion into an operation-specific Completed event.
 * Each Async path lazily creates one SendOrPostCallback, stores it in a per-operation field, and
 * hands it to InvokeAsync. Every blocking method reports a server-side message through strErrMsg,
 * and most return their data as base64-encoded bytes.
 */
namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument becomes the SOAPAction header. Wrapped parameter style puts the
        /// request and response parts inside an element named after the operation in the given
        /// namespaces, and Literal means the XML follows the schema with no SOAP encoding. The
        /// return attribute makes the serializer decode the base64 text in the response into the
        /// byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Invoke looks up this method by the name string to read its SOAP attributes, so the
            // string must stay equal to the method name. The array holds only the in and ref
            // parameters, in declaration order. The current values of the three ref ints are sent,
            // and strErrMsg is not sent because it is out-only.
            object[] results = this.Invoke("GetCertPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Invoke puts the return value at index 0 and then the ref and out values in
            // declaration order: 1 page index, 2 record count, 3 page count, 4 error message. If
            // the caller passed nPageIndex = 3, the variable now holds whatever arrived at index
            // 1. Unboxing a null element to int would throw NullReferenceException.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // A string element that came back null stays null, so callers should not assume
            // strErrMsg is non-null.
            strErrMsg = ((string)(results[4]));
            // The result is the decoded base64 payload and is returned as is; its contents are not
            // checked here.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The ints are taken by value because an asynchronous call cannot
        /// write back to the caller's variables, so updated paging values reach the caller only
        /// through the completed event args.
        /// </summary>
        public void GetCertPrintDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCertPrintDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void GetCertPrintDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The delegate is created on the first asynchronous call and then reused. It always
            // points at the private handler below, so every completion of this operation is routed
            // through that one method.
            if ((this.GetCertPrintDataSetOperationCompleted == null)) {
                this.GetCertPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintDataSetOperationCompleted);
            }
            // InvokeAsync returns at once and sends the same parameter array as the blocking call.
            // userState is carried unchanged into the completion args, which lets a caller tell
            // overlapping requests apart.
            this.InvokeAsync("GetCertPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertPrintDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the callback is posted, in the synchronization context captured when
        /// InvokeAsync started. If nothing subscribed to GetCertPrintDataSetCompleted, the outcome,
        /// including any Error, is dropped without notice.
        /// </summary>
        private void OnGetCertPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintDataSetCompleted != null)) {
                // The cast holds because InvokeAsync always completes this callback with
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as the blocking call's array, so index 0 is the
                // byte payload and 1 to 4 are the paging values and the message. Error and
                // Cancelled are forwarded for the subscriber to check before reading results.
                this.GetCertPrintDataSetCompleted(this, new GetCertPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations. The return value again arrives as
        /// base64 text and is decoded into bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertCopyPrintDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertCopyPrintDataSet(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            // Only the user, login and certificate number strings are sent. strErrMsg is an out
            // value filled from the response.
            object[] results = this.Invoke("GetCertCopyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            // With a single out parameter, index 1 is the message and index 0 the byte payload.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void GetCertCopyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertNum) {
            this.GetCertCopyPrintDataSetAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        public void GetCertCopyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            // Same lazy, one-time creation of the completion delegate, scoped to this operation's
            // field.
            if ((this.GetCertCopyPrintDataSetOperationCompleted == null)) {
                this.GetCertCopyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertCopyPrintDataSetOperationCompleted);
            }
            // Starts the call without blocking. The result is delivered only through
            // GetCertCopyPrintDataSetCompleted.
            this.InvokeAsync("GetCertCopyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertCopyPrintDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completion without a subscriber is ignored. Otherwise the raw invoke args are
        /// rewrapped into this operation's own event args type.
        /// </summary>
        private void OnGetCertCopyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertCopyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertCopyPrintDataSetCompleted(this, new GetCertCopyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsExtendDate travels as an XML boolean inside the wrapper element, next to the four
        /// string inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertModifyPrintDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertModifyPrintDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate, out string strErrMsg) {
            // Six inputs are sent in declaration order, with the bool boxed as the last element.
            // Reordering the method's parameters changes how they are serialized.
            object[] results = this.Invoke("GetCertModifyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertModifyID,
                        IsExtendDate});
            // Index 1 is the message and index 0 the decoded bytes, as in the other single-out
            // operations.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState so callers without correlation needs can use the shorter
        /// form.
        /// </summary>
        public void GetCertModifyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate) {
            this.GetCertModifyPrintDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCertModifyID, IsExtendDate, null);
        }
        
        public void GetCertModifyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate, object userState) {
            // The delegate is built only when the field is still null, so later calls reuse the
            // first instance.
            if ((this.GetCertModifyPrintDataSetOperationCompleted == null)) {
                this.GetCertModifyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyPrintDataSetOperationCompleted);
            }
            // Non-blocking start. The bool and strings are sent exactly as in the blocking
            // version.
            this.InvokeAsync("GetCertModifyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertModifyID,
                        IsExtendDate}, this.GetCertModifyPrintDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertModifyPrintDataSetCompleted only when a handler is attached. Errors
        /// surface through that event's args rather than as exceptions here.
        /// </summary>
        private void OnGetCertModifyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertModifyPrintDataSetCompleted(this, new GetCertModifyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value has no base64 attribute because it is a plain bool, serialized as an
        /// XML boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AddCertCopyCountForm", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCertCopyCountForm(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, out string strErrMsg) {
            // Eight inputs are sent, with the two ints and the bool boxed in the array. The count
            // parameters go as given, and this method does no range check on them.
            object[] results = this.Invoke("AddCertCopyCountForm", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertID,
                        nCounterparts,
                        nCertCopyCount,
                        IsNewCert});
            // The message comes from index 1.
            strErrMsg = ((string)(results[1]));
            // Index 0 is unboxed to bool. A null there would throw instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values with a null userState.
        /// </summary>
        public void AddCertCopyCountFormAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert) {
            this.AddCertCopyCountFormAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCertID, nCounterparts, nCertCopyCount, IsNewCert, null);
        }
        
        public void AddCertCopyCountFormAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, object userState) {
            // Lazily creates the callback for this operation's completions.
            if ((this.AddCertCopyCountFormOperationCompleted == null)) {
                this.AddCertCopyCountFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCertCopyCountFormOperationCompleted);
            }
            // Sends the same eight values asynchronously. The bool outcome is read later from
            // AddCertCopyCountFormCompleted's args.
            this.InvokeAsync("AddCertCopyCountForm", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertID,
                        nCounterparts,
                        nCertCopyCount,
                        IsNewCert}, this.AddCertCopyCountFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the outcome is lost. Callers using the async form must attach the
        /// event before starting the call to see results.
        /// </summary>
        private void OnAddCertCopyCountFormOperationCompleted(object arg) {
            if ((this.AddCertCopyCountFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCertCopyCountFormCompleted(this, new AddCertCopyCountFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern, with a base64 byte return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertificateCopyPrintDetails", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertificateCopyPrintDetails(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            // Sends the three identifying strings. The certificate number is the only lookup input
            // besides the login pair.
            object[] results = this.Invoke("GetCertificateCopyPrintDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            // Message at index 1 and payload at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCertificateCopyPrintDetailsAsync(string strUserID, string strLoginInfo, string strCertNum) {
            this.GetCertificateCopyPrintDetailsAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        public void GetCertificateCopyPrintDetailsAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            // One-time delegate creation for this operation.
            if ((this.GetCertificateCopyPrintDetailsOperationCompleted == null)) {
                this.GetCertificateCopyPrintDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateCopyPrintDetailsOperationCompleted);
            }
            // Non-blocking variant of the call above.
            this.InvokeAsync("GetCertificateCopyPrintDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertificateCopyPrintDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Rewraps the invoke args into GetCertificateCopyPrintDetailsCompletedEventArgs when a
        /// handler exists.
        /// </summary>
        private void OnGetCertificateCopyPrintDetailsOperationCompleted(object arg) {
            if ((this.GetCertificateCopyPrintDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateCopyPrintDetailsCompleted(this, new GetCertificateCopyPrintDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding. The bytes are decoded from base64 in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertAndCorpPrintDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertAndCorpPrintDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert, out string strErrMsg) {
            // Five inputs, with IsNewCert boxed last. strErrMsg is the single out value.
            object[] results = this.Invoke("GetCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        IsNewCert});
            // Index 1 is the message and index 0 the payload.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert) {
            this.GetCertAndCorpPrintDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, IsNewCert, null);
        }
        
        public void GetCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, bool IsNewCert, object userState) {
            // Lazy creation of this operation's completion delegate.
            if ((this.GetCertAndCorpPrintDetailsDataSetOperationCompleted == null)) {
                this.GetCertAndCorpPrintDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAndCorpPrintDetailsDataSetOperationCompleted);
            }
            // Starts the request asynchronously with the same five inputs.
            this.InvokeAsync("GetCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        IsNewCert}, this.GetCertAndCorpPrintDetailsDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only if GetCertAndCorpPrintDetailsDataSetCompleted has a subscriber.
        /// </summary>
        private void OnGetCertAndCorpPrintDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetCertAndCorpPrintDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertAndCorpPrintDetailsDataSetCompleted(this, new GetCertAndCorpPrintDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one list string instead of a single certificate number. This method does not split
        /// or validate it, so any format it needs is defined by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertAndCorpPrintDetailsDataSetNew", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertAndCorpPrintDetailsDataSetNew(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNumList, out string strErrMsg) {
            // Four string inputs in declaration order.
            object[] results = this.Invoke("GetCertAndCorpPrintDetailsDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNumList});
            // Message at index 1 and payload at index 0, as in the other operations with a single
            // out value.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetCertAndCorpPrintDetailsDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNumList) {
            this.GetCertAndCorpPrintDetailsDataSetNewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNumList, null);
        }
        
        public void GetCertAndCorpPrintDetailsDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNumList, object userState) {
            // Creates the callback once per client instance for this operation.
            if ((this.GetCertAndCorpPrintDetailsDataSetNewOperationCompleted == null)) {
                this.GetCertAndCorpPrintDetailsDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAndCorpPrintDetailsDataSetNewOperationCompleted);
            }
            // Asynchronous form. The list string is sent unchanged.
            this.InvokeAsync("GetCertAndCorpPrintDetailsDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNumList}, this.GetCertAndCorpPrintDetailsDataSetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to GetCertAndCorpPrintDetailsDataSetNewCompleted when it has
        /// handlers.
        /// </summary>
        private void OnGetCertAndCorpPrintDetailsDataSetNewOperationCompleted(object arg) {
            if ((this.GetCertAndCorpPrintDetailsDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertAndCorpPrintDetailsDataSetNewCompleted(this, new GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern and base64 return as the other detail queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBackCertAndCorpPrintDetailsDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetBackCertAndCorpPrintDetailsDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, out string strErrMsg) {
            // Four string inputs. The message comes back as an out value.
            object[] results = this.Invoke("GetBackCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum});
            // Message at index 1 and decoded bytes at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetBackCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum) {
            this.GetBackCertAndCorpPrintDetailsDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, null);
        }
        
        public void GetBackCertAndCorpPrintDetailsDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, object userState) {
            // One-time delegate creation for this operation.
            if ((this.GetBackCertAndCorpPrintDetailsDataSetOperationCompleted == null)) {
                this.GetBackCertAndCorpPrintDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBackCertAndCorpPrintDetailsDataSetOperationCompleted);
            }
            // Non-blocking start with the same four strings.
            this.InvokeAsync("GetBackCertAndCorpPrintDetailsDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum}, this.GetBackCertAndCorpPrintDetailsDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// The outcome is dropped if no handler is attached to
        /// GetBackCertAndCorpPrintDetailsDataSetCompleted.
        /// </summary>
        private void OnGetBackCertAndCorpPrintDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetBackCertAndCorpPrintDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBackCertAndCorpPrintDetailsDataSetCompleted(this, new GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the base64 attribute sits on the two out byte-array parameters, so each is decoded
        /// separately while the bool return is plain XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpAndCertFormManageDetails", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCorpAndCertFormManageDetails(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] CorpFormBuf, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] CertFormBuf, out string strErrMsg) {
            // Only the five strings are sent. Both buffers and the message are out-only and come
            // back in the response.
            object[] results = this.Invoke("GetCorpAndCertFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpFormID,
                        strCertFormID});
            // Indices follow declaration order after the return value: 1 corp buffer, 2 cert
            // buffer, 3 message. Either buffer may be null if the response omits it.
            CorpFormBuf = ((byte[])(results[1]));
            CertFormBuf = ((byte[])(results[2]));
            strErrMsg = ((string)(results[3]));
            // Index 0 is unboxed to bool, which throws if it is null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCorpAndCertFormManageDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID) {
            this.GetCorpAndCertFormManageDetailsAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpFormID, strCertFormID, null);
        }
        
        public void GetCorpAndCertFormManageDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpFormID, string strCertFormID, object userState) {
            // Lazy, one-time delegate creation.
            if ((this.GetCorpAndCertFormManageDetailsOperationCompleted == null)) {
                this.GetCorpAndCertFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpAndCertFormManageDetailsOperationCompleted);
            }
            // Asynchronous form. Its two buffers and message come back only through the event
            // args' Results.
            this.InvokeAsync("GetCorpAndCertFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpFormID,
                        strCertFormID}, this.GetCorpAndCertFormManageDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCorpAndCertFormManageDetailsCompleted when subscribed, passing the
        /// four-element results array through unchanged.
        /// </summary>
        private void OnGetCorpAndCertFormManageDetailsOperationCompleted(object arg) {
            if ((this.GetCorpAndCertFormManageDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpAndCertFormManageDetailsCompleted(this, new GetCorpAndCertFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same paging shape as GetCertPrintDataSet: three ref ints go out and come back, and a
        /// base64 payload is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberApplyDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintNumberApplyDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The ref ints are sent with their current values, after strFilter and nPageSize, in
            // declaration order.
            object[] results = this.Invoke("GetCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The caller's page index, record count and page count are overwritten from indices 1
            // to 3, and the message comes from index 4.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The ints are taken by value. Updated paging values are available only from the
        /// completion event.
        /// </summary>
        public void GetCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCertPrintNumberApplyDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <summary>
        /// Builds this operation's delegate on first use.
        /// </summary>
        public void GetCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetCertPrintNumberApplyDataSetOperationCompleted == null)) {
                this.GetCertPrintNumberApplyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberApplyDataSetOperationCompleted);
            }
            // Non-blocking start with the same seven inputs.
            this.InvokeAsync("GetCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertPrintNumberApplyDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the results, including the paging values, through
        /// GetCertPrintNumberApplyDataSetCompleted when subscribed.
        /// </summary>
        private void OnGetCertPrintNumberApplyDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberApplyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintNumberApplyDataSetCompleted(this, new GetCertPrintNumberApplyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical parameter layout to the apply query, but bound to a different SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberAuditingDataSet", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintNumberAuditingDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Seven inputs. The three ref ints carry the caller's current paging state to the
            // server.
            object[] results = this.Invoke("GetCertPrintNumberAuditingDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Overwrites the caller's paging variables from indices 1 to 3. A null element there
            // would throw on unboxing.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload with the ints taken by value.
        /// </summary>
        public void GetCertPrintNumberAuditingDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCertPrintNumberAuditingDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void GetCertPrintNumberAuditingDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // One-time creation of the completion delegate.
            if ((this.GetCertPrintNumberAuditingDataSetOperationCompleted == null)) {
                this.GetCertPrintNumberAuditingDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberAuditingDataSetOperationCompleted);
            }
            // Asynchronous form. Results arrive through
            // GetCertPrintNumberAuditingDataSetCompleted.
            this.InvokeAsync("GetCertPrintNumberAuditingDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertPrintNumberAuditingDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising when nothing is subscribed. Otherwise it wraps the invoke args in the
        /// operation's event args type.
        /// </summary>
        private void OnGetCertPrintNumberAuditingDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberAuditingDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintNumberAuditingDataSetCompleted(this, new GetCertPrintNumberAuditingDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain string, so no base64 attribute is needed on the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValue", RequestNamespace="http://www.belralin.com.cn/" +
            "", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCertPrintNumberMinValue(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, out string strErrMsg) {
            // Sends the identifier string and the IsCertPrintNumber flag after the login pair.
            object[] results = this.Invoke("GetCertPrintNumberMinValue", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber});
            // Message at index 1.
            strErrMsg = ((string)(results[1]));
            // Index 0 is returned as a string and stays null if the response carried none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCertPrintNumberMinValueAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber) {
            this.GetCertPrintNumberMinValueAsync(strUserID, strLoginInfo, strCertTypeIdentifier, IsCertPrintNumber, null);
        }
        
        public void GetCertPrintNumberMinValueAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, object userState) {
            // Assigns the field a delegate bound to OnGetCertPrintNumberMinValueOperationCompleted
            // on the first asynchronous call only.
            if ((this.GetCertPrintNumberMinValueOperationCompleted == null)) {
                this.GetCertPrintNumberMinValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValueOperationCompleted);
            }
            // Starts the call without blocking. The string result is delivered through that
            // callback.
            this.InvokeAsync("GetCertPrintNumberMinValue", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber}, this.GetCertPrintNumberMinValueOperationCompleted, userState);
        }
    }
}
