namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    /// <remarks/>
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ValidityUser", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidityUser(string strName, string strPwd, string strSerail, out string strUserID, out string strUserShowName, out string strRowID, out string strManageDepartID, out string strManageDepartName, out string strLoginTime, out string strManageDepartType, out string strStateNum, out string strStateIdentifier, out string strCityNum, out bool IsAdmin, out System.Data.DataSet PowerValue, out string strErrMsg) {
            // Invoke returns one array per call. Index 0 holds the return value, and the out
            // parameters follow in declaration order starting at index 1. Each cast below depends
            // on that fixed position. If the server adds, removes or reorders an out value, this
            // code must change with it.
            object[] results = this.Invoke("ValidityUser", new object[] {
                        strName,
                        strPwd,
                        strSerail});
            strUserID = ((string)(results[1]));
            strUserShowName = ((string)(results[2]));
            strRowID = ((string)(results[3]));
            strManageDepartID = ((string)(results[4]));
            strManageDepartName = ((string)(results[5]));
            strLoginTime = ((string)(results[6]));
            strManageDepartType = ((string)(results[7]));
            strStateNum = ((string)(results[8]));
            strStateIdentifier = ((string)(results[9]));
            strCityNum = ((string)(results[10]));
            // The bool and int casts unbox. The value at these positions must be exactly that
            // type, or the cast throws.
            IsAdmin = ((bool)(results[11]));
            PowerValue = ((System.Data.DataSet)(results[12]));
            strErrMsg = ((string)(results[13]));
            // The return value is read last but sits at index 0. Every out parameter is assigned
            // before the method returns.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidityUserAsync(string strName, string strPwd, string strSerail) {
            // Passing a null userState gives the completion event nothing to tell this call apart
            // from other calls to the same operation that are in flight at the same time.
            this.ValidityUserAsync(strName, strPwd, strSerail, null);
        }
        
        /// <remarks/>
        public void ValidityUserAsync(string strName, string strPwd, string strSerail, object userState) {
            // The callback delegate is created on the first asynchronous call and then reused for
            // every later call on this instance.
            if ((this.ValidityUserOperationCompleted == null)) {
                this.ValidityUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidityUserOperationCompleted);
            }
            // The arguments go in the server's parameter order, not by name. Reordering this array
            // sends the values to the wrong parameters.
            this.InvokeAsync("ValidityUser", new object[] {
                        strName,
                        strPwd,
                        strSerail}, this.ValidityUserOperationCompleted, userState);
        }
        
        private void OnValidityUserOperationCompleted(object arg) {
            // With no handler attached, the result is dropped here without being unpacked.
            if ((this.ValidityUserCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs to this callback, so
                // the cast holds for every completion it reports.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, error, cancel flag and caller state are handed on unchanged.
                // A handler should check Error and Cancelled before it reads any result.
                this.ValidityUserCompleted(this, new ValidityUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ValidityUser_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidityUser_New(string strName, string strPwd, string strSerail, out string strUserID, out string strUserShowName, out string strRowID, out string strManageDepartID, out string strManageDepartName, out string strLoginTime, out string strManageDepartType, out string strStateNum, out string strStateIdentifier, out string strCityNum, out string strAdminAreaNum, out bool IsAdmin, out System.Data.DataSet PowerValue, out string strErrMsg) {
            // This operation returns one more value than ValidityUser, with strAdminAreaNum at
            // index 11. As a result, IsAdmin, PowerValue and strErrMsg each sit one position later
            // than in ValidityUser.
            object[] results = this.Invoke("ValidityUser_New", new object[] {
                        strName,
                        strPwd,
                        strSerail});
            strUserID = ((string)(results[1]));
            strUserShowName = ((string)(results[2]));
            strRowID = ((string)(results[3]));
            strManageDepartID = ((string)(results[4]));
            strManageDepartName = ((string)(results[5]));
            strLoginTime = ((string)(results[6]));
            strManageDepartType = ((string)(results[7]));
            strStateNum = ((string)(results[8]));
            strStateIdentifier = ((string)(results[9]));
            strCityNum = ((string)(results[10]));
            // This is the value added by this operation. Everything after it is shifted by one
            // compared with ValidityUser.
            strAdminAreaNum = ((string)(results[11]));
            // This reads index 12 here, against index 11 in ValidityUser. Copying lines between
            // the two methods without adjusting the indices would read the wrong value.
            IsAdmin = ((bool)(results[12]));
            PowerValue = ((System.Data.DataSet)(results[13]));
            strErrMsg = ((string)(results[14]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidityUser_NewAsync(string strName, string strPwd, string strSerail) {
            this.ValidityUser_NewAsync(strName, strPwd, strSerail, null);
        }
        
        /// <remarks/>
        public void ValidityUser_NewAsync(string strName, string strPwd, string strSerail, object userState) {
            if ((this.ValidityUser_NewOperationCompleted == null)) {
                this.ValidityUser_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidityUser_NewOperationCompleted);
            }
            this.InvokeAsync("ValidityUser_New", new object[] {
                        strName,
                        strPwd,
                        strSerail}, this.ValidityUser_NewOperationCompleted, userState);
        }
        
        private void OnValidityUser_NewOperationCompleted(object arg) {
            if ((this.ValidityUser_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidityUser_NewCompleted(this, new ValidityUser_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyUserPassword", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyUserPassword(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd, out string strErrMsg) {
            // The old and new passwords are sent as separate fields, in the order given here. The
            // only out value is the error text at index 1.
            object[] results = this.Invoke("ModifyUserPassword", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldPwd,
                        strNewPwd});
            // The error text is read before the bool result. The caller receives it whether the
            // change succeeded or failed.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ModifyUserPasswordAsync(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd) {
            this.ModifyUserPasswordAsync(strUserID, strLoginInfo, strOldPwd, strNewPwd, null);
        }
        
        /// <remarks/>
        public void ModifyUserPasswordAsync(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd, object userState) {
            if ((this.ModifyUserPasswordOperationCompleted == null)) {
                this.ModifyUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyUserPasswordOperationCompleted);
            }
            this.InvokeAsync("ModifyUserPassword", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldPwd,
                        strNewPwd}, this.ModifyUserPasswordOperationCompleted, userState);
        }
        
        private void OnModifyUserPasswordOperationCompleted(object arg) {
            if ((this.ModifyUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyUserPasswordCompleted(this, new ModifyUserPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetUserPrintlevel", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserPrintlevel(string strUserID, string strLoginInfo, out string strErrMsg) {
            // The print level comes back as a boxed int at index 0. The error text is at index 1,
            // as in the other operations in this file.
            object[] results = this.Invoke("GetUserPrintlevel", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPrintlevelAsync(string strUserID, string strLoginInfo) {
            this.GetUserPrintlevelAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetUserPrintlevelAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetUserPrintlevelOperationCompleted == null)) {
                this.GetUserPrintlevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPrintlevelOperationCompleted);
            }
            this.InvokeAsync("GetUserPrintlevel", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetUserPrintlevelOperationCompleted, userState);
        }
        
        private void OnGetUserPrintlevelOperationCompleted(object arg) {
            if ((this.GetUserPrintlevelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPrintlevelCompleted(this, new GetUserPrintlevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageDeptTypeDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageDeptTypeDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // The result travels as base64 text in the XML. The serializer turns it back into raw
            // bytes. How those bytes are read is left to the caller.
            object[] results = this.Invoke("GetManageDeptTypeDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            // The error text is assigned whatever the byte result is, so a caller can read it when
            // the result is null or empty.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageDeptTypeDataSetAsync(string strUserID, string strLoginInfo) {
            this.GetManageDeptTypeDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetManageDeptTypeDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetManageDeptTypeDataSetOperationCompleted == null)) {
                this.GetManageDeptTypeDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageDeptTypeDataSetOperationCompleted);
            }
            this.InvokeAsync("GetManageDeptTypeDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetManageDeptTypeDataSetOperationCompleted, userState);
        }
        
        private void OnGetManageDeptTypeDataSetOperationCompleted(object arg) {
            if ((this.GetManageDeptTypeDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageDeptTypeDataSetCompleted(this, new GetManageDeptTypeDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateManageDeptType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateManageDeptType(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, bool IsUpdate, out string strErrMsg) {
            // Both the old ID and the new ID are sent, together with the IsUpdate flag. All six go
            // in this order, and the server's signature must match it.
            object[] results = this.Invoke("UpdateManageDeptType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldID,
                        strID,
                        strName,
                        IsUpdate});
            // The error text is at index 1 and the bool success result is at index 0.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateManageDeptTypeAsync(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, bool IsUpdate) {
            this.UpdateManageDeptTypeAsync(strUserID, strLoginInfo, strOldID, strID, strName, IsUpdate, null);
        }
        
        /// <remarks/>
        public void UpdateManageDeptTypeAsync(string strUserID, string strLoginInfo, string strOldID, string strID, string strName, bool IsUpdate, object userState) {
            if ((this.UpdateManageDeptTypeOperationCompleted == null)) {
                this.UpdateManageDeptTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateManageDeptTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateManageDeptType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldID,
                        strID,
                        strName,
                        IsUpdate}, this.UpdateManageDeptTypeOperationCompleted, userState);
        }
        
        private void OnUpdateManageDeptTypeOperationCompleted(object arg) {
            if ((this.UpdateManageDeptTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateManageDeptTypeCompleted(this, new UpdateManageDeptTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteManageDeptType", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteManageDeptType(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // The ID to delete is the third argument, after the user ID and login info that every
            // operation in this file sends first.
            object[] results = this.Invoke("DeleteManageDeptType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteManageDeptTypeAsync(string strUserID, string strLoginInfo, string strID) {
            this.DeleteManageDeptTypeAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void DeleteManageDeptTypeAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            if ((this.DeleteManageDeptTypeOperationCompleted == null)) {
                this.DeleteManageDeptTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteManageDeptTypeOperationCompleted);
            }
            this.InvokeAsync("DeleteManageDeptType", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeleteManageDeptTypeOperationCompleted, userState);
        }
        
        private void OnDeleteManageDeptTypeOperationCompleted(object arg) {
            if ((this.DeleteManageDeptTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteManageDeptTypeCompleted(this, new DeleteManageDeptTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageDepartDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageDepartDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            // As with the other byte-returning operations, the data is base64 text on the wire and
            // raw bytes here.
            object[] results = this.Invoke("GetManageDepartDataSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageDepartDataSetAsync(string strUserID, string strLoginInfo) {
            this.GetManageDepartDataSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetManageDepartDataSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetManageDepartDataSetOperationCompleted == null)) {
                this.GetManageDepartDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageDepartDataSetOperationCompleted);
            }
            this.InvokeAsync("GetManageDepartDataSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetManageDepartDataSetOperationCompleted, userState);
        }
        
        private void OnGetManageDepartDataSetOperationCompleted(object arg) {
            if ((this.GetManageDepartDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageDepartDataSetCompleted(this, new GetManageDepartDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageDepartList", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageDepartList(string strUserID, string strLoginInfo, string strRoleID, string strStateNum, string strAdminAreaNum, int IsCity, out string strErrMsg) {
            // IsCity is sent as an int, not a bool. Its values are not checked here and are passed
            // through as given.
            object[] results = this.Invoke("GetManageDepartList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strRoleID,
                        strStateNum,
                        strAdminAreaNum,
                        IsCity});
            // The error text is at index 1 and the byte result is at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageDepartListAsync(string strUserID, string strLoginInfo, string strRoleID, string strStateNum, string strAdminAreaNum, int IsCity) {
            this.GetManageDepartListAsync(strUserID, strLoginInfo, strRoleID, strStateNum, strAdminAreaNum, IsCity, null);
        }
        
        /// <remarks/>
        public void GetManageDepartListAsync(string strUserID, string strLoginInfo, string strRoleID, string strStateNum, string strAdminAreaNum, int IsCity, object userState) {
            if ((this.GetManageDepartListOperationCompleted == null)) {
                this.GetManageDepartListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageDepartListOperationCompleted);
            }
            this.InvokeAsync("GetManageDepartList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strRoleID,
                        strStateNum,
                        strAdminAreaNum,
                        IsCity}, this.GetManageDepartListOperationCompleted, userState);
        }
        
        private void OnGetManageDepartListOperationCompleted(object arg) {
            if ((this.GetManageDepartListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageDepartListCompleted(this, new GetManageDepartListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageDepartInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageDepartInfo(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // The result is base64 text on the wire and raw bytes here. The error text is at index
            // 1.
            object[] results = this.Invoke("GetManageDepartInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageDepartInfoAsync(string strUserID, string strLoginInfo, string strID) {
            this.GetManageDepartInfoAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void GetManageDepartInfoAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            if ((this.GetManageDepartInfoOperationCompleted == null)) {
                this.GetManageDepartInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageDepartInfoOperationCompleted);
            }
            this.InvokeAsync("GetManageDepartInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.GetManageDepartInfoOperationCompleted, userState);
        }
        
        private void OnGetManageDepartInfoOperationCompleted(object arg) {
            if ((this.GetManageDepartInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageDepartInfoCompleted(this, new GetManageDepartInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateManageDepart", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateManageDepart(string strUserID, string strLoginInfo, System.Data.DataSet table, bool IsUpdate, out string strID, out string strErrMsg) {
            // The DataSet is serialized into the request as one argument, and changes to its
            // schema change the XML sent. This operation returns two out values, unlike most
            // others in this file.
            object[] results = this.Invoke("UpdateManageDepart", new object[] {
                        strUserID,
                        strLoginInfo,
                        table,
                        IsUpdate});
            // strID is at index 1 and the error text is at index 2. Elsewhere in this file the
            // error text sits at index 1.
            strID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            // The success result is still at index 0, as in every other operation.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateManageDepartAsync(string strUserID, string strLoginInfo, System.Data.DataSet table, bool IsUpdate) {
            this.UpdateManageDepartAsync(strUserID, strLoginInfo, table, IsUpdate, null);
        }
        
        /// <remarks/>
        public void UpdateManageDepartAsync(string strUserID, string strLoginInfo, System.Data.DataSet table, bool IsUpdate, object userState) {
            if ((this.UpdateManageDepartOperationCompleted == null)) {
                this.UpdateManageDepartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateManageDepartOperationCompleted);
            }
            this.InvokeAsync("UpdateManageDepart", new object[] {
                        strUserID,
                        strLoginInfo,
                        table,
                        IsUpdate}, this.UpdateManageDepartOperationCompleted, userState);
        }
        
        private void OnUpdateManageDepartOperationCompleted(object arg) {
            if ((this.UpdateManageDepartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateManageDepartCompleted(this, new UpdateManageDepartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteManageDepart", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteManageDepart(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // The ID to delete is the third argument. The error text is the only out value, at
            // index 1.
            object[] results = this.Invoke("DeleteManageDepart", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteManageDepartAsync(string strUserID, string strLoginInfo, string strID) {
            this.DeleteManageDepartAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void DeleteManageDepartAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            if ((this.DeleteManageDepartOperationCompleted == null)) {
                this.DeleteManageDepartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteManageDepartOperationCompleted);
            }
            this.InvokeAsync("DeleteManageDepart", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.DeleteManageDepartOperationCompleted, userState);
        }
        
        private void OnDeleteManageDepartOperationCompleted(object arg) {
            if ((this.DeleteManageDepartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteManageDepartCompleted(this, new DeleteManageDepartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAdminAreaNumByCityNum", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAdminAreaNumByCityNum(string strUserID, string strLoginInfo, string strID, out string strErrMsg) {
            // The result is a string at index 0, not bytes. It is cast directly, with no base64
            // step.
            object[] results = this.Invoke("GetAdminAreaNumByCityNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID});
            // The error text is at index 1, as in the other single-out operations.
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdminAreaNumByCityNumAsync(string strUserID, string strLoginInfo, string strID) {
            this.GetAdminAreaNumByCityNumAsync(strUserID, strLoginInfo, strID, null);
        }
        
        /// <remarks/>
        public void GetAdminAreaNumByCityNumAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            if ((this.GetAdminAreaNumByCityNumOperationCompleted == null)) {
                this.GetAdminAreaNumByCityNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdminAreaNumByCityNumOperationCompleted);
            }
            this.InvokeAsync("GetAdminAreaNumByCityNum", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID}, this.GetAdminAreaNumByCityNumOperationCompleted, userState);
        }
        
        private void OnGetAdminAreaNumByCityNumOperationCompleted(object arg) {
            if ((this.GetAdminAreaNumByCityNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdminAreaNumByCityNumCompleted(this, new GetAdminAreaNumByCityNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageDepartDataSet2", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetManageDepartDataSet2(string strUserID, string strLoginInfo, out string strErrMsg) {
            // This operation takes the same arguments as GetManageDepartDataSet but is a separate
            // server operation. The two must not be swapped.
            object[] results = this.Invoke("GetManageDepartDataSet2", new object[] {
                        strUserID,
                        strLoginInfo});
            // The error text is at index 1 and the byte result is at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetManageDepartDataSet2Async(string strUserID, string strLoginInfo) {
            this.GetManageDepartDataSet2Async(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetManageDepartDataSet2Async(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetManageDepartDataSet2OperationCompleted == null)) {
                this.GetManageDepartDataSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageDepartDataSet2OperationCompleted);
            }
            this.InvokeAsync("GetManageDepartDataSet2", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetManageDepartDataSet2OperationCompleted, userState);
        }
        
        private void OnGetManageDepartDataSet2OperationCompleted(object arg) {
            if ((this.GetManageDepartDataSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageDepartDataSet2Completed(this, new GetManageDepartDataSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetUserInfoByManageDepart", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUserInfoByManageDepart(string strUserID, string strLoginInfo, string strManageDepartID, string strManageDepartName, out string strErrMsg) {
            // Both the department ID and the department name are sent, in this order, after the
            // user ID and login info.
            object[] results = this.Invoke("GetUserInfoByManageDepart", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageDepartID,
                        strManageDepartName});
            // The error text is at index 1 and the byte result is at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInfoByManageDepartAsync(string strUserID, string strLoginInfo, string strManageDepartID, string strManageDepartName) {
            // This forwards with a null userState, so concurrent calls cannot be told apart in the
            // completion event.
            this.GetUserInfoByManageDepartAsync(strUserID, strLoginInfo, strManageDepartID, strManageDepartName, null);
        }
    }
}
