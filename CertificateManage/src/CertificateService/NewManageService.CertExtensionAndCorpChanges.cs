namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// With Literal use and Wrapped style, the request element is named after the operation and
        /// holds one child element per parameter, named after the C# parameter. Renaming a
        /// parameter therefore changes the XML sent, and the SOAP action and namespaces must match
        /// the service's binding exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExchangeCertBasicInfo_QmsdNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExchangeCertBasicInfo_QmsdNew(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, out string strErrMsg) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must stay equal to the C# method name. The array must list the in parameters in
            // signature order, because values are matched to elements by position.
            object[] results = this.Invoke("ExchangeCertBasicInfo_QmsdNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml});
            // The response puts the return value at index 0 and the out parameters after it in
            // declaration order. strErrMsg is filled from the reply whether the boolean result is
            // true or false.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The overload without userState passes null, so completions from concurrent calls made
        /// this way cannot be told apart by their state.
        /// </summary>
        public void ExchangeCertBasicInfo_QmsdNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml) {
            this.ExchangeCertBasicInfo_QmsdNewAsync(strUserID, strLoginInfo, strID, strCertID, strCertTypeNum, strCorpBasicInfoXml, strCertBasicInfoXml, null);
        }
        
        public void ExchangeCertBasicInfo_QmsdNewAsync(string strUserID, string strLoginInfo, string strID, string strCertID, string strCertTypeNum, string strCorpBasicInfoXml, string strCertBasicInfoXml, object userState) {
            // The callback delegate is created on first use and cached in the field, so later
            // calls reuse one instance instead of allocating a new one per request.
            if ((this.ExchangeCertBasicInfo_QmsdNewOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdNewOperationCompleted);
            }
            // The async overload has no out parameters, so the return value and the outs reach the
            // caller only through the completed event's Results. The userState value lets a caller
            // tell overlapping requests apart.
            this.InvokeAsync("ExchangeCertBasicInfo_QmsdNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertID,
                        strCertTypeNum,
                        strCorpBasicInfoXml,
                        strCertBasicInfoXml}, this.ExchangeCertBasicInfo_QmsdNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback that InvokeAsync posts when the request ends.
        /// If no handler is subscribed at that point, the result, any error and the cancellation
        /// flag are dropped without notice.
        /// </summary>
        private void OnExchangeCertBasicInfo_QmsdNewOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdNewCompleted != null)) {
                // arg is always the InvokeCompletedEventArgs built by the base class for this
                // operation, so the direct cast holds as long as only InvokeAsync supplies this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfo_QmsdNewCompleted(this, new ExchangeCertBasicInfo_QmsdNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The byte[] return travels as base64 text inside the element and is decoded back into
        /// bytes on receipt. Callers interpret the bytes themselves.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertModifyDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetCertModifyDataSet(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            object[] results = this.Invoke("GetCertModifyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            strErrMsg = ((string)(results[1]));
            // A cast to byte[] passes a null slot through as null instead of throwing, so callers
            // need to handle a null payload.
            return ((byte[])(results[0]));
        }
        
        public void GetCertModifyDataSetAsync(string strUserID, string strLoginInfo, string strID) {
            this.GetCertModifyDataSetAsync(strUserID, strLoginInfo, strID, null);
        }
        
        public void GetCertModifyDataSetAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            if ((this.GetCertModifyDataSetOperationCompleted == null)) {
                this.GetCertModifyDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertModifyDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.GetCertModifyDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertModifyDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertModifyDataSetCompleted(this, new GetCertModifyDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExtendCertUsefulLife(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, out string strErrMsg) {
            // strCertNum and strCertID are sent as separate elements, and strDate travels as plain
            // text. Any date format is agreed with the service, since nothing here parses or
            // checks it.
            object[] results = this.Invoke("ExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strDate});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate) {
            this.ExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strCertNum, strCertID, strDate, null);
        }
        
        public void ExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strCertNum, string strCertID, string strDate, object userState) {
            if ((this.ExtendCertUsefulLifeOperationCompleted == null)) {
                this.ExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExtendCertUsefulLifeOperationCompleted);
            }
            this.InvokeAsync("ExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertNum,
                        strCertID,
                        strDate}, this.ExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        private void OnExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.ExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExtendCertUsefulLifeCompleted(this, new ExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyExtendCertUsefulLife(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, out string strErrMsg) {
            // Besides the fields sent by ExtendCertUsefulLife, this operation sends strID first
            // after the login pair. Its position in the array must stay third to match the
            // signature.
            object[] results = this.Invoke("ModifyExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ModifyExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate) {
            this.ModifyExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strID, strCertNum, strCertID, strDate, null);
        }
        
        public void ModifyExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, object userState) {
            if ((this.ModifyExtendCertUsefulLifeOperationCompleted == null)) {
                this.ModifyExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyExtendCertUsefulLifeOperationCompleted);
            }
            this.InvokeAsync("ModifyExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate}, this.ModifyExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        private void OnModifyExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.ModifyExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyExtendCertUsefulLifeCompleted(this, new ModifyExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteExtendCertUsefulLife", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteExtendCertUsefulLife(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, out string strOldEndDate, out string strErrMsg) {
            // Only the six in parameters are sent; the two out strings come back in the response
            // and do not appear in this array.
            object[] results = this.Invoke("DeleteExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate});
            // For the delete operations the service returns the value being restored at index 1,
            // ahead of strErrMsg at index 2. Swapping these two casts would put the error text in
            // strOldEndDate without any exception, since both slots are strings.
            strOldEndDate = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void DeleteExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate) {
            this.DeleteExtendCertUsefulLifeAsync(strUserID, strLoginInfo, strID, strCertNum, strCertID, strDate, null);
        }
        
        public void DeleteExtendCertUsefulLifeAsync(string strUserID, string strLoginInfo, string strID, string strCertNum, string strCertID, string strDate, object userState) {
            if ((this.DeleteExtendCertUsefulLifeOperationCompleted == null)) {
                this.DeleteExtendCertUsefulLifeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExtendCertUsefulLifeOperationCompleted);
            }
            this.InvokeAsync("DeleteExtendCertUsefulLife", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCertNum,
                        strCertID,
                        strDate}, this.DeleteExtendCertUsefulLifeOperationCompleted, userState);
        }
        
        private void OnDeleteExtendCertUsefulLifeOperationCompleted(object arg) {
            if ((this.DeleteExtendCertUsefulLifeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteExtendCertUsefulLifeCompleted(this, new DeleteExtendCertUsefulLifeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml, out string strErrMsg) {
            // strCorpBasicInfoXml is sent as a string element, so its markup is escaped in transit
            // rather than embedded as child XML.
            object[] results = this.Invoke("ModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml) {
            this.ModifyCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, strCorpName, strCorpBasicInfoXml, null);
        }
        
        public void ModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, string strCorpName, string strCorpBasicInfoXml, object userState) {
            if ((this.ModifyCorpBasicInfoOperationCompleted == null)) {
                this.ModifyCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("ModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml}, this.ModifyCorpBasicInfoOperationCompleted, userState);
        }
        
        private void OnModifyCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpBasicInfoCompleted(this, new ModifyCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfoNew", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfoNew(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, string strCorpBasicInfoXml, out string strErrMsg) {
            // This differs from ModifyCorpBasicInfo only by strID in third place. Keeping both
            // operations lets either service contract be called.
            object[] results = this.Invoke("ModifyCorpBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ModifyCorpBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, string strCorpBasicInfoXml) {
            this.ModifyCorpBasicInfoNewAsync(strUserID, strLoginInfo, strID, strCorpID, strCorpName, strCorpBasicInfoXml, null);
        }
        
        public void ModifyCorpBasicInfoNewAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, string strCorpBasicInfoXml, object userState) {
            if ((this.ModifyCorpBasicInfoNewOperationCompleted == null)) {
                this.ModifyCorpBasicInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfoNewOperationCompleted);
            }
            this.InvokeAsync("ModifyCorpBasicInfoNew", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName,
                        strCorpBasicInfoXml}, this.ModifyCorpBasicInfoNewOperationCompleted, userState);
        }
        
        private void OnModifyCorpBasicInfoNewOperationCompleted(object arg) {
            if ((this.ModifyCorpBasicInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCorpBasicInfoNewCompleted(this, new ModifyCorpBasicInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteModifyCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteModifyCorpBasicInfo(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, out string strOldCorpName, out string strErrMsg) {
            object[] results = this.Invoke("DeleteModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName});
            // strOldCorpName is read from index 1 and strErrMsg from index 2, matching the order
            // in which the out parameters are declared.
            strOldCorpName = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void DeleteModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName) {
            this.DeleteModifyCorpBasicInfoAsync(strUserID, strLoginInfo, strID, strCorpID, strCorpName, null);
        }
        
        public void DeleteModifyCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strID, string strCorpID, string strCorpName, object userState) {
            if ((this.DeleteModifyCorpBasicInfoOperationCompleted == null)) {
                this.DeleteModifyCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteModifyCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteModifyCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strCorpID,
                        strCorpName}, this.DeleteModifyCorpBasicInfoOperationCompleted, userState);
        }
        
        private void OnDeleteModifyCorpBasicInfoOperationCompleted(object arg) {
            if ((this.DeleteModifyCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteModifyCorpBasicInfoCompleted(this, new DeleteModifyCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetSingleCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetSingleCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetSingleCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetSingleCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID) {
            this.GetSingleCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpID, null);
        }
        
        public void GetSingleCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpID, object userState) {
            if ((this.GetSingleCorpBasicInfoOperationCompleted == null)) {
                this.GetSingleCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSingleCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("GetSingleCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpID}, this.GetSingleCorpBasicInfoOperationCompleted, userState);
        }
        
        private void OnGetSingleCorpBasicInfoOperationCompleted(object arg) {
            if ((this.GetSingleCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSingleCorpBasicInfoCompleted(this, new GetSingleCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertCountTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CertCountTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType, out int nTotalCount, out int nTotalNotPrint, out int nTotalPrint, out int nTotalChange, out int nTotalLogOut, out int nTotalModifying, out int nTotalModifyed, out int nTotalNotIsIssue, out int nTotalIsIssue, out int nTotalWithin, out int nTotalOuter, out string strErrMsg) {
            // IsReturnAll and nTotalType are serialized as XML boolean and integer values, so they
            // are checked by type on the wire, unlike the string filters before them.
            object[] results = this.Invoke("CertCountTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strManageType,
                        strProvinceNum,
                        strCityNum,
                        IsReturnAll,
                        nTotalType});
            // The results array holds the byte[] return value at index 0, then the eleven int outs
            // at 1 to 11 in signature order, then strErrMsg at 12, so a successful reply has 13
            // entries. Adding, removing or reordering an out parameter shifts every later index,
            // and an unboxing cast to int throws if the slot holds any other type.
            nTotalCount = ((int)(results[1]));
            nTotalNotPrint = ((int)(results[2]));
            nTotalPrint = ((int)(results[3]));
            nTotalChange = ((int)(results[4]));
            nTotalLogOut = ((int)(results[5]));
            nTotalModifying = ((int)(results[6]));
            nTotalModifyed = ((int)(results[7]));
            nTotalNotIsIssue = ((int)(results[8]));
            nTotalIsIssue = ((int)(results[9]));
            nTotalWithin = ((int)(results[10]));
            nTotalOuter = ((int)(results[11]));
            strErrMsg = ((string)(results[12]));
            return ((byte[])(results[0]));
        }
        
        public void CertCountTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType) {
            this.CertCountTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strManageType, strProvinceNum, strCityNum, IsReturnAll, nTotalType, null);
        }
        
        /// <summary>
        /// userState is passed through to the completed event unchanged.
        /// </summary>
        public void CertCountTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strManageType, string strProvinceNum, string strCityNum, bool IsReturnAll, int nTotalType, object userState) {
            if ((this.CertCountTotalOperationCompleted == null)) {
                this.CertCountTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalOperationCompleted);
            }
            this.InvokeAsync("CertCountTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNum,
                        strManageType,
                        strProvinceNum,
                        strCityNum,
                        IsReturnAll,
                        nTotalType}, this.CertCountTotalOperationCompleted, userState);
        }
        
        private void OnCertCountTotalOperationCompleted(object arg) {
            if ((this.CertCountTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertCountTotalCompleted(this, new CertCountTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertCountTotalDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CertCountTotalDetails(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, ref int nPageIndex, int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // nPageIndex and nPageCount are sent with their current values even though they are
            // ref, so the request and the response each carry both fields.
            object[] results = this.Invoke("CertCountTotalDetails", new object[] {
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
                        nPageCount});
            // The two ref parameters go out with the caller's values and are then overwritten with
            // what the service sends back. The response carries them at indexes 1 and 2 in
            // declaration order, after the return value at 0. A caller that passes nPageIndex past
            // the last page should read it again after the call rather than assume it is
            // unchanged.
            nPageIndex = ((int)(results[1]));
            nPageCount = ((int)(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The async form takes the page index and count by value. Updated values arrive in the
        /// completed event's Results at the same indexes the synchronous call reads.
        /// </summary>
        public void CertCountTotalDetailsAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.CertCountTotalDetailsAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNum, strProvinceNum, strCityNum, nTotalType, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        public void CertCountTotalDetailsAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNum, string strProvinceNum, string strCityNum, int nTotalType, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.CertCountTotalDetailsOperationCompleted == null)) {
                this.CertCountTotalDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalDetailsOperationCompleted);
            }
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
        
        private void OnCertCountTotalDetailsOperationCompleted(object arg) {
            if ((this.CertCountTotalDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertCountTotalDetailsCompleted(this, new CertCountTotalDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CertProvideTotal", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] CertProvideTotal(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum, out string strErrMsg) {
            // strCertTypeNumList and strCertTypeNameList are passed as single strings. How items
            // are delimited is up to the service, and nothing here splits or checks them.
            object[] results = this.Invoke("CertProvideTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strCertTypeNameList,
                        strProvinceNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void CertProvideTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum) {
            this.CertProvideTotalAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, strCertTypeNumList, strCertTypeNameList, strProvinceNum, null);
        }
        
        public void CertProvideTotalAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, string strCertTypeNumList, string strCertTypeNameList, string strProvinceNum, object userState) {
            if ((this.CertProvideTotalOperationCompleted == null)) {
                this.CertProvideTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvideTotalOperationCompleted);
            }
            // The completion callback is the cached field set just above, so it is never null when
            // passed here.
            this.InvokeAsync("CertProvideTotal", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        strCertTypeNumList,
                        strCertTypeNameList,
                        strProvinceNum}, this.CertProvideTotalOperationCompleted, userState);
        }
    }
}
