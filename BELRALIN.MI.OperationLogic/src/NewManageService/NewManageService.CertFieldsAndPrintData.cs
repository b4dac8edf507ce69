/*
 * Synchronous and event-based asynchronous SOAP client calls that read and maintain certificate
 * field definitions, store and fetch report and form templates, and fetch certificate print data
 * from a remote web service. Every synchronous method packs its arguments into an object array in
 * parameter order, blocks in Invoke, and unpacks the reply array, where slot 0 is the return value
 * and later slots carry the out and ref values in declaration order. Each asynchronous operation
 * follows one three-step path: an overload without userState forwards null, the main overload
 * caches its completion callback and hands the call to InvokeAsync, and a private handler turns
 * the framework's completion arguments into a typed event. Per operation, the only instance state
 * these methods touch is one cached SendOrPostCallback field and one completed event.
 */
namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void TestCorpBasicInfoFieldIsEditAsync(string strUserID, string strLoginInfo, bool IsCorp, string strID, object userState) {
            // The delegate is built on first use and then kept in the field, so later calls reuse
            // it instead of allocating a new one. The check is not locked; two first calls racing
            // on different threads may each build one, but both point at the same handler method.
            if ((this.TestCorpBasicInfoFieldIsEditOperationCompleted == null)) {
                this.TestCorpBasicInfoFieldIsEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCorpBasicInfoFieldIsEditOperationCompleted);
            }
            // InvokeAsync looks up the operation by the method-name string, so it must match the
            // name of a method on this class that carries the SOAP attribute. The values are
            // serialized by position against that method's parameters. The call returns at once,
            // and the callback is posted through the synchronization context that was current when
            // the call started.
            this.InvokeAsync("TestCorpBasicInfoFieldIsEdit", new object[] {
                        strUserID,
                        strLoginInfo,
                        IsCorp,
                        strID}, this.TestCorpBasicInfoFieldIsEditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled. The
        /// argument is the InvokeCompletedEventArgs built by InvokeAsync, which is why the cast is
        /// unchecked.
        /// </summary>
        private void OnTestCorpBasicInfoFieldIsEditOperationCompleted(object arg) {
            // With no subscriber, the result is dropped without notice, and so is any error.
            if ((this.TestCorpBasicInfoFieldIsEditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries a SOAP fault or transport failure here instead of it being thrown.
                // The Results array is handed over whole, so the subscriber also receives the
                // reply's out values.
                this.TestCorpBasicInfoFieldIsEditCompleted(this, new TestCorpBasicInfoFieldIsEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertificateInfoFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertificateInfoFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
            // Invoke blocks until the reply is parsed. When the service answers with a fault, it
            // throws a SoapException, so strErrMsg is assigned only after a normal reply.
            object[] results = this.Invoke("GetCertificateInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum});
            // The response element lists the return value first and the out values after it, so
            // the error text is always at index 1 for these single-out operations.
            strErrMsg = ((string)(results[1]));
            // The serializer has already decoded the base64 text into bytes. The method passes
            // them through without inspecting them, so the caller decides how to read the payload.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertificateInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
            // Supplying null as userState means overlapping calls cannot be told apart in the
            // completed event. InvokeAsync also keys the pending calls on this instance by
            // userState, so while one null-state call is running, another is refused.
            this.GetCertificateInfoFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
        }
        
        /// <remarks/>
        public void GetCertificateInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
            // The callback field is set up lazily here as well, before InvokeAsync needs it.
            if ((this.GetCertificateInfoFieldDataSetOperationCompleted == null)) {
                this.GetCertificateInfoFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateInfoFieldDataSetOperationCompleted);
            }
            // These are the same three values as the synchronous call but with no out slot. The
            // error text reaches the caller only through the completed event's results.
            this.InvokeAsync("GetCertificateInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum}, this.GetCertificateInfoFieldDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Links the end of GetCertificateInfoFieldDataSet to its public event. Both the byte
        /// payload and the error text travel inside the reply array given to the typed args.
        /// </summary>
        private void OnGetCertificateInfoFieldDataSetOperationCompleted(object arg) {
            if ((this.GetCertificateInfoFieldDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateInfoFieldDataSetCompleted(this, new GetCertificateInfoFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertificateInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertificateInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, out string strErrMsg) {
            // Nineteen values are sent by position, and the method's parameter list fixes their
            // order in the request element. Swapping two entries here without changing the
            // signature would put values under the wrong element names. The int flags such as
            // IsNotNull and IsVisible are not limited to 0 or 1; any int is sent as given.
            object[] results = this.Invoke("UpdateCertificateInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strOldFieldName,
                        strFieldName,
                        strShowName,
                        nDataType,
                        IsNotNull,
                        IsLookupField,
                        IsSystemlexical,
                        strIdentifier,
                        strLookupTableName,
                        strLookupKeyName,
                        strLookupShowName,
                        nLenght,
                        IsVisible,
                        strOrderNumber,
                        IsUpdate,
                        IsExport});
            // The error text is read whatever the boolean outcome, so a caller has to check both
            // the return value and strErrMsg.
            strErrMsg = ((string)(results[1]));
            // Slot 0 is unboxed directly to bool. This matches the xs:boolean return that the
            // serializer produced from the response element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport) {
            // Forwards all nineteen values unchanged and passes null as userState, with the same
            // single-pending-call limit for null state described for the other operations.
            this.UpdateCertificateInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strOldFieldName, strFieldName, strShowName, nDataType, IsNotNull, IsLookupField, IsSystemlexical, strIdentifier, strLookupTableName, strLookupKeyName, strLookupShowName, nLenght, IsVisible, strOrderNumber, IsUpdate, IsExport, null);
        }
        
        /// <remarks/>
        public void UpdateCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, object userState) {
            // The cached callback keeps this operation's completions routed to its own handler,
            // separate from the other operations' handlers.
            if ((this.UpdateCertificateInfoFieldOperationCompleted == null)) {
                this.UpdateCertificateInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertificateInfoFieldOperationCompleted);
            }
            // The argument order repeats the synchronous call exactly. userState is not part of
            // the request; it is held locally and returned in the completed event.
            this.InvokeAsync("UpdateCertificateInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strOldFieldName,
                        strFieldName,
                        strShowName,
                        nDataType,
                        IsNotNull,
                        IsLookupField,
                        IsSystemlexical,
                        strIdentifier,
                        strLookupTableName,
                        strLookupKeyName,
                        strLookupShowName,
                        nLenght,
                        IsVisible,
                        strOrderNumber,
                        IsUpdate,
                        IsExport}, this.UpdateCertificateInfoFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// The boolean result and the error message stay in the reply array at slots 0 and 1 for
        /// the typed event args to expose.
        /// </summary>
        private void OnUpdateCertificateInfoFieldOperationCompleted(object arg) {
            if ((this.UpdateCertificateInfoFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertificateInfoFieldCompleted(this, new UpdateCertificateInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertificateInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCertificateInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, out string strErrMsg) {
            // Four values go out: the two identity strings, the certificate type and the record
            // id. strErrMsg is response-only and is not sent.
            object[] results = this.Invoke("DeleteCertificateInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID});
            // Read in the same layout as the other single-out calls: return value at 0, message at
            // 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID) {
            // Convenience overload; without a userState the caller can only tell completions apart
            // by the order they arrive.
            this.DeleteCertificateInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strID, null);
        }
        
        /// <remarks/>
        public void DeleteCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, object userState) {
            // Created once per client instance and then reused by every later delete started
            // asynchronously.
            if ((this.DeleteCertificateInfoFieldOperationCompleted == null)) {
                this.DeleteCertificateInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertificateInfoFieldOperationCompleted);
            }
            // Queues the same four request values; the reply is delivered later on the posted
            // callback rather than returned.
            this.InvokeAsync("DeleteCertificateInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID}, this.DeleteCertificateInfoFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the delete event only when someone has subscribed; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OnDeleteCertificateInfoFieldOperationCompleted(object arg) {
            if ((this.DeleteCertificateInfoFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCertificateInfoFieldCompleted(this, new DeleteCertificateInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpBasicAndCertificateFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpBasicAndCertificateFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
            // Takes the same three inputs as GetCertificateInfoFieldDataSet and names a different
            // operation, so the service alone decides what the returned bytes hold.
            object[] results = this.Invoke("GetCorpBasicAndCertificateFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum});
            // The message slot is filled even when the byte payload is empty or null, so it should
            // be checked before the bytes are decoded.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpBasicAndCertificateFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
            // Forwards with a null userState.
            this.GetCorpBasicAndCertificateFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
        }
        
        /// <remarks/>
        public void GetCorpBasicAndCertificateFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
            // The same lazy, unlocked initialisation of the callback field as the other
            // operations.
            if ((this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted == null)) {
                this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpBasicAndCertificateFieldDataSetOperationCompleted);
            }
            // The method-name string must stay identical to the synchronous method's name, or the
            // lookup inside InvokeAsync fails.
            this.InvokeAsync("GetCorpBasicAndCertificateFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum}, this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework result in this operation's own args type so the subscriber sees a
        /// typed result.
        /// </summary>
        private void OnGetCorpBasicAndCertificateFieldDataSetOperationCompleted(object arg) {
            if ((this.GetCorpBasicAndCertificateFieldDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpBasicAndCertificateFieldDataSetCompleted(this, new GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateReportAndFormManage", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateReportAndFormManage(string strUserID, string strLoginInfo, string strID, string strName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
            // buf is written as base64 text inside the request, so the message grows by about a
            // third over the raw size. For example, a 3,000-byte buffer becomes 4,000 characters,
            // since every 3 bytes map to 4 characters.
            object[] results = this.Invoke("UpdateReportAndFormManage", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strName,
                        buf,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert});
            // The boolean outcome and the message come back together; neither one implies the
            // other in this method.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateReportAndFormManageAsync(string strUserID, string strLoginInfo, string strID, string strName, byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert) {
            // Passes the buffer reference along unchanged; the bytes are not copied here before
            // the call is queued.
            this.UpdateReportAndFormManageAsync(strUserID, strLoginInfo, strID, strName, buf, IsReport, strCertTypeNum, IsNewCert, null);
        }
        
        /// <remarks/>
        public void UpdateReportAndFormManageAsync(string strUserID, string strLoginInfo, string strID, string strName, byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
            // Built on first use and then reused for every later asynchronous template update.
            if ((this.UpdateReportAndFormManageOperationCompleted == null)) {
                this.UpdateReportAndFormManageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReportAndFormManageOperationCompleted);
            }
            // The buffer is serialized when the request is written, which may happen after this
            // method returns. Changing buf before completion may therefore change what is sent.
            this.InvokeAsync("UpdateReportAndFormManage", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strName,
                        buf,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert}, this.UpdateReportAndFormManageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the update result together with any error and the caller's userState.
        /// </summary>
        private void OnUpdateReportAndFormManageOperationCompleted(object arg) {
            if ((this.UpdateReportAndFormManageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReportAndFormManageCompleted(this, new UpdateReportAndFormManageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReportAndFormManageDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetReportAndFormManageDetails(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
            // IsReport goes out as an int and IsNewCert as a bool, in the same positions as in
            // UpdateReportAndFormManage after strID. This lets a detail fetch mirror the arguments
            // of the update that stored the item.
            object[] results = this.Invoke("GetReportAndFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert});
            // Same reply layout: the template bytes at 0 and the message at 1.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReportAndFormManageDetailsAsync(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert) {
            // Supplies null state; concurrent detail fetches need distinct userState objects.
            this.GetReportAndFormManageDetailsAsync(strUserID, strLoginInfo, strID, IsReport, strCertTypeNum, IsNewCert, null);
        }
        
        /// <remarks/>
        public void GetReportAndFormManageDetailsAsync(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
            // The cached delegate is shared by every asynchronous detail fetch on this instance.
            if ((this.GetReportAndFormManageDetailsOperationCompleted == null)) {
                this.GetReportAndFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportAndFormManageDetailsOperationCompleted);
            }
            // Sends the six request values in the order of the synchronous method's parameters.
            this.InvokeAsync("GetReportAndFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert}, this.GetReportAndFormManageDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the reply array, which holds the bytes and the message, to the typed event args.
        /// </summary>
        private void OnGetReportAndFormManageDetailsOperationCompleted(object arg) {
            if ((this.GetReportAndFormManageDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportAndFormManageDetailsCompleted(this, new GetReportAndFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintDictInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintDictInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Sends only the two identity strings; the operation has no filter or key input.
            object[] results = this.Invoke("GetCertPrintDictInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // Only one out value exists, so the message is read from slot 1.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintDictInfoDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards with null as userState.
            this.GetCertPrintDictInfoDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetCertPrintDictInfoDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Lazily creates the callback the first time this operation is started asynchronously.
            if ((this.GetCertPrintDictInfoDataSetOperationCompleted == null)) {
                this.GetCertPrintDictInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintDictInfoDataSetOperationCompleted);
            }
            // Two request values, matched by position to the synchronous method's parameters.
            this.InvokeAsync("GetCertPrintDictInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetCertPrintDictInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when nobody listens, so the reply is lost in that case.
        /// </summary>
        private void OnGetCertPrintDictInfoDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintDictInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintDictInfoDataSetCompleted(this, new GetCertPrintDictInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The three ref values are sent as request elements and then overwritten from the
            // reply. For example, a reply of {bytes, 2, 57, 3, ""} sets nPageIndex to 2,
            // nRecordSetCount to 57 and nPageCount to 3. nPageSize is not ref, so it is sent but
            // never updated.
            object[] results = this.Invoke("GetCertPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Ref values come back after the return value in declaration order, so the index is
            // read back from slot 1 and the counts from slots 2 and 3.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // With three ref values ahead of it, the out message falls to slot 4 here, unlike the
            // single-out calls that read it from slot 1.
            strErrMsg = ((string)(results[4]));
            // The page of data is returned as raw bytes, and the paging numbers above describe it.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The asynchronous form takes the paging values by value, so nothing here can write
            // them back to the caller's variables.
            this.GetCertPrintDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetCertPrintDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The same unlocked lazy initialisation of the completion callback as the other
            // operations.
            if ((this.GetCertPrintDataSetOperationCompleted == null)) {
                this.GetCertPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintDataSetOperationCompleted);
            }
            // The current paging values are still sent, so the service receives the same inputs as
            // in the synchronous call.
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
        /// The updated index, record count and page count reach the subscriber only inside the
        /// results array, at slots 1 to 3, with the message at slot 4.
        /// </summary>
        private void OnGetCertPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertPrintDataSetCompleted(this, new GetCertPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertCopyPrintDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertCopyPrintDataSet(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            // Sends a certificate number rather than a type number and returns the service's byte
            // payload for it.
            object[] results = this.Invoke("GetCertCopyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            // The message is read from slot 1; slot 0 holds the payload.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertCopyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertNum) {
            // Null userState, so only one such null-state call may be pending on this instance at
            // a time.
            this.GetCertCopyPrintDataSetAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        /// <remarks/>
        public void GetCertCopyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            // The cached delegate is created on the first asynchronous call and reused afterwards.
            if ((this.GetCertCopyPrintDataSetOperationCompleted == null)) {
                this.GetCertCopyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertCopyPrintDataSetOperationCompleted);
            }
            // Queues the three values and returns without waiting.
            this.InvokeAsync("GetCertCopyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertCopyPrintDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the copy-print reply, including any error, to subscribers of the matching event.
        /// </summary>
        private void OnGetCertCopyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertCopyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertCopyPrintDataSetCompleted(this, new GetCertCopyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertModifyPrintDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertModifyPrintDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate, out string strErrMsg) {
            // IsExtendDate is sent as a plain boolean element after the three identifiers; the
            // client applies no rule linking it to the other values.
            object[] results = this.Invoke("GetCertModifyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertModifyID,
                        IsExtendDate});
            // The error text is taken from slot 1 of the reply.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertModifyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate) {
            // Forwards all six values with null state.
            this.GetCertModifyPrintDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCertModifyID, IsExtendDate, null);
        }
        
        /// <remarks/>
        public void GetCertModifyPrintDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCertModifyID, bool IsExtendDate, object userState) {
            // Caches the handler delegate on first use.
            if ((this.GetCertModifyPrintDataSetOperationCompleted == null)) {
                this.GetCertModifyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyPrintDataSetOperationCompleted);
            }
            // Keeps the same argument order as the synchronous call, since the values are
            // serialized by position.
            this.InvokeAsync("GetCertModifyPrintDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCertModifyID,
                        IsExtendDate}, this.GetCertModifyPrintDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed args from the framework's completion data only when a handler is
        /// attached.
        /// </summary>
        private void OnGetCertModifyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertModifyPrintDataSetCompleted(this, new GetCertModifyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AddCertCopyCountForm", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCertCopyCountForm(string strUserID, string strLoginInfo, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, out string strErrMsg) {
            // nCounterparts and nCertCopyCount are sent as given; no range or sign check happens
            // on the client, so zero or negative values reach the service unchanged.
            object[] results = this.Invoke("AddCertCopyCountForm", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        nCounterparts,
                        nCertCopyCount,
                        IsNewCert});
            // The boolean result is in slot 0 and the message in slot 1, as with the other update
            // calls.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddCertCopyCountFormAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert) {
            // Delegates with a null userState.
            this.AddCertCopyCountFormAsync(strUserID, strLoginInfo, strCertNum, strCertID, nCounterparts, nCertCopyCount, IsNewCert, null);
        }
        
        /// <remarks/>
        public void AddCertCopyCountFormAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, int nCounterparts, int nCertCopyCount, bool IsNewCert, object userState) {
            // The completion callback field is assigned once and then reused.
            if ((this.AddCertCopyCountFormOperationCompleted == null)) {
                this.AddCertCopyCountFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCertCopyCountFormOperationCompleted);
            }
            // The seven request values follow the synchronous method's parameter order, the last
            // of them being the IsNewCert flag.
            this.InvokeAsync("AddCertCopyCountForm", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        nCounterparts,
                        nCertCopyCount,
                        IsNewCert}, this.AddCertCopyCountFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event for this operation on the posted callback.
        /// </summary>
        private void OnAddCertCopyCountFormOperationCompleted(object arg) {
            if ((this.AddCertCopyCountFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a subscriber can match
                // this completion to the call that started it by its userState.
                this.AddCertCopyCountFormCompleted(this, new AddCertCopyCountFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
