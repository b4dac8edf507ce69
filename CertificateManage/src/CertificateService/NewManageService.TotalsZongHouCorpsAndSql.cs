#pragma warning disable 1591

namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs after a CertProvideTotal async call finishes; when nothing is attached to
        /// CertProvideTotalCompleted, the result, including any error, is discarded.
        /// </summary>
        private void OnCertProvideTotalOperationCompleted(object arg) {
            if ((this.CertProvideTotalCompleted != null)) {
                // The SendOrPostCallback signature delivers state as object, so it is cast to
                // InvokeCompletedEventArgs to reach Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole raw Results array, with the error, cancel flag and user state,
                // into the operation-specific event args and raises the event with this proxy as
                // sender.
                this.CertProvideTotalCompleted(this, new CertProvideTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvinceAptitudeTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertProvinceAptitudeTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, out string strErrMsg) {
            // Invoke looks up the method named by this string on the proxy class to read its SOAP
            // attributes, so the string must stay equal to the C# method name. The six values are
            // matched to parameters by position and sent as child elements of the wrapped request.
            // A SOAP fault or transport failure surfaces here as an exception, not in strErrMsg.
            object[] results = this.Invoke("CertProvinceAptitudeTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum});
            // Results hold the return value at index 0, followed by out and ref values in
            // declaration order, so strErrMsg, the only out parameter, sits at index 1.
            strErrMsg = ((string)(results[1]));
            // The return travels as base64 text, as the XmlElement DataType on the return value
            // declares, and is decoded to raw bytes before this cast.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertProvinceAptitudeTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum) {
            // Forwards with a null userState; use the longer overload when several pending calls
            // must be told apart in the Completed handler.
            this.CertProvinceAptitudeTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, null);
        }
        
        /// <remarks/>
        public void CertProvinceAptitudeTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, object userState) {
            // The delegate is built once and kept in the field, so later calls reuse it instead of
            // allocating a new callback each time.
            if ((this.CertProvinceAptitudeTotalOperationCompleted == null)) {
                this.CertProvinceAptitudeTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvinceAptitudeTotalOperationCompleted);
            }
            // Returns at once. The base class posts the stored callback through the
            // synchronization context captured at this call, so in a UI app the Completed event
            // fires on the calling thread. userState comes back unchanged in the event args, and
            // while one call is pending, another call with the same non-null userState is
            // rejected.
            this.InvokeAsync("CertProvinceAptitudeTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum}, this.CertProvinceAptitudeTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CertProvinceAptitudeTotal; without a subscriber to
        /// CertProvinceAptitudeTotalCompleted, the bytes, the error message and any exception are
        /// dropped.
        /// </summary>
        private void OnCertProvinceAptitudeTotalOperationCompleted(object arg) {
            if ((this.CertProvinceAptitudeTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw Results array, so the byte array at index 0 and
                // strErrMsg at index 1 keep the same positions as in the blocking call.
                this.CertProvinceAptitudeTotalCompleted(this, new CertProvinceAptitudeTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvinceAptitudeTotal2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertProvinceAptitudeTotal2(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, out string strErrMsg) {
            // Same request as CertProvinceAptitudeTotal with strCityNum appended as a seventh
            // element; the array order must match the parameter order, because values are paired
            // with parameters by position.
            object[] results = this.Invoke("CertProvinceAptitudeTotal2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum,
                        strCityNum});
            // Only out parameter, so again index 1; the seventh input adds nothing to the results
            // array, because plain inputs are not echoed back.
            strErrMsg = ((string)(results[1]));
            // Decoded base64 payload at index 0.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertProvinceAptitudeTotal2Async(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum) {
            // Forwards with a null userState to the overload below.
            this.CertProvinceAptitudeTotal2Async(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, strCityNum, null);
        }
        
        /// <remarks/>
        public void CertProvinceAptitudeTotal2Async(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, object userState) {
            // Its own callback field, separate from the CertProvinceAptitudeTotal one, so
            // completions of the two operations reach their own handlers.
            if ((this.CertProvinceAptitudeTotal2OperationCompleted == null)) {
                this.CertProvinceAptitudeTotal2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvinceAptitudeTotal2OperationCompleted);
            }
            // The operation name string selects this method's SOAPAction and wrapper element;
            // reusing the other operation's name here would send the request to that operation.
            this.InvokeAsync("CertProvinceAptitudeTotal2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum,
                        strCityNum}, this.CertProvinceAptitudeTotal2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CertProvinceAptitudeTotal2Completed only when a handler is attached; otherwise
        /// the result is lost.
        /// </summary>
        private void OnCertProvinceAptitudeTotal2OperationCompleted(object arg) {
            if ((this.CertProvinceAptitudeTotal2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for subscribers; the Results
                // layout matches the blocking call: bytes at 0, message at 1.
                this.CertProvinceAptitudeTotal2Completed(this, new CertProvinceAptitudeTotal2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertPrintNumberProvinceTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertPrintNumberProvinceTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, int nType, string strProvinceNum, out string strErrMsg) {
            // nType is boxed as an int in the array and serialized as an integer element between
            // strCertTypeNumList and strProvinceNum, keeping the order of the signature.
            object[] results = this.Invoke("CertPrintNumberProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        nType,
                        strProvinceNum});
            // strErrMsg comes after the return value at index 1; nType is input only, so it takes
            // no slot in results.
            strErrMsg = ((string)(results[1]));
            // Decoded base64 payload from the response's return element.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertPrintNumberProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, int nType, string strProvinceNum) {
            // Forwards with a null userState.
            this.CertPrintNumberProvinceTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, nType, strProvinceNum, null);
        }
        
        /// <remarks/>
        public void CertPrintNumberProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, int nType, string strProvinceNum, object userState) {
            // Built on the first async call of this operation and reused afterward.
            if ((this.CertPrintNumberProvinceTotalOperationCompleted == null)) {
                this.CertPrintNumberProvinceTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertPrintNumberProvinceTotalOperationCompleted);
            }
            // Non-blocking; the Completed event carries the outcome, and exceptions from the
            // service appear in the event args' Error rather than being thrown here.
            this.InvokeAsync("CertPrintNumberProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        nType,
                        strProvinceNum}, this.CertPrintNumberProvinceTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler; no subscriber means the result is ignored.
        /// </summary>
        private void OnCertPrintNumberProvinceTotalOperationCompleted(object arg) {
            if ((this.CertPrintNumberProvinceTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Converts the generic completion data into
                // CertPrintNumberProvinceTotalCompletedEventArgs for subscribers.
                this.CertPrintNumberProvinceTotalCompleted(this, new CertPrintNumberProvinceTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertPrintProvinceTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CertPrintProvinceTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strProvinceNum, out string strErrMsg) {
            // Six values sent in signature order; like the other total queries, it carries the
            // user ID and login info first.
            object[] results = this.Invoke("CertPrintProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strProvinceNum});
            // Error message text from the service, read from index 1.
            strErrMsg = ((string)(results[1]));
            // Payload bytes from index 0.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CertPrintProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strProvinceNum) {
            // Forwards with a null userState.
            this.CertPrintProvinceTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, strProvinceNum, null);
        }
        
        /// <remarks/>
        public void CertPrintProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strProvinceNum, object userState) {
            // Callback field is lazily assigned once per proxy instance.
            if ((this.CertPrintProvinceTotalOperationCompleted == null)) {
                this.CertPrintProvinceTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertPrintProvinceTotalOperationCompleted);
            }
            // Queues the call; the result reaches CertPrintProvinceTotalCompleted through the
            // handler below.
            this.InvokeAsync("CertPrintProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strProvinceNum}, this.CertPrintProvinceTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when CertPrintProvinceTotalCompleted has no handlers.
        /// </summary>
        private void OnCertPrintProvinceTotalOperationCompleted(object arg) {
            if ((this.CertPrintProvinceTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender and the raw Results array inside the
                // args.
                this.CertPrintProvinceTotalCompleted(this, new CertPrintProvinceTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetZongHouCorpDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZongHouCorpDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The three ref counters go out with their current values and come back overwritten by
            // the service's reply; nPageSize is input only.
            object[] results = this.Invoke("GetZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Out and ref values follow the return value in declaration order: nPageIndex,
            // nRecordSetCount and nPageCount at 1 to 3, strErrMsg at 4. For a reply of [bytes, 2,
            // 57, 6, ""], the caller ends with nPageIndex 2, nRecordSetCount 57, nPageCount 6 and
            // an empty message.
            nPageIndex = ((int)(results[1]));
            // Unboxing cast; the reply element must carry an int for this to succeed.
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // strErrMsg is last because it is the last out parameter in the signature.
            strErrMsg = ((string)(results[4]));
            // Requested page payload as decoded bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetZongHouCorpDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // Takes the counters by value, so the async forms cannot update the caller's
            // variables; the returned counters are only available through the Results array in the
            // Completed event args.
            this.GetZongHouCorpDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZongHouCorpDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // One callback per proxy instance, created here on first use.
            if ((this.GetZongHouCorpDataSetOperationCompleted == null)) {
                this.GetZongHouCorpDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZongHouCorpDataSetOperationCompleted);
            }
            // Sends the same seven values as the blocking call, in the same order.
            this.InvokeAsync("GetZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetZongHouCorpDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the paged query; the event args hold the full Results array, with
        /// bytes at 0, counters at 1 to 3 and the message at 4.
        /// </summary>
        private void OnGetZongHouCorpDataSetOperationCompleted(object arg) {
            if ((this.GetZongHouCorpDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZongHouCorpDataSetCompleted(this, new GetZongHouCorpDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateZongHouCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateZongHouCorpBasicInfo(string strUserID, string strLoginInfo, ref string strCorpID, string strCorpName, string strCorpCode, ref int nSortNum, out string strErrMsg) {
            // strCorpID and nSortNum are ref, so the service can return a replacement for each,
            // for example an ID assigned on insert or an adjusted sort number.
            object[] results = this.Invoke("UpdateZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpCode,
                        nSortNum});
            // Index 1 is the first ref parameter, strCorpID, and overwrites the caller's value.
            strCorpID = ((string)(results[1]));
            // Index 2 is nSortNum, unboxed from the reply.
            nSortNum = ((int)(results[2]));
            // Index 3 is the only out parameter, the error message.
            strErrMsg = ((string)(results[3]));
            // Boolean success flag from index 0; a false result still fills strErrMsg from the
            // reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpCode, int nSortNum) {
            // Forwards with a null userState; the ref values are passed by value on the async
            // path.
            this.UpdateZongHouCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, strCorpName, strCorpCode, nSortNum, null);
        }
        
        /// <remarks/>
        public void UpdateZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpCode, int nSortNum, object userState) {
            // Callback created once for this operation.
            if ((this.UpdateZongHouCorpBasicInfoOperationCompleted == null)) {
                this.UpdateZongHouCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZongHouCorpBasicInfoOperationCompleted);
            }
            // The current strCorpID and nSortNum go in the request; any values the service changes
            // return only through the Completed event's Results.
            this.InvokeAsync("UpdateZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpCode,
                        nSortNum}, this.UpdateZongHouCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateZongHouCorpBasicInfoCompleted when subscribed; the results keep the bool at
        /// 0, the ID at 1, the sort number at 2 and the message at 3.
        /// </summary>
        private void OnUpdateZongHouCorpBasicInfoOperationCompleted(object arg) {
            if ((this.UpdateZongHouCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZongHouCorpBasicInfoCompleted(this, new UpdateZongHouCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportZongHouCorpDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportZongHouCorpDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Takes only the user ID and login info; there is no filter or paging, unlike
            // GetZongHouCorpDataSet.
            object[] results = this.Invoke("ExportZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // Error message at index 1.
            strErrMsg = ((string)(results[1]));
            // Exported payload as decoded base64 bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ExportZongHouCorpDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards with a null userState.
            this.ExportZongHouCorpDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void ExportZongHouCorpDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Lazy creation of the shared completion callback.
            if ((this.ExportZongHouCorpDataSetOperationCompleted == null)) {
                this.ExportZongHouCorpDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportZongHouCorpDataSetOperationCompleted);
            }
            // Two-element request array, matching the two input parameters.
            this.InvokeAsync("ExportZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.ExportZongHouCorpDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the export result to ExportZongHouCorpDataSetCompleted subscribers, if any.
        /// </summary>
        private void OnExportZongHouCorpDataSetOperationCompleted(object arg) {
            if ((this.ExportZongHouCorpDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportZongHouCorpDataSetCompleted(this, new ExportZongHouCorpDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ImportZongHouCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportZongHouCorpBasicInfo(string strUserID, string strLoginInfo, System.Data.DataSet ds, out string strErrMsg) {
            // The DataSet is written into the request by XmlSerializer as an element carrying its
            // schema and data, so larger data sets make a larger SOAP body.
            object[] results = this.Invoke("ImportZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds});
            // Error message at index 1.
            strErrMsg = ((string)(results[1]));
            // Success flag at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ImportZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds) {
            // Forwards with a null userState.
            this.ImportZongHouCorpBasicInfoAsync(strUserID, strLoginInfo, ds, null);
        }
        
        /// <remarks/>
        public void ImportZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, object userState) {
            // Callback created on the first async import.
            if ((this.ImportZongHouCorpBasicInfoOperationCompleted == null)) {
                this.ImportZongHouCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportZongHouCorpBasicInfoOperationCompleted);
            }
            // The DataSet is serialized when the request is written; changing it between this call
            // and completion may affect what is sent.
            this.InvokeAsync("ImportZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds}, this.ImportZongHouCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ImportZongHouCorpBasicInfoCompleted only when it has handlers.
        /// </summary>
        private void OnImportZongHouCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ImportZongHouCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportZongHouCorpBasicInfoCompleted(this, new ImportZongHouCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteZongHouCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteZongHouCorpBasicInfo(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // Sends the record identifier strID together with the user credentials.
            object[] results = this.Invoke("DeleteZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // Error text at index 1.
            strErrMsg = ((string)(results[1]));
            // Success flag at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID) {
            // Forwards with a null userState.
            this.DeleteZongHouCorpBasicInfoAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void DeleteZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // Callback field assigned once per proxy.
            if ((this.DeleteZongHouCorpBasicInfoOperationCompleted == null)) {
                this.DeleteZongHouCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZongHouCorpBasicInfoOperationCompleted);
            }
            // Three-element request, in signature order.
            this.InvokeAsync("DeleteZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeleteZongHouCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for deletes; without a subscriber, neither success nor failure is
        /// observed.
        /// </summary>
        private void OnDeleteZongHouCorpBasicInfoOperationCompleted(object arg) {
            if ((this.DeleteZongHouCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZongHouCorpBasicInfoCompleted(this, new DeleteZongHouCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/OpenSQL", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] OpenSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg) {
            // strSQL goes into the request as a plain string element, unchanged by the proxy.
            object[] results = this.Invoke("OpenSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL});
            // Error text at index 1.
            strErrMsg = ((string)(results[1]));
            // Query result as decoded base64 bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void OpenSQLAsync(string strUserID, string strLoginInfo, string strSQL) {
            // Forwards with a null userState.
            this.OpenSQLAsync(strUserID, strLoginInfo, strSQL, null);
        }
        
        /// <remarks/>
        public void OpenSQLAsync(string strUserID, string strLoginInfo, string strSQL, object userState) {
            // Callback created once and kept.
            if ((this.OpenSQLOperationCompleted == null)) {
                this.OpenSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenSQLOperationCompleted);
            }
            // Queues the SQL request; the outcome reaches OpenSQLCompleted.
            this.InvokeAsync("OpenSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL}, this.OpenSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores completion when OpenSQLCompleted has no handlers.
        /// </summary>
        private void OnOpenSQLOperationCompleted(object arg) {
            if ((this.OpenSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenSQLCompleted(this, new OpenSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExecSQL", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg) {
            // Same three inputs as OpenSQL, but the reply is a bool rather than a byte array.
            object[] results = this.Invoke("ExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL});
            // Error text at index 1.
            strErrMsg = ((string)(results[1]));
            // Success flag at index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExecSQLAsync(string strUserID, string strLoginInfo, string strSQL) {
            // Forwards with a null userState.
            this.ExecSQLAsync(strUserID, strLoginInfo, strSQL, null);
        }
        
        /// <remarks/>
        public void ExecSQLAsync(string strUserID, string strLoginInfo, string strSQL, object userState) {
            // Lazily created callback for this operation.
            if ((this.ExecSQLOperationCompleted == null)) {
                this.ExecSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecSQLOperationCompleted);
            }
            // Non-blocking form of ExecSQL.
            this.InvokeAsync("ExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL}, this.ExecSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExecSQLCompleted only when subscribed.
        /// </summary>
        private void OnExecSQLOperationCompleted(object arg) {
            if ((this.ExecSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecSQLCompleted(this, new ExecSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadSingleExecSQL", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ReadSingleExecSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg) {
            // The return is typed object, so the response element is read as an untyped value; its
            // runtime type depends on the xsi:type the reply carries.
            object[] results = this.Invoke("ReadSingleExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL});
            // Error text at index 1.
            strErrMsg = ((string)(results[1]));
            // The cast to object only passes the value through; callers must test or convert its
            // runtime type themselves.
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void ReadSingleExecSQLAsync(string strUserID, string strLoginInfo, string strSQL) {
            // Forwards with a null userState.
            this.ReadSingleExecSQLAsync(strUserID, strLoginInfo, strSQL, null);
        }
        
        /// <remarks/>
        public void ReadSingleExecSQLAsync(string strUserID, string strLoginInfo, string strSQL, object userState) {
            // Callback created on the first async call.
            if ((this.ReadSingleExecSQLOperationCompleted == null)) {
                this.ReadSingleExecSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadSingleExecSQLOperationCompleted);
            }
            // Sends the same three values as the blocking form.
            this.InvokeAsync("ReadSingleExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL}, this.ReadSingleExecSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the untyped single value to ReadSingleExecSQLCompleted subscribers.
        /// </summary>
        private void OnReadSingleExecSQLOperationCompleted(object arg) {
            if ((this.ReadSingleExecSQLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadSingleExecSQLCompleted(this, new ReadSingleExecSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDaySetupManageDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDaySetupManageDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Sends only the user ID and login info.
            object[] results = this.Invoke("GetDaySetupManageDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // Error text at index 1.
            strErrMsg = ((string)(results[1]));
            // Payload as decoded base64 bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDaySetupManageDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards with a null userState.
            this.GetDaySetupManageDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetDaySetupManageDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Callback created once and reused.
            if ((this.GetDaySetupManageDataSetOperationCompleted == null)) {
                this.GetDaySetupManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDaySetupManageDataSetOperationCompleted);
            }
            // Two-element request array, matching the two inputs.
            this.InvokeAsync("GetDaySetupManageDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetDaySetupManageDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDaySetupManageDataSetCompleted with the raw results when a handler is
        /// attached.
        /// </summary>
        private void OnGetDaySetupManageDataSetOperationCompleted(object arg) {
            if ((this.GetDaySetupManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDaySetupManageDataSetCompleted(this, new GetDaySetupManageDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
