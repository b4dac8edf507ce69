/*
 * Client-side proxy for a SOAP service: each method turns a local call into a named remote
 * operation and maps the reply back onto return values and out or ref parameters. Most operations
 * come in three forms. A blocking call passes its arguments to Invoke and unpacks the returned
 * object array. A short Async overload forwards a null userState. A full Async overload creates
 * its SendOrPostCallback once and starts InvokeAsync. When an asynchronous call finishes, the
 * matching On...OperationCompleted handler wraps the framework's InvokeCompletedEventArgs in an
 * operation-specific args object and raises the Completed event, but only if a handler is
 * attached. In every reply array, index 0 holds the return value and the out or ref values follow
 * in declaration order.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace KCSJ.NewManageService
{
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Starts CertCountTotalDetails without blocking. The four paging ints are sent by value,
        /// so any paging numbers the server returns reach the caller only through the args of the
        /// CertCountTotalDetailsCompleted event, never through these parameters. The order of
        /// values in the array sent below must match the operation's parameter order, because the
        /// wrapped document/literal serializer maps them by position.
        /// </summary>
        public void CertCountTotalDetailsAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState)
        {
            // The callback delegate is created on the first asynchronous call and kept in an
            // instance field. Later calls on the same proxy reuse it instead of allocating a new
            // delegate each time.
            if ((this.CertCountTotalDetailsOperationCompleted == null))
            {
                this.CertCountTotalDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalDetailsOperationCompleted);
            }
            // InvokeAsync returns at once. The userState object travels with the call and comes
            // back in the completed event, so a caller running several requests at the same time
            // can tell the replies apart by passing a distinct userState for each.
            this.InvokeAsync("CertCountTotalDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum,
                        strCityNum,
                        nTotalType,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.CertCountTotalDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler given to InvokeAsync. The framework hands it an
        /// InvokeCompletedEventArgs holding the reply array, any exception, the cancelled flag and
        /// the caller's userState.
        /// </summary>
        private void OnCertCountTotalDetailsOperationCompleted(object arg)
        {
            // With no subscriber the reply is dropped without notice, including an error in
            // invokeArgs.Error. Attach a CertCountTotalDetailsCompleted handler before starting
            // the call to see failures.
            if ((this.CertCountTotalDetailsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed as they are to the typed args
                // object, which reads the reply values out of Results by index.
                this.CertCountTotalDetailsCompleted(this, new CertCountTotalDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal binding: the arguments become child elements of a request
        /// element named after the operation, and the SOAPAction header carries the first argument
        /// of this attribute. Request and response namespaces must match the service, or the server
        /// will not recognise the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvideTotal", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CertProvideTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum, out string strErrMsg)
        {
            // Invoke blocks until the reply arrives. A SOAP fault from the server surfaces here as
            // an exception, so strErrMsg is only assigned when the call itself succeeds.
            object[] results = this.Invoke("CertProvideTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strCertTypeNameList,
                        strProvinceNum});
            // The server's error text sits at index 1, directly after the return value at index 0,
            // because the operation declares one out parameter. The cast expects a string or null.
            strErrMsg = ((string)(results[1]));
            // The base64Binary return attribute makes the serializer decode the reply element into
            // raw bytes. What those bytes hold is left for the caller to interpret.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload. It passes a null userState, so the completed event cannot tell two
        /// calls made this way apart.
        /// </summary>
        public void CertProvideTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum)
        {
            this.CertProvideTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, strCertTypeNameList, strProvinceNum, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other Async methods. The seven string arguments are
        /// sent in the order the synchronous CertProvideTotal uses.
        /// </summary>
        public void CertProvideTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum, object userState)
        {
            if ((this.CertProvideTotalOperationCompleted == null))
            {
                this.CertProvideTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvideTotalOperationCompleted);
            }
            this.InvokeAsync("CertProvideTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strCertTypeNameList,
                        strProvinceNum}, this.CertProvideTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CertProvideTotalCompleted only when a handler is attached. Otherwise the result
        /// and any error are discarded.
        /// </summary>
        private void OnCertProvideTotalOperationCompleted(object arg)
        {
            if ((this.CertProvideTotalCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object gets the whole reply array; by the index layout of the
                // synchronous method, the byte array is at 0 and the error message at 1.
                this.CertProvideTotalCompleted(this, new CertProvideTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding for CertProvinceAptitudeTotal. The SOAPAction string
        /// must match the server's operation exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvinceAptitudeTotal", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CertProvinceAptitudeTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, out string strErrMsg)
        {
            // Six arguments are sent. Compared with CertProvinceAptitudeTotal2 below, this one has
            // no city value, so the two operations are not interchangeable.
            object[] results = this.Invoke("CertProvinceAptitudeTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum});
            // The out value comes from index 1 of the reply; index 0 holds the decoded byte array
            // returned below.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void CertProvinceAptitudeTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum)
        {
            this.CertProvinceAptitudeTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. Results arrive on the
        /// CertProvinceAptitudeTotalCompleted event.
        /// </summary>
        public void CertProvinceAptitudeTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, object userState)
        {
            // Creates the shared callback once per proxy instance.
            if ((this.CertProvinceAptitudeTotalOperationCompleted == null))
            {
                this.CertProvinceAptitudeTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvinceAptitudeTotalOperationCompleted);
            }
            this.InvokeAsync("CertProvinceAptitudeTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum}, this.CertProvinceAptitudeTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the framework when the asynchronous call ends, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnCertProvinceAptitudeTotalOperationCompleted(object arg)
        {
            // Without a subscriber nothing happens, so errors from the asynchronous call go
            // unnoticed.
            if ((this.CertProvinceAptitudeTotalCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertProvinceAptitudeTotalCompleted(this, new CertProvinceAptitudeTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate remote operation with its own SOAPAction, not an overload of
        /// CertProvinceAptitudeTotal. It takes one more argument, strCityNum.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvinceAptitudeTotal2", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CertProvinceAptitudeTotal2(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, out string strErrMsg)
        {
            // strCityNum is sent last, after strProvinceNum. Reordering the array would send
            // values under the wrong element names.
            object[] results = this.Invoke("CertProvinceAptitudeTotal2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strProvinceNum,
                        strCityNum});
            // Error text from index 1; index 0 carries the decoded result bytes.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut to the eight-argument overload.
        /// </summary>
        public void CertProvinceAptitudeTotal2Async(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum)
        {
            this.CertProvinceAptitudeTotal2Async(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, strCityNum, null);
        }
        
        /// <summary>
        /// Same lazy-creation and InvokeAsync sequence as the other asynchronous methods.
        /// </summary>
        public void CertProvinceAptitudeTotal2Async(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, object userState)
        {
            if ((this.CertProvinceAptitudeTotal2OperationCompleted == null))
            {
                this.CertProvinceAptitudeTotal2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvinceAptitudeTotal2OperationCompleted);
            }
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
        /// Turns the framework's completion argument into a CertProvinceAptitudeTotal2Completed
        /// event.
        /// </summary>
        private void OnCertProvinceAptitudeTotal2OperationCompleted(object arg)
        {
            // The event is raised only when a handler is attached.
            if ((this.CertProvinceAptitudeTotal2Completed != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertProvinceAptitudeTotal2Completed(this, new CertProvinceAptitudeTotal2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal mapping for CertPrintNumberProvinceTotal. Unlike its
        /// neighbours, this operation takes an int argument, nType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertPrintNumberProvinceTotal", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CertPrintNumberProvinceTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, int nType, string strProvinceNum, out string strErrMsg)
        {
            // nType is boxed into the array between strCertTypeNumList and strProvinceNum, and the
            // serializer writes it as an int element in that position.
            object[] results = this.Invoke("CertPrintNumberProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        nType,
                        strProvinceNum});
            // One out parameter, so the reply array has two entries: bytes at 0 and the message at
            // 1.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void CertPrintNumberProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, int nType, string strProvinceNum)
        {
            this.CertPrintNumberProvinceTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, nType, strProvinceNum, null);
        }
        
        /// <summary>
        /// Asynchronous form. nType is sent by value just as in the blocking call.
        /// </summary>
        public void CertPrintNumberProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, int nType, string strProvinceNum, object userState)
        {
            if ((this.CertPrintNumberProvinceTotalOperationCompleted == null))
            {
                this.CertPrintNumberProvinceTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertPrintNumberProvinceTotalOperationCompleted);
            }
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
        /// Raises CertPrintNumberProvinceTotalCompleted with the reply, error, cancel flag and
        /// userState.
        /// </summary>
        private void OnCertPrintNumberProvinceTotalOperationCompleted(object arg)
        {
            // Guard against no subscribers; without it, invoking a null event would throw.
            if ((this.CertPrintNumberProvinceTotalCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertPrintNumberProvinceTotalCompleted(this, new CertPrintNumberProvinceTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal binding for CertPrintProvinceTotal. Its signature matches
        /// CertProvinceAptitudeTotal, but the SOAPAction differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertPrintProvinceTotal", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] CertPrintProvinceTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strProvinceNum, out string strErrMsg)
        {
            // Six arguments are sent in declaration order; the out parameter strErrMsg is not part
            // of the request.
            object[] results = this.Invoke("CertPrintProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strProvinceNum});
            // The server's message is read from index 1 of the reply.
            strErrMsg = ((string)(results[1]));
            // The decoded base64 payload is returned to the caller.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void CertPrintProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strProvinceNum)
        {
            this.CertPrintProvinceTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, strProvinceNum, null);
        }
        
        /// <summary>
        /// Starts CertPrintProvinceTotal and routes completion to
        /// OnCertPrintProvinceTotalOperationCompleted.
        /// </summary>
        public void CertPrintProvinceTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strProvinceNum, object userState)
        {
            if ((this.CertPrintProvinceTotalOperationCompleted == null))
            {
                this.CertPrintProvinceTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertPrintProvinceTotalOperationCompleted);
            }
            this.InvokeAsync("CertPrintProvinceTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strProvinceNum}, this.CertPrintProvinceTotalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CertPrintProvinceTotal; it does nothing when no event handler is
        /// attached.
        /// </summary>
        private void OnCertPrintProvinceTotalOperationCompleted(object arg)
        {
            if ((this.CertPrintProvinceTotalCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object receives the full reply array to read from by index.
                this.CertPrintProvinceTotalCompleted(this, new CertPrintProvinceTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Paged query: nPageSize goes out by value, while nPageIndex, nRecordSetCount and
        /// nPageCount are ref, so the server's values replace what the caller passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetZongHouCorpDataSet", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] GetZongHouCorpDataSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // All three ref ints are sent as input, so the request carries the caller's current
            // paging values together with strFilter.
            object[] results = this.Invoke("GetZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Reply layout is return bytes at 0, then the ref values in declaration order at 1 to
            // 3, then strErrMsg at 4. If the caller passes nPageIndex 3 and the server replies
            // with 2, the caller's variable holds 2 after the call.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // strErrMsg comes last because it is the only out parameter and is declared after the
            // three ref ints.
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes the paging ints by value. The caller's variables are not
        /// updated, and the server's paging values come back only through the
        /// GetZongHouCorpDataSetCompleted event args.
        /// </summary>
        public void GetZongHouCorpDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount)
        {
            this.GetZongHouCorpDataSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <summary>
        /// Sends the same seven values as the blocking call, then returns without waiting.
        /// </summary>
        public void GetZongHouCorpDataSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState)
        {
            if ((this.GetZongHouCorpDataSetOperationCompleted == null))
            {
                this.GetZongHouCorpDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZongHouCorpDataSetOperationCompleted);
            }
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
        /// Raises GetZongHouCorpDataSetCompleted; that event's args hold the reply array with the
        /// same five-slot layout as the blocking call.
        /// </summary>
        private void OnGetZongHouCorpDataSetOperationCompleted(object arg)
        {
            if ((this.GetZongHouCorpDataSetCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZongHouCorpDataSetCompleted(this, new GetZongHouCorpDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bool status. strCorpID and nSortNum are ref, so the server can send back an
        /// identifier and sort number that then overwrite the caller's values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateZongHouCorpBasicInfo", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateZongHouCorpBasicInfo(string strUserID, string strLoginInfo, ref string strCorpID, string strCorpName, string strCorpCode, ref int nSortNum, out string strErrMsg)
        {
            // strCorpID and nSortNum go out with their current values; the other strings are input
            // only.
            object[] results = this.Invoke("UpdateZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpCode,
                        nSortNum});
            // Index 1 is the returned strCorpID and index 2 the returned nSortNum, matching their
            // order in the signature.
            strCorpID = ((string)(results[1]));
            nSortNum = ((int)(results[2]));
            // strErrMsg is last at index 3, and the bool status at index 0 is returned below.
            strErrMsg = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous forms take strCorpID and nSortNum by value, so updated values reach the
        /// caller only through the completed event.
        /// </summary>
        public void UpdateZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpCode, int nSortNum)
        {
            this.UpdateZongHouCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, strCorpName, strCorpCode, nSortNum, null);
        }
        
        /// <summary>
        /// Starts UpdateZongHouCorpBasicInfo and reuses the lazily created callback.
        /// </summary>
        public void UpdateZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpCode, int nSortNum, object userState)
        {
            if ((this.UpdateZongHouCorpBasicInfoOperationCompleted == null))
            {
                this.UpdateZongHouCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZongHouCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpCode,
                        nSortNum}, this.UpdateZongHouCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises UpdateZongHouCorpBasicInfoCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnUpdateZongHouCorpBasicInfoOperationCompleted(object arg)
        {
            if ((this.UpdateZongHouCorpBasicInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZongHouCorpBasicInfoCompleted(this, new UpdateZongHouCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the user and login values and returns a base64-decoded byte array plus an
        /// error message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExportZongHouCorpDataSet", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] ExportZongHouCorpDataSet(string strUserID, string strLoginInfo, out string strErrMsg)
        {
            // Two-element request; the reply has the bytes at 0 and strErrMsg at 1.
            object[] results = this.Invoke("ExportZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ExportZongHouCorpDataSetAsync(string strUserID, string strLoginInfo)
        {
            this.ExportZongHouCorpDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <summary>
        /// Starts ExportZongHouCorpDataSet without blocking; the result arrives on the
        /// ExportZongHouCorpDataSetCompleted event.
        /// </summary>
        public void ExportZongHouCorpDataSetAsync(string strUserID, string strLoginInfo, object userState)
        {
            if ((this.ExportZongHouCorpDataSetOperationCompleted == null))
            {
                this.ExportZongHouCorpDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExportZongHouCorpDataSetOperationCompleted);
            }
            this.InvokeAsync("ExportZongHouCorpDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.ExportZongHouCorpDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExportZongHouCorpDataSetCompleted only when a handler is attached.
        /// </summary>
        private void OnExportZongHouCorpDataSetOperationCompleted(object arg)
        {
            if ((this.ExportZongHouCorpDataSetCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExportZongHouCorpDataSetCompleted(this, new ExportZongHouCorpDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole System.Data.DataSet. The XmlSerializer writes its schema and rows into the
        /// request, so large DataSets produce large messages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ImportZongHouCorpBasicInfo", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportZongHouCorpBasicInfo(string strUserID, string strLoginInfo, System.Data.DataSet ds, out string strErrMsg)
        {
            // ds goes out as the third element; the bool result and the error message come back.
            object[] results = this.Invoke("ImportZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds});
            // Error text at index 1; the bool at index 0 is returned below.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ImportZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds)
        {
            this.ImportZongHouCorpBasicInfoAsync(strUserID, strLoginInfo, ds, null);
        }
        
        /// <summary>
        /// Asynchronous import. The DataSet is serialized when the framework builds the request, so
        /// changing it before the send happens could change what is sent.
        /// </summary>
        public void ImportZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, System.Data.DataSet ds, object userState)
        {
            if ((this.ImportZongHouCorpBasicInfoOperationCompleted == null))
            {
                this.ImportZongHouCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportZongHouCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("ImportZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        ds}, this.ImportZongHouCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ImportZongHouCorpBasicInfoCompleted when a handler is attached.
        /// </summary>
        private void OnImportZongHouCorpBasicInfoOperationCompleted(object arg)
        {
            if ((this.ImportZongHouCorpBasicInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportZongHouCorpBasicInfoCompleted(this, new ImportZongHouCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a record identified by strID and reports success as a bool, with the server's
        /// message in strErrMsg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteZongHouCorpBasicInfo", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteZongHouCorpBasicInfo(string strUserID, string strLoginInfo, string strID, out string strErrMsg)
        {
            // Three-element request; strID is passed through unchanged.
            object[] results = this.Invoke("DeleteZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void DeleteZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID)
        {
            this.DeleteZongHouCorpBasicInfoAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <summary>
        /// Asynchronous delete; the outcome arrives on the DeleteZongHouCorpBasicInfoCompleted
        /// event.
        /// </summary>
        public void DeleteZongHouCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, object userState)
        {
            if ((this.DeleteZongHouCorpBasicInfoOperationCompleted == null))
            {
                this.DeleteZongHouCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteZongHouCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteZongHouCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeleteZongHouCorpBasicInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the delete-completed event only when a handler is attached.
        /// </summary>
        private void OnDeleteZongHouCorpBasicInfoOperationCompleted(object arg)
        {
            if ((this.DeleteZongHouCorpBasicInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteZongHouCorpBasicInfoCompleted(this, new DeleteZongHouCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends strSQL as text to the remote OpenSQL operation and returns the reply as
        /// base64-decoded bytes. The client does not check or change the text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/OpenSQL", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] OpenSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            // The SQL string is the third argument; the reply layout is bytes at 0 and message at
            // 1.
            object[] results = this.Invoke("OpenSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void OpenSQLAsync(string strUserID, string strLoginInfo, string strSQL)
        {
            this.OpenSQLAsync(strUserID, strLoginInfo, strSQL, null);
        }
        
        /// <summary>
        /// Asynchronous OpenSQL; the decoded bytes come back through OpenSQLCompleted.
        /// </summary>
        public void OpenSQLAsync(string strUserID, string strLoginInfo, string strSQL, object userState)
        {
            if ((this.OpenSQLOperationCompleted == null))
            {
                this.OpenSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenSQLOperationCompleted);
            }
            this.InvokeAsync("OpenSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL}, this.OpenSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises OpenSQLCompleted when a handler is attached.
        /// </summary>
        private void OnOpenSQLOperationCompleted(object arg)
        {
            if ((this.OpenSQLCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenSQLCompleted(this, new OpenSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends strSQL to the remote ExecSQL operation and returns its bool status instead of
        /// data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExecSQL", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            // Same three-value request shape as OpenSQL, but a different SOAPAction and return
            // type.
            object[] results = this.Invoke("ExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL});
            // Index 1 holds the message; index 0 holds the bool returned below.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void ExecSQLAsync(string strUserID, string strLoginInfo, string strSQL)
        {
            this.ExecSQLAsync(strUserID, strLoginInfo, strSQL, null);
        }
        
        /// <summary>
        /// Asynchronous ExecSQL; the bool result arrives through ExecSQLCompleted.
        /// </summary>
        public void ExecSQLAsync(string strUserID, string strLoginInfo, string strSQL, object userState)
        {
            if ((this.ExecSQLOperationCompleted == null))
            {
                this.ExecSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecSQLOperationCompleted);
            }
            this.InvokeAsync("ExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL}, this.ExecSQLOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExecSQLCompleted only when a handler is attached.
        /// </summary>
        private void OnExecSQLOperationCompleted(object arg)
        {
            if ((this.ExecSQLCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecSQLCompleted(this, new ExecSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns object and has no base64Binary return attribute, so the XmlSerializer decides
        /// the runtime type of the returned value from the reply element. Callers must check the
        /// type before casting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadSingleExecSQL", RequestNamespace = "http://www.belralin.com.cn/", ResponseNamespace = "http://www.belralin.com.cn/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ReadSingleExecSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            // Blocking call only; no asynchronous forms of ReadSingleExecSQL appear in this class.
            object[] results = this.Invoke("ReadSingleExecSQL", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSQL});
            // As with the other single-out operations, the error message sits at index 1 of the
            // reply.
            strErrMsg = ((string)(results[1]));
            // The cast to object always succeeds, so any value the serializer produced, including
            // null, is returned as it is.
            return ((object)(results[0]));
        }
    }
}
