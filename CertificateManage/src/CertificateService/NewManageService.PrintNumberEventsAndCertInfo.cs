/*
 * Client-side SOAP proxy methods that call remote certificate and corporation operations over
 * HTTP, each in a blocking form and an event-based asynchronous form. A blocking method packs its
 * arguments, in declared order, into an object array and hands it to the inherited Invoke. It then
 * reads the reply array, with the operation's return value at index 0 and the out error message at
 * index 1. An async method lazily caches a SendOrPostCallback that points at its private
 * completion handler and passes it to InvokeAsync with the same argument array and a caller token.
 * That handler later raises the matching Completed event with the results, error, cancellation
 * flag and token.
 */
namespace CertificateManage.CertificateService {
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these events carries a typed args object built from an asynchronous call's
        /// results. Subscribe before starting the matching Async call, because the completion
        /// handlers in this class raise nothing when their event is null.
        /// </summary>
        public event BlankOutCertPrintInfoNewCompletedEventHandler BlankOutCertPrintInfoNewCompleted;
        
        public event InsteadCertPrintInfoCompletedEventHandler InsteadCertPrintInfoCompleted;
        
        public event LoseCertPrintInfoCompletedEventHandler LoseCertPrintInfoCompleted;
        
        public event LoseCertPrintInfoNewCompletedEventHandler LoseCertPrintInfoNewCompleted;
        
        public event GetManageUserInfoDataSetCompletedEventHandler GetManageUserInfoDataSetCompleted;
        
        public event AppendCertPrintInfoCompletedEventHandler AppendCertPrintInfoCompleted;
        
        public event AppendCertPrintInfoNewCompletedEventHandler AppendCertPrintInfoNewCompleted;
        
        public event GetBlankOutCertPrintNumberDataSetCompletedEventHandler GetBlankOutCertPrintNumberDataSetCompleted;
        
        public event GetZHCertPrintNumberDataSetCompletedEventHandler GetZHCertPrintNumberDataSetCompleted;
        
        public event AppendZHPrintNumberCompletedEventHandler AppendZHPrintNumberCompleted;
        
        public event DeleteZHPrintNumberCompletedEventHandler DeleteZHPrintNumberCompleted;
        
        public event GetBlankOutCertPrintNumberDataSet2CompletedEventHandler GetBlankOutCertPrintNumberDataSet2Completed;
        
        public event BlankOutCertPrintNumberCompletedEventHandler BlankOutCertPrintNumberCompleted;
        
        public event GetDispensePrintNumberDataSetCompletedEventHandler GetDispensePrintNumberDataSetCompleted;
        
        public event GetPrintNumberListCompletedEventHandler GetPrintNumberListCompleted;
        
        /// <summary>
        /// Document/literal wrapped binding: the parameters are serialized as child elements of one
        /// wrapper element named after the operation. The return value and out parameter come back
        /// inside one response wrapper, which is why Invoke hands them back as an array read by
        /// index.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ChangeYthCertReturnCertStatus", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeYthCertReturnCertStatus(string strUserID, string strLoginInfo, string strCertNum, int nResult, out string strErrMsg) {
            // The array must follow this method's parameter order, since the serializer pairs each
            // array position with the parameter at that position to name its element.
            object[] results = this.Invoke("ChangeYthCertReturnCertStatus", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        nResult});
            // Index 1 is the out parameter, and it is assigned before the return. Invoke throws on
            // a SOAP fault, so on a fault neither line runs and no value is returned.
            strErrMsg = ((string)(results[1]));
            // For example, a reply of {true, null} makes this return true with strErrMsg set to
            // null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so UserState in the completion args
        /// will be null and callers cannot tell apart overlapping calls of this operation by token.
        /// </summary>
        public void ChangeYthCertReturnCertStatusAsync(string strUserID, string strLoginInfo, string strCertNum, int nResult) {
            this.ChangeYthCertReturnCertStatusAsync(strUserID, strLoginInfo, strCertNum, nResult, null);
        }
        
        public void ChangeYthCertReturnCertStatusAsync(string strUserID, string strLoginInfo, string strCertNum, int nResult, object userState) {
            // The delegate is created once per proxy instance and reused by later calls. Without
            // the null check, every call would allocate a new callback.
            if ((this.ChangeYthCertReturnCertStatusOperationCompleted == null)) {
                this.ChangeYthCertReturnCertStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeYthCertReturnCertStatusOperationCompleted);
            }
            // InvokeAsync returns at once and delivers the reply through the cached callback. The
            // callback is posted to the synchronization context that was current when the call
            // started, so in a UI application the handler runs on that thread.
            this.InvokeAsync("ChangeYthCertReturnCertStatus", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        nResult}, this.ChangeYthCertReturnCertStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async call finishes, whether it succeeded, failed or was cancelled. arg is
        /// the InvokeCompletedEventArgs built by the base class. If nobody subscribed, the outcome,
        /// including any error, is discarded without notice.
        /// </summary>
        private void OnChangeYthCertReturnCertStatusOperationCompleted(object arg) {
            if ((this.ChangeYthCertReturnCertStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeYthCertReturnCertStatusCompleted(this, new ChangeYthCertReturnCertStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet deserialized from the reply. Its schema travels in the message, so the
        /// table layout comes from the service rather than from this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertInfo(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            object[] results = this.Invoke("GetCertInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            strErrMsg = ((string)(results[1]));
            // A null first slot yields a null DataSet, not an exception, because a reference cast
            // of null succeeds.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetCertInfoAsync(string strUserID, string strLoginInfo, string strCertNum) {
            this.GetCertInfoAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        public void GetCertInfoAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            if ((this.GetCertInfoOperationCompleted == null)) {
                this.GetCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertInfoOperationCompleted);
            }
            this.InvokeAsync("GetCertInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertInfoOperationCompleted, userState);
        }
        
        private void OnGetCertInfoOperationCompleted(object arg) {
            if ((this.GetCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertInfoCompleted(this, new GetCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyFullCorpCode", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyFullCorpCode(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode, out string strErrMsg) {
            // Four string inputs are sent: user, login data, the short corporation code and the
            // full code, in that order.
            object[] results = this.Invoke("ModifyFullCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode,
                        strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            // Unboxing to bool would throw if the first slot were null, unlike the reference casts
            // used by the DataSet and byte[] methods.
            return ((bool)(results[0]));
        }
        
        public void ModifyFullCorpCodeAsync(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode) {
            this.ModifyFullCorpCodeAsync(strUserID, strLoginInfo, strCorpCode, strFullCorpCode, null);
        }
        
        public void ModifyFullCorpCodeAsync(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode, object userState) {
            if ((this.ModifyFullCorpCodeOperationCompleted == null)) {
                this.ModifyFullCorpCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyFullCorpCodeOperationCompleted);
            }
            this.InvokeAsync("ModifyFullCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode,
                        strFullCorpCode}, this.ModifyFullCorpCodeOperationCompleted, userState);
        }
        
        private void OnModifyFullCorpCodeOperationCompleted(object arg) {
            if ((this.ModifyFullCorpCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyFullCorpCodeCompleted(this, new ModifyFullCorpCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value travels as base64 text in the reply element and is decoded to bytes by
        /// the serializer. What the bytes encode is not interpreted here, so callers must turn them
        /// into usable data themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpCertInfoDataSetNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpCertInfoDataSetNew(string strUserID, string strLoginInfo, string strFilter, out string strErrMsg) {
            // strFilter is passed through unchanged as a string element; any filter syntax is
            // applied by the service, not by this proxy.
            object[] results = this.Invoke("GetCorpCertInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter});
            strErrMsg = ((string)(results[1]));
            // A missing return element gives null rather than an empty array, so test for null
            // before reading Length.
            return ((byte[])(results[0]));
        }
        
        public void GetCorpCertInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strFilter) {
            this.GetCorpCertInfoDataSetNewAsync(strUserID, strLoginInfo, strFilter, null);
        }
        
        public void GetCorpCertInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strFilter, object userState) {
            // Same lazy caching as the other async methods: the first call creates the callback
            // and later calls reuse it.
            if ((this.GetCorpCertInfoDataSetNewOperationCompleted == null)) {
                this.GetCorpCertInfoDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpCertInfoDataSetNewOperationCompleted);
            }
            this.InvokeAsync("GetCorpCertInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter}, this.GetCorpCertInfoDataSetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other handlers, this one casts arg without checking its type, relying on the
        /// base class to always pass InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetCorpCertInfoDataSetNewOperationCompleted(object arg) {
            if ((this.GetCorpCertInfoDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpCertInfoDataSetNewCompleted(this, new GetCorpCertInfoDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfo_New(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade, out string strErrMsg) {
            // strCorpBasicInfoXml is sent as an ordinary string, so its markup is escaped inside
            // the SOAP body rather than embedded as XML elements. nGrade is serialized as an
            // integer element.
            object[] results = this.Invoke("ModifyCorpBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpBasicInfoXml,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID,
                        nGrade});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void ModifyCorpBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade) {
            this.ModifyCorpBasicInfo_NewAsync(strUserID, strLoginInfo, strCorpBasicInfoXml, strCertTypeNum, strCorpCode, strCertID, nGrade, null);
        }
        
        public void ModifyCorpBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCorpCode, string strCertID, int nGrade, object userState) {
            if ((this.ModifyCorpBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCorpBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfo_NewOperationCompleted);
            }
            // All seven arguments must appear in the same order as in the blocking method, because
            // both paths target the same remote operation and share the serializer's parameter
            // mapping.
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
        /// The typed args object receives Results unchanged, so its result values keep the same
        /// index layout as in the blocking method: return value first, error message second.
        /// </summary>
        private void OnModifyCorpBasicInfo_NewOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpBasicInfo_NewCompleted(this, new ModifyCorpBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCertBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCertBasicInfo_New(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, out string strErrMsg) {
            // Parameter order differs from ModifyCorpBasicInfo_New: here the certificate type
            // number and ID come before the XML text. Switching a call between the two methods
            // therefore means reordering its arguments, not just renaming it.
            object[] results = this.Invoke("ModifyCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        strCertBasicInfoXml,
                        nGrade});
            // As in the other bool-returning methods, strErrMsg is set from index 1 before the
            // flag from index 0 is returned.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState by forwarding to the overload that also takes one.
        /// The result is only observable through the completion handler and event for this
        /// operation.
        /// </summary>
        public void ModifyCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade) {
            this.ModifyCertBasicInfo_NewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, strCertBasicInfoXml, nGrade, null);
        }
    }
}
