#pragma warning disable 1591
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Xml.Serialization;

    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageCertTypePowerInfoByUserID", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageCertTypePowerInfoByUserID(string strUserID, string strLoginInfo, string strStaffID, out string strErrMsg) {
            // Invoke finds this method's SOAP metadata by the string name, so it must equal the C#
            // method name exactly; the array order must follow the parameter list, because the
            // wrapped literal style writes each entry as a child element named after its
            // parameter.
            object[] results = this.Invoke("GetManageCertTypePowerInfoByUserID", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStaffID});
            // The reply array holds the return value first and the out parameters after it in
            // declaration order, so index 1 is strErrMsg; for a reply of {bytes, ""} the caller
            // gets the bytes and an empty message.
            strErrMsg = ((string)(results[1]));
            // The base64Binary return attribute makes the serializer decode the response text into
            // raw bytes; the array is handed back unchanged, and the caller must interpret it.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageCertTypePowerInfoByUserIDAsync(string strUserID, string strLoginInfo, string strStaffID) {
            // Passes null as userState, so completion events from overlapping calls cannot be told
            // apart by their UserState; use the overload below with a distinct state object when
            // several calls are in flight.
            this.GetManageCertTypePowerInfoByUserIDAsync(strUserID, strLoginInfo, strStaffID, null);
        }

        /// <remarks/>
        public void GetManageCertTypePowerInfoByUserIDAsync(string strUserID, string strLoginInfo, string strStaffID, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // on this instance reuse one callback instead of allocating a new one each time.
            if ((this.GetManageCertTypePowerInfoByUserIDOperationCompleted == null)) {
                // Binds the callback to the private handler below, which turns the raw completion
                // into the public Completed event.
                this.GetManageCertTypePowerInfoByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageCertTypePowerInfoByUserIDOperationCompleted);
            }
            // Returns at once without waiting for the reply; the argument order is the same as in
            // the blocking call, and userState travels with the request and comes back as the
            // event's UserState.
            this.InvokeAsync("GetManageCertTypePowerInfoByUserID", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStaffID}, this.GetManageCertTypePowerInfoByUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback when the request finishes, posted on the
        /// synchronization context captured when InvokeAsync started, for example the UI thread of
        /// a forms application.
        /// </summary>
        private void OnGetManageCertTypePowerInfoByUserIDOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are dropped without notice.
            if ((this.GetManageCertTypePowerInfoByUserIDCompleted != null)) {
                // The callback receives an untyped object; InvokeAsync supplies an
                // InvokeCompletedEventArgs, so this cast is the only unpacking needed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the same reply array the blocking call reads, while Error and
                // Cancelled report a failed or cancelled request; all four values are copied into
                // the operation-specific args, with this client as sender.
                this.GetManageCertTypePowerInfoByUserIDCompleted(this, new GetManageCertTypePowerInfoByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SaveManageCertTypePowerInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveManageCertTypePowerInfo(string strUserID, string strLoginInfo, string strManageID, string strPowerList, out string strErrMsg) {
            // Four values go out in this order; putting strPowerList ahead of strManageID would
            // still compile but send each value under the other's element name.
            object[] results = this.Invoke("SaveManageCertTypePowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageID,
                        strPowerList});
            // Slot 1 carries the error text and is written before returning, so the caller can
            // read it whatever the boolean says.
            strErrMsg = ((string)(results[1]));
            // Unboxes the success flag from slot 0; for a reply of {false, "message"} the method
            // returns false and strErrMsg holds "message".
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveManageCertTypePowerInfoAsync(string strUserID, string strLoginInfo, string strManageID, string strPowerList) {
            // Forwards with a null userState, the same as the other short overloads in this class.
            this.SaveManageCertTypePowerInfoAsync(strUserID, strLoginInfo, strManageID, strPowerList, null);
        }

        /// <remarks/>
        public void SaveManageCertTypePowerInfoAsync(string strUserID, string strLoginInfo, string strManageID, string strPowerList, object userState) {
            // Creates the save callback lazily on first use and keeps it for every later
            // SaveManageCertTypePowerInfoAsync call on this instance.
            if ((this.SaveManageCertTypePowerInfoOperationCompleted == null)) {
                // The handler bound here raises SaveManageCertTypePowerInfoCompleted once the
                // reply is back.
                this.SaveManageCertTypePowerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveManageCertTypePowerInfoOperationCompleted);
            }
            // Sends the same four values in the same order as the blocking
            // SaveManageCertTypePowerInfo, with the cached callback and the caller's state.
            this.InvokeAsync("SaveManageCertTypePowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageID,
                        strPowerList}, this.SaveManageCertTypePowerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the callback stored in
        /// SaveManageCertTypePowerInfoOperationCompleted.
        /// </summary>
        private void OnSaveManageCertTypePowerInfoOperationCompleted(object arg) {
            // Checks for a subscriber first, so the cast and the allocation below happen only when
            // someone listens.
            if ((this.SaveManageCertTypePowerInfoCompleted != null)) {
                // Unpacks the completion data handed over by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean result and error text stay inside Results, in the same slots the
                // blocking call reads.
                this.SaveManageCertTypePowerInfoCompleted(this, new SaveManageCertTypePowerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageUserInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageUserInfo(string strUserID, string strLoginInfo, string strManageID, out string strErrMsg) {
            // Every operation in this class leads with the strUserID and strLoginInfo pair; here
            // strManageID follows as the third element.
            object[] results = this.Invoke("GetManageUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageID});
            // Index 1 is the out parameter, the same layout as the other byte-returning
            // operations.
            strErrMsg = ((string)(results[1]));
            // The bytes come from the base64 text of the response element, decoded by the
            // serializer according to the return attribute.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageUserInfoAsync(string strUserID, string strLoginInfo, string strManageID) {
            // Forwards with null state; distinguish concurrent calls through the overload that
            // takes userState.
            this.GetManageUserInfoAsync(strUserID, strLoginInfo, strManageID, null);
        }

        /// <remarks/>
        public void GetManageUserInfoAsync(string strUserID, string strLoginInfo, string strManageID, object userState) {
            // One callback per operation: GetManageUserInfo has its own field, so its completions
            // never reach another operation's event.
            if ((this.GetManageUserInfoOperationCompleted == null)) {
                // Binds the handler that raises GetManageUserInfoCompleted.
                this.GetManageUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageUserInfoOperationCompleted);
            }
            // Queues the request and returns; the result arrives only through the Completed event.
            this.InvokeAsync("GetManageUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageID}, this.GetManageUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetManageUserInfo request ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnGetManageUserInfoOperationCompleted(object arg) {
            // Without a subscriber there is nowhere to deliver the result, so nothing happens.
            if ((this.GetManageUserInfoCompleted != null)) {
                // The argument is typed object because SendOrPostCallback takes a single untyped
                // parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded as they are, so subscribers must check them
                // before using the result.
                this.GetManageUserInfoCompleted(this, new GetManageUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetUserPowerInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUserPowerInfo(string strUserID, string strLoginInfo, string strStaffID, out string strErrMsg) {
            // strStaffID is sent as the third element, after the caller identity pair.
            object[] results = this.Invoke("GetUserPowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStaffID});
            // The error text is read from slot 1 even when the byte array in slot 0 is filled.
            strErrMsg = ((string)(results[1]));
            // The decoded bytes are returned without further processing.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPowerInfoAsync(string strUserID, string strLoginInfo, string strStaffID) {
            // Short overload; userState becomes null.
            this.GetUserPowerInfoAsync(strUserID, strLoginInfo, strStaffID, null);
        }

        /// <remarks/>
        public void GetUserPowerInfoAsync(string strUserID, string strLoginInfo, string strStaffID, object userState) {
            // The cached delegate is shared by all GetUserPowerInfoAsync calls on this client
            // instance.
            if ((this.GetUserPowerInfoOperationCompleted == null)) {
                // Points the callback at OnGetUserPowerInfoOperationCompleted.
                this.GetUserPowerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPowerInfoOperationCompleted);
            }
            // The three inputs keep the same order as in GetUserPowerInfo.
            this.InvokeAsync("GetUserPowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStaffID}, this.GetUserPowerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into the GetUserPowerInfo event.
        /// </summary>
        private void OnGetUserPowerInfoOperationCompleted(object arg) {
            // The event is raised only if a handler is attached.
            if ((this.GetUserPowerInfoCompleted != null)) {
                // Casts the callback argument to the type InvokeAsync passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new args carry the reply array, error, cancel flag and user state in that
                // order.
                this.GetUserPowerInfoCompleted(this, new GetUserPowerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SaveUserPowerInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveUserPowerInfo(string strUserID, string strLoginInfo, string strStaffID, string strPowerList, string strCertTypeList, out string strErrMsg) {
            // Five values are sent; strPowerList and strCertTypeList are both strings, so swapping
            // them would compile but send the wrong lists.
            object[] results = this.Invoke("SaveUserPowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStaffID,
                        strPowerList,
                        strCertTypeList});
            // The message in slot 1 is filled from the response before the flag is returned.
            strErrMsg = ((string)(results[1]));
            // A reply of {true, ""} gives true with an empty strErrMsg.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveUserPowerInfoAsync(string strUserID, string strLoginInfo, string strStaffID, string strPowerList, string strCertTypeList) {
            // Forwards all five inputs with a null userState.
            this.SaveUserPowerInfoAsync(strUserID, strLoginInfo, strStaffID, strPowerList, strCertTypeList, null);
        }

        /// <remarks/>
        public void SaveUserPowerInfoAsync(string strUserID, string strLoginInfo, string strStaffID, string strPowerList, string strCertTypeList, object userState) {
            // The save-power callback is created once and reused on later calls.
            if ((this.SaveUserPowerInfoOperationCompleted == null)) {
                // Binds the handler that raises SaveUserPowerInfoCompleted.
                this.SaveUserPowerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveUserPowerInfoOperationCompleted);
            }
            // Same five values in the same order as the blocking SaveUserPowerInfo.
            this.InvokeAsync("SaveUserPowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strStaffID,
                        strPowerList,
                        strCertTypeList}, this.SaveUserPowerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through SaveUserPowerInfoOperationCompleted after the request ends.
        /// </summary>
        private void OnSaveUserPowerInfoOperationCompleted(object arg) {
            // With no listener the outcome of the save is dropped.
            if ((this.SaveUserPowerInfoCompleted != null)) {
                // Unpacks the InvokeCompletedEventArgs built by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean and message stay in Results for the event args to read.
                this.SaveUserPowerInfoCompleted(this, new SaveUserPowerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetSelectUserInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSelectUserInfoDataSet(string strUserID, string strLoginInfo, string strManageID, string strManageType, out string strErrMsg) {
            // strManageType follows strManageID, so the two strings must not be swapped.
            object[] results = this.Invoke("GetSelectUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageID,
                        strManageType});
            // Slot 1 holds the error text, as in every operation here.
            strErrMsg = ((string)(results[1]));
            // The result bytes are decoded from base64 and returned as they are.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSelectUserInfoDataSetAsync(string strUserID, string strLoginInfo, string strManageID, string strManageType) {
            // Passes null for userState.
            this.GetSelectUserInfoDataSetAsync(strUserID, strLoginInfo, strManageID, strManageType, null);
        }

        /// <remarks/>
        public void GetSelectUserInfoDataSetAsync(string strUserID, string strLoginInfo, string strManageID, string strManageType, object userState) {
            // Lazy creation keeps a single delegate per client instance for this operation.
            if ((this.GetSelectUserInfoDataSetOperationCompleted == null)) {
                // Binds OnGetSelectUserInfoDataSetOperationCompleted as the completion target.
                this.GetSelectUserInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSelectUserInfoDataSetOperationCompleted);
            }
            // Sends four values and the cached callback; the call returns immediately.
            this.InvokeAsync("GetSelectUserInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageID,
                        strManageType}, this.GetSelectUserInfoDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSelectUserInfoDataSetCompleted when the request finishes.
        /// </summary>
        private void OnGetSelectUserInfoDataSetOperationCompleted(object arg) {
            // Returns quietly when no handler is attached.
            if ((this.GetSelectUserInfoDataSetCompleted != null)) {
                // The argument comes from InvokeAsync as InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged.
                this.GetSelectUserInfoDataSetCompleted(this, new GetSelectUserInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertTypeDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertTypeDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // Only the caller identity pair is sent; this is the sole operation here with no third
            // input.
            object[] results = this.Invoke("GetCertTypeDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The out message is at index 1, just after the return value.
            strErrMsg = ((string)(results[1]));
            // The decoded byte array is returned unchanged.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCertTypeDataSetAsync(string strUserID, string strLoginInfo) {
            // Forwards both inputs with a null userState.
            this.GetCertTypeDataSetAsync(strUserID, strLoginInfo, null);
        }

        /// <remarks/>
        public void GetCertTypeDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            // The delegate is allocated once for this operation and then reused.
            if ((this.GetCertTypeDataSetOperationCompleted == null)) {
                // Binds the handler that raises GetCertTypeDataSetCompleted.
                this.GetCertTypeDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertTypeDataSetOperationCompleted);
            }
            // Two values go out with the callback and state; no reply is awaited here.
            this.InvokeAsync("GetCertTypeDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetCertTypeDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for GetCertTypeDataSetAsync.
        /// </summary>
        private void OnGetCertTypeDataSetOperationCompleted(object arg) {
            // Does nothing unless GetCertTypeDataSetCompleted has a subscriber.
            if ((this.GetCertTypeDataSetCompleted != null)) {
                // Casts the completion argument to its concrete type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the operation-specific args.
                this.GetCertTypeDataSetCompleted(this, new GetCertTypeDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertType(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, string strTradeUserName, string strTradeUserPwd, string strIdentifier, bool IsNewCert, bool IsUpdate, out string strErrMsg) {
            // Ten values are sent, ending with the two booleans IsNewCert and IsUpdate; the six
            // string arguments between strLoginInfo and them are easy to misorder, and a wrong
            // order would compile silently.
            object[] results = this.Invoke("UpdateCertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldID,
                        strID,
                        strName,
                        strTradeUserName,
                        strTradeUserPwd,
                        strIdentifier,
                        IsNewCert,
                        IsUpdate});
            // Slot 1 carries the message regardless of the boolean's value.
            strErrMsg = ((string)(results[1]));
            // The success flag is unboxed from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCertTypeAsync(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, string strTradeUserName, string strTradeUserPwd, string strIdentifier, bool IsNewCert, bool IsUpdate) {
            // Forwards all ten inputs and a null userState.
            this.UpdateCertTypeAsync(strUserID, strLoginInfo, strOldID, strID, strName, strTradeUserName, strTradeUserPwd, strIdentifier, IsNewCert, IsUpdate, null);
        }

        /// <remarks/>
        public void UpdateCertTypeAsync(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, string strTradeUserName, string strTradeUserPwd, string strIdentifier, bool IsNewCert, bool IsUpdate, object userState) {
            // Creates the update callback on the first async call only.
            if ((this.UpdateCertTypeOperationCompleted == null)) {
                // Binds OnUpdateCertTypeOperationCompleted.
                this.UpdateCertTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertTypeOperationCompleted);
            }
            // The ten values keep exactly the blocking call's order, including the two trailing
            // booleans.
            this.InvokeAsync("UpdateCertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldID,
                        strID,
                        strName,
                        strTradeUserName,
                        strTradeUserPwd,
                        strIdentifier,
                        IsNewCert,
                        IsUpdate}, this.UpdateCertTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the UpdateCertType request finishes.
        /// </summary>
        private void OnUpdateCertTypeOperationCompleted(object arg) {
            // With no subscriber the result is dropped.
            if ((this.UpdateCertTypeCompleted != null)) {
                // Casts the generic callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the reply array, error, cancel flag and state to the operation's event
                // args.
                this.UpdateCertTypeCompleted(this, new UpdateCertTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCertType(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // strID is the only operation-specific value sent.
            object[] results = this.Invoke("DeleteCertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // The message is copied out before returning.
            strErrMsg = ((string)(results[1]));
            // Returns the boolean from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCertTypeAsync(string strUserID, string strLoginInfo, string strID) {
            // Forwards with a null userState.
            this.DeleteCertTypeAsync(strUserID, strLoginInfo, strID, null);
        }

        /// <remarks/>
        public void DeleteCertTypeAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // The delete callback is created once and reused.
            if ((this.DeleteCertTypeOperationCompleted == null)) {
                // Binds the handler that raises DeleteCertTypeCompleted.
                this.DeleteCertTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertTypeOperationCompleted);
            }
            // Sends the same three values as DeleteCertType and returns.
            this.InvokeAsync("DeleteCertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeleteCertTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for DeleteCertTypeAsync.
        /// </summary>
        private void OnDeleteCertTypeOperationCompleted(object arg) {
            // Raises nothing when no handler is attached.
            if ((this.DeleteCertTypeCompleted != null)) {
                // Unpacks the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion data to subscribers with this client as sender.
                this.DeleteCertTypeCompleted(this, new DeleteCertTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpBasicInfoFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpBasicInfoFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
            // strCertTypeNum is sent third, after the caller identity pair.
            object[] results = this.Invoke("GetCorpBasicInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum});
            // Index 1 holds the out message.
            strErrMsg = ((string)(results[1]));
            // The decoded bytes are returned unchanged.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpBasicInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
            // Short overload with a null userState.
            this.GetCorpBasicInfoFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
        }

        /// <remarks/>
        public void GetCorpBasicInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
            // The callback is created lazily for this operation.
            if ((this.GetCorpBasicInfoFieldDataSetOperationCompleted == null)) {
                // Binds OnGetCorpBasicInfoFieldDataSetOperationCompleted.
                this.GetCorpBasicInfoFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpBasicInfoFieldDataSetOperationCompleted);
            }
            // Three values go out in the blocking call's order.
            this.InvokeAsync("GetCorpBasicInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum}, this.GetCorpBasicInfoFieldDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCorpBasicInfoFieldDataSetCompleted when the request completes.
        /// </summary>
        private void OnGetCorpBasicInfoFieldDataSetOperationCompleted(object arg) {
            // Skips the event when nobody listens.
            if ((this.GetCorpBasicInfoFieldDataSetCompleted != null)) {
                // Casts the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the event args.
                this.GetCorpBasicInfoFieldDataSetCompleted(this, new GetCorpBasicInfoFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCorpBasicInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCorpBasicInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, out string strErrMsg) {
            // Nineteen values are sent; most flags, such as IsNotNull and IsVisible, go as ints
            // while IsUpdate goes as a boolean, and swapping two adjacent int arguments compiles
            // but sends the wrong values, so keep this array aligned with the signature.
            object[] results = this.Invoke("UpdateCorpBasicInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strOldFieldName,
                        strFieldName,
                        strShowName,
                        nDataType,
                        IsNotNull,
                        IsLookupField,
                        IsSystemlexical,
                        strIdentifier,
                        strLookupTableName,
                        strLookupKeyName,
                        strLookupShowName,
                        nLenght,
                        IsVisible,
                        strOrderNumber,
                        IsUpdate,
                        IsExport});
            // Slot 1 returns the message, the same as for the shorter operations.
            strErrMsg = ((string)(results[1]));
            // The boolean is unboxed from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport) {
            // Forwards all nineteen inputs with a null userState appended last.
            this.UpdateCorpBasicInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strOldFieldName, strFieldName, strShowName, nDataType, IsNotNull, IsLookupField, IsSystemlexical, strIdentifier, strLookupTableName, strLookupKeyName, strLookupShowName, nLenght, IsVisible, strOrderNumber, IsUpdate, IsExport, null);
        }

        /// <remarks/>
        public void UpdateCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, object userState) {
            // One delegate per instance for this operation, created on the first call.
            if ((this.UpdateCorpBasicInfoFieldOperationCompleted == null)) {
                // Binds the handler that raises UpdateCorpBasicInfoFieldCompleted.
                this.UpdateCorpBasicInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCorpBasicInfoFieldOperationCompleted);
            }
            // The nineteen values must match the blocking call's order, since the element names
            // come from the parameter names in this order.
            this.InvokeAsync("UpdateCorpBasicInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strOldFieldName,
                        strFieldName,
                        strShowName,
                        nDataType,
                        IsNotNull,
                        IsLookupField,
                        IsSystemlexical,
                        strIdentifier,
                        strLookupTableName,
                        strLookupKeyName,
                        strLookupShowName,
                        nLenght,
                        IsVisible,
                        strOrderNumber,
                        IsUpdate,
                        IsExport}, this.UpdateCorpBasicInfoFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for UpdateCorpBasicInfoFieldAsync.
        /// </summary>
        private void OnUpdateCorpBasicInfoFieldOperationCompleted(object arg) {
            // Without a subscriber the result is discarded.
            if ((this.UpdateCorpBasicInfoFieldCompleted != null)) {
                // Casts the argument supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion values to subscribers.
                this.UpdateCorpBasicInfoFieldCompleted(this, new UpdateCorpBasicInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCorpBasicInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCorpBasicInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, out string strErrMsg) {
            // strCertTypeNum comes before strID; both are strings, so their order cannot be
            // checked at compile time.
            object[] results = this.Invoke("DeleteCorpBasicInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID});
            // Copies the message from slot 1.
            strErrMsg = ((string)(results[1]));
            // Returns the flag from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID) {
            // Forwards with a null userState.
            this.DeleteCorpBasicInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strID, null);
        }

        /// <remarks/>
        public void DeleteCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, object userState) {
            // Creates the delete-field callback on first use.
            if ((this.DeleteCorpBasicInfoFieldOperationCompleted == null)) {
                // Binds OnDeleteCorpBasicInfoFieldOperationCompleted.
                this.DeleteCorpBasicInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCorpBasicInfoFieldOperationCompleted);
            }
            // Sends four values in the blocking call's order.
            this.InvokeAsync("DeleteCorpBasicInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID}, this.DeleteCorpBasicInfoFieldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the DeleteCorpBasicInfoField request ends.
        /// </summary>
        private void OnDeleteCorpBasicInfoFieldOperationCompleted(object arg) {
            // Does nothing if no handler is attached.
            if ((this.DeleteCorpBasicInfoFieldCompleted != null)) {
                // Unpacks the completion arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the reply array, error, cancel flag and state.
                this.DeleteCorpBasicInfoFieldCompleted(this, new DeleteCorpBasicInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCorpBasicInfoFieldIsEdit", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestCorpBasicInfoFieldIsEdit(string strUserID, string strLoginInfo, bool IsCorp, string strID, out string strErrMsg) {
            // IsCorp is the only boolean input and sits third, ahead of strID.
            object[] results = this.Invoke("TestCorpBasicInfoFieldIsEdit", new object[] {
                        strUserID,
                        strLoginInfo,
                        IsCorp,
                        strID});
            // The message is read from slot 1.
            strErrMsg = ((string)(results[1]));
            // For a reply of {true, ""} the method returns true with an empty strErrMsg.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TestCorpBasicInfoFieldIsEditAsync(string strUserID, string strLoginInfo, bool IsCorp, string strID) {
            // Forwards to the overload that takes userState, passing null.
            this.TestCorpBasicInfoFieldIsEditAsync(strUserID, strLoginInfo, IsCorp, strID, null);
        }
    }
}
