/*
 * Exposes operations of a remote SOAP service as client calls: generating an old cert number,
 * reading cert data for a province or for every corp, a province query over a time span with a
 * state and cert type lists, backing up the database and reading backups, changing corp codes,
 * reading or creating a corp cert ID, updating cert details from a DataSet, and looking up cert
 * records. Each operation has a blocking method that sends its arguments through Invoke and
 * unpacks the reply array, plus two Async overloads that send the same request through InvokeAsync
 * and later raise a matching Completed event. Every blocking method returns the server's result
 * and passes back the server's error text in the out strErrMsg parameter, and strUserID and
 * strLoginInfo lead every request. The per-operation SendOrPostCallback fields are created on
 * first async use and shared by every later async call on the same instance.
 */
namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The action URI, the request and response namespaces, the literal use and the wrapped
        /// parameter style in this attribute set the shape of the SOAP message. They must match
        /// what the service expects, so change them only together with the service's own contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CreateShiGongOldCertNumber", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateShiGongOldCertNumber(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum, out string strErrMsg) {
            // Invoke looks up this method's metadata by the name given, so the string must equal
            // the method name. The array must list the in-parameters in their declared order,
            // because they are written into the wrapped request element in that order. The reply
            // array holds the return value at index 0 and the out parameters after it.
            object[] e = this.Invoke("CreateShiGongOldCertNumber", new object[] {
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
            // Index 1 is strErrMsg, the only out parameter. It is assigned before returning so the
            // caller always gets the server's message along with the result.
            strErrMsg = ((string)(e[1]));
            // A null element casts to a null string without error, so a missing number shows up as
            // null rather than as an exception.
            return ((string)(e[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so a Completed handler cannot tell this call apart from others
        /// started through this overload.
        /// </summary>
        public void CreateShiGongOldCertNumberAsync(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum) {
            this.CreateShiGongOldCertNumberAsync(strUserID, strLoginInfo, strTradeID, strSpecID, strTitleLevelID, strEconomicPropertyID, strOldCertNumberPrefix, strCertTypeNum, strCorpCode, strProvinceNum, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result arrives later through
        /// CreateShiGongOldCertNumberCompleted.
        /// </summary>
        public void CreateShiGongOldCertNumberAsync(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum, object userState) {
            // The delegate is created only on the first async call. Every later call reuses it, so
            // only one callback object exists per instance for this operation.
            if ((this.CreateShiGongOldCertNumberOperationCompleted == null)) {
                this.CreateShiGongOldCertNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateShiGongOldCertNumberOperationCompleted);
            }
            // The argument array must keep the same order as in the blocking method. Faults and
            // cancellation are not thrown here; InvokeAsync reports them through the completion
            // arguments instead.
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
        /// Runs when the async request ends. If nothing subscribes to
        /// CreateShiGongOldCertNumberCompleted, the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OnCreateShiGongOldCertNumberOperationCompleted(object arg) {
            if ((this.CreateShiGongOldCertNumberCompleted != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the raw Results array together with Error, Cancelled and the caller's
                // UserState. The returned number is the first element and strErrMsg is the second,
                // as in the blocking call.
                this.CreateShiGongOldCertNumberCompleted(this, new CreateShiGongOldCertNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute on the next line makes the response element base64Binary, so the
        /// XML serializer decodes the base64 text in the reply into the returned byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCertInfoForProvinceNum", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCertInfoForProvinceNum(string strUserID, string strLoginInfo, string strProvinceNum, out string strErrMsg) {
            // Only three arguments are sent, with strProvinceNum last. The reply array again has
            // the bytes at index 0 and the error text at index 1.
            object[] e = this.Invoke("ReadCertInfoForProvinceNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum});
            // strErrMsg is set whether or not the byte result is null, so callers should inspect
            // both.
            strErrMsg = ((string)(e[1]));
            // The bytes are returned exactly as decoded. Nothing here checks or interprets their
            // content.
            return ((byte[])(e[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void ReadCertInfoForProvinceNumAsync(string strUserID, string strLoginInfo, string strProvinceNum) {
            this.ReadCertInfoForProvinceNumAsync(strUserID, strLoginInfo, strProvinceNum, null);
        }
        
        /// <summary>
        /// Supply a userState to tell apart several ReadCertInfoForProvinceNum requests that are
        /// pending at once, because they all share one completion delegate.
        /// </summary>
        public void ReadCertInfoForProvinceNumAsync(string strUserID, string strLoginInfo, string strProvinceNum, object userState) {
            // The shared delegate for this operation is built lazily, the first time either async
            // overload runs.
            if ((this.ReadCertInfoForProvinceNumOperationCompleted == null)) {
                this.ReadCertInfoForProvinceNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCertInfoForProvinceNumOperationCompleted);
            }
            // Sends the same three values as the blocking method, in the same order.
            this.InvokeAsync("ReadCertInfoForProvinceNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum}, this.ReadCertInfoForProvinceNumOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReadCertInfoForProvinceNumCompleted only when a handler is attached; otherwise
        /// the completed result is discarded.
        /// </summary>
        private void OnReadCertInfoForProvinceNumOperationCompleted(object arg) {
            if ((this.ReadCertInfoForProvinceNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args get the full result array, so the byte result and error message
                // stay at indexes 0 and 1.
                this.ReadCertInfoForProvinceNumCompleted(this, new ReadCertInfoForProvinceNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the other byte-returning calls, the response is typed base64Binary, so the bytes
        /// arrive base64-encoded in the XML and are decoded on receipt.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadAllCorpCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadAllCorpCertInfo(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the two identity values are sent; this request takes no filter or province.
            object[] e = this.Invoke("ReadAllCorpCertInfo", new object[] {
                        strUserID,
                        strLoginInfo});
            // Index 1 of the reply array holds the server's error text for this call.
            strErrMsg = ((string)(e[1]));
            // The byte array may be null; the cast does not check for it.
            return ((byte[])(e[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void ReadAllCorpCertInfoAsync(string strUserID, string strLoginInfo) {
            this.ReadAllCorpCertInfoAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Starts ReadAllCorpCertInfo without blocking; completion is reported through
        /// ReadAllCorpCertInfoCompleted.
        /// </summary>
        public void ReadAllCorpCertInfoAsync(string strUserID, string strLoginInfo, object userState) {
            // The completion delegate is created once and kept for later calls.
            if ((this.ReadAllCorpCertInfoOperationCompleted == null)) {
                this.ReadAllCorpCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadAllCorpCertInfoOperationCompleted);
            }
            // The two-element argument array matches the blocking call exactly.
            this.InvokeAsync("ReadAllCorpCertInfo", new object[] {
                        strUserID,
                        strLoginInfo}, this.ReadAllCorpCertInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber the outcome is silently ignored, including any error returned by the
        /// request.
        /// </summary>
        private void OnReadAllCorpCertInfoOperationCompleted(object arg) {
            if ((this.ReadAllCorpCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged from the framework's
                // completion arguments.
                this.ReadAllCorpCertInfoCompleted(this, new ReadAllCorpCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name GetPronvinceAp is spelled this way in both the action URI and the
        /// Invoke call, so both must stay as they are to match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetPronvinceAp", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPronvinceAp(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList, out string strErrMsg) {
            // The two time bounds, the state number and the two list strings are sent as plain
            // text, with no parsing or validation here. Their format is whatever the service
            // accepts.
            object[] e = this.Invoke("GetPronvinceAp", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strStateNum,
                        strCertTypeNumList,
                        strCertTypeNameList});
            // Index 1 of the reply array is strErrMsg, the only out parameter.
            strErrMsg = ((string)(e[1]));
            // The base64 payload is returned as decoded bytes.
            return ((byte[])(e[0]));
        }
        
        /// <summary>
        /// Forwards all seven values with a null userState.
        /// </summary>
        public void GetPronvinceApAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList) {
            this.GetPronvinceApAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strStateNum, strCertTypeNumList, strCertTypeNameList, null);
        }
        
        /// <summary>
        /// Asynchronous form of GetPronvinceAp; the argument order must match the blocking version.
        /// </summary>
        public void GetPronvinceApAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList, object userState) {
            // The callback delegate is created lazily and reused by later calls.
            if ((this.GetPronvinceApOperationCompleted == null)) {
                this.GetPronvinceApOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPronvinceApOperationCompleted);
            }
            // The seven values go into one array, in the same order as the method's parameters.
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
        /// Converts the framework's completion arguments into GetPronvinceApCompletedEventArgs and
        /// raises the event only when someone is listening.
        /// </summary>
        private void OnGetPronvinceApOperationCompleted(object arg) {
            if ((this.GetPronvinceApCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPronvinceApCompleted(this, new GetPronvinceApCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// BackupDatabase returns a bool instead of bytes, so no base64 return attribute is needed
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BackupDatabase", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BackupDatabase(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Sends only the identity values. The call blocks until the server replies, so its
            // duration depends on the service.
            object[] e = this.Invoke("BackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo});
            // The error text arrives at index 1 next to the success flag.
            strErrMsg = ((string)(e[1]));
            // Index 0 is unboxed to bool and gives the server's success flag.
            return ((bool)(e[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void BackupDatabaseAsync(string strUserID, string strLoginInfo) {
            this.BackupDatabaseAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Runs the backup request in the background so the caller is not blocked while it
        /// completes.
        /// </summary>
        public void BackupDatabaseAsync(string strUserID, string strLoginInfo, object userState) {
            // The completion delegate is created on the first async call only.
            if ((this.BackupDatabaseOperationCompleted == null)) {
                this.BackupDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupDatabaseOperationCompleted);
            }
            // The argument array matches the blocking call.
            this.InvokeAsync("BackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo}, this.BackupDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// BackupDatabaseCompleted is raised only when it has subscribers; otherwise the success
        /// flag and any error are lost.
        /// </summary>
        private void OnBackupDatabaseOperationCompleted(object arg) {
            if ((this.BackupDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The flag and the error text reach the handler at indexes 0 and 1 of Results.
                this.BackupDatabaseCompleted(this, new BackupDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response is declared base64Binary, so the backup data comes back as decoded bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadBackupDatabase", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBackupDatabase(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the identity values are sent for this read.
            object[] e = this.Invoke("ReadBackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo});
            // Index 1 carries the server's message for this read.
            strErrMsg = ((string)(e[1]));
            // The bytes are returned unchanged; this method does not interpret them.
            return ((byte[])(e[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadBackupDatabaseAsync(string strUserID, string strLoginInfo) {
            this.ReadBackupDatabaseAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Non-blocking form of ReadBackupDatabase, reported through ReadBackupDatabaseCompleted.
        /// </summary>
        public void ReadBackupDatabaseAsync(string strUserID, string strLoginInfo, object userState) {
            // The shared callback delegate is created on first use.
            if ((this.ReadBackupDatabaseOperationCompleted == null)) {
                this.ReadBackupDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBackupDatabaseOperationCompleted);
            }
            // Sends the same two values as the blocking call.
            this.InvokeAsync("ReadBackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo}, this.ReadBackupDatabaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached, the read result is dropped when the request ends.
        /// </summary>
        private void OnReadBackupDatabaseOperationCompleted(object arg) {
            if ((this.ReadBackupDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBackupDatabaseCompleted(this, new ReadBackupDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an extra string parameter, str, sent as the third element of the wrapped request.
        /// Its element name follows the parameter name, so renaming str changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadBackupFileContent", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBackupFileContent(string strUserID, string strLoginInfo, string str, out string strErrMsg) {
            // The three values are passed in declared order, with str last.
            object[] e = this.Invoke("ReadBackupFileContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        str});
            // Error text is read from index 1, as in the other calls.
            strErrMsg = ((string)(e[1]));
            // The file content comes back as decoded base64 bytes.
            return ((byte[])(e[0]));
        }
        
        /// <summary>
        /// Forwards all three values with a null userState.
        /// </summary>
        public void ReadBackupFileContentAsync(string strUserID, string strLoginInfo, string str) {
            this.ReadBackupFileContentAsync(strUserID, strLoginInfo, str, null);
        }
        
        /// <summary>
        /// Starts the file read in the background; the result arrives through
        /// ReadBackupFileContentCompleted.
        /// </summary>
        public void ReadBackupFileContentAsync(string strUserID, string strLoginInfo, string str, object userState) {
            // The delegate is built once for this operation.
            if ((this.ReadBackupFileContentOperationCompleted == null)) {
                this.ReadBackupFileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBackupFileContentOperationCompleted);
            }
            // The argument order matches the blocking method: identity values, then str.
            this.InvokeAsync("ReadBackupFileContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        str}, this.ReadBackupFileContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion outcome to ReadBackupFileContentCompleted when it has subscribers.
        /// </summary>
        private void OnReadBackupFileContentOperationCompleted(object arg) {
            if ((this.ReadBackupFileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBackupFileContentCompleted(this, new ReadBackupFileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the old corp code and the new one. Keep their order, because the service reads
        /// them by position within the wrapped element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpCode", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpCode(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, out string strErrMsg) {
            // Swapping strOldCorpCode and strCorpCode in this array would send the codes in
            // reverse, since the serializer writes them in array order.
            object[] e = this.Invoke("ModifyCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCorpCode,
                        strCorpCode});
            // The server's explanation comes back at index 1.
            strErrMsg = ((string)(e[1]));
            // The bool at index 0 is the server's success flag.
            return ((bool)(e[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ModifyCorpCodeAsync(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode) {
            this.ModifyCorpCodeAsync(strUserID, strLoginInfo, strOldCorpCode, strCorpCode, null);
        }
        
        /// <summary>
        /// Asynchronous ModifyCorpCode; the two codes are sent in the same old-then-new order.
        /// </summary>
        public void ModifyCorpCodeAsync(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, object userState) {
            // The callback is created once and then reused.
            if ((this.ModifyCorpCodeOperationCompleted == null)) {
                this.ModifyCorpCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpCodeOperationCompleted);
            }
            // The argument array must mirror the blocking call, old code first.
            this.InvokeAsync("ModifyCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCorpCode,
                        strCorpCode}, this.ModifyCorpCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyCorpCodeCompleted only when a handler is attached.
        /// </summary>
        private void OnModifyCorpCodeOperationCompleted(object arg) {
            if ((this.ModifyCorpCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpCodeCompleted(this, new ModifyCorpCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that mixes strings, bools and an int in one request. Each value
        /// keeps its CLR type and is serialized into the wrapped element under its parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCorpCertID", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReadCorpCertID(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, out string strErrMsg) {
            // The ten values must stay in declared order. IsForeignCorp, IsTeJi and IsCreateCertID
            // are sent as booleans and nDeptGrade as an integer, not as text.
            object[] e = this.Invoke("ReadCorpCertID", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strProvinceNum,
                        strCorpName,
                        IsForeignCorp,
                        IsTeJi,
                        strCorpCode,
                        nDeptGrade,
                        IsCreateCertID});
            // strErrMsg comes from index 1 of the reply array.
            strErrMsg = ((string)(e[1]));
            // The returned ID string is null if the service sends none.
            return ((string)(e[0]));
        }
        
        /// <summary>
        /// Forwards every argument with a null userState.
        /// </summary>
        public void ReadCorpCertIDAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID) {
            this.ReadCorpCertIDAsync(strUserID, strLoginInfo, strCertTypeNum, strProvinceNum, strCorpName, IsForeignCorp, IsTeJi, strCorpCode, nDeptGrade, IsCreateCertID, null);
        }
        
        /// <summary>
        /// Background form of ReadCorpCertID, completing through ReadCorpCertIDCompleted.
        /// </summary>
        public void ReadCorpCertIDAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, object userState) {
            // The delegate is created on the first async call.
            if ((this.ReadCorpCertIDOperationCompleted == null)) {
                this.ReadCorpCertIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCorpCertIDOperationCompleted);
            }
            // Keep this array in step with the blocking call, because a wrong order would write
            // values under the wrong elements.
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
                        IsCreateCertID}, this.ReadCorpCertIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// When no handler is attached, the ID and error text are discarded.
        /// </summary>
        private void OnReadCorpCertIDOperationCompleted(object arg) {
            if ((this.ReadCorpCertIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCorpCertIDCompleted(this, new ReadCorpCertIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a DataSet as the last request value; the XML serializer writes it into the SOAP
        /// body together with the other parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SLBUpdateCorpCertDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SLBUpdateCorpCertDetails(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, out string strErrMsg) {
            // The DataSet is passed by reference into the argument array and serialized only when
            // the request is written.
            object[] e = this.Invoke("SLBUpdateCorpCertDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds});
            // Index 1 holds the error message for the update.
            strErrMsg = ((string)(e[1]));
            // The bool at index 0 is the server's success flag for the update.
            return ((bool)(e[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SLBUpdateCorpCertDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds) {
            this.SLBUpdateCorpCertDetailsAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, nDeptGrade, ds, null);
        }
        
        /// <summary>
        /// Starts the update in the background. The DataSet is serialized when the request is sent,
        /// so changing it before then can affect what goes out.
        /// </summary>
        public void SLBUpdateCorpCertDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, object userState) {
            // The shared callback is created lazily.
            if ((this.SLBUpdateCorpCertDetailsOperationCompleted == null)) {
                this.SLBUpdateCorpCertDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSLBUpdateCorpCertDetailsOperationCompleted);
            }
            // The argument order matches the blocking method, with the DataSet last.
            this.InvokeAsync("SLBUpdateCorpCertDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds}, this.SLBUpdateCorpCertDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SLBUpdateCorpCertDetailsCompleted when it has subscribers.
        /// </summary>
        private void OnSLBUpdateCorpCertDetailsOperationCompleted(object arg) {
            if ((this.SLBUpdateCorpCertDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SLBUpdateCorpCertDetailsCompleted(this, new SLBUpdateCorpCertDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet rather than bytes, so the response is read by the XML serializer with
        /// no base64 attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertInfo(string strUserID, string strLoginInfo, string strCertNum, out string strErrMsg) {
            // Sends the identity values followed by strCertNum.
            object[] e = this.Invoke("GetCertInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum});
            // strErrMsg is read from index 1.
            strErrMsg = ((string)(e[1]));
            // The DataSet at index 0 may be null if the service returns none.
            return ((System.Data.DataSet)(e[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCertInfoAsync(string strUserID, string strLoginInfo, string strCertNum) {
            this.GetCertInfoAsync(strUserID, strLoginInfo, strCertNum, null);
        }
        
        /// <summary>
        /// Background form of GetCertInfo, reported through GetCertInfoCompleted.
        /// </summary>
        public void GetCertInfoAsync(string strUserID, string strLoginInfo, string strCertNum, object userState) {
            // The completion delegate is created only once.
            if ((this.GetCertInfoOperationCompleted == null)) {
                this.GetCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertInfoOperationCompleted);
            }
            // Sends the same three values as the blocking call.
            this.InvokeAsync("GetCertInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum}, this.GetCertInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The DataSet result reaches handlers through the Results array passed to
        /// GetCertInfoCompletedEventArgs.
        /// </summary>
        private void OnGetCertInfoOperationCompleted(object arg) {
            if ((this.GetCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertInfoCompleted(this, new GetCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends strCorpCode together with strFullCorpCode, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyFullCorpCode", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyFullCorpCode(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode, out string strErrMsg) {
            // The order of the two codes in this array decides which request element each value
            // fills.
            object[] e = this.Invoke("ModifyFullCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode,
                        strFullCorpCode});
            // Index 1 carries the error text.
            strErrMsg = ((string)(e[1]));
            // Index 0 is unboxed to the success flag.
            return ((bool)(e[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ModifyFullCorpCodeAsync(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode) {
            this.ModifyFullCorpCodeAsync(strUserID, strLoginInfo, strCorpCode, strFullCorpCode, null);
        }
        
        /// <summary>
        /// Non-blocking ModifyFullCorpCode, completing through ModifyFullCorpCodeCompleted.
        /// </summary>
        public void ModifyFullCorpCodeAsync(string strUserID, string strLoginInfo, string strCorpCode, string strFullCorpCode, object userState) {
            // The callback delegate is created on first use and then reused.
            if ((this.ModifyFullCorpCodeOperationCompleted == null)) {
                this.ModifyFullCorpCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyFullCorpCodeOperationCompleted);
            }
            // The argument array matches the blocking method, with the short code before the full
            // one.
            this.InvokeAsync("ModifyFullCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpCode,
                        strFullCorpCode}, this.ModifyFullCorpCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyFullCorpCodeCompleted only when a handler is attached.
        /// </summary>
        private void OnModifyFullCorpCodeOperationCompleted(object arg) {
            if ((this.ModifyFullCorpCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyFullCorpCodeCompleted(this, new ModifyFullCorpCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a free-form strFilter string that is sent unchanged; the result is base64-decoded
        /// bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpCertInfoDataSetNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpCertInfoDataSetNew(string strUserID, string strLoginInfo, string strFilter, out string strErrMsg) {
            // strFilter is passed through as given, with no checking on this side.
            object[] e = this.Invoke("GetCorpCertInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter});
            // The error message comes from index 1.
            strErrMsg = ((string)(e[1]));
            // The decoded bytes are returned as they are.
            return ((byte[])(e[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCorpCertInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strFilter) {
            this.GetCorpCertInfoDataSetNewAsync(strUserID, strLoginInfo, strFilter, null);
        }
        
        /// <summary>
        /// Starts GetCorpCertInfoDataSetNew in the background.
        /// </summary>
        public void GetCorpCertInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strFilter, object userState) {
            // The shared delegate for this operation is created the first time.
            if ((this.GetCorpCertInfoDataSetNewOperationCompleted == null)) {
                this.GetCorpCertInfoDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpCertInfoDataSetNewOperationCompleted);
            }
            // The filter is sent third, after the identity values, matching the blocking call.
            this.InvokeAsync("GetCorpCertInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter}, this.GetCorpCertInfoDataSetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome to GetCorpCertInfoDataSetNewCompleted; when no handler is attached,
        /// the bytes and any error are dropped.
        /// </summary>
        private void OnGetCorpCertInfoDataSetNewOperationCompleted(object arg) {
            if ((this.GetCorpCertInfoDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpCertInfoDataSetNewCompleted(this, new GetCorpCertInfoDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
