/*
 * Wraps a set of remote SOAP operations so that callers can run each one either blocking or in the
 * background. For each operation, a blocking method packs its arguments into an object array in
 * parameter order and passes them to the base class's Invoke. It then unpacks the reply array,
 * where index 0 is the return value and index 1 is the strErrMsg out value. Two Async overloads
 * sit beside it: the shorter passes a null user state to the longer, which creates a
 * SendOrPostCallback field on first use and starts InvokeAsync with it. When the call ends, that
 * callback wraps the base class's InvokeCompletedEventArgs in a typed event args object and raises
 * the matching Completed event if any handler is attached.
 */
namespace CertificateManage.CertificateService {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAPAction header, the request and response element namespaces,
        /// literal use and wrapped parameter style, so any change here changes the XML sent and
        /// must still match the service's contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateDaySetupManageInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDaySetupManageInfo(string strUserID, string strLoginInfo, string strBeginDate, string strEndDate, string strShowInfo, out string strErrMsg) {
            // Invoke looks up this operation's metadata by the method name string, so the string
            // must equal the C# method name. The array is matched to the parameters by position,
            // so its order must follow the signature. A SOAP fault or transport error is thrown
            // from this call, before strErrMsg is assigned.
            object[] results = this.Invoke("UpdateDaySetupManageInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginDate,
                        strEndDate,
                        strShowInfo});
            // The reply array holds the return value first and then each out parameter in
            // declaration order, so one out parameter gives two entries. For a reply whose return
            // element is true and whose error element is empty, strErrMsg becomes "" and the
            // method returns true.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so a Completed handler cannot use UserState to tell
        /// this call apart from others started the same way.
        /// </summary>
        public void UpdateDaySetupManageInfoAsync(string strUserID, string strLoginInfo, string strBeginDate, string strEndDate, string strShowInfo) {
            this.UpdateDaySetupManageInfoAsync(strUserID, strLoginInfo, strBeginDate, strEndDate, strShowInfo, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the reply; the outcome reaches the caller only
        /// through the UpdateDaySetupManageInfoCompleted event. A non-null userState comes back as
        /// UserState in the event args and is the key that CancelAsync uses, so it should not equal
        /// that of another call still running on this instance.
        /// </summary>
        public void UpdateDaySetupManageInfoAsync(string strUserID, string strLoginInfo, string strBeginDate, string strEndDate, string strShowInfo, object userState) {
            // The delegate is created once and kept in the field, so every later async call on
            // this instance reuses the same callback instead of allocating a new one.
            if ((this.UpdateDaySetupManageInfoOperationCompleted == null)) {
                this.UpdateDaySetupManageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDaySetupManageInfoOperationCompleted);
            }
            // The argument order must match the blocking method's array, because both paths
            // serialize against the same operation metadata.
            this.InvokeAsync("UpdateDaySetupManageInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginDate,
                        strEndDate,
                        strShowInfo}, this.UpdateDaySetupManageInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the async operation it created when the call
        /// began, so it runs on the synchronization context captured then, for example a form's UI
        /// thread.
        /// </summary>
        private void OnUpdateDaySetupManageInfoOperationCompleted(object arg) {
            // With no handler attached, the result, any error and the cancel flag are all dropped
            // here and nothing is thrown.
            if ((this.UpdateDaySetupManageInfoCompleted != null)) {
                // The argument is typed object only because of the SendOrPostCallback signature;
                // InvokeAsync hands this callback an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so handlers
                // check Error and Cancelled before relying on the result values.
                this.UpdateDaySetupManageInfoCompleted(this, new UpdateDaySetupManageInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations; only the action name differs, and the
        /// reply's return value is a string rather than a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CreateShiGongOldCertNumber", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateShiGongOldCertNumber(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum, out string strErrMsg) {
            // All ten arguments are strings, so swapping two entries, say strCertTypeNum and
            // strCorpCode, still compiles. It would then send each value inside the other's
            // element, because the serializer names elements by parameter position.
            object[] results = this.Invoke("CreateShiGongOldCertNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strTradeID,
                        strSpecID,
                        strTitleLevelID,
                        strEconomicPropertyID,
                        strOldCertNumberPrefix,
                        strCertTypeNum,
                        strCorpCode,
                        strProvinceNum});
            // The return value is cast to string, and a null reply value passes through the cast
            // as null, so callers see null rather than an exception for an absent result.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the overload below.
        /// </summary>
        public void CreateShiGongOldCertNumberAsync(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum) {
            this.CreateShiGongOldCertNumberAsync(strUserID, strLoginInfo, strTradeID, strSpecID, strTitleLevelID, strEconomicPropertyID, strOldCertNumberPrefix, strCertTypeNum, strCorpCode, strProvinceNum, null);
        }
        
        /// <summary>
        /// Returns at once; the result string and strErrMsg arrive later through
        /// CreateShiGongOldCertNumberCompleted, carried in the event args' Results.
        /// </summary>
        public void CreateShiGongOldCertNumberAsync(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum, object userState) {
            // Built on the first async call of this operation and reused after that.
            if ((this.CreateShiGongOldCertNumberOperationCompleted == null)) {
                this.CreateShiGongOldCertNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateShiGongOldCertNumberOperationCompleted);
            }
            // Must list the ten values in the same order as the blocking method, since both
            // resolve to the same operation.
            this.InvokeAsync("CreateShiGongOldCertNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strTradeID,
                        strSpecID,
                        strTitleLevelID,
                        strEconomicPropertyID,
                        strOldCertNumberPrefix,
                        strCertTypeNum,
                        strCorpCode,
                        strProvinceNum}, this.CreateShiGongOldCertNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the context captured when InvokeAsync started; nothing happens if no
        /// handler is attached.
        /// </summary>
        private void OnCreateShiGongOldCertNumberOperationCompleted(object arg) {
            if ((this.CreateShiGongOldCertNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the return string at index 0 and the error text at index 1,
                // in the same layout the blocking method reads.
                this.CreateShiGongOldCertNumberCompleted(this, new CreateShiGongOldCertNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute declares the reply element as base64Binary, so the serializer
        /// decodes its base64 text into the byte array that comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCertInfoForProvinceNum", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCertInfoForProvinceNum(string strUserID, string strLoginInfo, string strProvinceNum, out string strErrMsg) {
            // Three arguments in signature order; strProvinceNum is the only value beyond the user
            // and login strings that every operation in this class starts with.
            object[] results = this.Invoke("ReadCertInfoForProvinceNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum});
            // The out value sits at index 1, after the return value at index 0.
            strErrMsg = ((string)(results[1]));
            // The decoded bytes are returned as they arrive; this method does not interpret or
            // check their content or length.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ReadCertInfoForProvinceNumAsync(string strUserID, string strLoginInfo, string strProvinceNum) {
            this.ReadCertInfoForProvinceNumAsync(strUserID, strLoginInfo, strProvinceNum, null);
        }
        
        /// <summary>
        /// Starts the read without blocking; the byte array reaches the caller only through
        /// ReadCertInfoForProvinceNumCompleted.
        /// </summary>
        public void ReadCertInfoForProvinceNumAsync(string strUserID, string strLoginInfo, string strProvinceNum, object userState) {
            // The delegate field is reused on every later async read from this instance.
            if ((this.ReadCertInfoForProvinceNumOperationCompleted == null)) {
                this.ReadCertInfoForProvinceNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCertInfoForProvinceNumOperationCompleted);
            }
            // Same three values in the same order as the blocking read.
            this.InvokeAsync("ReadCertInfoForProvinceNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum}, this.ReadCertInfoForProvinceNumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion; with no handler attached the downloaded bytes are discarded.
        /// </summary>
        private void OnReadCertInfoForProvinceNumOperationCompleted(object arg) {
            if ((this.ReadCertInfoForProvinceNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw Results array, so the byte array is still at index 0
                // and the error text at index 1.
                this.ReadCertInfoForProvinceNumCompleted(this, new ReadCertInfoForProvinceNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings; the action name carries the suffix _CertType, and that suffix
        /// must also appear in the method name string that Invoke looks up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCertInfoForProvinceNum_CertType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCertInfoForProvinceNum_CertType(string strUserID, string strLoginInfo, string strProvinceNum, string strCertType, out string strErrMsg) {
            // Same as the province read with strCertType added fourth; the order must match the
            // signature for the values to land in the right elements.
            object[] results = this.Invoke("ReadCertInfoForProvinceNum_CertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum,
                        strCertType});
            // Unpacked by position, as in every blocking method here: the out value at index 1,
            // the bytes at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ReadCertInfoForProvinceNum_CertTypeAsync(string strUserID, string strLoginInfo, string strProvinceNum, string strCertType) {
            this.ReadCertInfoForProvinceNum_CertTypeAsync(strUserID, strLoginInfo, strProvinceNum, strCertType, null);
        }
        
        /// <summary>
        /// The outcome arrives only through ReadCertInfoForProvinceNum_CertTypeCompleted; a
        /// non-null userState is returned in the event args.
        /// </summary>
        public void ReadCertInfoForProvinceNum_CertTypeAsync(string strUserID, string strLoginInfo, string strProvinceNum, string strCertType, object userState) {
            // Created lazily, once per instance.
            if ((this.ReadCertInfoForProvinceNum_CertTypeOperationCompleted == null)) {
                this.ReadCertInfoForProvinceNum_CertTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCertInfoForProvinceNum_CertTypeOperationCompleted);
            }
            // The four values in signature order, as in the blocking call.
            this.InvokeAsync("ReadCertInfoForProvinceNum_CertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum,
                        strCertType}, this.ReadCertInfoForProvinceNum_CertTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when no handler is attached.
        /// </summary>
        private void OnReadCertInfoForProvinceNum_CertTypeOperationCompleted(object arg) {
            if ((this.ReadCertInfoForProvinceNum_CertTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCertInfoForProvinceNum_CertTypeCompleted(this, new ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding settings as elsewhere; this operation takes no arguments beyond the user and
        /// login strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadAllCorpCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadAllCorpCertInfo(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only two arguments are sent, so the request carries no filter beyond the caller's
            // identity strings.
            object[] results = this.Invoke("ReadAllCorpCertInfo", new object[] {
                        strUserID,
                        strLoginInfo});
            // The same two-entry reply layout as the other byte-returning reads.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ReadAllCorpCertInfoAsync(string strUserID, string strLoginInfo) {
            this.ReadAllCorpCertInfoAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Non-blocking variant; a large reply is still read in full before
        /// ReadAllCorpCertInfoCompleted is raised.
        /// </summary>
        public void ReadAllCorpCertInfoAsync(string strUserID, string strLoginInfo, object userState) {
            // One delegate per instance, created on first use.
            if ((this.ReadAllCorpCertInfoOperationCompleted == null)) {
                this.ReadAllCorpCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadAllCorpCertInfoOperationCompleted);
            }
            this.InvokeAsync("ReadAllCorpCertInfo", new object[] {
                        strUserID,
                        strLoginInfo}, this.ReadAllCorpCertInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base class result for the event and does nothing when no handler is attached.
        /// </summary>
        private void OnReadAllCorpCertInfoOperationCompleted(object arg) {
            if ((this.ReadAllCorpCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadAllCorpCertInfoCompleted(this, new ReadAllCorpCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action name in the attribute and the method name string passed to Invoke must be
        /// spelled identically, GetPronvinceAp, or the lookup and the SOAPAction no longer agree.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetPronvinceAp", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPronvinceAp(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList, out string strErrMsg) {
            // strCertTypeNumList and strCertTypeNameList each go out as one string; this proxy
            // neither splits nor joins them, so their internal format is settled between caller
            // and service.
            object[] results = this.Invoke("GetPronvinceAp", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strStateNum,
                        strCertTypeNumList,
                        strCertTypeNameList});
            // Out value at index 1, the decoded bytes at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetPronvinceApAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList) {
            this.GetPronvinceApAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strStateNum, strCertTypeNumList, strCertTypeNameList, null);
        }
        
        /// <summary>
        /// Seven values sent without blocking; the result arrives through GetPronvinceApCompleted.
        /// </summary>
        public void GetPronvinceApAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList, object userState) {
            // Reused across every async GetPronvinceAp call on this instance.
            if ((this.GetPronvinceApOperationCompleted == null)) {
                this.GetPronvinceApOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPronvinceApOperationCompleted);
            }
            // Must keep the list arguments in the same positions as the blocking call.
            this.InvokeAsync("GetPronvinceAp", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strStateNum,
                        strCertTypeNumList,
                        strCertTypeNameList}, this.GetPronvinceApOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context; dropped if nothing is attached.
        /// </summary>
        private void OnGetPronvinceApOperationCompleted(object arg) {
            if ((this.GetPronvinceApCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPronvinceApCompleted(this, new GetPronvinceApCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns bool like UpdateDaySetupManageInfo, with the error text again carried out
        /// separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BackupDatabase", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BackupDatabase(string strUserID, string strLoginInfo, out string strErrMsg) {
            // The call blocks until the server replies or the base class Timeout elapses,
            // whichever comes first; a timeout surfaces as an exception from Invoke.
            object[] results = this.Invoke("BackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo});
            // A false return with text in strErrMsg is how a failure reported by the service
            // reaches the caller without an exception.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void BackupDatabaseAsync(string strUserID, string strLoginInfo) {
            this.BackupDatabaseAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Use this form to keep a UI responsive during a long server-side operation; the bool
        /// result arrives through BackupDatabaseCompleted.
        /// </summary>
        public void BackupDatabaseAsync(string strUserID, string strLoginInfo, object userState) {
            // Created once, then shared by later BackupDatabase async calls.
            if ((this.BackupDatabaseOperationCompleted == null)) {
                this.BackupDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupDatabaseOperationCompleted);
            }
            this.InvokeAsync("BackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo}, this.BackupDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the bool result and error text on in Results; with no handler attached they are
        /// lost.
        /// </summary>
        private void OnBackupDatabaseOperationCompleted(object arg) {
            if ((this.BackupDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BackupDatabaseCompleted(this, new BackupDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadBackupDatabase", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBackupDatabase(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Two arguments, the same shape as BackupDatabase, but the reply is decoded base64
            // bytes rather than a bool.
            object[] results = this.Invoke("ReadBackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo});
            // Index 1 holds the error text, index 0 the returned bytes.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ReadBackupDatabaseAsync(string strUserID, string strLoginInfo) {
            this.ReadBackupDatabaseAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// The bytes arrive through ReadBackupDatabaseCompleted once the whole reply has been
        /// received and decoded.
        /// </summary>
        public void ReadBackupDatabaseAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.ReadBackupDatabaseOperationCompleted == null)) {
                this.ReadBackupDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBackupDatabaseOperationCompleted);
            }
            this.InvokeAsync("ReadBackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo}, this.ReadBackupDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler is attached.
        /// </summary>
        private void OnReadBackupDatabaseOperationCompleted(object arg) {
            if ((this.ReadBackupDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBackupDatabaseCompleted(this, new ReadBackupDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadBackupFileContent", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBackupFileContent(string strUserID, string strLoginInfo, string str, out string strErrMsg) {
            // The third argument is sent in an element named str, because the serializer takes
            // element names from the parameter names.
            object[] results = this.Invoke("ReadBackupFileContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        str});
            // Same two-entry reply layout as the other reads.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ReadBackupFileContentAsync(string strUserID, string strLoginInfo, string str) {
            this.ReadBackupFileContentAsync(strUserID, strLoginInfo, str, null);
        }
        
        /// <summary>
        /// Non-blocking read; its outcome comes through ReadBackupFileContentCompleted.
        /// </summary>
        public void ReadBackupFileContentAsync(string strUserID, string strLoginInfo, string str, object userState) {
            if ((this.ReadBackupFileContentOperationCompleted == null)) {
                this.ReadBackupFileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBackupFileContentOperationCompleted);
            }
            // Same three values and order as the blocking call.
            this.InvokeAsync("ReadBackupFileContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        str}, this.ReadBackupFileContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result for the event; nothing happens without a handler.
        /// </summary>
        private void OnReadBackupFileContentOperationCompleted(object arg) {
            if ((this.ReadBackupFileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBackupFileContentCompleted(this, new ReadBackupFileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpCode", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpCode(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, out string strErrMsg) {
            // strOldCorpCode comes before strCorpCode; both are strings, so passing them in the
            // wrong order compiles but sends each value in the other's element.
            object[] results = this.Invoke("ModifyCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCorpCode,
                        strCorpCode});
            // A false result with text in strErrMsg reports a failure from the service without
            // throwing.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ModifyCorpCodeAsync(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode) {
            this.ModifyCorpCodeAsync(strUserID, strLoginInfo, strOldCorpCode, strCorpCode, null);
        }
        
        /// <summary>
        /// The bool outcome arrives only through ModifyCorpCodeCompleted.
        /// </summary>
        public void ModifyCorpCodeAsync(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, object userState) {
            if ((this.ModifyCorpCodeOperationCompleted == null)) {
                this.ModifyCorpCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpCodeOperationCompleted);
            }
            // The old and new codes keep the same positions as in the blocking call.
            this.InvokeAsync("ModifyCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCorpCode,
                        strCorpCode}, this.ModifyCorpCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured when the call started.
        /// </summary>
        private void OnModifyCorpCodeOperationCompleted(object arg) {
            if ((this.ModifyCorpCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpCodeCompleted(this, new ModifyCorpCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCorpCertID", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReadCorpCertID(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, bool IsNewCert, out string strErrMsg) {
            // The bool and int arguments are boxed into the object array and written as XML
            // boolean and integer values. For example, IsForeignCorp false and nDeptGrade 2 go out
            // as false and 2 in their elements. Their positions must still match the signature,
            // because only position ties a value to its parameter.
            object[] results = this.Invoke("ReadCorpCertID", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strProvinceNum,
                        strCorpName,
                        IsForeignCorp,
                        IsTeJi,
                        strCorpCode,
                        nDeptGrade,
                        IsCreateCertID,
                        IsNewCert});
            // The reply keeps the same layout as the other blocking calls, a string at index 0 and
            // the error text at index 1.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven values with a null user state.
        /// </summary>
        public void ReadCorpCertIDAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, bool IsNewCert) {
            this.ReadCorpCertIDAsync(strUserID, strLoginInfo, strCertTypeNum, strProvinceNum, strCorpName, IsForeignCorp, IsTeJi, strCorpCode, nDeptGrade, IsCreateCertID, IsNewCert, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the returned string arrives through ReadCorpCertIDCompleted.
        /// </summary>
        public void ReadCorpCertIDAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, bool IsNewCert, object userState) {
            // Created once per instance and reused.
            if ((this.ReadCorpCertIDOperationCompleted == null)) {
                this.ReadCorpCertIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCorpCertIDOperationCompleted);
            }
            // Same boxed values in the same order as the blocking call.
            this.InvokeAsync("ReadCorpCertID", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strProvinceNum,
                        strCorpName,
                        IsForeignCorp,
                        IsTeJi,
                        strCorpCode,
                        nDeptGrade,
                        IsCreateCertID,
                        IsNewCert}, this.ReadCorpCertIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base class result and raises the event only when a handler is attached.
        /// </summary>
        private void OnReadCorpCertIDOperationCompleted(object arg) {
            if ((this.ReadCorpCertIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCorpCertIDCompleted(this, new ReadCorpCertIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SLBUpdateCorpCertDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SLBUpdateCorpCertDetails(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, out string strErrMsg) {
            // The DataSet is passed as one argument and written into the request as XML by the
            // serializer, so the rows it holds when this call runs are the ones sent.
            object[] results = this.Invoke("SLBUpdateCorpCertDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds});
            // A bool result and error text, the same layout as the other update calls.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void SLBUpdateCorpCertDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds) {
            this.SLBUpdateCorpCertDetailsAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, nDeptGrade, ds, null);
        }
        
        /// <summary>
        /// The DataSet is serialized when the request is sent, so changing it before
        /// SLBUpdateCorpCertDetailsCompleted fires can change what the server receives.
        /// </summary>
        public void SLBUpdateCorpCertDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, object userState) {
            // Reused for every later async call of this operation.
            if ((this.SLBUpdateCorpCertDetailsOperationCompleted == null)) {
                this.SLBUpdateCorpCertDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSLBUpdateCorpCertDetailsOperationCompleted);
            }
            // Same six values in signature order.
            this.InvokeAsync("SLBUpdateCorpCertDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds}, this.SLBUpdateCorpCertDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only when a handler is attached; otherwise the bool result is dropped.
        /// </summary>
        private void OnSLBUpdateCorpCertDetailsOperationCompleted(object arg) {
            if ((this.SLBUpdateCorpCertDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SLBUpdateCorpCertDetailsCompleted(this, new SLBUpdateCorpCertDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SLBUpdateCorpCertDetails2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SLBUpdateCorpCertDetails2(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, string strOldCorpName, string strOldCorpCode, out string strErrMsg) {
            // Takes the same arguments as SLBUpdateCorpCertDetails with strOldCorpName and
            // strOldCorpCode appended. Both extra values are strings, so their order must be kept
            // exactly.
            object[] results = this.Invoke("SLBUpdateCorpCertDetails2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds,
                        strOldCorpName,
                        strOldCorpCode});
            // Index 0 is the bool result and index 1 the error text.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values with a null user state to the overload that takes userState.
        /// </summary>
        public void SLBUpdateCorpCertDetails2Async(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, string strOldCorpName, string strOldCorpCode) {
            this.SLBUpdateCorpCertDetails2Async(strUserID, strLoginInfo, strCertTypeNum, strCertID, nDeptGrade, ds, strOldCorpName, strOldCorpCode, null);
        }
    }
}
