/*
 * Exposes the print-number application operations of a SOAP web service as client methods on this
 * partial proxy class. Most operations appear as a blocking method, a pair of Async overloads and
 * a private completion handler. The blocking method packs its arguments into an object array in
 * declaration order and calls Invoke. It then unpacks the reply array, where slot 0 is the return
 * value and the later slots hold the ref and out values in order. The Async overloads queue the
 * same request through InvokeAsync, lazily caching a per-operation SendOrPostCallback field. The
 * handler raises the matching Completed event only when a subscriber is attached. Faults surface
 * as exceptions, or through the Error property on the async path, while the service's own message
 * comes back in strErrMsg.
 */
namespace CertificateManage.CertificateService {
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so later calls to this operation reuse the same SendOrPostCallback instead of
            // creating a new one each time.
            if ((this.GetCertPrintNumberApplyDataSetOperationCompleted == null)) {
                // The delegate points at the private handler below, which is what turns the base
                // class's untyped completion into the typed Completed event.
                this.GetCertPrintNumberApplyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberApplyDataSetOperationCompleted);
            }
            // Arguments are packed in the positional order the wrapped request element expects,
            // and InvokeAsync returns at once. The paging values are passed by value here, so any
            // page index or counts the server sends back reach the caller only through the results
            // carried by the completion event args.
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
        /// Runs when the async call ends, posted by the base class through the synchronization
        /// context captured when InvokeAsync was called. If nobody subscribed to the Completed
        /// event, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetCertPrintNumberApplyDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberApplyDataSetCompleted != null)) {
                // The base class hands over an InvokeCompletedEventArgs, which carries the raw
                // results array, the exception if the call failed, the cancelled flag and the
                // caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed on unchanged to the typed event args, with this proxy
                // as sender, so a subscriber reading typed results must check Error and Cancelled
                // first.
                this.GetCertPrintNumberApplyDataSetCompleted(this, new GetCertPrintNumberApplyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberAuditingDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertPrintNumberAuditingDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Invoke blocks until the reply arrives and throws on a transport or SOAP fault, so on
            // failure none of the ref or out parameters below are written and the caller's ref
            // values stay as they were. The paging values are sent with their current contents,
            // which is why they are ref: the caller states the page it wants and receives the
            // server's values back.
            object[] results = this.Invoke("GetCertPrintNumberAuditingDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Slot 0 holds the return value, so the ref values start at slot 1 and follow the
            // declaration order nPageIndex, nRecordSetCount, nPageCount. Reordering these three
            // lines against that order would silently swap the counts.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // The out message sits at slot 4, after the three ref values, and a null from the
            // server stays null through the string cast.
            strErrMsg = ((string)(results[4]));
            // The result is declared as a base64Binary element, which the serializer turns into
            // this byte array; how the bytes are to be read is up to the service.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintNumberAuditingDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // This overload passes a null userState, so callers that start several requests for
            // this operation at once cannot tell their completions apart.
            this.GetCertPrintNumberAuditingDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetCertPrintNumberAuditingDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The callback is created only when the field is still null, so it is shared by all
            // later async calls to this operation.
            if ((this.GetCertPrintNumberAuditingDataSetOperationCompleted == null)) {
                this.GetCertPrintNumberAuditingDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberAuditingDataSetOperationCompleted);
            }
            // The request is queued with the same seven arguments as the blocking form. The ref
            // semantics are lost here, so updated paging values come back only inside the
            // completion results.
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
        /// The event is raised only when a handler is attached. A failed or cancelled call still
        /// reaches the handler, with Error or Cancelled set.
        /// </summary>
        private void OnGetCertPrintNumberAuditingDataSetOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberAuditingDataSetCompleted != null)) {
                // This cast relies on the base class passing its own InvokeCompletedEventArgs as
                // the posted state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed through as given to the Async call, or as null when the
                // shorter overload was used.
                this.GetCertPrintNumberAuditingDataSetCompleted(this, new GetCertPrintNumberAuditingDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValue", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCertPrintNumberMinValue(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, out string strErrMsg) {
            // The request carries four elements, and the reply has two slots: the string result at
            // slot 0 and strErrMsg at slot 1. The boolean IsCertPrintNumber is sent as a plain
            // boolean element, and what it selects is left to the service.
            object[] results = this.Invoke("GetCertPrintNumberMinValue", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber});
            // strErrMsg is assigned before returning, as C# requires for an out parameter on every
            // normal exit. When Invoke throws instead, this line never runs.
            strErrMsg = ((string)(results[1]));
            // The string cast keeps a null result as null, so callers should not assume a value
            // came back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValueAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber) {
            // Forwards to the userState overload with null.
            this.GetCertPrintNumberMinValueAsync(strUserID, strLoginInfo, strCertTypeIdentifier, IsCertPrintNumber, null);
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValueAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, object userState) {
            // The callback is cached in its own field, separate from the one used by
            // GetCertPrintNumberMinValueList, so each operation raises only its own event.
            if ((this.GetCertPrintNumberMinValueOperationCompleted == null)) {
                this.GetCertPrintNumberMinValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValueOperationCompleted);
            }
            // The async form sends the same four arguments. The value and the message reach the
            // caller through the typed event args instead of a return value and an out parameter.
            this.InvokeAsync("GetCertPrintNumberMinValue", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber}, this.GetCertPrintNumberMinValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is subscribed, exactly as the other handlers in this
        /// class do.
        /// </summary>
        private void OnGetCertPrintNumberMinValueOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberMinValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array, so the value at slot 0 and the
                // message at slot 1 keep the same layout as in the blocking call.
                this.GetCertPrintNumberMinValueCompleted(this, new GetCertPrintNumberMinValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValueList", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCertPrintNumberMinValueList(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount, out string strErrMsg) {
            // nCount is passed through unchanged. This client puts no bound on it, so zero or
            // negative values reach the service as given.
            object[] results = this.Invoke("GetCertPrintNumberMinValueList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber,
                        nCount});
            // The message is read from slot 1 after the array result at slot 0.
            strErrMsg = ((string)(results[1]));
            // The cast keeps whatever array the serializer built. A null result stays null, so
            // callers should check it before indexing or reading Length.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValueListAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount) {
            // Forwards to the userState overload with null.
            this.GetCertPrintNumberMinValueListAsync(strUserID, strLoginInfo, strCertTypeIdentifier, IsCertPrintNumber, nCount, null);
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValueListAsync(string strUserID, string strLoginInfo, string strCertTypeIdentifier, bool IsCertPrintNumber, int nCount, object userState) {
            // The callback is built lazily and reused, just as for the other operations.
            if ((this.GetCertPrintNumberMinValueListOperationCompleted == null)) {
                this.GetCertPrintNumberMinValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValueListOperationCompleted);
            }
            // nCount is the fifth positional argument; its position must match the blocking
            // method's order for the service to read it correctly.
            this.InvokeAsync("GetCertPrintNumberMinValueList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeIdentifier,
                        IsCertPrintNumber,
                        nCount}, this.GetCertPrintNumberMinValueListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion handler for the list request raises its event only when a subscriber is
        /// attached.
        /// </summary>
        private void OnGetCertPrintNumberMinValueListOperationCompleted(object arg) {
            if ((this.GetCertPrintNumberMinValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, including the string array at slot 0, is passed unchanged to
                // the typed args.
                this.GetCertPrintNumberMinValueListCompleted(this, new GetCertPrintNumberMinValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintNumberMinValue2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCertPrintNumberMinValue2(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the user ID and login info are sent. Unlike GetCertPrintNumberMinValue, this
            // operation takes no certificate type and no flag.
            object[] results = this.Invoke("GetCertPrintNumberMinValue2", new object[] {
                        strUserID,
                        strLoginInfo});
            // strErrMsg comes from slot 1, directly after the string result.
            strErrMsg = ((string)(results[1]));
            // A null result from the service stays null through the cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValue2Async(string strUserID, string strLoginInfo) {
            // Forwards to the userState overload with null.
            this.GetCertPrintNumberMinValue2Async(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetCertPrintNumberMinValue2Async(string strUserID, string strLoginInfo, object userState) {
            // The callback field for this operation is filled on first use and reused afterwards.
            if ((this.GetCertPrintNumberMinValue2OperationCompleted == null)) {
                this.GetCertPrintNumberMinValue2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintNumberMinValue2OperationCompleted);
            }
            // The request contains only the two identity arguments, mirroring the blocking form.
            this.InvokeAsync("GetCertPrintNumberMinValue2", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetCertPrintNumberMinValue2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context once the request finishes. Without a subscriber, nothing is
        /// reported.
        /// </summary>
        private void OnGetCertPrintNumberMinValue2OperationCompleted(object arg) {
            if ((this.GetCertPrintNumberMinValue2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed along so the subscriber can tell a
                // fault apart from a normal result.
                this.GetCertPrintNumberMinValue2Completed(this, new GetCertPrintNumberMinValue2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCertPrintNumberIsValid", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestCertPrintNumberIsValid(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut, out string strErrMsg) {
            // The print number and the IsBlankOut flag are sent as given, so an empty or null
            // print number is not rejected on this side.
            object[] results = this.Invoke("TestCertPrintNumberIsValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertPrintNumber,
                        IsBlankOut});
            // The message at slot 1 is read even when the boolean result is true, so callers can
            // inspect it either way.
            strErrMsg = ((string)(results[1]));
            // The unboxing cast needs slot 0 to hold a boxed bool, which the serializer produces
            // from the declared return type.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TestCertPrintNumberIsValidAsync(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut) {
            // Forwards to the userState overload with null.
            this.TestCertPrintNumberIsValidAsync(strUserID, strLoginInfo, strCertPrintNumber, IsBlankOut, null);
        }
        
        /// <remarks/>
        public void TestCertPrintNumberIsValidAsync(string strUserID, string strLoginInfo, string strCertPrintNumber, bool IsBlankOut, object userState) {
            // The callback is created once per proxy instance and then shared by every later async
            // validity check.
            if ((this.TestCertPrintNumberIsValidOperationCompleted == null)) {
                this.TestCertPrintNumberIsValidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCertPrintNumberIsValidOperationCompleted);
            }
            // The request is queued with the same four arguments as the blocking check.
            this.InvokeAsync("TestCertPrintNumberIsValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertPrintNumber,
                        IsBlankOut}, this.TestCertPrintNumberIsValidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the validity check to subscribers, or does nothing when none are attached.
        /// </summary>
        private void OnTestCertPrintNumberIsValidOperationCompleted(object arg) {
            if ((this.TestCertPrintNumberIsValidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome stays boxed inside the results array handed to the typed
                // args.
                this.TestCertPrintNumberIsValidCompleted(this, new TestCertPrintNumberIsValidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportCertPrintNumberApplyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportCertPrintNumberApplyDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only identity arguments are sent, so the exported content is chosen entirely by the
            // service from the caller's identity.
            object[] results = this.Invoke("ExportCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The message is taken from slot 1, after the binary payload.
            strErrMsg = ((string)(results[1]));
            // Like GetCertPrintNumberAuditingDataSet, the result travels as base64Binary and
            // arrives here as a byte array, or as null if none was sent.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ExportCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards to the userState overload with null.
            this.ExportCertPrintNumberApplyDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void ExportCertPrintNumberApplyDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // The export callback is cached in its own field on the first async export.
            if ((this.ExportCertPrintNumberApplyDataSetOperationCompleted == null)) {
                this.ExportCertPrintNumberApplyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportCertPrintNumberApplyDataSetOperationCompleted);
            }
            // The async export sends the same two arguments, and the byte array comes back through
            // the completion results.
            this.InvokeAsync("ExportCertPrintNumberApplyDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.ExportCertPrintNumberApplyDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the export completion only when a subscriber exists.
        /// </summary>
        private void OnExportCertPrintNumberApplyDataSetOperationCompleted(object arg) {
            if ((this.ExportCertPrintNumberApplyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The byte payload remains at slot 0 of the results passed to the typed args.
                this.ExportCertPrintNumberApplyDataSetCompleted(this, new ExportCertPrintNumberApplyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/AppendPrintNumberApply", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AppendPrintNumberApply(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount, out string strErrMsg) {
            // strCertTypeID, nType and nApplyCount go out positionally with no range or null check
            // on this side, so a zero or negative count reaches the service as given.
            object[] results = this.Invoke("AppendPrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nApplyCount});
            // strErrMsg at slot 1 is assigned whether the append succeeded or failed.
            strErrMsg = ((string)(results[1]));
            // The boolean at slot 0 is the service's success flag. A transport failure never
            // reaches this line, because Invoke throws first.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AppendPrintNumberApplyAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount) {
            // Forwards to the userState overload with null.
            this.AppendPrintNumberApplyAsync(strUserID, strLoginInfo, strCertTypeID, nType, nApplyCount, null);
        }
        
        /// <remarks/>
        public void AppendPrintNumberApplyAsync(string strUserID, string strLoginInfo, string strCertTypeID, int nType, int nApplyCount, object userState) {
            // The callback is built once and reused for later append requests.
            if ((this.AppendPrintNumberApplyOperationCompleted == null)) {
                this.AppendPrintNumberApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppendPrintNumberApplyOperationCompleted);
            }
            // The async append keeps the blocking method's argument order, so the two ints must
            // not be swapped by callers.
            this.InvokeAsync("AppendPrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeID,
                        nType,
                        nApplyCount}, this.AppendPrintNumberApplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the append outcome to subscribers, if any.
        /// </summary>
        private void OnAppendPrintNumberApplyOperationCompleted(object arg) {
            if ((this.AppendPrintNumberApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result and the message stay in the raw results array handed to the
                // typed args.
                this.AppendPrintNumberApplyCompleted(this, new AppendPrintNumberApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeletePrintNumberApply", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePrintNumberApply(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // Only the record identifier strID selects what is deleted; it is sent as given, with
            // no check for an empty value.
            object[] results = this.Invoke("DeletePrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // The message is read from slot 1 after the success flag.
            strErrMsg = ((string)(results[1]));
            // A false result means the service refused or failed the delete. Faults instead
            // surface as exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeletePrintNumberApplyAsync(string strUserID, string strLoginInfo, string strID) {
            // Forwards to the userState overload with null.
            this.DeletePrintNumberApplyAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void DeletePrintNumberApplyAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // The delete callback is created on first use and kept for later calls.
            if ((this.DeletePrintNumberApplyOperationCompleted == null)) {
                this.DeletePrintNumberApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrintNumberApplyOperationCompleted);
            }
            // The request is queued with the same three arguments as the blocking delete.
            this.InvokeAsync("DeletePrintNumberApply", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeletePrintNumberApplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the delete outcome to subscribers, or drops it when none are attached.
        /// </summary>
        private void OnDeletePrintNumberApplyOperationCompleted(object arg) {
            if ((this.DeletePrintNumberApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results, error, cancelled flag and userState
                // unchanged.
                this.DeletePrintNumberApplyCompleted(this, new DeletePrintNumberApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdatePrintNumberApplyAuditingStatus", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrintNumberApplyAuditingStatus(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, out string strErrMsg) {
            // Nine arguments are sent in this fixed order. Because they are positional, swapping
            // two of the ints, such as nApplyCount and nAuditStatus, would still compile but send
            // the wrong values.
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
            // The message comes from slot 1, directly after the boolean result.
            strErrMsg = ((string)(results[1]));
            // The boolean from slot 0 is returned as the service's own success flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatusAsync(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark) {
            // Forwards all nine arguments to the userState overload with null.
            this.UpdatePrintNumberApplyAuditingStatusAsync(strUserID, strLoginInfo, strID, nType, nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatusAsync(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, object userState) {
            // The callback for the audit update is built lazily and reused.
            if ((this.UpdatePrintNumberApplyAuditingStatusOperationCompleted == null)) {
                this.UpdatePrintNumberApplyAuditingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrintNumberApplyAuditingStatusOperationCompleted);
            }
            // The async update must keep the same nine-argument order as the blocking form.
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
        /// Raises the audit-update completion only for attached handlers.
        /// </summary>
        private void OnUpdatePrintNumberApplyAuditingStatusOperationCompleted(object arg) {
            if ((this.UpdatePrintNumberApplyAuditingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results are passed on unchanged, so the boolean stays at slot 0.
                this.UpdatePrintNumberApplyAuditingStatusCompleted(this, new UpdatePrintNumberApplyAuditingStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdatePrintNumberApplyAuditingStatus1", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrintNumberApplyAuditingStatus1(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, out string strErrMsg) {
            // It has the same parameter list and reply layout as
            // UpdatePrintNumberApplyAuditingStatus but calls the separate service operation
            // UpdatePrintNumberApplyAuditingStatus1, so the two can behave differently on the
            // server.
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
            // The message at slot 1 is read after the boolean result.
            strErrMsg = ((string)(results[1]));
            // The boolean at slot 0 is returned as the service's success flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatus1Async(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark) {
            // Forwards to the userState overload with null.
            this.UpdatePrintNumberApplyAuditingStatus1Async(strUserID, strLoginInfo, strID, nType, nApplyCount, nAuditStatus, nManageDepNum, strCertTypeID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdatePrintNumberApplyAuditingStatus1Async(string strUserID, string strLoginInfo, string strID, int nType, int nApplyCount, int nAuditStatus, int nManageDepNum, string strCertTypeID, string strMark, object userState) {
            // This callback field is separate from the one for the audit update without the
            // suffix, so each raises its own Completed event.
            if ((this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted == null)) {
                this.UpdatePrintNumberApplyAuditingStatus1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrintNumberApplyAuditingStatus1OperationCompleted);
            }
            // The request is queued with the same nine positional arguments.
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
        /// Reports completion of this variant's update to its own subscribers only.
        /// </summary>
        private void OnUpdatePrintNumberApplyAuditingStatus1OperationCompleted(object arg) {
            if ((this.UpdatePrintNumberApplyAuditingStatus1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw results for this variant.
                this.UpdatePrintNumberApplyAuditingStatus1Completed(this, new UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertPrintInfo(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, out string strErrMsg) {
            // strPrintNumber, strCopyNumber and strCertID are sent as given, so empty or null
            // values are not checked on this side.
            object[] results = this.Invoke("UpdateCertPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strPrintNumber,
                        strCopyNumber,
                        strCertID,
                        strMark});
            // The message is read from slot 1 after the update's success flag.
            strErrMsg = ((string)(results[1]));
            // The boolean at slot 0 is returned as the service's success flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark) {
            // Forwards to the userState overload with null.
            this.UpdateCertPrintInfoAsync(strUserID, strLoginInfo, strID, strPrintNumber, strCopyNumber, strCertID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdateCertPrintInfoAsync(string strUserID, string strLoginInfo, string strID, string strPrintNumber, string strCopyNumber, string strCertID, string strMark, object userState) {
            // The callback for this update is created once and reused.
            if ((this.UpdateCertPrintInfoOperationCompleted == null)) {
                this.UpdateCertPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertPrintInfoOperationCompleted);
            }
            // The async call keeps the seven-argument order of the blocking update.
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
        /// Raises the print-info completion only when a handler exists.
        /// </summary>
        private void OnUpdateCertPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error and state are passed on unchanged to the typed args.
                this.UpdateCertPrintInfoCompleted(this, new UpdateCertPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertCopyPrintInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertCopyPrintInfo(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark, out string strErrMsg) {
            // The DataSet is serialized into the request body along with its schema and rows, so
            // message size grows with the number of rows sent.
            object[] results = this.Invoke("UpdateCertCopyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds,
                        strID,
                        strMark});
            // The message is read from slot 1 after the success flag.
            strErrMsg = ((string)(results[1]));
            // The boolean at slot 0 is returned as the service's success flag.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertCopyPrintInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark) {
            // Forwards to the userState overload with null.
            this.UpdateCertCopyPrintInfoAsync(strUserID, strLoginInfo, ds, strID, strMark, null);
        }
        
        /// <remarks/>
        public void UpdateCertCopyPrintInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, string strID, string strMark, object userState) {
            // The callback for the copy-info update is cached on first use.
            if ((this.UpdateCertCopyPrintInfoOperationCompleted == null)) {
                this.UpdateCertCopyPrintInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertCopyPrintInfoOperationCompleted);
            }
            // The DataSet is queued by reference for serialization, so changing it before the
            // request is sent could affect what goes out.
            this.InvokeAsync("UpdateCertCopyPrintInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds,
                        strID,
                        strMark}, this.UpdateCertCopyPrintInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the copy-info update outcome to subscribers, if any.
        /// </summary>
        private void OnUpdateCertCopyPrintInfoOperationCompleted(object arg) {
            if ((this.UpdateCertCopyPrintInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results, error, cancelled flag and userState.
                this.UpdateCertCopyPrintInfoCompleted(this, new UpdateCertCopyPrintInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
