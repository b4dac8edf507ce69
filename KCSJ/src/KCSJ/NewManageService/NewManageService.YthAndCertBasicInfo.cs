/*
 * Wraps a remote SOAP service so callers can call each operation either synchronously or
 * asynchronously, with each operation reading or changing certificate and company records. Each
 * synchronous method packs its arguments, in declaration order, into an object array. It passes
 * that array with the operation name to the base class's Invoke, then unpacks the returned array:
 * the return value sits at index 0 and the out or ref values follow. Each asynchronous pair
 * forwards a null userState to a fuller overload. That overload starts InvokeAsync with a callback
 * built once and cached in a field, and the callback turns the finished call into a typed
 * completed event.
 */
namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void SLBUpdateCorpCertDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, object userState) {
            // The callback delegate is built only on the first asynchronous call and kept in the
            // field, so later calls reuse the same instance.
            if ((this.SLBUpdateCorpCertDetailsOperationCompleted == null)) {
                this.SLBUpdateCorpCertDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSLBUpdateCorpCertDetailsOperationCompleted);
            }
            // The argument order must match the parameter order the service expects, because
            // Invoke and InvokeAsync map array positions to request elements by position.
            this.InvokeAsync("SLBUpdateCorpCertDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds}, this.SLBUpdateCorpCertDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call finishes; the base class posts it back through the
        /// SynchronizationContext that was current when the call started.
        /// </summary>
        private void OnSLBUpdateCorpCertDetailsOperationCompleted(object arg) {
            // With no handler attached, the finished call is dropped here, including any error, so
            // nothing reports a failed asynchronous update.
            if ((this.SLBUpdateCorpCertDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SLBUpdateCorpCertDetailsCompleted(this, new SLBUpdateCorpCertDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SLBUpdateCorpCertDetails2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SLBUpdateCorpCertDetails2(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, string strOldCorpName, string strOldCorpCode, out string strErrMsg) {
            // Blocks the calling thread until the response arrives or the request times out; a
            // SOAP fault from the server surfaces as an exception here, not through strErrMsg.
            object[] results = this.Invoke("SLBUpdateCorpCertDetails2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds,
                        strOldCorpName,
                        strOldCorpCode});
            // Index 1 holds the first out parameter. Out and ref values follow the return value in
            // the order they are declared, so reordering parameters would shift these indexes.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SLBUpdateCorpCertDetails2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, string strOldCorpName, string strOldCorpCode) {
            // Passing null as userState means this call cannot be singled out later by
            // CancelAsync, which looks up pending calls by that object.
            this.SLBUpdateCorpCertDetails2Async(strUserID, strLoginInfo, strCertTypeNum, strCertID, nDeptGrade, ds, strOldCorpName, strOldCorpCode, null);
        }
        
        /// <remarks/>
        public void SLBUpdateCorpCertDetails2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, string strOldCorpName, string strOldCorpCode, object userState) {
            // Same lazy setup as the other asynchronous overloads: the SendOrPostCallback for this
            // operation is created once per proxy instance.
            if ((this.SLBUpdateCorpCertDetails2OperationCompleted == null)) {
                this.SLBUpdateCorpCertDetails2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSLBUpdateCorpCertDetails2OperationCompleted);
            }
            // The string must equal this method's own name, because the base class finds the SOAP
            // metadata, including the action and namespaces, by that name.
            this.InvokeAsync("SLBUpdateCorpCertDetails2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds,
                        strOldCorpName,
                        strOldCorpCode}, this.SLBUpdateCorpCertDetails2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Casts to InvokeCompletedEventArgs because that is the object the base class hands to
        /// every completion callback it registers through InvokeAsync.
        /// </summary>
        private void OnSLBUpdateCorpCertDetails2OperationCompleted(object arg) {
            if ((this.SLBUpdateCorpCertDetails2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SLBUpdateCorpCertDetails2Completed(this, new SLBUpdateCorpCertDetails2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadYthCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadYthCertInfo(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Under the wrapped parameter style, the parameter names strUserID and strLoginInfo
            // become the request element names, so renaming them changes what is sent.
            object[] results = this.Invoke("ReadYthCertInfo", new object[] {
                        strUserID,
                        strLoginInfo});
            // strErrMsg is filled from the response even when the call returns data, so callers
            // should check both the byte array and this message.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadYthCertInfoAsync(string strUserID, string strLoginInfo) {
            // Forwards to the overload below with no userState.
            this.ReadYthCertInfoAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void ReadYthCertInfoAsync(string strUserID, string strLoginInfo, object userState) {
            // The first asynchronous read creates the completion delegate; every later read on
            // this proxy reuses it.
            if ((this.ReadYthCertInfoOperationCompleted == null)) {
                this.ReadYthCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadYthCertInfoOperationCompleted);
            }
            // Returns at once; the byte array and error message arrive later through the completed
            // event's result array, not through any out parameter.
            this.InvokeAsync("ReadYthCertInfo", new object[] {
                        strUserID,
                        strLoginInfo}, this.ReadYthCertInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into the typed event arguments. Results
        /// is the same array layout as the synchronous call, with the byte array first.
        /// </summary>
        private void OnReadYthCertInfoOperationCompleted(object arg) {
            if ((this.ReadYthCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadYthCertInfoCompleted(this, new ReadYthCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CreateShejiCertInfoByYTH", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CreateShejiCertInfoByYTH(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, string strCertNum, out string strErrMsg) {
            // Five arguments are sent: identity and login first, then company name, company code
            // and certificate number, in that order.
            object[] results = this.Invoke("CreateShejiCertInfoByYTH", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode,
                        strCertNum});
            // The return attribute marks the response element as base64Binary, so the byte array
            // arrives base64-encoded in the XML and is decoded before it reaches results[0].
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void CreateShejiCertInfoByYTHAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, string strCertNum) {
            // Convenience overload; the null userState reaches InvokeAsync unchanged.
            this.CreateShejiCertInfoByYTHAsync(strUserID, strLoginInfo, strCorpName, strCorpCode, strCertNum, null);
        }
        
        /// <remarks/>
        public void CreateShejiCertInfoByYTHAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, string strCertNum, object userState) {
            // The lazily created callback ties this operation's completion to
            // OnCreateShejiCertInfoByYTHOperationCompleted.
            if ((this.CreateShejiCertInfoByYTHOperationCompleted == null)) {
                this.CreateShejiCertInfoByYTHOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateShejiCertInfoByYTHOperationCompleted);
            }
            // A non-null userState still pending from an earlier call with the same object is
            // rejected by the base class, so each concurrent call needs its own state object.
            this.InvokeAsync("CreateShejiCertInfoByYTH", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode,
                        strCertNum}, this.CreateShejiCertInfoByYTHOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CreateShejiCertInfoByYTHCompleted only when a handler is subscribed; otherwise
        /// the result is discarded.
        /// </summary>
        private void OnCreateShejiCertInfoByYTHOperationCompleted(object arg) {
            if ((this.CreateShejiCertInfoByYTHCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateShejiCertInfoByYTHCompleted(this, new CreateShejiCertInfoByYTHCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ChangeYthCertReturnCertStatus", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeYthCertReturnCertStatus(string strUserID, string strLoginInfo, string strCertNum, int nResult, out string strErrMsg) {
            // nResult is an int sent as-is; this proxy does not check its range, so any limits are
            // applied by the service.
            object[] results = this.Invoke("ChangeYthCertReturnCertStatus", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        nResult});
            // The bool result and the error message come back together. A false result with a
            // message in strErrMsg is a normal reply, not an exception.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeYthCertReturnCertStatusAsync(string strUserID, string strLoginInfo, string strCertNum, int nResult) {
            // Forwards to the userState overload with null.
            this.ChangeYthCertReturnCertStatusAsync(strUserID, strLoginInfo, strCertNum, nResult, null);
        }
        
        /// <remarks/>
        public void ChangeYthCertReturnCertStatusAsync(string strUserID, string strLoginInfo, string strCertNum, int nResult, object userState) {
            // The delegate field stays null until this operation is first called asynchronously.
            if ((this.ChangeYthCertReturnCertStatusOperationCompleted == null)) {
                this.ChangeYthCertReturnCertStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeYthCertReturnCertStatusOperationCompleted);
            }
            // The completion callback and userState are passed with the arguments so the base
            // class can match the response to this call.
            this.InvokeAsync("ChangeYthCertReturnCertStatus", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        nResult}, this.ChangeYthCertReturnCertStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event sender is this proxy, so a handler shared between several proxies can tell
        /// which one finished.
        /// </summary>
        private void OnChangeYthCertReturnCertStatusOperationCompleted(object arg) {
            if ((this.ChangeYthCertReturnCertStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeYthCertReturnCertStatusCompleted(this, new ChangeYthCertReturnCertStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertInfo(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            // Unlike the byte-array reads, this operation returns a DataSet, which XmlSerializer
            // rebuilds from the response XML.
            object[] results = this.Invoke("GetCertInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            // The message is read before the DataSet is returned; both come from the same response
            // array.
            strErrMsg = ((string)(results[1]));
            // Unboxes the DataSet from index 0; the caller receives the deserialized instance
            // built for this response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertInfoAsync(string strUserID, string strLoginInfo, string strCertNum) {
            // Delegates to the four-argument overload with a null userState.
            this.GetCertInfoAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        /// <remarks/>
        public void GetCertInfoAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            // The cached SendOrPostCallback is shared by all concurrent GetCertInfo calls on this
            // proxy; userState is what tells them apart.
            if ((this.GetCertInfoOperationCompleted == null)) {
                this.GetCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertInfoOperationCompleted);
            }
            // The three arguments go out in the same order as in the synchronous GetCertInfo.
            this.InvokeAsync("GetCertInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion in GetCertInfoCompletedEventArgs so handlers read the DataSet
        /// and message from typed properties.
        /// </summary>
        private void OnGetCertInfoOperationCompleted(object arg) {
            if ((this.GetCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertInfoCompleted(this, new GetCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyFullCorpCode", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyFullCorpCode(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode, out string strErrMsg) {
            // Sends both the existing company code and the new full code; the proxy passes them
            // through without validating them.
            object[] results = this.Invoke("ModifyFullCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode,
                        strFullCorpCode});
            // strErrMsg is always assigned from the response before the bool is returned.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyFullCorpCodeAsync(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode) {
            // Null userState; see the note on cancellation above.
            this.ModifyFullCorpCodeAsync(strUserID, strLoginInfo, strCorpCode, strFullCorpCode, null);
        }
        
        /// <remarks/>
        public void ModifyFullCorpCodeAsync(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode, object userState) {
            // Lazily binds this operation's completion to OnModifyFullCorpCodeOperationCompleted.
            if ((this.ModifyFullCorpCodeOperationCompleted == null)) {
                this.ModifyFullCorpCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyFullCorpCodeOperationCompleted);
            }
            // Starts the request without blocking; the bool outcome is available only in the
            // completed event.
            this.InvokeAsync("ModifyFullCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode,
                        strFullCorpCode}, this.ModifyFullCorpCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion into ModifyFullCorpCodeCompletedEventArgs and raises the
        /// event on the posted context.
        /// </summary>
        private void OnModifyFullCorpCodeOperationCompleted(object arg) {
            if ((this.ModifyFullCorpCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyFullCorpCodeCompleted(this, new ModifyFullCorpCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpCertInfoDataSetNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpCertInfoDataSetNew(string strUserID, string strLoginInfo, string strFilter, out string strErrMsg) {
            // strFilter is sent as plain text; this proxy does not parse or escape it beyond
            // normal XML serialization.
            object[] results = this.Invoke("GetCorpCertInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter});
            // Index 1 is the single out parameter; the base64-decoded bytes are at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpCertInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strFilter) {
            // Forwards with a null userState.
            this.GetCorpCertInfoDataSetNewAsync(strUserID, strLoginInfo, strFilter, null);
        }
        
        /// <remarks/>
        public void GetCorpCertInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strFilter, object userState) {
            // First use creates the callback; later uses reuse the cached delegate.
            if ((this.GetCorpCertInfoDataSetNewOperationCompleted == null)) {
                this.GetCorpCertInfoDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpCertInfoDataSetNewOperationCompleted);
            }
            // The request goes out on a background operation, and results come back only through
            // GetCorpCertInfoDataSetNewCompleted.
            this.InvokeAsync("GetCorpCertInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter}, this.GetCorpCertInfoDataSetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// When no handler is attached, both the bytes and any error from this call are lost.
        /// </summary>
        private void OnGetCorpCertInfoDataSetNewOperationCompleted(object arg) {
            if ((this.GetCorpCertInfoDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpCertInfoDataSetNewCompleted(this, new GetCorpCertInfoDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfo_New(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade, out string strErrMsg) {
            // strCorpBasicInfoXml is sent as a string element, so its XML content is escaped as
            // text inside the SOAP body rather than embedded as markup.
            object[] results = this.Invoke("ModifyCorpBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpBasicInfoXml,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID,
                        nGrade});
            // The error text and the success flag share one response; check the flag first, then
            // the message.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade) {
            // Passes all seven arguments through unchanged with a null userState.
            this.ModifyCorpBasicInfo_NewAsync(strUserID, strLoginInfo, strCorpBasicInfoXml, strCertTypeNum, strCorpCode, strCertID, nGrade, null);
        }
        
        /// <remarks/>
        public void ModifyCorpBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade, object userState) {
            // The completion delegate for this operation is created only once per proxy.
            if ((this.ModifyCorpBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCorpBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfo_NewOperationCompleted);
            }
            // The argument order here matches the synchronous call: XML, then type number, company
            // code, certificate ID and grade.
            this.InvokeAsync("ModifyCorpBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpBasicInfoXml,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID,
                        nGrade}, this.ModifyCorpBasicInfo_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyCorpBasicInfo_NewCompleted with the unpacked results when a subscriber
        /// exists.
        /// </summary>
        private void OnModifyCorpBasicInfo_NewOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpBasicInfo_NewCompleted(this, new ModifyCorpBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCertBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCertBasicInfo_New(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, out string strErrMsg) {
            // The order here differs from ModifyCorpBasicInfo_New: the certificate type and ID
            // come before the XML string, and no company code is sent.
            object[] results = this.Invoke("ModifyCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        strCertBasicInfoXml,
                        nGrade});
            // As in the other update calls, results[1] is the message and results[0] the success
            // flag.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade) {
            // Convenience overload forwarding a null userState.
            this.ModifyCertBasicInfo_NewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, strCertBasicInfoXml, nGrade, null);
        }
        
        /// <remarks/>
        public void ModifyCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, object userState) {
            // Lazily creates the SendOrPostCallback for ModifyCertBasicInfo_New.
            if ((this.ModifyCertBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCertBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCertBasicInfo_NewOperationCompleted);
            }
            // Sends the six arguments in the synchronous method's order, without blocking the
            // caller.
            this.InvokeAsync("ModifyCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        strCertBasicInfoXml,
                        nGrade}, this.ModifyCertBasicInfo_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed event arguments from the base class's completion data and raises the
        /// event.
        /// </summary>
        private void OnModifyCertBasicInfo_NewOperationCompleted(object arg) {
            if ((this.ModifyCertBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCertBasicInfo_NewCompleted(this, new ModifyCertBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, out string strErrMsg) {
            // Both the company name and the company code are sent. Which one the service uses to
            // find the record is decided remotely.
            object[] results = this.Invoke("ReadCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode});
            // Reads the out message from index 1 before returning the bytes from index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode) {
            // Forwards to the userState overload with null.
            this.ReadCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpName, strCorpCode, null);
        }
        
        /// <remarks/>
        public void ReadCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, object userState) {
            // The callback field is filled on the first asynchronous read and reused after that.
            if ((this.ReadCorpBasicInfoOperationCompleted == null)) {
                this.ReadCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCorpBasicInfoOperationCompleted);
            }
            // The four arguments are queued in the same order as the blocking call.
            this.InvokeAsync("ReadCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode}, this.ReadCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReadCorpBasicInfoCompleted; handlers get the sender, the result array, any error
        /// and the userState.
        /// </summary>
        private void OnReadCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ReadCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCorpBasicInfoCompleted(this, new ReadCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertBasicInfoDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg) {
            // Shares its parameter list with GetCertBasicInfoDataSetNew. Only the operation name,
            // and so the SOAP action, tells the two apart.
            object[] results = this.Invoke("GetCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID});
            // The out message comes from index 1; the base64-decoded bytes come from index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID) {
            // Null userState forwarded.
            this.GetCertBasicInfoDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpCode, strCertID, null);
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, object userState) {
            // Same one-time delegate setup as the other operations.
            if ((this.GetCertBasicInfoDataSetOperationCompleted == null)) {
                this.GetCertBasicInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoDataSetOperationCompleted);
            }
            // The operation name passed here selects GetCertBasicInfoDataSet and not the New
            // variant below.
            this.InvokeAsync("GetCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID}, this.GetCertBasicInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCertBasicInfoDataSetCompleted when a handler is subscribed.
        /// </summary>
        private void OnGetCertBasicInfoDataSetOperationCompleted(object arg) {
            if ((this.GetCertBasicInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertBasicInfoDataSetCompleted(this, new GetCertBasicInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoDataSetNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertBasicInfoDataSetNew(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg) {
            // Identical arguments to GetCertBasicInfoDataSet; changing this name string would send
            // the request under the other operation's metadata.
            object[] results = this.Invoke("GetCertBasicInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID});
            // Same layout: message at index 1, bytes at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID) {
            // Forwards with a null userState.
            this.GetCertBasicInfoDataSetNewAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpCode, strCertID, null);
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, object userState) {
            // Creates and caches the callback for the New variant separately from the older one,
            // so their completions never cross.
            if ((this.GetCertBasicInfoDataSetNewOperationCompleted == null)) {
                this.GetCertBasicInfoDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoDataSetNewOperationCompleted);
            }
            // Starts the asynchronous request for GetCertBasicInfoDataSetNew with its own
            // callback.
            this.InvokeAsync("GetCertBasicInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID}, this.GetCertBasicInfoDataSetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the New variant; raises its own event, separate from
        /// GetCertBasicInfoDataSetCompleted.
        /// </summary>
        private void OnGetCertBasicInfoDataSetNewOperationCompleted(object arg) {
            if ((this.GetCertBasicInfoDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertBasicInfoDataSetNewCompleted(this, new GetCertBasicInfoDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertAddtionDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertAddtionDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The three ref ints are sent with their current values and also read back, so the
            // caller's paging variables are both input and output.
            object[] results = this.Invoke("GetCertAddtionDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The ref values follow the return value in declaration order. For example, results is
            // [bytes, pageIndex, recordCount, pageCount, errMsg], so the page index is at index 1.
            nPageIndex = ((int)(results[1]));
            // The total record count replaces the caller's value at index 2.
            nRecordSetCount = ((int)(results[2]));
            // The page count is at index 3; all three ref values are written back to the caller
            // before the return.
            nPageCount = ((int)(results[3]));
            // strErrMsg is declared after the ref parameters, so it lands last, at index 4.
            strErrMsg = ((string)(results[4]));
            // Returned after all the ref and out assignments, so the caller's paging variables are
            // already updated when this returns.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertAddtionDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The asynchronous form takes the paging ints by value, so updated page index, record
            // count and page count can only come back through the completion results, not through
            // these arguments.
            this.GetCertAddtionDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
    }
}
