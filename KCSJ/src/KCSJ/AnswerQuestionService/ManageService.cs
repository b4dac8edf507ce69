using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System;
using System.Xml.Serialization;


namespace KCSJ.AnswerQuestionService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ManageServiceSoap", Namespace="http://www.belralin.com.cn")]
    public partial class ManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ValidityUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeptDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDeptInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDeptInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServicesUserDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServicesUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServicesUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServicesUserPowerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogicServicesUserDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLogicServicesUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLogicServicesUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBBSClassGroupDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBBSClassDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBBSClassDatSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBBSClassDatSet3OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBBSClassGroupInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBBSClassGroupInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBBSClassInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBBSClassInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBaseInfoListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageQuestionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageQuestionDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GettbCropDotManageDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateManageQuestionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateManageQuestionInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteManageQuestionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplyQuestionDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAffixDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReplyQuestionDetails2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplyQuestionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnswerQuestionDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublicQuestionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeliveredQuestionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetQuestionDotCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDotCardManageDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDotCardManageDatSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateDotCardInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCropFillDotCardDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InserCropFillDotCardInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogInfoDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpQueryDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpQueryDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBBSClassDatSet123OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAutoReplyConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCropServiceNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendMsgTotalDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConsumeDotCountMonthlyTotalDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDotCountTotalDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDotCountSortTotalDatSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotReplyTotalDatSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ManageService() {
            this.Url = global::KCSJ.Properties.Settings.Default.KCSJ_AnswerQuestionService_ManageService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ValidityUserCompletedEventHandler ValidityUserCompleted;
        
        /// <remarks/>
        public event GetDeptDatSetCompletedEventHandler GetDeptDatSetCompleted;
        
        /// <remarks/>
        public event UpdateDeptInfoCompletedEventHandler UpdateDeptInfoCompleted;
        
        /// <remarks/>
        public event DeleteDeptInfoCompletedEventHandler DeleteDeptInfoCompleted;
        
        /// <remarks/>
        public event GetServicesUserDatSetCompletedEventHandler GetServicesUserDatSetCompleted;
        
        /// <remarks/>
        public event UpdateServicesUserInfoCompletedEventHandler UpdateServicesUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteServicesUserInfoCompletedEventHandler DeleteServicesUserInfoCompleted;
        
        /// <remarks/>
        public event UpdateServicesUserPowerInfoCompletedEventHandler UpdateServicesUserPowerInfoCompleted;
        
        /// <remarks/>
        public event GetLogicServicesUserDatSetCompletedEventHandler GetLogicServicesUserDatSetCompleted;
        
        /// <remarks/>
        public event UpdateLogicServicesUserInfoCompletedEventHandler UpdateLogicServicesUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteLogicServicesUserInfoCompletedEventHandler DeleteLogicServicesUserInfoCompleted;
        
        /// <remarks/>
        public event GetBBSClassGroupDatSetCompletedEventHandler GetBBSClassGroupDatSetCompleted;
        
        /// <remarks/>
        public event GetBBSClassDatSetCompletedEventHandler GetBBSClassDatSetCompleted;
        
        /// <remarks/>
        public event GetBBSClassDatSet2CompletedEventHandler GetBBSClassDatSet2Completed;
        
        /// <remarks/>
        public event GetBBSClassDatSet3CompletedEventHandler GetBBSClassDatSet3Completed;
        
        /// <remarks/>
        public event UpdateBBSClassGroupInfoCompletedEventHandler UpdateBBSClassGroupInfoCompleted;
        
        /// <remarks/>
        public event DeleteBBSClassGroupInfoCompletedEventHandler DeleteBBSClassGroupInfoCompleted;
        
        /// <remarks/>
        public event UpdateBBSClassInfoCompletedEventHandler UpdateBBSClassInfoCompleted;
        
        /// <remarks/>
        public event DeleteBBSClassInfoCompletedEventHandler DeleteBBSClassInfoCompleted;
        
        /// <remarks/>
        public event GetBaseInfoListCompletedEventHandler GetBaseInfoListCompleted;
        
        /// <remarks/>
        public event GetManageUserListCompletedEventHandler GetManageUserListCompleted;
        
        /// <remarks/>
        public event GetManageQuestionDetailsCompletedEventHandler GetManageQuestionDetailsCompleted;
        
        /// <remarks/>
        public event GetManageQuestionDatSetCompletedEventHandler GetManageQuestionDatSetCompleted;
        
        /// <remarks/>
        public event GettbCropDotManageDatSetCompletedEventHandler GettbCropDotManageDatSetCompleted;
        
        /// <remarks/>
        public event UpdateManageQuestionInfoCompletedEventHandler UpdateManageQuestionInfoCompleted;
        
        /// <remarks/>
        public event UpdateManageQuestionInfo2CompletedEventHandler UpdateManageQuestionInfo2Completed;
        
        /// <remarks/>
        public event DeleteManageQuestionInfoCompletedEventHandler DeleteManageQuestionInfoCompleted;
        
        /// <remarks/>
        public event GetReplyQuestionDetailsCompletedEventHandler GetReplyQuestionDetailsCompleted;
        
        /// <remarks/>
        public event GetAffixDetailsCompletedEventHandler GetAffixDetailsCompleted;
        
        /// <remarks/>
        public event GetReplyQuestionDetails2CompletedEventHandler GetReplyQuestionDetails2Completed;
        
        /// <remarks/>
        public event ReplyQuestionInfoCompletedEventHandler ReplyQuestionInfoCompleted;
        
        /// <remarks/>
        public event GetAnswerQuestionDatSetCompletedEventHandler GetAnswerQuestionDatSetCompleted;
        
        /// <remarks/>
        public event PublicQuestionInfoCompletedEventHandler PublicQuestionInfoCompleted;
        
        /// <remarks/>
        public event DeliveredQuestionInfoCompletedEventHandler DeliveredQuestionInfoCompleted;
        
        /// <remarks/>
        public event SetQuestionDotCountCompletedEventHandler SetQuestionDotCountCompleted;
        
        /// <remarks/>
        public event GetDotCardManageDatSetCompletedEventHandler GetDotCardManageDatSetCompleted;
        
        /// <remarks/>
        public event GetDotCardManageDatSet2CompletedEventHandler GetDotCardManageDatSet2Completed;
        
        /// <remarks/>
        public event CreateDotCardInfoCompletedEventHandler CreateDotCardInfoCompleted;
        
        /// <remarks/>
        public event GetCropFillDotCardDatSetCompletedEventHandler GetCropFillDotCardDatSetCompleted;
        
        /// <remarks/>
        public event InserCropFillDotCardInfoCompletedEventHandler InserCropFillDotCardInfoCompleted;
        
        /// <remarks/>
        public event GetLogInfoDatSetCompletedEventHandler GetLogInfoDatSetCompleted;
        
        /// <remarks/>
        public event GetCorpQueryDatSetCompletedEventHandler GetCorpQueryDatSetCompleted;
        
        /// <remarks/>
        public event GetCorpQueryDetailsCompletedEventHandler GetCorpQueryDetailsCompleted;
        
        /// <remarks/>
        public event GetBBSClassDatSet123CompletedEventHandler GetBBSClassDatSet123Completed;
        
        /// <remarks/>
        public event UpdateAutoReplyConfigCompletedEventHandler UpdateAutoReplyConfigCompleted;
        
        /// <remarks/>
        public event UpdateCropServiceNumberCompletedEventHandler UpdateCropServiceNumberCompleted;
        
        /// <remarks/>
        public event UpdateUserPwdCompletedEventHandler UpdateUserPwdCompleted;
        
        /// <remarks/>
        public event GetSendMsgTotalDatSetCompletedEventHandler GetSendMsgTotalDatSetCompleted;
        
        /// <remarks/>
        public event GetConsumeDotCountMonthlyTotalDatSetCompletedEventHandler GetConsumeDotCountMonthlyTotalDatSetCompleted;
        
        /// <remarks/>
        public event GetDotCountTotalDatSetCompletedEventHandler GetDotCountTotalDatSetCompleted;
        
        /// <remarks/>
        public event GetDotCountSortTotalDatSetCompletedEventHandler GetDotCountSortTotalDatSetCompleted;
        
        /// <remarks/>
        public event GetNotReplyTotalDatSetCompletedEventHandler GetNotReplyTotalDatSetCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ValidityUser", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidityUser(string strSerail, string strName, string strPwd, out string strUserID, out string strUserShowName, out string strDeptID, out string strDeptName, out string strRowID, out string strLoginTime, out int nPowerValue, out string strErrMsg) {
            object[] results = this.Invoke("ValidityUser", new object[] {
                        strSerail,
                        strName,
                        strPwd});
            strUserID = ((string)(results[1]));
            strUserShowName = ((string)(results[2]));
            strDeptID = ((string)(results[3]));
            strDeptName = ((string)(results[4]));
            strRowID = ((string)(results[5]));
            strLoginTime = ((string)(results[6]));
            nPowerValue = ((int)(results[7]));
            strErrMsg = ((string)(results[8]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ValidityUserAsync(string strSerail, string strName, string strPwd) {
            this.ValidityUserAsync(strSerail, strName, strPwd, null);
        }
        
        /// <remarks/>
        public void ValidityUserAsync(string strSerail, string strName, string strPwd, object userState) {
            if ((this.ValidityUserOperationCompleted == null)) {
                this.ValidityUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidityUserOperationCompleted);
            }
            this.InvokeAsync("ValidityUser", new object[] {
                        strSerail,
                        strName,
                        strPwd}, this.ValidityUserOperationCompleted, userState);
        }
        
        private void OnValidityUserOperationCompleted(object arg) {
            if ((this.ValidityUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidityUserCompleted(this, new ValidityUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDeptDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDeptDatSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetDeptDatSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDeptDatSetAsync(string strUserID, string strLoginInfo) {
            this.GetDeptDatSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetDeptDatSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetDeptDatSetOperationCompleted == null)) {
                this.GetDeptDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeptDatSetOperationCompleted);
            }
            this.InvokeAsync("GetDeptDatSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetDeptDatSetOperationCompleted, userState);
        }
        
        private void OnGetDeptDatSetOperationCompleted(object arg) {
            if ((this.GetDeptDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeptDatSetCompleted(this, new GetDeptDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateDeptInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDeptInfo(string strUserID, string strLoginInfo, string strParentID, string strParentName, ref string strDeptID, string strDeptName, string strMark, out string strErrMsg) {
            object[] results = this.Invoke("UpdateDeptInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strDeptID,
                        strDeptName,
                        strMark});
            strDeptID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDeptInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strDeptID, string strDeptName, string strMark) {
            this.UpdateDeptInfoAsync(strUserID, strLoginInfo, strParentID, strParentName, strDeptID, strDeptName, strMark, null);
        }
        
        /// <remarks/>
        public void UpdateDeptInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strDeptID, string strDeptName, string strMark, object userState) {
            if ((this.UpdateDeptInfoOperationCompleted == null)) {
                this.UpdateDeptInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDeptInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateDeptInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strDeptID,
                        strDeptName,
                        strMark}, this.UpdateDeptInfoOperationCompleted, userState);
        }
        
        private void OnUpdateDeptInfoOperationCompleted(object arg) {
            if ((this.UpdateDeptInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDeptInfoCompleted(this, new UpdateDeptInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteDeptInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDeptInfo(string strUserID, string strLoginInfo, string strDeptID, string strDeptName, out string strErrMsg) {
            object[] results = this.Invoke("DeleteDeptInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strDeptID,
                        strDeptName});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteDeptInfoAsync(string strUserID, string strLoginInfo, string strDeptID, string strDeptName) {
            this.DeleteDeptInfoAsync(strUserID, strLoginInfo, strDeptID, strDeptName, null);
        }
        
        /// <remarks/>
        public void DeleteDeptInfoAsync(string strUserID, string strLoginInfo, string strDeptID, string strDeptName, object userState) {
            if ((this.DeleteDeptInfoOperationCompleted == null)) {
                this.DeleteDeptInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDeptInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteDeptInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strDeptID,
                        strDeptName}, this.DeleteDeptInfoOperationCompleted, userState);
        }
        
        private void OnDeleteDeptInfoOperationCompleted(object arg) {
            if ((this.DeleteDeptInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDeptInfoCompleted(this, new DeleteDeptInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetServicesUserDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetServicesUserDatSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetServicesUserDatSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetServicesUserDatSetAsync(string strUserID, string strLoginInfo) {
            this.GetServicesUserDatSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetServicesUserDatSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetServicesUserDatSetOperationCompleted == null)) {
                this.GetServicesUserDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServicesUserDatSetOperationCompleted);
            }
            this.InvokeAsync("GetServicesUserDatSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetServicesUserDatSetOperationCompleted, userState);
        }
        
        private void OnGetServicesUserDatSetOperationCompleted(object arg) {
            if ((this.GetServicesUserDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServicesUserDatSetCompleted(this, new GetServicesUserDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateServicesUserInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateServicesUserInfo(string strUserID, string strLoginInfo, string strParentID, string strParentName, ref string strServicesUserID, string strServicesName, int nSex, string strServicesUserName, string strPwd, string strMark, out string strErrMsg) {
            object[] results = this.Invoke("UpdateServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strServicesUserID,
                        strServicesName,
                        nSex,
                        strServicesUserName,
                        strPwd,
                        strMark});
            strServicesUserID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateServicesUserInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strServicesUserID, string strServicesName, int nSex, string strServicesUserName, string strPwd, string strMark) {
            this.UpdateServicesUserInfoAsync(strUserID, strLoginInfo, strParentID, strParentName, strServicesUserID, strServicesName, nSex, strServicesUserName, strPwd, strMark, null);
        }
        
        /// <remarks/>
        public void UpdateServicesUserInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strServicesUserID, string strServicesName, int nSex, string strServicesUserName, string strPwd, string strMark, object userState) {
            if ((this.UpdateServicesUserInfoOperationCompleted == null)) {
                this.UpdateServicesUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServicesUserInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strServicesUserID,
                        strServicesName,
                        nSex,
                        strServicesUserName,
                        strPwd,
                        strMark}, this.UpdateServicesUserInfoOperationCompleted, userState);
        }
        
        private void OnUpdateServicesUserInfoOperationCompleted(object arg) {
            if ((this.UpdateServicesUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServicesUserInfoCompleted(this, new UpdateServicesUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteServicesUserInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteServicesUserInfo(string strUserID, string strLoginInfo, string strServicesUserID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strServicesUserID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteServicesUserInfoAsync(string strUserID, string strLoginInfo, string strServicesUserID) {
            this.DeleteServicesUserInfoAsync(strUserID, strLoginInfo, strServicesUserID, null);
        }
        
        /// <remarks/>
        public void DeleteServicesUserInfoAsync(string strUserID, string strLoginInfo, string strServicesUserID, object userState) {
            if ((this.DeleteServicesUserInfoOperationCompleted == null)) {
                this.DeleteServicesUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServicesUserInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strServicesUserID}, this.DeleteServicesUserInfoOperationCompleted, userState);
        }
        
        private void OnDeleteServicesUserInfoOperationCompleted(object arg) {
            if ((this.DeleteServicesUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteServicesUserInfoCompleted(this, new DeleteServicesUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateServicesUserPowerInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateServicesUserPowerInfo(string strUserID, string strLoginInfo, string strServicesUserID, int nPowerValue, out string strErrMsg) {
            object[] results = this.Invoke("UpdateServicesUserPowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strServicesUserID,
                        nPowerValue});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateServicesUserPowerInfoAsync(string strUserID, string strLoginInfo, string strServicesUserID, int nPowerValue) {
            this.UpdateServicesUserPowerInfoAsync(strUserID, strLoginInfo, strServicesUserID, nPowerValue, null);
        }
        
        /// <remarks/>
        public void UpdateServicesUserPowerInfoAsync(string strUserID, string strLoginInfo, string strServicesUserID, int nPowerValue, object userState) {
            if ((this.UpdateServicesUserPowerInfoOperationCompleted == null)) {
                this.UpdateServicesUserPowerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServicesUserPowerInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateServicesUserPowerInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strServicesUserID,
                        nPowerValue}, this.UpdateServicesUserPowerInfoOperationCompleted, userState);
        }
        
        private void OnUpdateServicesUserPowerInfoOperationCompleted(object arg) {
            if ((this.UpdateServicesUserPowerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServicesUserPowerInfoCompleted(this, new UpdateServicesUserPowerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetLogicServicesUserDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLogicServicesUserDatSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetLogicServicesUserDatSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLogicServicesUserDatSetAsync(string strUserID, string strLoginInfo) {
            this.GetLogicServicesUserDatSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetLogicServicesUserDatSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetLogicServicesUserDatSetOperationCompleted == null)) {
                this.GetLogicServicesUserDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogicServicesUserDatSetOperationCompleted);
            }
            this.InvokeAsync("GetLogicServicesUserDatSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetLogicServicesUserDatSetOperationCompleted, userState);
        }
        
        private void OnGetLogicServicesUserDatSetOperationCompleted(object arg) {
            if ((this.GetLogicServicesUserDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogicServicesUserDatSetCompleted(this, new GetLogicServicesUserDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateLogicServicesUserInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateLogicServicesUserInfo(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strDeptID, string strDeptName, ref string strLogicServicesUserID, string strLogicServicesName, int nServicesGradeID, string strMark, string strFlag, out string strErrMsg) {
            object[] results = this.Invoke("UpdateLogicServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strDeptID,
                        strDeptName,
                        strLogicServicesUserID,
                        strLogicServicesName,
                        nServicesGradeID,
                        strMark,
                        strFlag});
            strLogicServicesUserID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateLogicServicesUserInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strDeptID, string strDeptName, string strLogicServicesUserID, string strLogicServicesName, int nServicesGradeID, string strMark, string strFlag) {
            this.UpdateLogicServicesUserInfoAsync(strUserID, strLoginInfo, strParentID, strParentName, strDeptID, strDeptName, strLogicServicesUserID, strLogicServicesName, nServicesGradeID, strMark, strFlag, null);
        }
        
        /// <remarks/>
        public void UpdateLogicServicesUserInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strDeptID, string strDeptName, string strLogicServicesUserID, string strLogicServicesName, int nServicesGradeID, string strMark, string strFlag, object userState) {
            if ((this.UpdateLogicServicesUserInfoOperationCompleted == null)) {
                this.UpdateLogicServicesUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLogicServicesUserInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateLogicServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strDeptID,
                        strDeptName,
                        strLogicServicesUserID,
                        strLogicServicesName,
                        nServicesGradeID,
                        strMark,
                        strFlag}, this.UpdateLogicServicesUserInfoOperationCompleted, userState);
        }
        
        private void OnUpdateLogicServicesUserInfoOperationCompleted(object arg) {
            if ((this.UpdateLogicServicesUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLogicServicesUserInfoCompleted(this, new UpdateLogicServicesUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteLogicServicesUserInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteLogicServicesUserInfo(string strUserID, string strLoginInfo, string strLogicServicesUserID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteLogicServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strLogicServicesUserID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteLogicServicesUserInfoAsync(string strUserID, string strLoginInfo, string strLogicServicesUserID) {
            this.DeleteLogicServicesUserInfoAsync(strUserID, strLoginInfo, strLogicServicesUserID, null);
        }
        
        /// <remarks/>
        public void DeleteLogicServicesUserInfoAsync(string strUserID, string strLoginInfo, string strLogicServicesUserID, object userState) {
            if ((this.DeleteLogicServicesUserInfoOperationCompleted == null)) {
                this.DeleteLogicServicesUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLogicServicesUserInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteLogicServicesUserInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strLogicServicesUserID}, this.DeleteLogicServicesUserInfoOperationCompleted, userState);
        }
        
        private void OnDeleteLogicServicesUserInfoOperationCompleted(object arg) {
            if ((this.DeleteLogicServicesUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteLogicServicesUserInfoCompleted(this, new DeleteLogicServicesUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBBSClassGroupDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBBSClassGroupDatSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetBBSClassGroupDatSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBBSClassGroupDatSetAsync(string strUserID, string strLoginInfo) {
            this.GetBBSClassGroupDatSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetBBSClassGroupDatSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetBBSClassGroupDatSetOperationCompleted == null)) {
                this.GetBBSClassGroupDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBBSClassGroupDatSetOperationCompleted);
            }
            this.InvokeAsync("GetBBSClassGroupDatSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetBBSClassGroupDatSetOperationCompleted, userState);
        }
        
        private void OnGetBBSClassGroupDatSetOperationCompleted(object arg) {
            if ((this.GetBBSClassGroupDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBBSClassGroupDatSetCompleted(this, new GetBBSClassGroupDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBBSClassDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBBSClassDatSet(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetBBSClassDatSet", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBBSClassDatSetAsync(string strUserID, string strLoginInfo) {
            this.GetBBSClassDatSetAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetBBSClassDatSetAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetBBSClassDatSetOperationCompleted == null)) {
                this.GetBBSClassDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBBSClassDatSetOperationCompleted);
            }
            this.InvokeAsync("GetBBSClassDatSet", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetBBSClassDatSetOperationCompleted, userState);
        }
        
        private void OnGetBBSClassDatSetOperationCompleted(object arg) {
            if ((this.GetBBSClassDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBBSClassDatSetCompleted(this, new GetBBSClassDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBBSClassDatSet2", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBBSClassDatSet2(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetBBSClassDatSet2", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBBSClassDatSet2Async(string strUserID, string strLoginInfo) {
            this.GetBBSClassDatSet2Async(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetBBSClassDatSet2Async(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetBBSClassDatSet2OperationCompleted == null)) {
                this.GetBBSClassDatSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBBSClassDatSet2OperationCompleted);
            }
            this.InvokeAsync("GetBBSClassDatSet2", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetBBSClassDatSet2OperationCompleted, userState);
        }
        
        private void OnGetBBSClassDatSet2OperationCompleted(object arg) {
            if ((this.GetBBSClassDatSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBBSClassDatSet2Completed(this, new GetBBSClassDatSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBBSClassDatSet3", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBBSClassDatSet3(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetBBSClassDatSet3", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBBSClassDatSet3Async(string strUserID, string strLoginInfo) {
            this.GetBBSClassDatSet3Async(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetBBSClassDatSet3Async(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetBBSClassDatSet3OperationCompleted == null)) {
                this.GetBBSClassDatSet3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBBSClassDatSet3OperationCompleted);
            }
            this.InvokeAsync("GetBBSClassDatSet3", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetBBSClassDatSet3OperationCompleted, userState);
        }
        
        private void OnGetBBSClassDatSet3OperationCompleted(object arg) {
            if ((this.GetBBSClassDatSet3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBBSClassDatSet3Completed(this, new GetBBSClassDatSet3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateBBSClassGroupInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBBSClassGroupInfo(string strUserID, string strLoginInfo, string strParentID, string strParentName, ref string strGroupID, string strGroupName, string strMark, int IsPublic, out string strErrMsg) {
            object[] results = this.Invoke("UpdateBBSClassGroupInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strGroupID,
                        strGroupName,
                        strMark,
                        IsPublic});
            strGroupID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateBBSClassGroupInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strGroupID, string strGroupName, string strMark, int IsPublic) {
            this.UpdateBBSClassGroupInfoAsync(strUserID, strLoginInfo, strParentID, strParentName, strGroupID, strGroupName, strMark, IsPublic, null);
        }
        
        /// <remarks/>
        public void UpdateBBSClassGroupInfoAsync(string strUserID, string strLoginInfo, string strParentID, string strParentName, string strGroupID, string strGroupName, string strMark, int IsPublic, object userState) {
            if ((this.UpdateBBSClassGroupInfoOperationCompleted == null)) {
                this.UpdateBBSClassGroupInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBBSClassGroupInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateBBSClassGroupInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strParentID,
                        strParentName,
                        strGroupID,
                        strGroupName,
                        strMark,
                        IsPublic}, this.UpdateBBSClassGroupInfoOperationCompleted, userState);
        }
        
        private void OnUpdateBBSClassGroupInfoOperationCompleted(object arg) {
            if ((this.UpdateBBSClassGroupInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateBBSClassGroupInfoCompleted(this, new UpdateBBSClassGroupInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteBBSClassGroupInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBBSClassGroupInfo(string strUserID, string strLoginInfo, string strGroupID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBBSClassGroupInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strGroupID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteBBSClassGroupInfoAsync(string strUserID, string strLoginInfo, string strGroupID) {
            this.DeleteBBSClassGroupInfoAsync(strUserID, strLoginInfo, strGroupID, null);
        }
        
        /// <remarks/>
        public void DeleteBBSClassGroupInfoAsync(string strUserID, string strLoginInfo, string strGroupID, object userState) {
            if ((this.DeleteBBSClassGroupInfoOperationCompleted == null)) {
                this.DeleteBBSClassGroupInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBBSClassGroupInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteBBSClassGroupInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strGroupID}, this.DeleteBBSClassGroupInfoOperationCompleted, userState);
        }
        
        private void OnDeleteBBSClassGroupInfoOperationCompleted(object arg) {
            if ((this.DeleteBBSClassGroupInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBBSClassGroupInfoCompleted(this, new DeleteBBSClassGroupInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateBBSClassInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateBBSClassInfo(string strUserID, string strLoginInfo, string strGroupID, string strGroupName, string strID, string strName, int nCommonDotCount, int nSpecialDotCount, int nBBSTypeID, int IsEvaluate, string strMark, int nIsPublic, bool IsAdd, out string strErrMsg) {
            object[] results = this.Invoke("UpdateBBSClassInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strGroupID,
                        strGroupName,
                        strID,
                        strName,
                        nCommonDotCount,
                        nSpecialDotCount,
                        nBBSTypeID,
                        IsEvaluate,
                        strMark,
                        nIsPublic,
                        IsAdd});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateBBSClassInfoAsync(string strUserID, string strLoginInfo, string strGroupID, string strGroupName, string strID, string strName, int nCommonDotCount, int nSpecialDotCount, int nBBSTypeID, int IsEvaluate, string strMark, int nIsPublic, bool IsAdd) {
            this.UpdateBBSClassInfoAsync(strUserID, strLoginInfo, strGroupID, strGroupName, strID, strName, nCommonDotCount, nSpecialDotCount, nBBSTypeID, IsEvaluate, strMark, nIsPublic, IsAdd, null);
        }
        
        /// <remarks/>
        public void UpdateBBSClassInfoAsync(string strUserID, string strLoginInfo, string strGroupID, string strGroupName, string strID, string strName, int nCommonDotCount, int nSpecialDotCount, int nBBSTypeID, int IsEvaluate, string strMark, int nIsPublic, bool IsAdd, object userState) {
            if ((this.UpdateBBSClassInfoOperationCompleted == null)) {
                this.UpdateBBSClassInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateBBSClassInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateBBSClassInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strGroupID,
                        strGroupName,
                        strID,
                        strName,
                        nCommonDotCount,
                        nSpecialDotCount,
                        nBBSTypeID,
                        IsEvaluate,
                        strMark,
                        nIsPublic,
                        IsAdd}, this.UpdateBBSClassInfoOperationCompleted, userState);
        }
        
        private void OnUpdateBBSClassInfoOperationCompleted(object arg) {
            if ((this.UpdateBBSClassInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateBBSClassInfoCompleted(this, new UpdateBBSClassInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteBBSClassInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBBSClassInfo(string strUserID, string strLoginInfo, string strBBSClassID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteBBSClassInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSClassID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteBBSClassInfoAsync(string strUserID, string strLoginInfo, string strBBSClassID) {
            this.DeleteBBSClassInfoAsync(strUserID, strLoginInfo, strBBSClassID, null);
        }
        
        /// <remarks/>
        public void DeleteBBSClassInfoAsync(string strUserID, string strLoginInfo, string strBBSClassID, object userState) {
            if ((this.DeleteBBSClassInfoOperationCompleted == null)) {
                this.DeleteBBSClassInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBBSClassInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteBBSClassInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSClassID}, this.DeleteBBSClassInfoOperationCompleted, userState);
        }
        
        private void OnDeleteBBSClassInfoOperationCompleted(object arg) {
            if ((this.DeleteBBSClassInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBBSClassInfoCompleted(this, new DeleteBBSClassInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBaseInfoList", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBaseInfoList(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetBaseInfoList", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBaseInfoListAsync(string strUserID, string strLoginInfo) {
            this.GetBaseInfoListAsync(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetBaseInfoListAsync(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetBaseInfoListOperationCompleted == null)) {
                this.GetBaseInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBaseInfoListOperationCompleted);
            }
            this.InvokeAsync("GetBaseInfoList", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetBaseInfoListOperationCompleted, userState);
        }
        
        private void OnGetBaseInfoListOperationCompleted(object arg) {
            if ((this.GetBaseInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBaseInfoListCompleted(this, new GetBaseInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageUserList", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetManageUserList(string strUserID, string strLoginInfo, string strTrothManageUserID, out string strErrMsg) {
            object[] results = this.Invoke("GetManageUserList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strTrothManageUserID});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetManageUserListAsync(string strUserID, string strLoginInfo, string strTrothManageUserID) {
            this.GetManageUserListAsync(strUserID, strLoginInfo, strTrothManageUserID, null);
        }
        
        /// <remarks/>
        public void GetManageUserListAsync(string strUserID, string strLoginInfo, string strTrothManageUserID, object userState) {
            if ((this.GetManageUserListOperationCompleted == null)) {
                this.GetManageUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageUserListOperationCompleted);
            }
            this.InvokeAsync("GetManageUserList", new object[] {
                        strUserID,
                        strLoginInfo,
                        strTrothManageUserID}, this.GetManageUserListOperationCompleted, userState);
        }
        
        private void OnGetManageUserListOperationCompleted(object arg) {
            if ((this.GetManageUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageUserListCompleted(this, new GetManageUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageQuestionDetails", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetManageQuestionDetails(string strUserID, string strLoginInfo, string strManageBBSID, int nPageSize, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetManageQuestionDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageBBSID,
                        nPageSize,
                        nRecordSetCount,
                        nPageCount});
            nRecordSetCount = ((int)(results[1]));
            nPageCount = ((int)(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetManageQuestionDetailsAsync(string strUserID, string strLoginInfo, string strManageBBSID, int nPageSize, int nRecordSetCount, int nPageCount) {
            this.GetManageQuestionDetailsAsync(strUserID, strLoginInfo, strManageBBSID, nPageSize, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetManageQuestionDetailsAsync(string strUserID, string strLoginInfo, string strManageBBSID, int nPageSize, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetManageQuestionDetailsOperationCompleted == null)) {
                this.GetManageQuestionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageQuestionDetailsOperationCompleted);
            }
            this.InvokeAsync("GetManageQuestionDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageBBSID,
                        nPageSize,
                        nRecordSetCount,
                        nPageCount}, this.GetManageQuestionDetailsOperationCompleted, userState);
        }
        
        private void OnGetManageQuestionDetailsOperationCompleted(object arg) {
            if ((this.GetManageQuestionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageQuestionDetailsCompleted(this, new GetManageQuestionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetManageQuestionDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetManageQuestionDatSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetManageQuestionDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetManageQuestionDatSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetManageQuestionDatSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetManageQuestionDatSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetManageQuestionDatSetOperationCompleted == null)) {
                this.GetManageQuestionDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetManageQuestionDatSetOperationCompleted);
            }
            this.InvokeAsync("GetManageQuestionDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetManageQuestionDatSetOperationCompleted, userState);
        }
        
        private void OnGetManageQuestionDatSetOperationCompleted(object arg) {
            if ((this.GetManageQuestionDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetManageQuestionDatSetCompleted(this, new GetManageQuestionDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GettbCropDotManageDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GettbCropDotManageDatSet(string strUserID, string strLoginInfo, string strSort, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GettbCropDotManageDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSort,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GettbCropDotManageDatSetAsync(string strUserID, string strLoginInfo, string strSort, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GettbCropDotManageDatSetAsync(strUserID, strLoginInfo, strSort, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GettbCropDotManageDatSetAsync(string strUserID, string strLoginInfo, string strSort, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GettbCropDotManageDatSetOperationCompleted == null)) {
                this.GettbCropDotManageDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGettbCropDotManageDatSetOperationCompleted);
            }
            this.InvokeAsync("GettbCropDotManageDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSort,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GettbCropDotManageDatSetOperationCompleted, userState);
        }
        
        private void OnGettbCropDotManageDatSetOperationCompleted(object arg) {
            if ((this.GettbCropDotManageDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GettbCropDotManageDatSetCompleted(this, new GettbCropDotManageDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateManageQuestionInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateManageQuestionInfo(string strUserID, string strLoginInfo, ref string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, System.Data.DataSet ds, out string strErrMsg) {
            object[] results = this.Invoke("UpdateManageQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strTitle,
                        strContent,
                        strBBSClassID,
                        strManageUserID,
                        strMark,
                        strLinkUrl,
                        ds});
            strID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateManageQuestionInfoAsync(string strUserID, string strLoginInfo, string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, System.Data.DataSet ds) {
            this.UpdateManageQuestionInfoAsync(strUserID, strLoginInfo, strID, strTitle, strContent, strBBSClassID, strManageUserID, strMark, strLinkUrl, ds, null);
        }
        
        /// <remarks/>
        public void UpdateManageQuestionInfoAsync(string strUserID, string strLoginInfo, string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, System.Data.DataSet ds, object userState) {
            if ((this.UpdateManageQuestionInfoOperationCompleted == null)) {
                this.UpdateManageQuestionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateManageQuestionInfoOperationCompleted);
            }
            this.InvokeAsync("UpdateManageQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strTitle,
                        strContent,
                        strBBSClassID,
                        strManageUserID,
                        strMark,
                        strLinkUrl,
                        ds}, this.UpdateManageQuestionInfoOperationCompleted, userState);
        }
        
        private void OnUpdateManageQuestionInfoOperationCompleted(object arg) {
            if ((this.UpdateManageQuestionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateManageQuestionInfoCompleted(this, new UpdateManageQuestionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateManageQuestionInfo2", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateManageQuestionInfo2(string strUserID, string strLoginInfo, ref string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("UpdateManageQuestionInfo2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strTitle,
                        strContent,
                        strBBSClassID,
                        strManageUserID,
                        strMark,
                        strLinkUrl,
                        strFullCorpCode});
            strID = ((string)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateManageQuestionInfo2Async(string strUserID, string strLoginInfo, string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, string strFullCorpCode) {
            this.UpdateManageQuestionInfo2Async(strUserID, strLoginInfo, strID, strTitle, strContent, strBBSClassID, strManageUserID, strMark, strLinkUrl, strFullCorpCode, null);
        }
        
        /// <remarks/>
        public void UpdateManageQuestionInfo2Async(string strUserID, string strLoginInfo, string strID, string strTitle, string strContent, string strBBSClassID, string strManageUserID, string strMark, string strLinkUrl, string strFullCorpCode, object userState) {
            if ((this.UpdateManageQuestionInfo2OperationCompleted == null)) {
                this.UpdateManageQuestionInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateManageQuestionInfo2OperationCompleted);
            }
            this.InvokeAsync("UpdateManageQuestionInfo2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strTitle,
                        strContent,
                        strBBSClassID,
                        strManageUserID,
                        strMark,
                        strLinkUrl,
                        strFullCorpCode}, this.UpdateManageQuestionInfo2OperationCompleted, userState);
        }
        
        private void OnUpdateManageQuestionInfo2OperationCompleted(object arg) {
            if ((this.UpdateManageQuestionInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateManageQuestionInfo2Completed(this, new UpdateManageQuestionInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteManageQuestionInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteManageQuestionInfo(string strUserID, string strLoginInfo, string strManageBBSID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteManageQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageBBSID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteManageQuestionInfoAsync(string strUserID, string strLoginInfo, string strManageBBSID) {
            this.DeleteManageQuestionInfoAsync(strUserID, strLoginInfo, strManageBBSID, null);
        }
        
        /// <remarks/>
        public void DeleteManageQuestionInfoAsync(string strUserID, string strLoginInfo, string strManageBBSID, object userState) {
            if ((this.DeleteManageQuestionInfoOperationCompleted == null)) {
                this.DeleteManageQuestionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteManageQuestionInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteManageQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageBBSID}, this.DeleteManageQuestionInfoOperationCompleted, userState);
        }
        
        private void OnDeleteManageQuestionInfoOperationCompleted(object arg) {
            if ((this.DeleteManageQuestionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteManageQuestionInfoCompleted(this, new DeleteManageQuestionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReplyQuestionDetails", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReplyQuestionDetails(string strUserID, string strLoginInfo, string strBBSID, out string strErrMsg) {
            object[] results = this.Invoke("GetReplyQuestionDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReplyQuestionDetailsAsync(string strUserID, string strLoginInfo, string strBBSID) {
            this.GetReplyQuestionDetailsAsync(strUserID, strLoginInfo, strBBSID, null);
        }
        
        /// <remarks/>
        public void GetReplyQuestionDetailsAsync(string strUserID, string strLoginInfo, string strBBSID, object userState) {
            if ((this.GetReplyQuestionDetailsOperationCompleted == null)) {
                this.GetReplyQuestionDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplyQuestionDetailsOperationCompleted);
            }
            this.InvokeAsync("GetReplyQuestionDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID}, this.GetReplyQuestionDetailsOperationCompleted, userState);
        }
        
        private void OnGetReplyQuestionDetailsOperationCompleted(object arg) {
            if ((this.GetReplyQuestionDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReplyQuestionDetailsCompleted(this, new GetReplyQuestionDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAffixDetails", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetAffixDetails(string strUserID, string strLoginInfo, string strServerFileName, out string strErrMsg) {
            object[] results = this.Invoke("GetAffixDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strServerFileName});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAffixDetailsAsync(string strUserID, string strLoginInfo, string strServerFileName) {
            this.GetAffixDetailsAsync(strUserID, strLoginInfo, strServerFileName, null);
        }
        
        /// <remarks/>
        public void GetAffixDetailsAsync(string strUserID, string strLoginInfo, string strServerFileName, object userState) {
            if ((this.GetAffixDetailsOperationCompleted == null)) {
                this.GetAffixDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAffixDetailsOperationCompleted);
            }
            this.InvokeAsync("GetAffixDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strServerFileName}, this.GetAffixDetailsOperationCompleted, userState);
        }
        
        private void OnGetAffixDetailsOperationCompleted(object arg) {
            if ((this.GetAffixDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAffixDetailsCompleted(this, new GetAffixDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReplyQuestionDetails2", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetReplyQuestionDetails2(string strUserID, string strLoginInfo, string strBBSID, out string strErrMsg) {
            object[] results = this.Invoke("GetReplyQuestionDetails2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetReplyQuestionDetails2Async(string strUserID, string strLoginInfo, string strBBSID) {
            this.GetReplyQuestionDetails2Async(strUserID, strLoginInfo, strBBSID, null);
        }
        
        /// <remarks/>
        public void GetReplyQuestionDetails2Async(string strUserID, string strLoginInfo, string strBBSID, object userState) {
            if ((this.GetReplyQuestionDetails2OperationCompleted == null)) {
                this.GetReplyQuestionDetails2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplyQuestionDetails2OperationCompleted);
            }
            this.InvokeAsync("GetReplyQuestionDetails2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID}, this.GetReplyQuestionDetails2OperationCompleted, userState);
        }
        
        private void OnGetReplyQuestionDetails2OperationCompleted(object arg) {
            if ((this.GetReplyQuestionDetails2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReplyQuestionDetails2Completed(this, new GetReplyQuestionDetails2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReplyQuestionInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReplyQuestionInfo(string strUserID, string strLoginInfo, ref string strID, string strTitle, string strContent, ref int nDotCount, string strManageUserID, string strParentID, int nBBSDotCount, System.Data.DataSet ds, out string strAnswerUserID, out string strAnswerUserName, out string strErrMsg) {
            object[] results = this.Invoke("ReplyQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strTitle,
                        strContent,
                        nDotCount,
                        strManageUserID,
                        strParentID,
                        nBBSDotCount,
                        ds});
            strID = ((string)(results[1]));
            nDotCount = ((int)(results[2]));
            strAnswerUserID = ((string)(results[3]));
            strAnswerUserName = ((string)(results[4]));
            strErrMsg = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ReplyQuestionInfoAsync(string strUserID, string strLoginInfo, string strID, string strTitle, string strContent, int nDotCount, string strManageUserID, string strParentID, int nBBSDotCount, System.Data.DataSet ds) {
            this.ReplyQuestionInfoAsync(strUserID, strLoginInfo, strID, strTitle, strContent, nDotCount, strManageUserID, strParentID, nBBSDotCount, ds, null);
        }
        
        /// <remarks/>
        public void ReplyQuestionInfoAsync(string strUserID, string strLoginInfo, string strID, string strTitle, string strContent, int nDotCount, string strManageUserID, string strParentID, int nBBSDotCount, System.Data.DataSet ds, object userState) {
            if ((this.ReplyQuestionInfoOperationCompleted == null)) {
                this.ReplyQuestionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplyQuestionInfoOperationCompleted);
            }
            this.InvokeAsync("ReplyQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strID,
                        strTitle,
                        strContent,
                        nDotCount,
                        strManageUserID,
                        strParentID,
                        nBBSDotCount,
                        ds}, this.ReplyQuestionInfoOperationCompleted, userState);
        }
        
        private void OnReplyQuestionInfoOperationCompleted(object arg) {
            if ((this.ReplyQuestionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplyQuestionInfoCompleted(this, new ReplyQuestionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetAnswerQuestionDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAnswerQuestionDatSet(string strUserID, string strLoginInfo, string strManageUserID, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetAnswerQuestionDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageUserID,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAnswerQuestionDatSetAsync(string strUserID, string strLoginInfo, string strManageUserID, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetAnswerQuestionDatSetAsync(strUserID, strLoginInfo, strManageUserID, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetAnswerQuestionDatSetAsync(string strUserID, string strLoginInfo, string strManageUserID, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetAnswerQuestionDatSetOperationCompleted == null)) {
                this.GetAnswerQuestionDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAnswerQuestionDatSetOperationCompleted);
            }
            this.InvokeAsync("GetAnswerQuestionDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strManageUserID,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetAnswerQuestionDatSetOperationCompleted, userState);
        }
        
        private void OnGetAnswerQuestionDatSetOperationCompleted(object arg) {
            if ((this.GetAnswerQuestionDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAnswerQuestionDatSetCompleted(this, new GetAnswerQuestionDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/PublicQuestionInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PublicQuestionInfo(string strUserID, string strLoginInfo, string strBBSID, System.Data.DataSet ds, out string strErrMsg) {
            object[] results = this.Invoke("PublicQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID,
                        ds});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void PublicQuestionInfoAsync(string strUserID, string strLoginInfo, string strBBSID, System.Data.DataSet ds) {
            this.PublicQuestionInfoAsync(strUserID, strLoginInfo, strBBSID, ds, null);
        }
        
        /// <remarks/>
        public void PublicQuestionInfoAsync(string strUserID, string strLoginInfo, string strBBSID, System.Data.DataSet ds, object userState) {
            if ((this.PublicQuestionInfoOperationCompleted == null)) {
                this.PublicQuestionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublicQuestionInfoOperationCompleted);
            }
            this.InvokeAsync("PublicQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID,
                        ds}, this.PublicQuestionInfoOperationCompleted, userState);
        }
        
        private void OnPublicQuestionInfoOperationCompleted(object arg) {
            if ((this.PublicQuestionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublicQuestionInfoCompleted(this, new PublicQuestionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeliveredQuestionInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeliveredQuestionInfo(string strUserID, string strLoginInfo, string strBBSID, string strManageUserID, out string strManageUserID2, out string strManageUserName, out string strErrMsg) {
            object[] results = this.Invoke("DeliveredQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID,
                        strManageUserID});
            strManageUserID2 = ((string)(results[1]));
            strManageUserName = ((string)(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void DeliveredQuestionInfoAsync(string strUserID, string strLoginInfo, string strBBSID, string strManageUserID) {
            this.DeliveredQuestionInfoAsync(strUserID, strLoginInfo, strBBSID, strManageUserID, null);
        }
        
        /// <remarks/>
        public void DeliveredQuestionInfoAsync(string strUserID, string strLoginInfo, string strBBSID, string strManageUserID, object userState) {
            if ((this.DeliveredQuestionInfoOperationCompleted == null)) {
                this.DeliveredQuestionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeliveredQuestionInfoOperationCompleted);
            }
            this.InvokeAsync("DeliveredQuestionInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID,
                        strManageUserID}, this.DeliveredQuestionInfoOperationCompleted, userState);
        }
        
        private void OnDeliveredQuestionInfoOperationCompleted(object arg) {
            if ((this.DeliveredQuestionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeliveredQuestionInfoCompleted(this, new DeliveredQuestionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/SetQuestionDotCount", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetQuestionDotCount(string strUserID, string strLoginInfo, string strBBSID, int nDotCount, out string strErrMsg) {
            object[] results = this.Invoke("SetQuestionDotCount", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID,
                        nDotCount});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetQuestionDotCountAsync(string strUserID, string strLoginInfo, string strBBSID, int nDotCount) {
            this.SetQuestionDotCountAsync(strUserID, strLoginInfo, strBBSID, nDotCount, null);
        }
        
        /// <remarks/>
        public void SetQuestionDotCountAsync(string strUserID, string strLoginInfo, string strBBSID, int nDotCount, object userState) {
            if ((this.SetQuestionDotCountOperationCompleted == null)) {
                this.SetQuestionDotCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetQuestionDotCountOperationCompleted);
            }
            this.InvokeAsync("SetQuestionDotCount", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSID,
                        nDotCount}, this.SetQuestionDotCountOperationCompleted, userState);
        }
        
        private void OnSetQuestionDotCountOperationCompleted(object arg) {
            if ((this.SetQuestionDotCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetQuestionDotCountCompleted(this, new SetQuestionDotCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDotCardManageDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDotCardManageDatSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetDotCardManageDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDotCardManageDatSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetDotCardManageDatSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetDotCardManageDatSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetDotCardManageDatSetOperationCompleted == null)) {
                this.GetDotCardManageDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDotCardManageDatSetOperationCompleted);
            }
            this.InvokeAsync("GetDotCardManageDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetDotCardManageDatSetOperationCompleted, userState);
        }
        
        private void OnGetDotCardManageDatSetOperationCompleted(object arg) {
            if ((this.GetDotCardManageDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDotCardManageDatSetCompleted(this, new GetDotCardManageDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDotCardManageDatSet2", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDotCardManageDatSet2(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetDotCardManageDatSet2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDotCardManageDatSet2Async(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetDotCardManageDatSet2Async(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetDotCardManageDatSet2Async(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetDotCardManageDatSet2OperationCompleted == null)) {
                this.GetDotCardManageDatSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDotCardManageDatSet2OperationCompleted);
            }
            this.InvokeAsync("GetDotCardManageDatSet2", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetDotCardManageDatSet2OperationCompleted, userState);
        }
        
        private void OnGetDotCardManageDatSet2OperationCompleted(object arg) {
            if ((this.GetDotCardManageDatSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDotCardManageDatSet2Completed(this, new GetDotCardManageDatSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/CreateDotCardInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateDotCardInfo(string strUserID, string strLoginInfo, int nDotCardCount, int nDotCount, string strManageUserID, out string strErrMsg) {
            object[] results = this.Invoke("CreateDotCardInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        nDotCardCount,
                        nDotCount,
                        strManageUserID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CreateDotCardInfoAsync(string strUserID, string strLoginInfo, int nDotCardCount, int nDotCount, string strManageUserID) {
            this.CreateDotCardInfoAsync(strUserID, strLoginInfo, nDotCardCount, nDotCount, strManageUserID, null);
        }
        
        /// <remarks/>
        public void CreateDotCardInfoAsync(string strUserID, string strLoginInfo, int nDotCardCount, int nDotCount, string strManageUserID, object userState) {
            if ((this.CreateDotCardInfoOperationCompleted == null)) {
                this.CreateDotCardInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDotCardInfoOperationCompleted);
            }
            this.InvokeAsync("CreateDotCardInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        nDotCardCount,
                        nDotCount,
                        strManageUserID}, this.CreateDotCardInfoOperationCompleted, userState);
        }
        
        private void OnCreateDotCardInfoOperationCompleted(object arg) {
            if ((this.CreateDotCardInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateDotCardInfoCompleted(this, new CreateDotCardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCropFillDotCardDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCropFillDotCardDatSet(string strUserID, string strLoginInfo, int IsLargess, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetCropFillDotCardDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        IsLargess,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCropFillDotCardDatSetAsync(string strUserID, string strLoginInfo, int IsLargess, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCropFillDotCardDatSetAsync(strUserID, strLoginInfo, IsLargess, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetCropFillDotCardDatSetAsync(string strUserID, string strLoginInfo, int IsLargess, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetCropFillDotCardDatSetOperationCompleted == null)) {
                this.GetCropFillDotCardDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCropFillDotCardDatSetOperationCompleted);
            }
            this.InvokeAsync("GetCropFillDotCardDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        IsLargess,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCropFillDotCardDatSetOperationCompleted, userState);
        }
        
        private void OnGetCropFillDotCardDatSetOperationCompleted(object arg) {
            if ((this.GetCropFillDotCardDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCropFillDotCardDatSetCompleted(this, new GetCropFillDotCardDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/InserCropFillDotCardInfo", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InserCropFillDotCardInfo(string strUserID, string strLoginInfo, string strCropServiceNumber, string strFillDotCard, int nDotCount, string strMoney, string strMark, int IsLargess, out string strErrMsg) {
            object[] results = this.Invoke("InserCropFillDotCardInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCropServiceNumber,
                        strFillDotCard,
                        nDotCount,
                        strMoney,
                        strMark,
                        IsLargess});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InserCropFillDotCardInfoAsync(string strUserID, string strLoginInfo, string strCropServiceNumber, string strFillDotCard, int nDotCount, string strMoney, string strMark, int IsLargess) {
            this.InserCropFillDotCardInfoAsync(strUserID, strLoginInfo, strCropServiceNumber, strFillDotCard, nDotCount, strMoney, strMark, IsLargess, null);
        }
        
        /// <remarks/>
        public void InserCropFillDotCardInfoAsync(string strUserID, string strLoginInfo, string strCropServiceNumber, string strFillDotCard, int nDotCount, string strMoney, string strMark, int IsLargess, object userState) {
            if ((this.InserCropFillDotCardInfoOperationCompleted == null)) {
                this.InserCropFillDotCardInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserCropFillDotCardInfoOperationCompleted);
            }
            this.InvokeAsync("InserCropFillDotCardInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCropServiceNumber,
                        strFillDotCard,
                        nDotCount,
                        strMoney,
                        strMark,
                        IsLargess}, this.InserCropFillDotCardInfoOperationCompleted, userState);
        }
        
        private void OnInserCropFillDotCardInfoOperationCompleted(object arg) {
            if ((this.InserCropFillDotCardInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InserCropFillDotCardInfoCompleted(this, new InserCropFillDotCardInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetLogInfoDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLogInfoDatSet(string strUserID, string strLoginInfo, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetLogInfoDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetLogInfoDatSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetLogInfoDatSetAsync(strUserID, strLoginInfo, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetLogInfoDatSetAsync(string strUserID, string strLoginInfo, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetLogInfoDatSetOperationCompleted == null)) {
                this.GetLogInfoDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogInfoDatSetOperationCompleted);
            }
            this.InvokeAsync("GetLogInfoDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetLogInfoDatSetOperationCompleted, userState);
        }
        
        private void OnGetLogInfoDatSetOperationCompleted(object arg) {
            if ((this.GetLogInfoDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogInfoDatSetCompleted(this, new GetLogInfoDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpQueryDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCorpQueryDatSet(string strUserID, string strLoginInfo, string strSort, string strFilter, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetCorpQueryDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSort,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpQueryDatSetAsync(string strUserID, string strLoginInfo, string strSort, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            this.GetCorpQueryDatSetAsync(strUserID, strLoginInfo, strSort, strFilter, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetCorpQueryDatSetAsync(string strUserID, string strLoginInfo, string strSort, string strFilter, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetCorpQueryDatSetOperationCompleted == null)) {
                this.GetCorpQueryDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpQueryDatSetOperationCompleted);
            }
            this.InvokeAsync("GetCorpQueryDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strSort,
                        strFilter,
                        nPageSize,
                        nPageIndex,
                        nRecordSetCount,
                        nPageCount}, this.GetCorpQueryDatSetOperationCompleted, userState);
        }
        
        private void OnGetCorpQueryDatSetOperationCompleted(object arg) {
            if ((this.GetCorpQueryDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpQueryDatSetCompleted(this, new GetCorpQueryDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpQueryDetails", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCorpQueryDetails(string strUserID, string strLoginInfo, string strCropServiceNumber, out string strErrMsg) {
            object[] results = this.Invoke("GetCorpQueryDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCropServiceNumber});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpQueryDetailsAsync(string strUserID, string strLoginInfo, string strCropServiceNumber) {
            this.GetCorpQueryDetailsAsync(strUserID, strLoginInfo, strCropServiceNumber, null);
        }
        
        /// <remarks/>
        public void GetCorpQueryDetailsAsync(string strUserID, string strLoginInfo, string strCropServiceNumber, object userState) {
            if ((this.GetCorpQueryDetailsOperationCompleted == null)) {
                this.GetCorpQueryDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpQueryDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCorpQueryDetails", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCropServiceNumber}, this.GetCorpQueryDetailsOperationCompleted, userState);
        }
        
        private void OnGetCorpQueryDetailsOperationCompleted(object arg) {
            if ((this.GetCorpQueryDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpQueryDetailsCompleted(this, new GetCorpQueryDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetBBSClassDatSet123", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetBBSClassDatSet123(string strUserID, string strLoginInfo, out string strErrMsg) {
            object[] results = this.Invoke("GetBBSClassDatSet123", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetBBSClassDatSet123Async(string strUserID, string strLoginInfo) {
            this.GetBBSClassDatSet123Async(strUserID, strLoginInfo, null);
        }
        
        /// <remarks/>
        public void GetBBSClassDatSet123Async(string strUserID, string strLoginInfo, object userState) {
            if ((this.GetBBSClassDatSet123OperationCompleted == null)) {
                this.GetBBSClassDatSet123OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBBSClassDatSet123OperationCompleted);
            }
            this.InvokeAsync("GetBBSClassDatSet123", new object[] {
                        strUserID,
                        strLoginInfo}, this.GetBBSClassDatSet123OperationCompleted, userState);
        }
        
        private void OnGetBBSClassDatSet123OperationCompleted(object arg) {
            if ((this.GetBBSClassDatSet123Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBBSClassDatSet123Completed(this, new GetBBSClassDatSet123CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateAutoReplyConfig", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAutoReplyConfig(string strUserID, string strLoginInfo, string strBBSClassID, string strIndexs, out string strErrMsg) {
            object[] results = this.Invoke("UpdateAutoReplyConfig", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSClassID,
                        strIndexs});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAutoReplyConfigAsync(string strUserID, string strLoginInfo, string strBBSClassID, string strIndexs) {
            this.UpdateAutoReplyConfigAsync(strUserID, strLoginInfo, strBBSClassID, strIndexs, null);
        }
        
        /// <remarks/>
        public void UpdateAutoReplyConfigAsync(string strUserID, string strLoginInfo, string strBBSClassID, string strIndexs, object userState) {
            if ((this.UpdateAutoReplyConfigOperationCompleted == null)) {
                this.UpdateAutoReplyConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAutoReplyConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateAutoReplyConfig", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBBSClassID,
                        strIndexs}, this.UpdateAutoReplyConfigOperationCompleted, userState);
        }
        
        private void OnUpdateAutoReplyConfigOperationCompleted(object arg) {
            if ((this.UpdateAutoReplyConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAutoReplyConfigCompleted(this, new UpdateAutoReplyConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCropServiceNumber", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCropServiceNumber(string strUserID, string strLoginInfo, string strOldCropServiceNumber, string strNewCropServiceNumber, out string strErrMsg) {
            object[] results = this.Invoke("UpdateCropServiceNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCropServiceNumber,
                        strNewCropServiceNumber});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateCropServiceNumberAsync(string strUserID, string strLoginInfo, string strOldCropServiceNumber, string strNewCropServiceNumber) {
            this.UpdateCropServiceNumberAsync(strUserID, strLoginInfo, strOldCropServiceNumber, strNewCropServiceNumber, null);
        }
        
        /// <remarks/>
        public void UpdateCropServiceNumberAsync(string strUserID, string strLoginInfo, string strOldCropServiceNumber, string strNewCropServiceNumber, object userState) {
            if ((this.UpdateCropServiceNumberOperationCompleted == null)) {
                this.UpdateCropServiceNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCropServiceNumberOperationCompleted);
            }
            this.InvokeAsync("UpdateCropServiceNumber", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldCropServiceNumber,
                        strNewCropServiceNumber}, this.UpdateCropServiceNumberOperationCompleted, userState);
        }
        
        private void OnUpdateCropServiceNumberOperationCompleted(object arg) {
            if ((this.UpdateCropServiceNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCropServiceNumberCompleted(this, new UpdateCropServiceNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateUserPwd", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateUserPwd(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd, out string strErrMsg) {
            object[] results = this.Invoke("UpdateUserPwd", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldPwd,
                        strNewPwd});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserPwdAsync(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd) {
            this.UpdateUserPwdAsync(strUserID, strLoginInfo, strOldPwd, strNewPwd, null);
        }
        
        /// <remarks/>
        public void UpdateUserPwdAsync(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd, object userState) {
            if ((this.UpdateUserPwdOperationCompleted == null)) {
                this.UpdateUserPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserPwdOperationCompleted);
            }
            this.InvokeAsync("UpdateUserPwd", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldPwd,
                        strNewPwd}, this.UpdateUserPwdOperationCompleted, userState);
        }
        
        private void OnUpdateUserPwdOperationCompleted(object arg) {
            if ((this.UpdateUserPwdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserPwdCompleted(this, new UpdateUserPwdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetSendMsgTotalDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetSendMsgTotalDatSet(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, out string strErrMsg) {
            object[] results = this.Invoke("GetSendMsgTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSendMsgTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList) {
            this.GetSendMsgTotalDatSetAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, nUserType, strUserIDList, strBBSClassIDList, null);
        }
        
        /// <remarks/>
        public void GetSendMsgTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, object userState) {
            if ((this.GetSendMsgTotalDatSetOperationCompleted == null)) {
                this.GetSendMsgTotalDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSendMsgTotalDatSetOperationCompleted);
            }
            this.InvokeAsync("GetSendMsgTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList}, this.GetSendMsgTotalDatSetOperationCompleted, userState);
        }
        
        private void OnGetSendMsgTotalDatSetOperationCompleted(object arg) {
            if ((this.GetSendMsgTotalDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSendMsgTotalDatSetCompleted(this, new GetSendMsgTotalDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetConsumeDotCountMonthlyTotalDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetConsumeDotCountMonthlyTotalDatSet(string strUserID, string strLoginInfo, int nYear, int nMonth, int nMaxDay, out string strErrMsg) {
            object[] results = this.Invoke("GetConsumeDotCountMonthlyTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        nYear,
                        nMonth,
                        nMaxDay});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetConsumeDotCountMonthlyTotalDatSetAsync(string strUserID, string strLoginInfo, int nYear, int nMonth, int nMaxDay) {
            this.GetConsumeDotCountMonthlyTotalDatSetAsync(strUserID, strLoginInfo, nYear, nMonth, nMaxDay, null);
        }
        
        /// <remarks/>
        public void GetConsumeDotCountMonthlyTotalDatSetAsync(string strUserID, string strLoginInfo, int nYear, int nMonth, int nMaxDay, object userState) {
            if ((this.GetConsumeDotCountMonthlyTotalDatSetOperationCompleted == null)) {
                this.GetConsumeDotCountMonthlyTotalDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConsumeDotCountMonthlyTotalDatSetOperationCompleted);
            }
            this.InvokeAsync("GetConsumeDotCountMonthlyTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        nYear,
                        nMonth,
                        nMaxDay}, this.GetConsumeDotCountMonthlyTotalDatSetOperationCompleted, userState);
        }
        
        private void OnGetConsumeDotCountMonthlyTotalDatSetOperationCompleted(object arg) {
            if ((this.GetConsumeDotCountMonthlyTotalDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConsumeDotCountMonthlyTotalDatSetCompleted(this, new GetConsumeDotCountMonthlyTotalDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDotCountTotalDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDotCountTotalDatSet(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, out string strErrMsg) {
            object[] results = this.Invoke("GetDotCountTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDotCountTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList) {
            this.GetDotCountTotalDatSetAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, nUserType, strUserIDList, strBBSClassIDList, null);
        }
        
        /// <remarks/>
        public void GetDotCountTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, object userState) {
            if ((this.GetDotCountTotalDatSetOperationCompleted == null)) {
                this.GetDotCountTotalDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDotCountTotalDatSetOperationCompleted);
            }
            this.InvokeAsync("GetDotCountTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList}, this.GetDotCountTotalDatSetOperationCompleted, userState);
        }
        
        private void OnGetDotCountTotalDatSetOperationCompleted(object arg) {
            if ((this.GetDotCountTotalDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDotCountTotalDatSetCompleted(this, new GetDotCountTotalDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetDotCountSortTotalDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDotCountSortTotalDatSet(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, out string strErrMsg) {
            object[] results = this.Invoke("GetDotCountSortTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDotCountSortTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList) {
            this.GetDotCountSortTotalDatSetAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, nUserType, strUserIDList, strBBSClassIDList, null);
        }
        
        /// <remarks/>
        public void GetDotCountSortTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, object userState) {
            if ((this.GetDotCountSortTotalDatSetOperationCompleted == null)) {
                this.GetDotCountSortTotalDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDotCountSortTotalDatSetOperationCompleted);
            }
            this.InvokeAsync("GetDotCountSortTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList}, this.GetDotCountSortTotalDatSetOperationCompleted, userState);
        }
        
        private void OnGetDotCountSortTotalDatSetOperationCompleted(object arg) {
            if ((this.GetDotCountSortTotalDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDotCountSortTotalDatSetCompleted(this, new GetDotCountSortTotalDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetNotReplyTotalDatSet", RequestNamespace="http://www.belralin.com.cn", ResponseNamespace="http://www.belralin.com.cn", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNotReplyTotalDatSet(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, out string strErrMsg) {
            object[] results = this.Invoke("GetNotReplyTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetNotReplyTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList) {
            this.GetNotReplyTotalDatSetAsync(strUserID, strLoginInfo, strBeginTime, strEndTime, nUserType, strUserIDList, strBBSClassIDList, null);
        }
        
        /// <remarks/>
        public void GetNotReplyTotalDatSetAsync(string strUserID, string strLoginInfo, string strBeginTime, string strEndTime, int nUserType, string strUserIDList, string strBBSClassIDList, object userState) {
            if ((this.GetNotReplyTotalDatSetOperationCompleted == null)) {
                this.GetNotReplyTotalDatSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotReplyTotalDatSetOperationCompleted);
            }
            this.InvokeAsync("GetNotReplyTotalDatSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strBeginTime,
                        strEndTime,
                        nUserType,
                        strUserIDList,
                        strBBSClassIDList}, this.GetNotReplyTotalDatSetOperationCompleted, userState);
        }
        
        private void OnGetNotReplyTotalDatSetOperationCompleted(object arg) {
            if ((this.GetNotReplyTotalDatSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotReplyTotalDatSetCompleted(this, new GetNotReplyTotalDatSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
