/*
 * Wraps four SOAP operations on a remote web service: two that submit modified corporation or
 * certificate data as XML with a grade value, and two that read corporation or certificate data
 * back as raw bytes. Each operation has a blocking method, which calls Invoke and unpacks the
 * result array by position, and a pair of event-based async methods, which call InvokeAsync and
 * raise a typed completed event. The async path needs a per-operation SendOrPostCallback field,
 * created lazily on first use and then reused, plus a completion handler that turns the generic
 * InvokeCompletedEventArgs into the operation's own event-args type. Cancellation and a localhost
 * URL check complete the class.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BELRALIN.MI.OperationLogic.NewManageService {
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped style puts the parameters inside one element named after the
        /// operation, and each parameter name becomes a child element name, so renaming a parameter
        /// changes the request sent over the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCorpBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCorpBasicInfo_New(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCertID, int nGrade, out string strErrMsg) {
            // Invoke finds this method by the name string and serializes the array against its
            // parameters by position, so the array order must match the parameter list exactly;
            // the out parameter is not sent.
            object[] results = this.Invoke("ModifyCorpBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpBasicInfoXml,
                        strCertTypeNum,
                        strCertID,
                        nGrade});
            // The response array holds the return value at index 0 and the out parameter at index
            // 1; the casts rely on that layout.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ModifyCorpBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCertID, int nGrade) {
            // Forwards with a null user state, so this call cannot be told apart from other calls
            // that pass null when cancelling.
            this.ModifyCorpBasicInfo_NewAsync(strUserID, strLoginInfo, strCorpBasicInfoXml, strCertTypeNum, strCertID, nGrade, null);
        }
        
        public void ModifyCorpBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCorpBasicInfoXml, string strCertTypeNum, string strCertID, int nGrade, object userState) {
            // The delegate is created only once and kept in the field, so repeated async calls
            // share one completion callback.
            if ((this.ModifyCorpBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCorpBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCorpBasicInfo_NewOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends, the stored callback is posted
            // through the SendOrPostCallback with an InvokeCompletedEventArgs.
            this.InvokeAsync("ModifyCorpBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpBasicInfoXml,
                        strCertTypeNum,
                        strCertID,
                        nGrade}, this.ModifyCorpBasicInfo_NewOperationCompleted, userState);
        }
        
        private void OnModifyCorpBasicInfo_NewOperationCompleted(object arg) {
            // With no subscribers, the result is dropped, including any error or cancellation.
            if ((this.ModifyCorpBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same results array, error, cancelled flag and user
                // state, so handlers read the return value and error message from it.
                this.ModifyCorpBasicInfo_NewCompleted(this, new ModifyCorpBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the corporation update, but the certificate type and ID
        /// come before the XML payload, and the argument order below follows that.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyCertBasicInfo_New", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyCertBasicInfo_New(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, out string strErrMsg) {
            object[] results = this.Invoke("ModifyCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        strCertBasicInfoXml,
                        nGrade});
            // Index 1 is the error message and index 0 is the success flag, as in the corporation
            // update.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void ModifyCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade) {
            this.ModifyCertBasicInfo_NewAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, strCertBasicInfoXml, nGrade, null);
        }
        
        public void ModifyCertBasicInfo_NewAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, string strCertBasicInfoXml, int nGrade, object userState) {
            // Lazy, one-time creation of this operation's completion callback.
            if ((this.ModifyCertBasicInfo_NewOperationCompleted == null)) {
                this.ModifyCertBasicInfo_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyCertBasicInfo_NewOperationCompleted);
            }
            this.InvokeAsync("ModifyCertBasicInfo_New", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID,
                        strCertBasicInfoXml,
                        nGrade}, this.ModifyCertBasicInfo_NewOperationCompleted, userState);
        }
        
        private void OnModifyCertBasicInfo_NewOperationCompleted(object arg) {
            // Skips building event args when nothing is subscribed.
            if ((this.ModifyCertBasicInfo_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyCertBasicInfo_NewCompleted(this, new ModifyCertBasicInfo_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads corporation data by name and code; the result comes back as binary, not XML text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ReadCorpBasicInfo", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCorpBasicInfo(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("ReadCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode});
            // The out error message is at index 1, after the byte array at index 0.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode) {
            this.ReadCorpBasicInfoAsync(strUserID, strLoginInfo, strCorpName, strCorpCode, null);
        }
        
        /// <summary>
        /// The same userState object must be passed to CancelAsync to cancel this particular
        /// pending call.
        /// </summary>
        public void ReadCorpBasicInfoAsync(string strUserID, string strLoginInfo, string strCorpName, string strCorpCode, object userState) {
            if ((this.ReadCorpBasicInfoOperationCompleted == null)) {
                this.ReadCorpBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCorpBasicInfoOperationCompleted);
            }
            this.InvokeAsync("ReadCorpBasicInfo", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCorpName,
                        strCorpCode}, this.ReadCorpBasicInfoOperationCompleted, userState);
        }
        
        private void OnReadCorpBasicInfoOperationCompleted(object arg) {
            if ((this.ReadCorpBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the decoded byte array through the typed args' results.
                this.ReadCorpBasicInfoCompleted(this, new ReadCorpBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binary return convention as ReadCorpBasicInfo, keyed by certificate type number and
        /// certificate ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertBasicInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetCertBasicInfoDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, out string strErrMsg) {
            object[] results = this.Invoke("GetCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID});
            // Position 1 is the error message, position 0 the decoded bytes.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void GetCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID) {
            this.GetCertBasicInfoDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertID, null);
        }
        
        public void GetCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertID, object userState) {
            // One callback per operation, created on first async use.
            if ((this.GetCertBasicInfoDataSetOperationCompleted == null)) {
                this.GetCertBasicInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertBasicInfoDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertID}, this.GetCertBasicInfoDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertBasicInfoDataSetOperationCompleted(object arg) {
            if ((this.GetCertBasicInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied through so handlers can check them before
                // touching the result.
                this.GetCertBasicInfoDataSetCompleted(this, new GetCertBasicInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Hides the base method and forwards to it; a cancelled call still completes, with
        /// Cancelled set in its event args.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Returns true only for an absolute URL whose host is textually "localhost", compared
        /// without case, and whose port is 1024 or above.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings return false before any parsing.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws for a relative or malformed string, so only absolute URLs
            // reach the test below.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
