/*
 * Client-side calls to a SOAP certificate management service: reading and editing certificate and
 * corporation basic info, listing and changing certificate addition records, checking print state,
 * and exporting or updating ZH certificate data. Each operation has a blocking method that passes
 * its arguments to the base class Invoke and unpacks the returned object array by index. It also
 * has a pair of Async methods that queue the same request through InvokeAsync. The async path
 * creates one SendOrPostCallback per operation on first use, and that callback raises the
 * operation's Completed event if anything is subscribed. The argument order in each request array
 * and the result indexes must match the method signature, so a parameter change means editing the
 * attribute, the array and the indexes together.
 */
namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ModifyCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, object userState) {
            // The completion delegate is built only on the first async call of this operation and
            // then kept in the field. Every later call reuses the same callback instead of
            // allocating a new one.
            if ((this.ModifyCertBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCertBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCertBasicInfo_NewOperationCompleted);
            }
            // InvokeAsync returns at once while the request runs in the background, and the
            // callback is posted through the synchronization context captured when the call
            // started. The six values go out in parameter order, with nGrade boxed as an int.
            // userState is handed back unchanged in the completion arguments, which is the way to
            // match a completion to the call that started it.
            this.InvokeAsync("ModifyCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        strCertBasicInfoXml,
                        nGrade}, this.ModifyCertBasicInfo_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached when the queued request ends by success, fault or cancellation; the base class
        /// supplies the InvokeCompletedEventArgs that arg is cast to.
        /// </summary>
        private void OnModifyCertBasicInfo_NewOperationCompleted(object arg) {
            // If nobody has subscribed to ModifyCertBasicInfo_NewCompleted, the outcome is dropped
            // here, including any error. Subscribers must be attached before the async call is
            // started.
            if ((this.ModifyCertBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded untouched, so the raw
                // results array is unpacked by index inside the event-args type rather than in
                // this handler.
                this.ModifyCertBasicInfo_NewCompleted(this, new ModifyCertBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, out string strErrMsg) {
            // Invoke blocks until the response arrives and returns an array holding the return
            // value first, then the out parameters in declared order. A SOAP fault from the server
            // is thrown from here as an exception, and in that case strErrMsg is never assigned.
            object[] results = this.Invoke("ReadCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode});
            // strErrMsg is the only out parameter, so it sits at index 1, directly after the
            // return value.
            strErrMsg = ((string)(results[1]));
            // The return element is declared base64Binary, so the serializer has already decoded
            // it from base64. The bytes are handed back as received, and interpreting them is up
            // to the caller.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode) {
            // Convenience overload that passes a null userState. Completions of overlapping calls
            // made this way carry no state to tell them apart.
            this.ReadCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpName, strCorpCode, null);
        }
        
        /// <remarks/>
        public void ReadCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, object userState) {
            // Same lazy set-up as the other operations: one callback per client instance for
            // ReadCorpBasicInfo, created on the first async request.
            if ((this.ReadCorpBasicInfoOperationCompleted == null)) {
                this.ReadCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCorpBasicInfoOperationCompleted);
            }
            // The four strings go out in the order the synchronous ReadCorpBasicInfo declares
            // them. The async form has no out parameter, so the error message arrives only through
            // the Completed event.
            this.InvokeAsync("ReadCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode}, this.ReadCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ReadCorpBasicInfo. It runs on the captured context, so handlers
        /// attached from a UI thread are called back on that thread.
        /// </summary>
        private void OnReadCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ReadCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array still holds the byte array at index 0 and the error message at
                // index 1, the same layout the synchronous method reads.
                this.ReadCorpBasicInfoCompleted(this, new ReadCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertBasicInfoDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg) {
            // Sends the user ID, login info, certificate type number, corporation code and
            // certificate ID as five wrapped string elements. The response carries the byte-array
            // return value and one out string.
            object[] results = this.Invoke("GetCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID});
            // Index 1 is the error text and index 0 the data. A caller should inspect strErrMsg as
            // well as the returned bytes, because nothing here links one to the other.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID) {
            // Forwards with a null userState to the full overload below.
            this.GetCertBasicInfoDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpCode, strCertID, null);
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, object userState) {
            // Lazily creates the callback for GetCertBasicInfoDataSet, so the field is non-null
            // from the first async call onward.
            if ((this.GetCertBasicInfoDataSetOperationCompleted == null)) {
                this.GetCertBasicInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoDataSetOperationCompleted);
            }
            // Uses the same five arguments and the same order as the blocking call, so both paths
            // produce identical requests.
            this.InvokeAsync("GetCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID}, this.GetCertBasicInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast is to the base class args type; the operation-specific event args are built
        /// from its four parts below.
        /// </summary>
        private void OnGetCertBasicInfoDataSetOperationCompleted(object arg) {
            if ((this.GetCertBasicInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached; otherwise the completed request leaves
                // no trace.
                this.GetCertBasicInfoDataSetCompleted(this, new GetCertBasicInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoDataSetNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertBasicInfoDataSetNew(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, out string strErrMsg) {
            // Has the same argument list and result shape as GetCertBasicInfoDataSet but names the
            // GetCertBasicInfoDataSetNew operation. Invoke picks the request layout from that
            // name, so the two must not be swapped.
            object[] results = this.Invoke("GetCertBasicInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID});
            // Unpacked exactly like the older variant: error text from index 1, bytes from index
            // 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID) {
            // Null-userState shortcut for the overload below.
            this.GetCertBasicInfoDataSetNewAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpCode, strCertID, null);
        }
        
        /// <remarks/>
        public void GetCertBasicInfoDataSetNewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpCode, string strCertID, object userState) {
            // Separate callback field from GetCertBasicInfoDataSet, so the two operations'
            // completions raise different events.
            if ((this.GetCertBasicInfoDataSetNewOperationCompleted == null)) {
                this.GetCertBasicInfoDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoDataSetNewOperationCompleted);
            }
            // The request array keeps the blocking method's order: user ID, login info, type
            // number, corporation code, certificate ID.
            this.InvokeAsync("GetCertBasicInfoDataSetNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpCode,
                        strCertID}, this.GetCertBasicInfoDataSetNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GetCertBasicInfoDataSetNew. It raises
        /// GetCertBasicInfoDataSetNewCompleted only if that event has a subscriber.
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
            // nPageIndex, nRecordSetCount and nPageCount are ref parameters, so their current
            // values are sent and the server's values come back. In the results they take indexes
            // 1 to 3 in declared order, and strErrMsg, the only out parameter, comes last at index
            // 4. With nPageSize 20 and nPageIndex 1, a response of bytes, 1, 57, 3 and a message
            // would leave the caller with nRecordSetCount 57 and nPageCount 3.
            object[] results = this.Invoke("GetCertAddtionDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The ref variables are overwritten from the response whether or not the server
            // changed them, so a caller that still needs the value it sent must copy it before the
            // call.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            // The return value is read last but is still at index 0, ahead of the paging values.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertAddtionDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The async forms take the paging numbers by value, so the caller's variables are
            // never updated. The server's paging values reach the caller only through the
            // Completed event args.
            this.GetCertAddtionDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetCertAddtionDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // One callback for GetCertAddtionDataSet is built on first use and reused by every
            // later call.
            if ((this.GetCertAddtionDataSetOperationCompleted == null)) {
                this.GetCertAddtionDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertAddtionDataSetOperationCompleted);
            }
            // The seven values keep the blocking method's order, with the three ints boxed. The
            // server sees the same request whichever path sent it.
            this.InvokeAsync("GetCertAddtionDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCertAddtionDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the paged query. Its results array has five entries, in the same
        /// order the synchronous method reads.
        /// </summary>
        private void OnGetCertAddtionDataSetOperationCompleted(object arg) {
            if ((this.GetCertAddtionDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full results array, paging values included, is passed on to
                // GetCertAddtionDataSetCompletedEventArgs.
                this.GetCertAddtionDataSetCompleted(this, new GetCertAddtionDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/InsertCertAddtion", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertCertAddtion(string strUserID, string strLoginInfo, string strCertID, string strCertTypeNum, string strDepartGrade, string strCertBasicInfoXml, string strModifyXml, out string strErrMsg) {
            // Sends seven strings, two of which carry XML text. The serializer escapes that text
            // as element content, so callers pass it as plain strings without encoding it
            // themselves.
            object[] results = this.Invoke("InsertCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertTypeNum,
                        strDepartGrade,
                        strCertBasicInfoXml,
                        strModifyXml});
            // The error message comes from index 1 regardless of the boolean outcome.
            strErrMsg = ((string)(results[1]));
            // Index 0 is unboxed straight to bool; the success flag and strErrMsg are returned
            // separately.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertTypeNum, string strDepartGrade, string strCertBasicInfoXml, string strModifyXml) {
            // Null-userState shortcut for InsertCertAddtionAsync.
            this.InsertCertAddtionAsync(strUserID, strLoginInfo, strCertID, strCertTypeNum, strDepartGrade, strCertBasicInfoXml, strModifyXml, null);
        }
        
        /// <remarks/>
        public void InsertCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertTypeNum, string strDepartGrade, string strCertBasicInfoXml, string strModifyXml, object userState) {
            // Builds the InsertCertAddtion callback once per client instance.
            if ((this.InsertCertAddtionOperationCompleted == null)) {
                this.InsertCertAddtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertCertAddtionOperationCompleted);
            }
            // The request matches the synchronous InsertCertAddtion argument for argument, and the
            // userState is returned with the completion.
            this.InvokeAsync("InsertCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertTypeNum,
                        strDepartGrade,
                        strCertBasicInfoXml,
                        strModifyXml}, this.InsertCertAddtionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsertCertAddtionCompleted with the raw results; when nobody is listening, the
        /// outcome is discarded.
        /// </summary>
        private void OnInsertCertAddtionOperationCompleted(object arg) {
            if ((this.InsertCertAddtionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertCertAddtionCompleted(this, new InsertCertAddtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CheckPrintState", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckPrintState(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, out string strErrMsg) {
            // Unlike the boolean operations around it, this call returns a string at index 0; the
            // error text still sits at index 1.
            object[] results = this.Invoke("CheckPrintState", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID});
            strErrMsg = ((string)(results[1]));
            // The string is passed back as received; its meaning is defined by the service.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPrintStateAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID) {
            // Null-userState shortcut for CheckPrintStateAsync.
            this.CheckPrintStateAsync(strUserID, strLoginInfo, strCertID, strTradeTypeID, strTradeTypeBoundID, strTitleLevelID, null);
        }
        
        /// <remarks/>
        public void CheckPrintStateAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, object userState) {
            // Creates the CheckPrintState completion callback on first use only.
            if ((this.CheckPrintStateOperationCompleted == null)) {
                this.CheckPrintStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPrintStateOperationCompleted);
            }
            // The six strings go in the same order as in the synchronous CheckPrintState.
            this.InvokeAsync("CheckPrintState", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID}, this.CheckPrintStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the CheckPrintState request ends, and forwards to
        /// CheckPrintStateCompleted if it is set.
        /// </summary>
        private void OnCheckPrintStateOperationCompleted(object arg) {
            if ((this.CheckPrintStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPrintStateCompleted(this, new CheckPrintStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertAddtion", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCertAddtion(string strUserID, string strLoginInfo, string strCertID, string strCertModifyID, out string strErrMsg) {
            // Identifies the record by certificate ID and a modify ID, and returns a boolean plus
            // an error message in the usual 0 and 1 layout.
            object[] results = this.Invoke("DeleteCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertModifyID});
            strErrMsg = ((string)(results[1]));
            // The bool is unboxed from index 0, and strErrMsg has already been taken from index 1
            // above.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertModifyID) {
            // Null-userState shortcut for DeleteCertAddtionAsync.
            this.DeleteCertAddtionAsync(strUserID, strLoginInfo, strCertID, strCertModifyID, null);
        }
        
        /// <remarks/>
        public void DeleteCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strCertModifyID, object userState) {
            // Caches the DeleteCertAddtion callback in its field after the first async call.
            if ((this.DeleteCertAddtionOperationCompleted == null)) {
                this.DeleteCertAddtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertAddtionOperationCompleted);
            }
            // Sends the same four strings as the blocking call, in the same order.
            this.InvokeAsync("DeleteCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strCertModifyID}, this.DeleteCertAddtionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the delete. The outcome is seen only by
        /// DeleteCertAddtionCompleted subscribers.
        /// </summary>
        private void OnDeleteCertAddtionOperationCompleted(object arg) {
            if ((this.DeleteCertAddtionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCertAddtionCompleted(this, new DeleteCertAddtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertAddtion", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertAddtion(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strDeptGrade, string strCertDetailXml, out string strErrMsg) {
            // Eight strings are sent, the last holding XML detail text. Their order has to follow
            // the UpdateCertAddtion signature, because the request is serialized from the method's
            // declared parameters.
            object[] results = this.Invoke("UpdateCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID,
                        strDeptGrade,
                        strCertDetailXml});
            // Only strErrMsg is an out value, so the results array has two entries.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strDeptGrade, string strCertDetailXml) {
            // Null-userState shortcut for UpdateCertAddtionAsync.
            this.UpdateCertAddtionAsync(strUserID, strLoginInfo, strCertID, strTradeTypeID, strTradeTypeBoundID, strTitleLevelID, strDeptGrade, strCertDetailXml, null);
        }
        
        /// <remarks/>
        public void UpdateCertAddtionAsync(string strUserID, string strLoginInfo, string strCertID, string strTradeTypeID, string strTradeTypeBoundID, string strTitleLevelID, string strDeptGrade, string strCertDetailXml, object userState) {
            // Creates the UpdateCertAddtion callback on first use and keeps it.
            if ((this.UpdateCertAddtionOperationCompleted == null)) {
                this.UpdateCertAddtionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertAddtionOperationCompleted);
            }
            // The request array repeats the synchronous argument order.
            this.InvokeAsync("UpdateCertAddtion", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strTradeTypeID,
                        strTradeTypeBoundID,
                        strTitleLevelID,
                        strDeptGrade,
                        strCertDetailXml}, this.UpdateCertAddtionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the UpdateCertAddtion outcome to its Completed event when a handler exists.
        /// </summary>
        private void OnUpdateCertAddtionOperationCompleted(object arg) {
            if ((this.UpdateCertAddtionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertAddtionCompleted(this, new UpdateCertAddtionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAddtionDetailDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAddtionDetailDataSet(string strUserID, string strLoginInfo, string strCertID, string strDeptGrade, out string strErrMsg) {
            // Takes a certificate ID and a grade string, and returns base64-decoded bytes plus an
            // error message.
            object[] results = this.Invoke("GetAddtionDetailDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strDeptGrade});
            // The error text is read from index 1 before the data at index 0 is returned.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAddtionDetailDataSetAsync(string strUserID, string strLoginInfo, string strCertID, string strDeptGrade) {
            // Null-userState shortcut for GetAddtionDetailDataSetAsync.
            this.GetAddtionDetailDataSetAsync(strUserID, strLoginInfo, strCertID, strDeptGrade, null);
        }
        
        /// <remarks/>
        public void GetAddtionDetailDataSetAsync(string strUserID, string strLoginInfo, string strCertID, string strDeptGrade, object userState) {
            // Builds the GetAddtionDetailDataSet callback once.
            if ((this.GetAddtionDetailDataSetOperationCompleted == null)) {
                this.GetAddtionDetailDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddtionDetailDataSetOperationCompleted);
            }
            // Sends the same four values as the synchronous method, in the same order.
            this.InvokeAsync("GetAddtionDetailDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertID,
                        strDeptGrade}, this.GetAddtionDetailDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAddtionDetailDataSetCompleted with the raw two-element results.
        /// </summary>
        private void OnGetAddtionDetailDataSetOperationCompleted(object arg) {
            if ((this.GetAddtionDetailDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAddtionDetailDataSetCompleted(this, new GetAddtionDetailDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpAndCertBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpAndCertBasicInfo_New(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCorpID, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // Carries two XML payloads in one request, the corporation one before the certificate
            // one. Swapping those two arguments would go unnoticed by the compiler, since both are
            // strings.
            object[] results = this.Invoke("ModifyCorpAndCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCorpID,
                        strCertID,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // Same two-entry result layout as the other boolean operations.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyCorpAndCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCorpID, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            // Null-userState shortcut for ModifyCorpAndCertBasicInfo_NewAsync.
            this.ModifyCorpAndCertBasicInfo_NewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, strCorpID, strCertID, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        /// <remarks/>
        public void ModifyCorpAndCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, string strCorpID, string strCertID, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // Creates the callback for this operation on first use.
            if ((this.ModifyCorpAndCertBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCorpAndCertBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpAndCertBasicInfo_NewOperationCompleted);
            }
            // All eight strings are sent in declared order, matching the synchronous request.
            this.InvokeAsync("ModifyCorpAndCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum,
                        strCorpID,
                        strCertID,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ModifyCorpAndCertBasicInfo_NewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to ModifyCorpAndCertBasicInfo_NewCompleted if a handler is attached.
        /// </summary>
        private void OnModifyCorpAndCertBasicInfo_NewOperationCompleted(object arg) {
            if ((this.ModifyCorpAndCertBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpAndCertBasicInfo_NewCompleted(this, new ModifyCorpAndCertBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportZHCertInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ExportZHCertInfo(string strUserName, string strPwd, out string strErrMsg) {
            // This operation takes strUserName and strPwd instead of the user ID and login info
            // pair the other calls send. The response holds the exported bytes at index 0 and the
            // error text at index 1.
            object[] results = this.Invoke("ExportZHCertInfo", new object[] {
                        strUserName,
                        strPwd});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ExportZHCertInfoAsync(string strUserName, string strPwd) {
            // Null-userState shortcut for ExportZHCertInfoAsync.
            this.ExportZHCertInfoAsync(strUserName, strPwd, null);
        }
        
        /// <remarks/>
        public void ExportZHCertInfoAsync(string strUserName, string strPwd, object userState) {
            // Caches the ExportZHCertInfo callback after the first async request.
            if ((this.ExportZHCertInfoOperationCompleted == null)) {
                this.ExportZHCertInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportZHCertInfoOperationCompleted);
            }
            // The request carries only the two credential strings.
            this.InvokeAsync("ExportZHCertInfo", new object[] {
                        strUserName,
                        strPwd}, this.ExportZHCertInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExportZHCertInfoCompleted once the export request ends, but only if a handler is
        /// present.
        /// </summary>
        private void OnExportZHCertInfoOperationCompleted(object arg) {
            if ((this.ExportZHCertInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportZHCertInfoCompleted(this, new ExportZHCertInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateZHJiaJiCertInfoForDownload", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateZHJiaJiCertInfoForDownload(string strUserName, string strPwd, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, out string strErrMsg) {
            // buf is marked base64Binary, so the whole buffer is base64-encoded into the request
            // body, which makes the message larger than the raw byte count. A null buf is passed
            // to the serializer as given.
            object[] results = this.Invoke("UpdateZHJiaJiCertInfoForDownload", new object[] {
                        strUserName,
                        strPwd,
                        buf});
            // Returns the boolean outcome and the error message using the same 0 and 1 indexes as
            // the other boolean operations.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateZHJiaJiCertInfoForDownloadAsync(string strUserName, string strPwd, byte[] buf) {
            // Null-userState shortcut for UpdateZHJiaJiCertInfoForDownloadAsync.
            this.UpdateZHJiaJiCertInfoForDownloadAsync(strUserName, strPwd, buf, null);
        }
        
        /// <remarks/>
        public void UpdateZHJiaJiCertInfoForDownloadAsync(string strUserName, string strPwd, byte[] buf, object userState) {
            // Builds the callback for this upload once per client instance.
            if ((this.UpdateZHJiaJiCertInfoForDownloadOperationCompleted == null)) {
                this.UpdateZHJiaJiCertInfoForDownloadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZHJiaJiCertInfoForDownloadOperationCompleted);
            }
            // The caller's array is placed in the request as is, so it should not be changed until
            // the completion event fires.
            this.InvokeAsync("UpdateZHJiaJiCertInfoForDownload", new object[] {
                        strUserName,
                        strPwd,
                        buf}, this.UpdateZHJiaJiCertInfoForDownloadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion handler: it forwards the outcome to
        /// UpdateZHJiaJiCertInfoForDownloadCompleted when that event has a subscriber.
        /// </summary>
        private void OnUpdateZHJiaJiCertInfoForDownloadOperationCompleted(object arg) {
            if ((this.UpdateZHJiaJiCertInfoForDownloadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZHJiaJiCertInfoForDownloadCompleted(this, new UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
