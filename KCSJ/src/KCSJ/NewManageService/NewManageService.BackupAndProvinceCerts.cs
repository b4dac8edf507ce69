/*
 * Client-side SOAP proxy members that send named operations to a remote service and return its
 * answers, either by blocking or through completion events. Each synchronous method packs its
 * arguments into an object array in signature order and calls the base class Invoke with the
 * operation name. It then unpacks the returned array, taking the return value from index 0 and the
 * strErrMsg out parameter from index 1. Each full asynchronous overload creates one
 * SendOrPostCallback per operation on first use, keeps it in a field and hands it to InvokeAsync.
 * When the call ends, that callback re-types the completion data and raises the matching Completed
 * event if a handler is attached. The short Async overloads only forward to the longer ones with a
 * null userState.
 */
namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes null as userState, so a Completed handler cannot tell
        /// concurrent ReadSingleExecSQL calls made through it apart; use the four-argument form
        /// when that matters.
        /// </summary>
        public void ReadSingleExecSQLAsync(string strUserID, string strLoginInfo, string strSQL) {
            this.ReadSingleExecSQLAsync(strUserID, strLoginInfo, strSQL, null);
        }
        
        /// <summary>
        /// Starts ReadSingleExecSQL without blocking. The three strings enter the request in the
        /// order given, and the outcome arrives later through ReadSingleExecSQLCompleted rather
        /// than as a return value.
        /// </summary>
        public void ReadSingleExecSQLAsync(string strUserID, string strLoginInfo, string strSQL, object userState) {
            // The callback delegate is built only when the field is still null and is then reused
            // by later calls instead of allocating one per request. Every ReadSingleExecSQL call
            // therefore ends in the same handler, and only userState distinguishes them.
            if ((this.ReadSingleExecSQLOperationCompleted == null)) {
                this.ReadSingleExecSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadSingleExecSQLOperationCompleted);
            }
            // The operation name must equal the name of a proxy method that carries the SOAP
            // method attribute, because the base class uses it to look up how to build the request
            // and read the response. The array order must follow that method's parameter order.
            this.InvokeAsync("ReadSingleExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL}, this.ReadSingleExecSQLOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for ReadSingleExecSQL. InvokeAsync posts it through the
        /// synchronization context captured when the call started, so in a UI application the event
        /// is raised on that UI thread.
        /// </summary>
        private void OnReadSingleExecSQLOperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded, Error included. The check also keeps a
            // null delegate from being invoked.
            if ((this.ReadSingleExecSQLCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, and this cast
                // recovers Results, Error, Cancelled and UserState from the untyped argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values pass unchanged into the operation-specific event
                // arguments, with the proxy itself as the sender.
                this.ReadSingleExecSQLCompleted(this, new ReadSingleExecSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action and the request and response namespaces. Literal use
        /// with Wrapped style means the parameters travel as child elements of a single element
        /// named after the operation. The return attribute declares the byte array as base64Binary,
        /// so it is base64 text on the wire and raw bytes in this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDaySetupManageDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDaySetupManageDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Blocks until the service answers. A SOAP fault or transport failure surfaces as an
            // exception from Invoke, and then neither the out parameter nor the return value below
            // is reached.
            object[] results = this.Invoke("GetDaySetupManageDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The response array holds the return value first and then each out parameter in
            // declaration order, so the sole out parameter, strErrMsg, sits at index 1.
            strErrMsg = ((string)(results[1]));
            // The bytes come back decoded from base64 only; any further interpretation is left to
            // the caller.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with a null userState.
        /// </summary>
        public void GetDaySetupManageDataSetAsync(string strUserID, string strLoginInfo) {
            this.GetDaySetupManageDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Non-blocking form of GetDaySetupManageDataSet. The byte array and the message arrive
        /// inside GetDaySetupManageDataSetCompleted's arguments instead of through a return value
        /// and an out parameter.
        /// </summary>
        public void GetDaySetupManageDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // Lazy one-time creation, as for the other operations. InvokeAsync rejects, with
            // ArgumentException, a non-null userState that a pending call on this proxy is still
            // using.
            if ((this.GetDaySetupManageDataSetOperationCompleted == null)) {
                this.GetDaySetupManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDaySetupManageDataSetOperationCompleted);
            }
            // Only two values are sent: strErrMsg is an out parameter, so it belongs to the
            // response and never appears in a request array.
            this.InvokeAsync("GetDaySetupManageDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetDaySetupManageDataSetOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the finished GetDaySetupManageDataSet call on the captured context, and only when
        /// a handler is attached.
        /// </summary>
        private void OnGetDaySetupManageDataSetOperationCompleted(object arg) {
            if ((this.GetDaySetupManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array, with the bytes at index 0 and
                // the message at index 1, the same layout the synchronous method unpacks.
                this.GetDaySetupManageDataSetCompleted(this, new GetDaySetupManageDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is declared because a bool maps to a plain XML boolean, unlike the
        /// byte-array operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateDaySetupManageInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDaySetupManageInfo(string strUserID, string strLoginInfo, string strBeginDate, string strEndDate, string strShowInfo, out string strErrMsg) {
            // Five inputs in signature order; for example, strBeginDate fills slot 2 and
            // strShowInfo slot 4. Swapping entries would send values under the wrong element
            // names. The dates go out as the caller's strings, with no parsing or formatting here.
            object[] results = this.Invoke("UpdateDaySetupManageInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginDate,
                        strEndDate,
                        strShowInfo});
            // strErrMsg is assigned before the return so the out parameter is set on every path
            // that gets past Invoke.
            strErrMsg = ((string)(results[1]));
            // Unboxes the service's bool answer from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the six-argument overload with a null userState.
        /// </summary>
        public void UpdateDaySetupManageInfoAsync(string strUserID, string strLoginInfo, string strBeginDate, string strEndDate, string strShowInfo) {
            this.UpdateDaySetupManageInfoAsync(strUserID, strLoginInfo, strBeginDate, strEndDate, strShowInfo, null);
        }
        
        /// <summary>
        /// Asynchronous counterpart of UpdateDaySetupManageInfo; the bool and the message arrive
        /// through UpdateDaySetupManageInfoCompleted.
        /// </summary>
        public void UpdateDaySetupManageInfoAsync(string strUserID, string strLoginInfo, string strBeginDate, string strEndDate, string strShowInfo, object userState) {
            if ((this.UpdateDaySetupManageInfoOperationCompleted == null)) {
                this.UpdateDaySetupManageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDaySetupManageInfoOperationCompleted);
            }
            // Same five values in the same order as the synchronous call, so both paths build
            // identical requests.
            this.InvokeAsync("UpdateDaySetupManageInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginDate,
                        strEndDate,
                        strShowInfo}, this.UpdateDaySetupManageInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateDaySetupManageInfoCompleted with the finished call's data when subscribed;
        /// otherwise the outcome is dropped.
        /// </summary>
        private void OnUpdateDaySetupManageInfoOperationCompleted(object arg) {
            if ((this.UpdateDaySetupManageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDaySetupManageInfoCompleted(this, new UpdateDaySetupManageInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result is a plain string, so no base64 mapping is declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CreateShiGongOldCertNumber", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateShiGongOldCertNumber(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum, out string strErrMsg) {
            // Ten inputs fill slots 0 to 9; for example, strOldCertNumberPrefix is at slot 6 and
            // strProvinceNum is last at 9. All are strings, and the proxy does no checking of its
            // own, so only the service can reject a value.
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
            // Same unpacking as every operation here: the out parameter comes from slot 1.
            strErrMsg = ((string)(results[1]));
            // Slot 0 carries the string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the eleven-argument overload with a null userState.
        /// </summary>
        public void CreateShiGongOldCertNumberAsync(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum) {
            this.CreateShiGongOldCertNumberAsync(strUserID, strLoginInfo, strTradeID, strSpecID, strTitleLevelID, strEconomicPropertyID, strOldCertNumberPrefix, strCertTypeNum, strCorpCode, strProvinceNum, null);
        }
        
        /// <summary>
        /// userState follows the ten request values but is never sent to the service; it only
        /// returns in the completion event's UserState.
        /// </summary>
        public void CreateShiGongOldCertNumberAsync(string strUserID, string strLoginInfo, string strTradeID, string strSpecID, string strTitleLevelID, string strEconomicPropertyID, string strOldCertNumberPrefix, string strCertTypeNum, string strCorpCode, string strProvinceNum, object userState) {
            if ((this.CreateShiGongOldCertNumberOperationCompleted == null)) {
                this.CreateShiGongOldCertNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateShiGongOldCertNumberOperationCompleted);
            }
            // Mirrors the synchronous request array slot for slot.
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
        /// Raises CreateShiGongOldCertNumberCompleted when subscribed; its Results array holds the
        /// string at 0 and the message at 1.
        /// </summary>
        private void OnCreateShiGongOldCertNumberOperationCompleted(object arg) {
            if ((this.CreateShiGongOldCertNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateShiGongOldCertNumberCompleted(this, new CreateShiGongOldCertNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Byte-array result, carried as base64 text in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCertInfoForProvinceNum", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCertInfoForProvinceNum(string strUserID, string strLoginInfo, string strProvinceNum, out string strErrMsg) {
            // Three request values: the strUserID and strLoginInfo pair that begins every
            // operation here, then strProvinceNum.
            object[] results = this.Invoke("ReadCertInfoForProvinceNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum});
            // strErrMsg from slot 1, as with the other operations.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadCertInfoForProvinceNumAsync(string strUserID, string strLoginInfo, string strProvinceNum) {
            this.ReadCertInfoForProvinceNumAsync(strUserID, strLoginInfo, strProvinceNum, null);
        }
        
        /// <summary>
        /// Non-blocking form; the byte result arrives through ReadCertInfoForProvinceNumCompleted.
        /// </summary>
        public void ReadCertInfoForProvinceNumAsync(string strUserID, string strLoginInfo, string strProvinceNum, object userState) {
            if ((this.ReadCertInfoForProvinceNumOperationCompleted == null)) {
                this.ReadCertInfoForProvinceNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCertInfoForProvinceNumOperationCompleted);
            }
            this.InvokeAsync("ReadCertInfoForProvinceNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum}, this.ReadCertInfoForProvinceNumOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the finished ReadCertInfoForProvinceNum call to its event when a handler exists.
        /// </summary>
        private void OnReadCertInfoForProvinceNumOperationCompleted(object arg) {
            if ((this.ReadCertInfoForProvinceNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCertInfoForProvinceNumCompleted(this, new ReadCertInfoForProvinceNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate service operation with its own action, not an overload of
        /// ReadCertInfoForProvinceNum. It adds strCertType, and the _CertType suffix keeps the
        /// operation names distinct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCertInfoForProvinceNum_CertType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCertInfoForProvinceNum_CertType(string strUserID, string strLoginInfo, string strProvinceNum, string strCertType, out string strErrMsg) {
            // strCertType takes slot 3, right after strProvinceNum in slot 2.
            object[] results = this.Invoke("ReadCertInfoForProvinceNum_CertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum,
                        strCertType});
            // Same slot layout for the answer: bytes at 0, message at 1.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadCertInfoForProvinceNum_CertTypeAsync(string strUserID, string strLoginInfo, string strProvinceNum, string strCertType) {
            this.ReadCertInfoForProvinceNum_CertTypeAsync(strUserID, strLoginInfo, strProvinceNum, strCertType, null);
        }
        
        /// <summary>
        /// Asynchronous form; the four request values match the synchronous order.
        /// </summary>
        public void ReadCertInfoForProvinceNum_CertTypeAsync(string strUserID, string strLoginInfo, string strProvinceNum, string strCertType, object userState) {
            if ((this.ReadCertInfoForProvinceNum_CertTypeOperationCompleted == null)) {
                this.ReadCertInfoForProvinceNum_CertTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCertInfoForProvinceNum_CertTypeOperationCompleted);
            }
            this.InvokeAsync("ReadCertInfoForProvinceNum_CertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strProvinceNum,
                        strCertType}, this.ReadCertInfoForProvinceNum_CertTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ReadCertInfoForProvinceNum_CertTypeCompleted only if subscribed.
        /// </summary>
        private void OnReadCertInfoForProvinceNum_CertTypeOperationCompleted(object arg) {
            if ((this.ReadCertInfoForProvinceNum_CertTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCertInfoForProvinceNum_CertTypeCompleted(this, new ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no filter beyond the strUserID and strLoginInfo pair and returns base64-decoded
        /// bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadAllCorpCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadAllCorpCertInfo(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Two-slot request; nothing else narrows what the service returns.
            object[] results = this.Invoke("ReadAllCorpCertInfo", new object[] {
                        strUserID,
                        strLoginInfo});
            // Message from slot 1, bytes from slot 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadAllCorpCertInfoAsync(string strUserID, string strLoginInfo) {
            this.ReadAllCorpCertInfoAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Starts ReadAllCorpCertInfo without blocking, reusing the lazily created callback.
        /// </summary>
        public void ReadAllCorpCertInfoAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.ReadAllCorpCertInfoOperationCompleted == null)) {
                this.ReadAllCorpCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadAllCorpCertInfoOperationCompleted);
            }
            this.InvokeAsync("ReadAllCorpCertInfo", new object[] {
                        strUserID,
                        strLoginInfo}, this.ReadAllCorpCertInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Relays completion to ReadAllCorpCertInfoCompleted when a handler is attached.
        /// </summary>
        private void OnReadAllCorpCertInfoOperationCompleted(object arg) {
            if ((this.ReadAllCorpCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadAllCorpCertInfoCompleted(this, new ReadAllCorpCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The method name, the Invoke string and the action must all match the operation name the
        /// service publishes character for character. Renaming only the C# method would break the
        /// lookup Invoke performs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetPronvinceAp", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetPronvinceAp(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList, out string strErrMsg) {
            // Seven values. strCertTypeNumList and strCertTypeNameList are single strings, so any
            // list structure inside them is the caller's encoding and passes through untouched.
            object[] results = this.Invoke("GetPronvinceAp", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strStateNum,
                        strCertTypeNumList,
                        strCertTypeNameList});
            // Unpacks the message from slot 1 and the bytes from slot 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPronvinceApAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList) {
            this.GetPronvinceApAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strStateNum, strCertTypeNumList, strCertTypeNameList, null);
        }
        
        /// <summary>
        /// Asynchronous form; the seven values keep the synchronous order.
        /// </summary>
        public void GetPronvinceApAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strStateNum, string strCertTypeNumList, string strCertTypeNameList, object userState) {
            if ((this.GetPronvinceApOperationCompleted == null)) {
                this.GetPronvinceApOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPronvinceApOperationCompleted);
            }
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
        /// Raises GetPronvinceApCompleted when subscribed.
        /// </summary>
        private void OnGetPronvinceApOperationCompleted(object arg) {
            if ((this.GetPronvinceApCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPronvinceApCompleted(this, new GetPronvinceApCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the strUserID and strLoginInfo pair. Invoke blocks until the service replies,
        /// so the calling thread waits for the whole operation, within the Timeout inherited from
        /// the base class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/BackupDatabase", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BackupDatabase(string strUserID, string strLoginInfo, out string strErrMsg) {
            // No operation-specific input is sent; the service decides everything else.
            object[] results = this.Invoke("BackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo});
            // The bool outcome is at slot 0 and the message at slot 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void BackupDatabaseAsync(string strUserID, string strLoginInfo) {
            this.BackupDatabaseAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Non-blocking alternative to BackupDatabase; the calling thread returns immediately and
        /// the outcome comes through BackupDatabaseCompleted.
        /// </summary>
        public void BackupDatabaseAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.BackupDatabaseOperationCompleted == null)) {
                this.BackupDatabaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackupDatabaseOperationCompleted);
            }
            this.InvokeAsync("BackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo}, this.BackupDatabaseOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the finished BackupDatabase call on the captured context, if a handler is
        /// attached.
        /// </summary>
        private void OnBackupDatabaseOperationCompleted(object arg) {
            if ((this.BackupDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BackupDatabaseCompleted(this, new BackupDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns bytes decoded from base64; it takes only the strUserID and strLoginInfo pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadBackupDatabase", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBackupDatabase(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Two-slot request.
            object[] results = this.Invoke("ReadBackupDatabase", new object[] {
                        strUserID,
                        strLoginInfo});
            // Same unpacking as the other byte-array operations.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadBackupDatabaseAsync(string strUserID, string strLoginInfo) {
            this.ReadBackupDatabaseAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Asynchronous form of ReadBackupDatabase.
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
        /// Raises ReadBackupDatabaseCompleted when subscribed.
        /// </summary>
        private void OnReadBackupDatabaseOperationCompleted(object arg) {
            if ((this.ReadBackupDatabaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBackupDatabaseCompleted(this, new ReadBackupDatabaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third parameter, str, is sent as is in slot 2; the proxy attaches no format to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadBackupFileContent", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBackupFileContent(string strUserID, string strLoginInfo, string str, out string strErrMsg) {
            // Request slots: strUserID at 0, strLoginInfo at 1, str at 2.
            object[] results = this.Invoke("ReadBackupFileContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        str});
            // Message at slot 1, bytes at slot 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReadBackupFileContentAsync(string strUserID, string strLoginInfo, string str) {
            this.ReadBackupFileContentAsync(strUserID, strLoginInfo, str, null);
        }
        
        /// <summary>
        /// Asynchronous form; str keeps slot 2.
        /// </summary>
        public void ReadBackupFileContentAsync(string strUserID, string strLoginInfo, string str, object userState) {
            if ((this.ReadBackupFileContentOperationCompleted == null)) {
                this.ReadBackupFileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBackupFileContentOperationCompleted);
            }
            this.InvokeAsync("ReadBackupFileContent", new object[] {
                        strUserID,
                        strLoginInfo,
                        str}, this.ReadBackupFileContentOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ReadBackupFileContentCompleted only when a handler exists.
        /// </summary>
        private void OnReadBackupFileContentOperationCompleted(object arg) {
            if ((this.ReadBackupFileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBackupFileContentCompleted(this, new ReadBackupFileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both codes are strings in adjacent positions, so arguments swapped at the call site
        /// compile and are sent without complaint.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpCode", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpCode(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, out string strErrMsg) {
            // strOldCorpCode fills slot 2 and strCorpCode slot 3.
            object[] results = this.Invoke("ModifyCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCorpCode,
                        strCorpCode});
            // bool outcome at slot 0, message at slot 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ModifyCorpCodeAsync(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode) {
            this.ModifyCorpCodeAsync(strUserID, strLoginInfo, strOldCorpCode, strCorpCode, null);
        }
        
        /// <summary>
        /// Asynchronous form; the two codes keep their synchronous slots.
        /// </summary>
        public void ModifyCorpCodeAsync(string strUserID, string strLoginInfo, string strOldCorpCode, string strCorpCode, object userState) {
            if ((this.ModifyCorpCodeOperationCompleted == null)) {
                this.ModifyCorpCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpCodeOperationCompleted);
            }
            this.InvokeAsync("ModifyCorpCode", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCorpCode,
                        strCorpCode}, this.ModifyCorpCodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ModifyCorpCodeCompleted when subscribed.
        /// </summary>
        private void OnModifyCorpCodeOperationCompleted(object arg) {
            if ((this.ModifyCorpCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpCodeCompleted(this, new ModifyCorpCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes strings, four bools and an int. The value types are boxed into the object array
        /// and written as XML boolean and int, and a string result comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCorpCertID", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReadCorpCertID(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, bool IsNewCert, out string strErrMsg) {
            // Eleven slots, for example IsForeignCorp at 5, IsTeJi at 6, nDeptGrade at 8 and
            // IsNewCert at 10. Reordering the boolean entries would compile yet send each flag
            // under another flag's name.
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
            // strErrMsg comes from slot 1 of the response, as everywhere here.
            strErrMsg = ((string)(results[1]));
            // Slot 0 holds the string result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven values with a null userState.
        /// </summary>
        public void ReadCorpCertIDAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, bool IsNewCert) {
            this.ReadCorpCertIDAsync(strUserID, strLoginInfo, strCertTypeNum, strProvinceNum, strCorpName, IsForeignCorp, IsTeJi, strCorpCode, nDeptGrade, IsCreateCertID, IsNewCert, null);
        }
        
        /// <summary>
        /// Asynchronous form; the request array matches the synchronous one slot for slot.
        /// </summary>
        public void ReadCorpCertIDAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strProvinceNum, string strCorpName, bool IsForeignCorp, bool IsTeJi, string strCorpCode, int nDeptGrade, bool IsCreateCertID, bool IsNewCert, object userState) {
            if ((this.ReadCorpCertIDOperationCompleted == null)) {
                this.ReadCorpCertIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCorpCertIDOperationCompleted);
            }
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
        /// Raises ReadCorpCertIDCompleted when a handler is attached.
        /// </summary>
        private void OnReadCorpCertIDOperationCompleted(object arg) {
            if ((this.ReadCorpCertIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCorpCertIDCompleted(this, new ReadCorpCertIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DataSet, which the XML serializer writes through its IXmlSerializable
        /// support as schema plus data, so the request grows with the rows it holds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SLBUpdateCorpCertDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SLBUpdateCorpCertDetails(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds, out string strErrMsg) {
            // ds fills slot 5 after nDeptGrade at 4; its contents when Invoke writes the request
            // are what the service receives.
            object[] results = this.Invoke("SLBUpdateCorpCertDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        nDeptGrade,
                        ds});
            // bool outcome at slot 0, message at slot 1.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts SLBUpdateCorpCertDetails without blocking.
        /// </summary>
        public void SLBUpdateCorpCertDetailsAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, int nDeptGrade, System.Data.DataSet ds) {
            // Forwards every argument, including the DataSet, with a null userState.
            this.SLBUpdateCorpCertDetailsAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, nDeptGrade, ds, null);
        }
    }
}
