/*
 * These methods are the client-side proxy calls to a SOAP web service. Each remote operation has
 * three parts: a blocking method that calls Invoke and unpacks the returned object array, a pair
 * of async overloads that queue the same call through InvokeAsync, and a private callback that
 * wraps the raw completion in a typed event-args object. Replies come back either as byte arrays,
 * which the XML layer carries as base64 text, or as a string, and every operation also returns an
 * error-message string. The paged list operations send the page size, page index, record count and
 * page count, then read the server's values back. Each operation's completion delegate is created
 * on first async use and reused after that.
 */
namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ZJCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ReadZJUserAlterInfoDetailsAsync(string strServerUserNum, object userState) {
            // The SendOrPostCallback is built only once per proxy instance and cached in the
            // field. Later async calls reuse it, so every completion of this operation goes
            // through the same handler.
            if ((this.ReadZJUserAlterInfoDetailsOperationCompleted == null)) {
                this.ReadZJUserAlterInfoDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadZJUserAlterInfoDetailsOperationCompleted);
            }
            // The single argument goes into the array at the position of the remote operation's
            // only parameter. The array layout has to follow the order of the parameters.
            object[] @__args = new object[] {
                        strServerUserNum};
            // InvokeAsync returns at once. When the reply arrives, the cached callback runs
            // through the synchronization context captured at this point, such as a UI thread, and
            // receives userState unchanged. That object is also the key
            // HttpWebClientProtocol.CancelAsync uses to cancel this particular call.
            this.InvokeAsync("ReadZJUserAlterInfoDetails", @__args, this.ReadZJUserAlterInfoDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler runs when the asynchronous call finishes, whether it succeeded, failed or
        /// was cancelled. It converts the generic completion object into the operation's own
        /// event-args type so subscribers can read typed results.
        /// </summary>
        private void OnReadZJUserAlterInfoDetailsOperationCompleted(object arg) {
            // The event is raised only if a handler is attached. With no subscriber, the completed
            // result, including any error, is dropped silently.
            if ((this.ReadZJUserAlterInfoDetailsCompleted != null)) {
                // The cast is valid because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. Results holds the same object array a blocking Invoke
                // would return, and Error is set instead when the call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is passed as sender. Results, Error, Cancelled and UserState
                // are forwarded unchanged, so subscribers should check Error and Cancelled before
                // reading any result.
                this.ReadZJUserAlterInfoDetailsCompleted(this, new ReadZJUserAlterInfoDetailsCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadZJUserImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadZJUserImageInfo(string ServerUserImageNum, out string strErrMsg) {
            // Invoke blocks the calling thread until the SOAP reply is parsed. It finds the
            // method's SOAP metadata by the name string, so that string must match this C#
            // method's name exactly. A SOAP fault or transport failure is thrown as an exception,
            // and in that case strErrMsg is never assigned for the caller.
            object[] @__args = this.Invoke("ReadZJUserImageInfo", new object[] {
                        ServerUserImageNum});
            // Index 0 of the reply array is always the return value, and the out parameters follow
            // in signature order. Here the error text is at index 1, and it is null if the reply
            // carries no such element.
            strErrMsg = ((string)(@__args[1]));
            // The base64Binary return attribute lets the XML serializer decode the base64 text
            // into raw bytes before they reach this cast. No further decoding happens here, so the
            // caller gets the bytes exactly as the service sent them.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void ReadZJUserImageInfoAsync(string ServerUserImageNum) {
            // This overload passes a null userState. The completion event then carries no caller
            // token, and the call cannot be singled out by CancelAsync.
            this.ReadZJUserImageInfoAsync(ServerUserImageNum, null);
        }
        
        /// <remarks/>
        public void ReadZJUserImageInfoAsync(string ServerUserImageNum, object userState) {
            // The delegate is cached the same way as for the other operations. A race between two
            // threads making their first call could build it twice, but both copies point to the
            // same handler.
            if ((this.ReadZJUserImageInfoOperationCompleted == null)) {
                this.ReadZJUserImageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadZJUserImageInfoOperationCompleted);
            }
            // Copying the parameter through a string cast does not change the value. It only names
            // the last argument before it goes into the request array.
            string @__lastArg = ((string)(ServerUserImageNum));
            object[] @__args = new object[] {
                        @__lastArg};
            // The operation name given here selects the same SOAP metadata as the blocking
            // ReadZJUserImageInfo. The reply bytes then come out at index 0 of the completion's
            // Results.
            this.InvokeAsync("ReadZJUserImageInfo", @__args, this.ReadZJUserImageInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back to the captured context, so handlers for this event can touch UI objects
        /// when the call was started on a UI thread.
        /// </summary>
        private void OnReadZJUserImageInfoOperationCompleted(object arg) {
            if ((this.ReadZJUserImageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the image bytes and the error text through the typed event args,
                // in the same layout as the blocking method's reply array.
                this.ReadZJUserImageInfoCompleted(this, new ReadZJUserImageInfoCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadZJUserImageInfoAlter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadZJUserImageInfoAlter(string ServerUserImageNum, out string strErrMsg) {
            // Same request and reply shape as ReadZJUserImageInfo, one string in and a byte array
            // plus error text out, but sent under a separate SOAP operation name. Swapping the two
            // names would send the request to the other server operation.
            object[] @__args = this.Invoke("ReadZJUserImageInfoAlter", new object[] {
                        ServerUserImageNum});
            // The error text sits at index 1 because this operation has a single out parameter
            // after the return value.
            strErrMsg = ((string)(@__args[1]));
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void ReadZJUserImageInfoAlterAsync(string ServerUserImageNum) {
            // The null userState means completions of overlapping calls cannot be told apart by
            // their state object.
            this.ReadZJUserImageInfoAlterAsync(ServerUserImageNum, null);
        }
        
        /// <remarks/>
        public void ReadZJUserImageInfoAlterAsync(string ServerUserImageNum, object userState) {
            // The delegate is lazily created and kept for the lifetime of the proxy instance.
            if ((this.ReadZJUserImageInfoAlterOperationCompleted == null)) {
                this.ReadZJUserImageInfoAlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadZJUserImageInfoAlterOperationCompleted);
            }
            string @__lastArg = ((string)(ServerUserImageNum));
            object[] @__args = new object[] {
                        @__lastArg};
            // This queues the alternate image request, and completion is routed through
            // OnReadZJUserImageInfoAlterOperationCompleted.
            this.InvokeAsync("ReadZJUserImageInfoAlter", @__args, this.ReadZJUserImageInfoAlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// This relays the completion of the alternate image call to
        /// ReadZJUserImageInfoAlterCompleted, if anything subscribes to it.
        /// </summary>
        private void OnReadZJUserImageInfoAlterOperationCompleted(object arg) {
            if ((this.ReadZJUserImageInfoAlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadZJUserImageInfoAlterCompleted(this, new ReadZJUserImageInfoAlterCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadZJCorpImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadZJCorpImageInfo(string ServerCorpImageNum, out string strErrMsg) {
            // This sends one identifier and blocks for the reply. The result array holds the
            // decoded bytes at index 0 and the error text at index 1.
            object[] @__args = this.Invoke("ReadZJCorpImageInfo", new object[] {
                        ServerCorpImageNum});
            strErrMsg = ((string)(@__args[1]));
            // A null return is possible if the reply has no bytes element, so callers should check
            // for it before reading the array's length.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void ReadZJCorpImageInfoAsync(string ServerCorpImageNum) {
            // This forwards to the overload that takes a state object, passing null.
            this.ReadZJCorpImageInfoAsync(ServerCorpImageNum, null);
        }
        
        /// <remarks/>
        public void ReadZJCorpImageInfoAsync(string ServerCorpImageNum, object userState) {
            // The cached delegate means every async call of this operation shares one completion
            // path.
            if ((this.ReadZJCorpImageInfoOperationCompleted == null)) {
                this.ReadZJCorpImageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadZJCorpImageInfoOperationCompleted);
            }
            string @__lastArg = ((string)(ServerCorpImageNum));
            object[] @__args = new object[] {
                        @__lastArg};
            // The completion handler is called once per queued request, each time with the
            // userState given for that request.
            this.InvokeAsync("ReadZJCorpImageInfo", @__args, this.ReadZJCorpImageInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing happens when ReadZJCorpImageInfoCompleted has no handlers.
        /// </summary>
        private void OnReadZJCorpImageInfoOperationCompleted(object arg) {
            if ((this.ReadZJCorpImageInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadZJCorpImageInfoCompleted(this, new ReadZJCorpImageInfoCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadZJCorpImageInfo_Alter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadZJCorpImageInfo_Alter(string ServerCorpImageNum, out string strErrMsg) {
            // The underscore in the operation name is part of the remote name and must be kept
            // exactly. Dropping it would make the lookup of the SOAP metadata fail at runtime.
            object[] @__args = this.Invoke("ReadZJCorpImageInfo_Alter", new object[] {
                        ServerCorpImageNum});
            strErrMsg = ((string)(@__args[1]));
            // Same layout as the other image reads: bytes at index 0, and the error text was taken
            // from index 1 just above.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void ReadZJCorpImageInfo_AlterAsync(string ServerCorpImageNum) {
            // Starts the call with a null userState.
            this.ReadZJCorpImageInfo_AlterAsync(ServerCorpImageNum, null);
        }
        
        /// <remarks/>
        public void ReadZJCorpImageInfo_AlterAsync(string ServerCorpImageNum, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.ReadZJCorpImageInfo_AlterOperationCompleted == null)) {
                this.ReadZJCorpImageInfo_AlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadZJCorpImageInfo_AlterOperationCompleted);
            }
            string @__lastArg = ((string)(ServerCorpImageNum));
            object[] @__args = new object[] {
                        @__lastArg};
            // The name string must stay identical to the one the blocking
            // ReadZJCorpImageInfo_Alter method uses, underscore included.
            this.InvokeAsync("ReadZJCorpImageInfo_Alter", @__args, this.ReadZJCorpImageInfo_AlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// This turns the raw completion into ReadZJCorpImageInfo_AlterCompletedEventArgs and
        /// raises the event if a subscriber exists.
        /// </summary>
        private void OnReadZJCorpImageInfo_AlterOperationCompleted(object arg) {
            if ((this.ReadZJCorpImageInfo_AlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadZJCorpImageInfo_AlterCompleted(this, new ReadZJCorpImageInfo_AlterCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckUserRepeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg) {
            // The three strings are packed in the order strUserName, strIDCard, strCorpName, which
            // must match the parameter order of this method. Reordering the array without
            // reordering the signature would put values into the wrong request elements.
            object[] @__args = this.Invoke("CheckUserRepeat", new object[] {
                        strUserName,
                        strIDCard,
                        strCorpName});
            // Unlike the image reads, the main result is a string, not bytes. The error text still
            // follows at index 1.
            strErrMsg = ((string)(@__args[1]));
            // The returned string is passed through uninterpreted. Any meaning it has is set by
            // the service.
            return ((string)(@__args[0]));
        }
        
        /// <remarks/>
        public void CheckUserRepeatAsync(string strUserName, string strIDCard, string strCorpName) {
            // This forwards to the state-taking overload with a null userState.
            this.CheckUserRepeatAsync(strUserName, strIDCard, strCorpName, null);
        }
        
        /// <remarks/>
        public void CheckUserRepeatAsync(string strUserName, string strIDCard, string strCorpName, object userState) {
            // As with the other operations, the delegate is built once and cached in
            // CheckUserRepeatOperationCompleted.
            if ((this.CheckUserRepeatOperationCompleted == null)) {
                this.CheckUserRepeatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserRepeatOperationCompleted);
            }
            // The argument array mirrors the one built by the blocking CheckUserRepeat, so both
            // paths send identical requests.
            object[] @__args = new object[] {
                        strUserName,
                        strIDCard,
                        strCorpName};
            // The string result and error text reach subscribers through the Results array of the
            // completion.
            this.InvokeAsync("CheckUserRepeat", @__args, this.CheckUserRepeatOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises CheckUserRepeatCompleted only when a handler is attached.
        /// </summary>
        private void OnCheckUserRepeatOperationCompleted(object arg) {
            if ((this.CheckUserRepeatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUserRepeatCompleted(this, new CheckUserRepeatCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZJCaseDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZJCaseDictionaryDataSet(out string strErrMsg) {
            // The operation takes no inputs, so an empty argument array is sent. The reply still
            // has two slots: bytes at index 0 and error text at index 1.
            object[] @__args = this.Invoke("GetZJCaseDictionaryDataSet", new object[0]);
            strErrMsg = ((string)(@__args[1]));
            // The bytes are returned as received. Turning them into a data set is left to the
            // caller.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZJCaseDictionaryDataSetAsync() {
            // The parameterless overload starts the call with no caller state.
            this.GetZJCaseDictionaryDataSetAsync(null);
        }
        
        /// <remarks/>
        public void GetZJCaseDictionaryDataSetAsync(object userState) {
            // The delegate is created once and reused for every later call of this operation.
            if ((this.GetZJCaseDictionaryDataSetOperationCompleted == null)) {
                this.GetZJCaseDictionaryDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZJCaseDictionaryDataSetOperationCompleted);
            }
            // A fresh empty array is built for each call, so no request data is shared between
            // concurrent async calls.
            this.InvokeAsync("GetZJCaseDictionaryDataSet", new object[0], this.GetZJCaseDictionaryDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetZJCaseDictionaryDataSetCompleted, if subscribed, with the dictionary
        /// bytes and the error text.
        /// </summary>
        private void OnGetZJCaseDictionaryDataSetOperationCompleted(object arg) {
            if ((this.GetZJCaseDictionaryDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZJCaseDictionaryDataSetCompleted(this, new GetZJCaseDictionaryDataSetCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZjCaseCorpBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZjCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Seven inputs are sent: a state number, a filter and an order string, the page size,
            // and the current page index, record count and page count. The last three are ref
            // parameters, so their values go to the server and are replaced by what it sends back.
            // For example, passing nPageSize 20 and nPageIndex 3 sends both values, and whatever
            // index and counts return overwrite the caller's variables.
            object[] @__args = this.Invoke("GetZjCaseCorpBasicInfoManageDataSet", new object[] {
                        strStateNum,
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The reply array is laid out as [0] bytes, [1] page index, [2] record count, [3] page
            // count, [4] error text. This follows the order of the ref and out parameters in the
            // signature, so changing that order means changing these indexes too.
            nPageIndex = ((int)(@__args[1]));
            nRecordSetCount = ((int)(@__args[2]));
            nPageCount = ((int)(@__args[3]));
            strErrMsg = ((string)(@__args[4]));
            // The page of records comes back as one byte array. The three counters assigned above
            // describe where that page sits within the whole result.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZjCaseCorpBasicInfoManageDataSetAsync(string strStateNum, string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // In the async form the paging values are plain int parameters, so the caller's
            // variables are never updated. The server's new index and counts are available only
            // through the Results of the completion event.
            this.GetZjCaseCorpBasicInfoManageDataSetAsync(strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZjCaseCorpBasicInfoManageDataSetAsync(string strStateNum, string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The delegate is lazily created and shared by all async calls of this paged
            // operation.
            if ((this.GetZjCaseCorpBasicInfoManageDataSetOperationCompleted == null)) {
                this.GetZjCaseCorpBasicInfoManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZjCaseCorpBasicInfoManageDataSetOperationCompleted);
            }
            // The packing order must match the blocking method's parameter order, because the SOAP
            // metadata is the same for both paths.
            object[] @__args = new object[] {
                        strStateNum,
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount};
            this.InvokeAsync("GetZjCaseCorpBasicInfoManageDataSet", @__args, this.GetZjCaseCorpBasicInfoManageDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// The paging values and the bytes travel in the completion's Results array, using the same
        /// five-slot layout as the blocking call.
        /// </summary>
        private void OnGetZjCaseCorpBasicInfoManageDataSetOperationCompleted(object arg) {
            if ((this.GetZjCaseCorpBasicInfoManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZjCaseCorpBasicInfoManageDataSetCompleted(this, new GetZjCaseCorpBasicInfoManageDataSetCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZJCorpBasicInfoManageDataSet_Temp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZJCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The same paging protocol as the state-number query, but without strStateNum, so only
            // six values are sent. The reply layout is unchanged: bytes, page index, record count,
            // page count, error text.
            object[] @__args = this.Invoke("GetZJCorpBasicInfoManageDataSet_Temp", new object[] {
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Index 1 is the page index, because the return value takes index 0 and the ref
            // parameters follow in signature order.
            nPageIndex = ((int)(@__args[1]));
            nRecordSetCount = ((int)(@__args[2]));
            nPageCount = ((int)(@__args[3]));
            // The error text comes last, at index 4, after the three paging values.
            strErrMsg = ((string)(@__args[4]));
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZJCorpBasicInfoManageDataSet_TempAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // By-value paging arguments here mean the caller must read the updated counters from
            // the completion event, not from its own variables.
            this.GetZJCorpBasicInfoManageDataSet_TempAsync(strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZJCorpBasicInfoManageDataSet_TempAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The delegate is created on first use and cached.
            if ((this.GetZJCorpBasicInfoManageDataSet_TempOperationCompleted == null)) {
                this.GetZJCorpBasicInfoManageDataSet_TempOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZJCorpBasicInfoManageDataSet_TempOperationCompleted);
            }
            // Six entries, in the same order as the parameters of the blocking _Temp method.
            object[] @__args = new object[] {
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount};
            this.InvokeAsync("GetZJCorpBasicInfoManageDataSet_Temp", @__args, this.GetZJCorpBasicInfoManageDataSet_TempOperationCompleted, userState);
        }
        
        /// <summary>
        /// This hands the _Temp paged result to GetZJCorpBasicInfoManageDataSet_TempCompleted
        /// subscribers, if any.
        /// </summary>
        private void OnGetZJCorpBasicInfoManageDataSet_TempOperationCompleted(object arg) {
            if ((this.GetZJCorpBasicInfoManageDataSet_TempCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZJCorpBasicInfoManageDataSet_TempCompleted(this, new GetZJCorpBasicInfoManageDataSet_TempCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZjCaseUserInfoBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZjCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The same seven-input paged request as the corporate query, including strStateNum,
            // but sent under the user-info operation name. The ref counters are overwritten with
            // the server's values once the reply is read.
            object[] @__args = this.Invoke("GetZjCaseUserInfoBasicInfoManageDataSet", new object[] {
                        strStateNum,
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The same index layout as the other paged calls: 1 page index, 2 record count, 3 page
            // count, 4 error.
            nPageIndex = ((int)(@__args[1]));
            nRecordSetCount = ((int)(@__args[2]));
            nPageCount = ((int)(@__args[3]));
            strErrMsg = ((string)(@__args[4]));
            // The page's rows are returned as raw bytes for the caller to load.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZjCaseUserInfoBasicInfoManageDataSetAsync(string strStateNum, string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The async form cannot update the caller's paging variables, because they are passed
            // by value.
            this.GetZjCaseUserInfoBasicInfoManageDataSetAsync(strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZjCaseUserInfoBasicInfoManageDataSetAsync(string strStateNum, string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The completion delegate is built once per proxy instance.
            if ((this.GetZjCaseUserInfoBasicInfoManageDataSetOperationCompleted == null)) {
                this.GetZjCaseUserInfoBasicInfoManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZjCaseUserInfoBasicInfoManageDataSetOperationCompleted);
            }
            object[] @__args = new object[] {
                        strStateNum,
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount};
            // The seven arguments, in signature order, are queued under the user-info paged
            // operation name.
            this.InvokeAsync("GetZjCaseUserInfoBasicInfoManageDataSet", @__args, this.GetZjCaseUserInfoBasicInfoManageDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetZjCaseUserInfoBasicInfoManageDataSetCompleted when a handler is present.
        /// </summary>
        private void OnGetZjCaseUserInfoBasicInfoManageDataSetOperationCompleted(object arg) {
            if ((this.GetZjCaseUserInfoBasicInfoManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZjCaseUserInfoBasicInfoManageDataSetCompleted(this, new GetZjCaseUserInfoBasicInfoManageDataSetCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZJTechUserInfoBasicInfoManageDataSet_Temp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZJTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // This six-input paged request has no state number. Page index, record count and page
            // count go out and are replaced from the reply.
            object[] @__args = this.Invoke("GetZJTechUserInfoBasicInfoManageDataSet_Temp", new object[] {
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // Reading the reply from index 1 upward depends on the ref parameters keeping their
            // current order in the signature.
            nPageIndex = ((int)(@__args[1]));
            nRecordSetCount = ((int)(@__args[2]));
            nPageCount = ((int)(@__args[3]));
            strErrMsg = ((string)(@__args[4]));
            // The page bytes come from index 0, as with every operation here.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZJTechUserInfoBasicInfoManageDataSet_TempAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // This forwards with a null userState.
            this.GetZJTechUserInfoBasicInfoManageDataSet_TempAsync(strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZJTechUserInfoBasicInfoManageDataSet_TempAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The delegate is lazily initialized and reused.
            if ((this.GetZJTechUserInfoBasicInfoManageDataSet_TempOperationCompleted == null)) {
                this.GetZJTechUserInfoBasicInfoManageDataSet_TempOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZJTechUserInfoBasicInfoManageDataSet_TempOperationCompleted);
            }
            object[] @__args = new object[] {
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount};
            // The call is queued under the _Temp technical-user operation name, and the completion
            // goes to the cached handler.
            this.InvokeAsync("GetZJTechUserInfoBasicInfoManageDataSet_Temp", @__args, this.GetZJTechUserInfoBasicInfoManageDataSet_TempOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetZJTechUserInfoBasicInfoManageDataSet_TempCompleted only when something
        /// subscribes.
        /// </summary>
        private void OnGetZJTechUserInfoBasicInfoManageDataSet_TempOperationCompleted(object arg) {
            if ((this.GetZJTechUserInfoBasicInfoManageDataSet_TempCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZJTechUserInfoBasicInfoManageDataSet_TempCompleted(this, new GetZJTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZJUserInfoBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZJUserInfoBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // A six-input paged query without a state number. Its reply is unpacked with the same
            // five-slot layout as the other paged calls.
            object[] @__args = this.Invoke("GetZJUserInfoBasicInfoManageDataSet", new object[] {
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            // The server's page index replaces the value the caller passed in.
            nPageIndex = ((int)(@__args[1]));
            nRecordSetCount = ((int)(@__args[2]));
            nPageCount = ((int)(@__args[3]));
            strErrMsg = ((string)(@__args[4]));
            // Bytes for the requested page, while the counters above describe the whole filtered
            // set as the server reports it.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZJUserInfoBasicInfoManageDataSetAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // This forwards to the state-taking overload with null.
            this.GetZJUserInfoBasicInfoManageDataSetAsync(strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetZJUserInfoBasicInfoManageDataSetAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            // The delegate is created once and then reused.
            if ((this.GetZJUserInfoBasicInfoManageDataSetOperationCompleted == null)) {
                this.GetZJUserInfoBasicInfoManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZJUserInfoBasicInfoManageDataSetOperationCompleted);
            }
            object[] @__args = new object[] {
                        strFilter,
                        strOrder,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount};
            // The same six values in the same order as the blocking call, sent asynchronously.
            this.InvokeAsync("GetZJUserInfoBasicInfoManageDataSet", @__args, this.GetZJUserInfoBasicInfoManageDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// This relays the completion to GetZJUserInfoBasicInfoManageDataSetCompleted, if
        /// subscribed.
        /// </summary>
        private void OnGetZJUserInfoBasicInfoManageDataSetOperationCompleted(object arg) {
            if ((this.GetZJUserInfoBasicInfoManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZJUserInfoBasicInfoManageDataSetCompleted(this, new GetZJUserInfoBasicInfoManageDataSetCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZjCaseCorpUserInfoBasicDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetZjCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg) {
            // A corporate id, name and full code are sent in that order, and there is no paging.
            // The reply holds bytes at index 0 and error text at index 1.
            object[] @__args = this.Invoke("GetZjCaseCorpUserInfoBasicDetailsDataSet", new object[] {
                        strCorpID,
                        strCorpName,
                        strFullCorpCode});
            strErrMsg = ((string)(@__args[1]));
            // The details come back as a single byte array.
            return ((byte[])(@__args[0]));
        }
        
        /// <remarks/>
        public void GetZjCaseCorpUserInfoBasicDetailsDataSetAsync(string strCorpID, string strCorpName, string strFullCorpCode) {
            // This forwards with no caller state.
            this.GetZjCaseCorpUserInfoBasicDetailsDataSetAsync(strCorpID, strCorpName, strFullCorpCode, null);
        }
        
        /// <remarks/>
        public void GetZjCaseCorpUserInfoBasicDetailsDataSetAsync(string strCorpID, string strCorpName, string strFullCorpCode, object userState) {
            // The completion delegate is built once and cached.
            if ((this.GetZjCaseCorpUserInfoBasicDetailsDataSetOperationCompleted == null)) {
                this.GetZjCaseCorpUserInfoBasicDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZjCaseCorpUserInfoBasicDetailsDataSetOperationCompleted);
            }
            object[] @__args = new object[] {
                        strCorpID,
                        strCorpName,
                        strFullCorpCode};
            // The three identifiers are queued in signature order.
            this.InvokeAsync("GetZjCaseCorpUserInfoBasicDetailsDataSet", @__args, this.GetZjCaseCorpUserInfoBasicDetailsDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// This raises GetZjCaseCorpUserInfoBasicDetailsDataSetCompleted with the detail bytes and
        /// error text when a handler is attached.
        /// </summary>
        private void OnGetZjCaseCorpUserInfoBasicDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetZjCaseCorpUserInfoBasicDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs @__args = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZjCaseCorpUserInfoBasicDetailsDataSetCompleted(this, new GetZjCaseCorpUserInfoBasicDetailsDataSetCompletedEventArgs(@__args.Results, @__args.Error, @__args.Cancelled, @__args.UserState));
            }
        }
    }
}
