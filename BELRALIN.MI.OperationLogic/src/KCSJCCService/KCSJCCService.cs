namespace BELRALIN.MI.OperationLogic.KCSJCCService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KCSJCCServiceSoap", Namespace="http://tempuri.org/")]
    public partial class KCSJCCService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CheckCaseUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCaseUser_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckCaseUserBlurredOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRegUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegPersonDataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public KCSJCCService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_KCSJCCService_KCSJCCService;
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
        
        public event CheckCaseUserCompletedEventHandler CheckCaseUserCompleted;
        
        public event CheckCaseUser_NewCompletedEventHandler CheckCaseUser_NewCompleted;
        
        public event CheckCaseUserBlurredCompletedEventHandler CheckCaseUserBlurredCompleted;
        
        public event CheckRegUserCompletedEventHandler CheckRegUserCompleted;
        
        public event GetRegPersonDataSetCompletedEventHandler GetRegPersonDataSetCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckCaseUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckCaseUser(int iType, string CorpName, ref CCPackage[] ccTechManPkg, ref CCPackage[] ccRegPkg, out int intNotRegUserStatus, out int intRegUserStatus, out string strErrMsg) {
            object[] results = this.Invoke("CheckCaseUser", new object[] {
                        iType,
                        CorpName,
                        ccTechManPkg,
                        ccRegPkg});
            ccTechManPkg = ((CCPackage[])(results[1]));
            ccRegPkg = ((CCPackage[])(results[2]));
            intNotRegUserStatus = ((int)(results[3]));
            intRegUserStatus = ((int)(results[4]));
            strErrMsg = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        public void CheckCaseUserAsync(int iType, string CorpName, CCPackage[] ccTechManPkg, CCPackage[] ccRegPkg) {
            this.CheckCaseUserAsync(iType, CorpName, ccTechManPkg, ccRegPkg, null);
        }
        
        public void CheckCaseUserAsync(int iType, string CorpName, CCPackage[] ccTechManPkg, CCPackage[] ccRegPkg, object userState) {
            if ((this.CheckCaseUserOperationCompleted == null)) {
                this.CheckCaseUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCaseUserOperationCompleted);
            }
            this.InvokeAsync("CheckCaseUser", new object[] {
                        iType,
                        CorpName,
                        ccTechManPkg,
                        ccRegPkg}, this.CheckCaseUserOperationCompleted, userState);
        }
        
        private void OnCheckCaseUserOperationCompleted(object arg) {
            if ((this.CheckCaseUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCaseUserCompleted(this, new CheckCaseUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckCaseUser_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckCaseUser_New(int iType, string CorpName, ref CCPackage[] ccTechManPkg, ref CCPackage[] ccRegPkg, out int intNotRegUserStatus, out int intRegUserStatus, out string strErrMsg) {
            object[] results = this.Invoke("CheckCaseUser_New", new object[] {
                        iType,
                        CorpName,
                        ccTechManPkg,
                        ccRegPkg});
            ccTechManPkg = ((CCPackage[])(results[1]));
            ccRegPkg = ((CCPackage[])(results[2]));
            intNotRegUserStatus = ((int)(results[3]));
            intRegUserStatus = ((int)(results[4]));
            strErrMsg = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        public void CheckCaseUser_NewAsync(int iType, string CorpName, CCPackage[] ccTechManPkg, CCPackage[] ccRegPkg) {
            this.CheckCaseUser_NewAsync(iType, CorpName, ccTechManPkg, ccRegPkg, null);
        }
        
        public void CheckCaseUser_NewAsync(int iType, string CorpName, CCPackage[] ccTechManPkg, CCPackage[] ccRegPkg, object userState) {
            if ((this.CheckCaseUser_NewOperationCompleted == null)) {
                this.CheckCaseUser_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCaseUser_NewOperationCompleted);
            }
            this.InvokeAsync("CheckCaseUser_New", new object[] {
                        iType,
                        CorpName,
                        ccTechManPkg,
                        ccRegPkg}, this.CheckCaseUser_NewOperationCompleted, userState);
        }
        
        private void OnCheckCaseUser_NewOperationCompleted(object arg) {
            if ((this.CheckCaseUser_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCaseUser_NewCompleted(this, new CheckCaseUser_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckCaseUserBlurred", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckCaseUserBlurred(int iType, string CorpName, ref CCPackage[] ccUserPkg, ref CCPackage[] ccOutUserPkg, out string strErrMsg) {
            object[] results = this.Invoke("CheckCaseUserBlurred", new object[] {
                        iType,
                        CorpName,
                        ccUserPkg,
                        ccOutUserPkg});
            ccUserPkg = ((CCPackage[])(results[1]));
            ccOutUserPkg = ((CCPackage[])(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void CheckCaseUserBlurredAsync(int iType, string CorpName, CCPackage[] ccUserPkg, CCPackage[] ccOutUserPkg) {
            this.CheckCaseUserBlurredAsync(iType, CorpName, ccUserPkg, ccOutUserPkg, null);
        }
        
        public void CheckCaseUserBlurredAsync(int iType, string CorpName, CCPackage[] ccUserPkg, CCPackage[] ccOutUserPkg, object userState) {
            if ((this.CheckCaseUserBlurredOperationCompleted == null)) {
                this.CheckCaseUserBlurredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckCaseUserBlurredOperationCompleted);
            }
            this.InvokeAsync("CheckCaseUserBlurred", new object[] {
                        iType,
                        CorpName,
                        ccUserPkg,
                        ccOutUserPkg}, this.CheckCaseUserBlurredOperationCompleted, userState);
        }
        
        private void OnCheckCaseUserBlurredOperationCompleted(object arg) {
            if ((this.CheckCaseUserBlurredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckCaseUserBlurredCompleted(this, new CheckCaseUserBlurredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckRegUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckRegUser(string CorpName, ref CCPackage[] ccTechManPkg, ref CCPackage[] ccRegPkg, out int intNotRegUserStatus, out int intRegUserStatus, out string strErrMsg) {
            object[] results = this.Invoke("CheckRegUser", new object[] {
                        CorpName,
                        ccTechManPkg,
                        ccRegPkg});
            ccTechManPkg = ((CCPackage[])(results[1]));
            ccRegPkg = ((CCPackage[])(results[2]));
            intNotRegUserStatus = ((int)(results[3]));
            intRegUserStatus = ((int)(results[4]));
            strErrMsg = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        public void CheckRegUserAsync(string CorpName, CCPackage[] ccTechManPkg, CCPackage[] ccRegPkg) {
            this.CheckRegUserAsync(CorpName, ccTechManPkg, ccRegPkg, null);
        }
        
        public void CheckRegUserAsync(string CorpName, CCPackage[] ccTechManPkg, CCPackage[] ccRegPkg, object userState) {
            if ((this.CheckRegUserOperationCompleted == null)) {
                this.CheckRegUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRegUserOperationCompleted);
            }
            this.InvokeAsync("CheckRegUser", new object[] {
                        CorpName,
                        ccTechManPkg,
                        ccRegPkg}, this.CheckRegUserOperationCompleted, userState);
        }
        
        private void OnCheckRegUserOperationCompleted(object arg) {
            if ((this.CheckRegUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckRegUserCompleted(this, new CheckRegUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRegPersonDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRegPersonDataSet(string strPersonType, string strPersonName, string strPersonCardID, out string strErrMsg) {
            object[] results = this.Invoke("GetRegPersonDataSet", new object[] {
                        strPersonType,
                        strPersonName,
                        strPersonCardID});
            strErrMsg = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRegPersonDataSetAsync(string strPersonType, string strPersonName, string strPersonCardID) {
            this.GetRegPersonDataSetAsync(strPersonType, strPersonName, strPersonCardID, null);
        }
        
        public void GetRegPersonDataSetAsync(string strPersonType, string strPersonName, string strPersonCardID, object userState) {
            if ((this.GetRegPersonDataSetOperationCompleted == null)) {
                this.GetRegPersonDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegPersonDataSetOperationCompleted);
            }
            this.InvokeAsync("GetRegPersonDataSet", new object[] {
                        strPersonType,
                        strPersonName,
                        strPersonCardID}, this.GetRegPersonDataSetOperationCompleted, userState);
        }
        
        private void OnGetRegPersonDataSetOperationCompleted(object arg) {
            if ((this.GetRegPersonDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegPersonDataSetCompleted(this, new GetRegPersonDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CCPackage {
        
        private string personGUIDField;
        
        private string userNameField;
        
        private string iDCardField;
        
        private string stampNumField;
        
        private string isCaseUserField;
        
        private string kCSJResultField;
        
        private string regResultField;
        
        private string corpNameField;
        
        public string PersonGUID {
            get {
                return this.personGUIDField;
            }
            set {
                this.personGUIDField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string IDCard {
            get {
                return this.iDCardField;
            }
            set {
                this.iDCardField = value;
            }
        }
        
        public string StampNum {
            get {
                return this.stampNumField;
            }
            set {
                this.stampNumField = value;
            }
        }
        
        public string IsCaseUser {
            get {
                return this.isCaseUserField;
            }
            set {
                this.isCaseUserField = value;
            }
        }
        
        public string KCSJResult {
            get {
                return this.kCSJResultField;
            }
            set {
                this.kCSJResultField = value;
            }
        }
        
        public string RegResult {
            get {
                return this.regResultField;
            }
            set {
                this.regResultField = value;
            }
        }
        
        public string CorpName {
            get {
                return this.corpNameField;
            }
            set {
                this.corpNameField = value;
            }
        }
    }
}
