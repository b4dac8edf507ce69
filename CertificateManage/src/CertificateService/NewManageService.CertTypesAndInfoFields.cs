namespace CertificateManage.CertificateService {
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document/literal with wrapped parameters. The request is one element named after the
        /// operation, and each parameter becomes a child element named after the parameter.
        /// Renaming a parameter here changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertType(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, string strTradeUserName, string strTradeUserPwd, string strIdentifier, bool IsNewCert, bool IsUpdate, out string strErrMsg) {
            // Invoke serializes these values by position against this method's parameters, so the
            // array must follow the signature's order. The call blocks until the response arrives
            // or Timeout elapses. A SOAP fault comes back as a SoapException, not as a false
            // return.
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
            // Invoke returns the method's return value at index 0, followed by the out parameters
            // in declaration order. That puts strErrMsg at index 1. A null string passes through
            // the cast unchanged.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so CancelAsync cannot single out this call later.
        /// </summary>
        public void UpdateCertTypeAsync(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, string strTradeUserName, string strTradeUserPwd, string strIdentifier, bool IsNewCert, bool IsUpdate) {
            this.UpdateCertTypeAsync(strUserID, strLoginInfo, strOldID, strID, strName, strTradeUserName, strTradeUserPwd, strIdentifier, IsNewCert, IsUpdate, null);
        }

        /// <summary>
        /// userState travels with the call and comes back as UserState in the completed event.
        /// CancelAsync identifies calls by this object, so calls running at the same time need
        /// distinct values.
        /// </summary>
        public void UpdateCertTypeAsync(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, string strTradeUserName, string strTradeUserPwd, string strIdentifier, bool IsNewCert, bool IsUpdate, object userState) {
            // The callback delegate is built on the first asynchronous call and reused on every
            // later one from this instance.
            if ((this.UpdateCertTypeOperationCompleted == null)) {
                this.UpdateCertTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertTypeOperationCompleted);
            }
            // Returns at once. The outcome arrives through OnUpdateCertTypeOperationCompleted,
            // posted to the synchronization context captured when the call started. A handler
            // attached from a UI thread therefore runs on that thread.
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
        /// The cast below relies on arg being the InvokeCompletedEventArgs that InvokeAsync hands
        /// to its callback.
        /// </summary>
        private void OnUpdateCertTypeOperationCompleted(object arg) {
            // With no handler attached, the result is dropped without notice, and so is any error
            // or cancellation.
            if ((this.UpdateCertTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. Reading the
                // result out of them is left to the event args type.
                this.UpdateCertTypeCompleted(this, new UpdateCertTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same wrapped literal binding as UpdateCertType. The three parameter names become the
        /// request's element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCertType(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteCertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // Same result layout as every call in this class: index 0 is the return value, index 1
            // the error message.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void DeleteCertTypeAsync(string strUserID, string strLoginInfo, string strID) {
            // A null userState here as well, so this call cannot be cancelled individually.
            this.DeleteCertTypeAsync(strUserID, strLoginInfo, strID, null);
        }

        public void DeleteCertTypeAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // Built once, then shared by every asynchronous DeleteCertType call on this instance.
            if ((this.DeleteCertTypeOperationCompleted == null)) {
                this.DeleteCertTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertTypeOperationCompleted);
            }
            this.InvokeAsync("DeleteCertType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeleteCertTypeOperationCompleted, userState);
        }
        
        private void OnDeleteCertTypeOperationCompleted(object arg) {
            if ((this.DeleteCertTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCertTypeCompleted(this, new DeleteCertTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// base64Binary makes the returned byte array travel as base64 text, four characters for
        /// every three bytes. A 300,000-byte result becomes 400,000 characters in the response
        /// body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpBasicInfoFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpBasicInfoFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
            // strCertTypeNum is sent as a string, so it is not checked here for being numeric.
            object[] results = this.Invoke("GetCorpBasicInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum});
            strErrMsg = ((string)(results[1]));
            // Casting a null entry gives a null array rather than an exception, so callers must
            // test for null before reading it.
            return ((byte[])(results[0]));
        }

        public void GetCorpBasicInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
            this.GetCorpBasicInfoFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
        }

        public void GetCorpBasicInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
            if ((this.GetCorpBasicInfoFieldDataSetOperationCompleted == null)) {
                // The delegate is created lazily and kept, so every pending call of this operation
                // shares one completion path.
                this.GetCorpBasicInfoFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpBasicInfoFieldDataSetOperationCompleted);
            }
            // Completion is reported through GetCorpBasicInfoFieldDataSetCompleted. If nobody
            // listens, the returned bytes are lost.
            this.InvokeAsync("GetCorpBasicInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum}, this.GetCorpBasicInfoFieldDataSetOperationCompleted, userState);
        }
        
        private void OnGetCorpBasicInfoFieldDataSetOperationCompleted(object arg) {
            if ((this.GetCorpBasicInfoFieldDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpBasicInfoFieldDataSetCompleted(this, new GetCorpBasicInfoFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The element names on the wire come from these parameter names exactly as written. They
        /// must match what the service expects, character for character.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCorpBasicInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCorpBasicInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, out string strErrMsg) {
            // Nineteen values, matched by position to the parameters above. Moving one without the
            // other sends its value under the wrong element. The int flags are sent as given, with
            // no coercion to 0 or 1.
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
            // Only the return value and strErrMsg come back. None of the nineteen inputs is echoed
            // or changed.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void UpdateCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport) {
            // Forwards every argument unchanged, in the same order, plus a null userState.
            this.UpdateCorpBasicInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strOldFieldName, strFieldName, strShowName, nDataType, IsNotNull, IsLookupField, IsSystemlexical, strIdentifier, strLookupTableName, strLookupKeyName, strLookupShowName, nLenght, IsVisible, strOrderNumber, IsUpdate, IsExport, null);
        }

        public void UpdateCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, object userState) {
            if ((this.UpdateCorpBasicInfoFieldOperationCompleted == null)) {
                this.UpdateCorpBasicInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCorpBasicInfoFieldOperationCompleted);
            }
            // This list must stay in step with the list in the synchronous
            // UpdateCorpBasicInfoField, since both target the same operation.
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
        
        private void OnUpdateCorpBasicInfoFieldOperationCompleted(object arg) {
            if ((this.UpdateCorpBasicInfoFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCorpBasicInfoFieldCompleted(this, new UpdateCorpBasicInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped literal again. strCertTypeNum and strID both go in the request, in this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCorpBasicInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCorpBasicInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, out string strErrMsg) {
            // Four values, ordered as in the signature.
            object[] results = this.Invoke("DeleteCorpBasicInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void DeleteCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID) {
            this.DeleteCorpBasicInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strID, null);
        }

        public void DeleteCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, object userState) {
            if ((this.DeleteCorpBasicInfoFieldOperationCompleted == null)) {
                this.DeleteCorpBasicInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCorpBasicInfoFieldOperationCompleted);
            }
            this.InvokeAsync("DeleteCorpBasicInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID}, this.DeleteCorpBasicInfoFieldOperationCompleted, userState);
        }
        
        private void OnDeleteCorpBasicInfoFieldOperationCompleted(object arg) {
            if ((this.DeleteCorpBasicInfoFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCorpBasicInfoFieldCompleted(this, new DeleteCorpBasicInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// IsCorp is sent as an XML boolean, unlike the int flags in the field update calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCorpBasicInfoFieldIsEdit", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestCorpBasicInfoFieldIsEdit(string strUserID, string strLoginInfo, bool IsCorp, string strID, out string strErrMsg) {
            // The order is user, login info, IsCorp, then strID. Swapping IsCorp and strID would
            // fail when the values are serialized, because their types differ.
            object[] results = this.Invoke("TestCorpBasicInfoFieldIsEdit", new object[] {
                        strUserID,
                        strLoginInfo,
                        IsCorp,
                        strID});
            // The bool result and the message are read separately. A false return may still carry
            // a null strErrMsg.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void TestCorpBasicInfoFieldIsEditAsync(string strUserID, string strLoginInfo, bool IsCorp, string strID) {
            this.TestCorpBasicInfoFieldIsEditAsync(strUserID, strLoginInfo, IsCorp, strID, null);
        }

        public void TestCorpBasicInfoFieldIsEditAsync(string strUserID, string strLoginInfo, bool IsCorp, string strID, object userState) {
            if ((this.TestCorpBasicInfoFieldIsEditOperationCompleted == null)) {
                this.TestCorpBasicInfoFieldIsEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCorpBasicInfoFieldIsEditOperationCompleted);
            }
            this.InvokeAsync("TestCorpBasicInfoFieldIsEdit", new object[] {
                        strUserID,
                        strLoginInfo,
                        IsCorp,
                        strID}, this.TestCorpBasicInfoFieldIsEditOperationCompleted, userState);
        }
        
        private void OnTestCorpBasicInfoFieldIsEditOperationCompleted(object arg) {
            if ((this.TestCorpBasicInfoFieldIsEditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestCorpBasicInfoFieldIsEditCompleted(this, new TestCorpBasicInfoFieldIsEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same payload rule as GetCorpBasicInfoFieldDataSet. The byte array crosses the wire as
        /// base64 text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertificateInfoFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertificateInfoFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
            object[] results = this.Invoke("GetCertificateInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum});
            strErrMsg = ((string)(results[1]));
            // A null entry becomes a null array here too.
            return ((byte[])(results[0]));
        }

        public void GetCertificateInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
            this.GetCertificateInfoFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
        }

        public void GetCertificateInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
            if ((this.GetCertificateInfoFieldDataSetOperationCompleted == null)) {
                this.GetCertificateInfoFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateInfoFieldDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertificateInfoFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum}, this.GetCertificateInfoFieldDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertificateInfoFieldDataSetOperationCompleted(object arg) {
            if ((this.GetCertificateInfoFieldDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateInfoFieldDataSetCompleted(this, new GetCertificateInfoFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same nineteen parameters in the same order as UpdateCorpBasicInfoField; only the
        /// operation name differs. A drift between the two signatures would not be caught by the
        /// compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertificateInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCertificateInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, out string strErrMsg) {
            // Keep this order identical to the signature. Every slot from nDataType on mixes int,
            // string and bool values, and a shifted slot fails during serialization or sends the
            // wrong value.
            object[] results = this.Invoke("UpdateCertificateInfoField", new object[] {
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
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void UpdateCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport) {
            this.UpdateCertificateInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strOldFieldName, strFieldName, strShowName, nDataType, IsNotNull, IsLookupField, IsSystemlexical, strIdentifier, strLookupTableName, strLookupKeyName, strLookupShowName, nLenght, IsVisible, strOrderNumber, IsUpdate, IsExport, null);
        }

        public void UpdateCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, object userState) {
            if ((this.UpdateCertificateInfoFieldOperationCompleted == null)) {
                this.UpdateCertificateInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertificateInfoFieldOperationCompleted);
            }
            // Must list the same values in the same order as the synchronous
            // UpdateCertificateInfoField.
            this.InvokeAsync("UpdateCertificateInfoField", new object[] {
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
                        IsExport}, this.UpdateCertificateInfoFieldOperationCompleted, userState);
        }
        
        private void OnUpdateCertificateInfoFieldOperationCompleted(object arg) {
            if ((this.UpdateCertificateInfoFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCertificateInfoFieldCompleted(this, new UpdateCertificateInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mirrors DeleteCorpBasicInfoField in shape but calls a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertificateInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCertificateInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, out string strErrMsg) {
            // Ordered as the signature: user, login info, certificate type number, then the field
            // identifier.
            object[] results = this.Invoke("DeleteCertificateInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void DeleteCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID) {
            this.DeleteCertificateInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strID, null);
        }

        public void DeleteCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, object userState) {
            if ((this.DeleteCertificateInfoFieldOperationCompleted == null)) {
                this.DeleteCertificateInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertificateInfoFieldOperationCompleted);
            }
            this.InvokeAsync("DeleteCertificateInfoField", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strID}, this.DeleteCertificateInfoFieldOperationCompleted, userState);
        }
        
        private void OnDeleteCertificateInfoFieldOperationCompleted(object arg) {
            if ((this.DeleteCertificateInfoFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCertificateInfoFieldCompleted(this, new DeleteCertificateInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the combined field data as one base64-encoded byte array in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpBasicAndCertificateFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCorpBasicAndCertificateFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
            object[] results = this.Invoke("GetCorpBasicAndCertificateFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum});
            strErrMsg = ((string)(results[1]));
            // Null passes through the cast, so callers should check before using the array.
            return ((byte[])(results[0]));
        }

        public void GetCorpBasicAndCertificateFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
            this.GetCorpBasicAndCertificateFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
        }

        public void GetCorpBasicAndCertificateFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
            if ((this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted == null)) {
                this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpBasicAndCertificateFieldDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCorpBasicAndCertificateFieldDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum}, this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted, userState);
        }
        
        private void OnGetCorpBasicAndCertificateFieldDataSetOperationCompleted(object arg) {
            if ((this.GetCorpBasicAndCertificateFieldDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpBasicAndCertificateFieldDataSetCompleted(this, new GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// buf has its own base64Binary attribute because here a parameter, not the return value,
        /// is encoded. It goes out as base64 text inside the request, about four characters per
        /// three bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateReportAndFormManage", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateReportAndFormManage(string strUserID, string strLoginInfo, string strID, string strName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
            // buf sits fifth, between strName and IsReport. Its position has to match the
            // signature for the serializer to encode it as base64.
            object[] results = this.Invoke("UpdateReportAndFormManage", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strName,
                        buf,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }

        public void UpdateReportAndFormManageAsync(string strUserID, string strLoginInfo, string strID, string strName, byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert) {
            this.UpdateReportAndFormManageAsync(strUserID, strLoginInfo, strID, strName, buf, IsReport, strCertTypeNum, IsNewCert, null);
        }

        public void UpdateReportAndFormManageAsync(string strUserID, string strLoginInfo, string strID, string strName, byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
            // Created on the first asynchronous upload and reused afterwards.
            if ((this.UpdateReportAndFormManageOperationCompleted == null)) {
                this.UpdateReportAndFormManageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReportAndFormManageOperationCompleted);
            }
            // The same eight values as the synchronous call, in the same order. buf is carried as
            // part of the pending call's argument array.
            this.InvokeAsync("UpdateReportAndFormManage", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strName,
                        buf,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert}, this.UpdateReportAndFormManageOperationCompleted, userState);
        }
        
        private void OnUpdateReportAndFormManageOperationCompleted(object arg) {
            if ((this.UpdateReportAndFormManageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReportAndFormManageCompleted(this, new UpdateReportAndFormManageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns base64-encoded bytes, like the other data set calls. IsReport and IsNewCert are
        /// sent as an int and a bool respectively.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReportAndFormManageDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetReportAndFormManageDetails(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
            // Six values in signature order. IsReport stays an int here, matching
            // UpdateReportAndFormManage.
            object[] results = this.Invoke("GetReportAndFormManageDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        IsReport,
                        strCertTypeNum,
                        IsNewCert});
            strErrMsg = ((string)(results[1]));
            // A null entry yields a null array, which callers must handle before reading details.
            return ((byte[])(results[0]));
        }
    }
}
