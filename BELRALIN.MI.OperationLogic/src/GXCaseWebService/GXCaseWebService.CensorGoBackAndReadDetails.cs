#pragma warning disable 1591

namespace BELRALIN.MI.OperationLogic.GXCaseWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GXCaseWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class GXCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public void CensorGXCensorPrjInfoDataAsync(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, object userState) {
            if ((this.CensorGXCensorPrjInfoDataOperationCompleted == null)) {
                this.CensorGXCensorPrjInfoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCensorGXCensorPrjInfoDataOperationCompleted);
            }
            this.InvokeAsync("CensorGXCensorPrjInfoData", new object[] {
                        dt,
                        strCensorUserID,
                        strCensorAdvice,
                        strUserRole,
                        iType}, this.CensorGXCensorPrjInfoDataOperationCompleted, userState);
        }
        
        private void OnCensorGXCensorPrjInfoDataOperationCompleted(object arg) {
            if ((this.CensorGXCensorPrjInfoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CensorGXCensorPrjInfoDataCompleted(this, new CensorGXCensorPrjInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCensorPrjInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCensorPrjInfoData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXCensorPrjInfoData2", new object[] {
                        dt,
                        strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CensorGXCensorPrjInfoData2Async(System.Data.DataTable dt, string strCensorUserID) {
            this.CensorGXCensorPrjInfoData2Async(dt, strCensorUserID, null);
        }
        
        public void CensorGXCensorPrjInfoData2Async(System.Data.DataTable dt, string strCensorUserID, object userState) {
            if ((this.CensorGXCensorPrjInfoData2OperationCompleted == null)) {
                this.CensorGXCensorPrjInfoData2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCensorGXCensorPrjInfoData2OperationCompleted);
            }
            this.InvokeAsync("CensorGXCensorPrjInfoData2", new object[] {
                        dt,
                        strCensorUserID}, this.CensorGXCensorPrjInfoData2OperationCompleted, userState);
        }
        
        private void OnCensorGXCensorPrjInfoData2OperationCompleted(object arg) {
            if ((this.CensorGXCensorPrjInfoData2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CensorGXCensorPrjInfoData2Completed(this, new CensorGXCensorPrjInfoData2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCreditInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCreditInfoData(string strTableName, System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXCreditInfoData", new object[] {
                        strTableName,
                        dt,
                        strCensorUserID,
                        strCensorAdvice,
                        strUserRole,
                        iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CensorGXCreditInfoDataAsync(string strTableName, System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType) {
            this.CensorGXCreditInfoDataAsync(strTableName, dt, strCensorUserID, strCensorAdvice, strUserRole, iType, null);
        }
        
        public void CensorGXCreditInfoDataAsync(string strTableName, System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, object userState) {
            if ((this.CensorGXCreditInfoDataOperationCompleted == null)) {
                this.CensorGXCreditInfoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCensorGXCreditInfoDataOperationCompleted);
            }
            this.InvokeAsync("CensorGXCreditInfoData", new object[] {
                        strTableName,
                        dt,
                        strCensorUserID,
                        strCensorAdvice,
                        strUserRole,
                        iType}, this.CensorGXCreditInfoDataOperationCompleted, userState);
        }
        
        private void OnCensorGXCreditInfoDataOperationCompleted(object arg) {
            if ((this.CensorGXCreditInfoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CensorGXCreditInfoDataCompleted(this, new CensorGXCreditInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportGXCreditInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportGXCreditInfoData(string strTableName, System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CityReportGXCreditInfoData", new object[] {
                        strTableName,
                        dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CityReportGXCreditInfoDataAsync(string strTableName, System.Data.DataTable dt) {
            this.CityReportGXCreditInfoDataAsync(strTableName, dt, null);
        }
        
        public void CityReportGXCreditInfoDataAsync(string strTableName, System.Data.DataTable dt, object userState) {
            if ((this.CityReportGXCreditInfoDataOperationCompleted == null)) {
                this.CityReportGXCreditInfoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCityReportGXCreditInfoDataOperationCompleted);
            }
            this.InvokeAsync("CityReportGXCreditInfoData", new object[] {
                        strTableName,
                        dt}, this.CityReportGXCreditInfoDataOperationCompleted, userState);
        }
        
        private void OnCityReportGXCreditInfoDataOperationCompleted(object arg) {
            if ((this.CityReportGXCreditInfoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CityReportGXCreditInfoDataCompleted(this, new CityReportGXCreditInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportGXCensorPrjInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportGXCensorPrjInfoData(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CityReportGXCensorPrjInfoData", new object[] {
                        dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CityReportGXCensorPrjInfoDataAsync(System.Data.DataTable dt) {
            this.CityReportGXCensorPrjInfoDataAsync(dt, null);
        }
        
        public void CityReportGXCensorPrjInfoDataAsync(System.Data.DataTable dt, object userState) {
            if ((this.CityReportGXCensorPrjInfoDataOperationCompleted == null)) {
                this.CityReportGXCensorPrjInfoDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCityReportGXCensorPrjInfoDataOperationCompleted);
            }
            this.InvokeAsync("CityReportGXCensorPrjInfoData", new object[] {
                        dt}, this.CityReportGXCensorPrjInfoDataOperationCompleted, userState);
        }
        
        private void OnCityReportGXCensorPrjInfoDataOperationCompleted(object arg) {
            if ((this.CityReportGXCensorPrjInfoDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CityReportGXCensorPrjInfoDataCompleted(this, new CityReportGXCensorPrjInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrjGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PrjGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("PrjGoBack", new object[] {
                        dt,
                        strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void PrjGoBackAsync(System.Data.DataTable dt, string strCaseStatusNum) {
            this.PrjGoBackAsync(dt, strCaseStatusNum, null);
        }
        
        public void PrjGoBackAsync(System.Data.DataTable dt, string strCaseStatusNum, object userState) {
            if ((this.PrjGoBackOperationCompleted == null)) {
                this.PrjGoBackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjGoBackOperationCompleted);
            }
            this.InvokeAsync("PrjGoBack", new object[] {
                        dt,
                        strCaseStatusNum}, this.PrjGoBackOperationCompleted, userState);
        }
        
        private void OnPrjGoBackOperationCompleted(object arg) {
            if ((this.PrjGoBackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjGoBackCompleted(this, new PrjGoBackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("UserGoBack", new object[] {
                        dt,
                        strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void UserGoBackAsync(System.Data.DataTable dt, string strCaseStatusNum) {
            this.UserGoBackAsync(dt, strCaseStatusNum, null);
        }
        
        public void UserGoBackAsync(System.Data.DataTable dt, string strCaseStatusNum, object userState) {
            if ((this.UserGoBackOperationCompleted == null)) {
                this.UserGoBackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGoBackOperationCompleted);
            }
            this.InvokeAsync("UserGoBack", new object[] {
                        dt,
                        strCaseStatusNum}, this.UserGoBackOperationCompleted, userState);
        }
        
        private void OnUserGoBackOperationCompleted(object arg) {
            if ((this.UserGoBackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGoBackCompleted(this, new UserGoBackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CorpGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CorpGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("CorpGoBack", new object[] {
                        dt,
                        strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void CorpGoBackAsync(System.Data.DataTable dt, string strCaseStatusNum) {
            this.CorpGoBackAsync(dt, strCaseStatusNum, null);
        }
        
        public void CorpGoBackAsync(System.Data.DataTable dt, string strCaseStatusNum, object userState) {
            if ((this.CorpGoBackOperationCompleted == null)) {
                this.CorpGoBackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCorpGoBackOperationCompleted);
            }
            this.InvokeAsync("CorpGoBack", new object[] {
                        dt,
                        strCaseStatusNum}, this.CorpGoBackOperationCompleted, userState);
        }
        
        private void OnCorpGoBackOperationCompleted(object arg) {
            if ((this.CorpGoBackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CorpGoBackCompleted(this, new CorpGoBackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCorpDicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXCorpDicInfo(out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCorpDicInfo", new object[0]);
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXCorpDicInfoAsync() {
            this.ReadGXCorpDicInfoAsync(null);
        }
        
        public void ReadGXCorpDicInfoAsync(object userState) {
            if ((this.ReadGXCorpDicInfoOperationCompleted == null)) {
                this.ReadGXCorpDicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXCorpDicInfoOperationCompleted);
            }
            this.InvokeAsync("ReadGXCorpDicInfo", new object[0], this.ReadGXCorpDicInfoOperationCompleted, userState);
        }
        
        private void OnReadGXCorpDicInfoOperationCompleted(object arg) {
            if ((this.ReadGXCorpDicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXCorpDicInfoCompleted(this, new ReadGXCorpDicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCreditDicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXCreditDicInfo(out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCreditDicInfo", new object[0]);
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXCreditDicInfoAsync() {
            this.ReadGXCreditDicInfoAsync(null);
        }
        
        public void ReadGXCreditDicInfoAsync(object userState) {
            if ((this.ReadGXCreditDicInfoOperationCompleted == null)) {
                this.ReadGXCreditDicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXCreditDicInfoOperationCompleted);
            }
            this.InvokeAsync("ReadGXCreditDicInfo", new object[0], this.ReadGXCreditDicInfoOperationCompleted, userState);
        }
        
        private void OnReadGXCreditDicInfoOperationCompleted(object arg) {
            if ((this.ReadGXCreditDicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXCreditDicInfoCompleted(this, new ReadGXCreditDicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCorpInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXCorpInfoDetails(string strCorpId, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCorpInfoDetails", new object[] {
                        strCorpId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXCorpInfoDetailsAsync(string strCorpId) {
            this.ReadGXCorpInfoDetailsAsync(strCorpId, null);
        }
        
        public void ReadGXCorpInfoDetailsAsync(string strCorpId, object userState) {
            if ((this.ReadGXCorpInfoDetailsOperationCompleted == null)) {
                this.ReadGXCorpInfoDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXCorpInfoDetailsOperationCompleted);
            }
            this.InvokeAsync("ReadGXCorpInfoDetails", new object[] {
                        strCorpId}, this.ReadGXCorpInfoDetailsOperationCompleted, userState);
        }
        
        private void OnReadGXCorpInfoDetailsOperationCompleted(object arg) {
            if ((this.ReadGXCorpInfoDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXCorpInfoDetailsCompleted(this, new ReadGXCorpInfoDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCreditDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXCreditDetails(string strTableName, string strServerID, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCreditDetails", new object[] {
                        strTableName,
                        strServerID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXCreditDetailsAsync(string strTableName, string strServerID) {
            this.ReadGXCreditDetailsAsync(strTableName, strServerID, null);
        }
        
        public void ReadGXCreditDetailsAsync(string strTableName, string strServerID, object userState) {
            if ((this.ReadGXCreditDetailsOperationCompleted == null)) {
                this.ReadGXCreditDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXCreditDetailsOperationCompleted);
            }
            this.InvokeAsync("ReadGXCreditDetails", new object[] {
                        strTableName,
                        strServerID}, this.ReadGXCreditDetailsOperationCompleted, userState);
        }
        
        private void OnReadGXCreditDetailsOperationCompleted(object arg) {
            if ((this.ReadGXCreditDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXCreditDetailsCompleted(this, new ReadGXCreditDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCaseCorpInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXCaseCorpInfoDetails(string strCorpId, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCaseCorpInfoDetails", new object[] {
                        strCorpId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXCaseCorpInfoDetailsAsync(string strCorpId) {
            this.ReadGXCaseCorpInfoDetailsAsync(strCorpId, null);
        }
        
        public void ReadGXCaseCorpInfoDetailsAsync(string strCorpId, object userState) {
            if ((this.ReadGXCaseCorpInfoDetailsOperationCompleted == null)) {
                this.ReadGXCaseCorpInfoDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXCaseCorpInfoDetailsOperationCompleted);
            }
            this.InvokeAsync("ReadGXCaseCorpInfoDetails", new object[] {
                        strCorpId}, this.ReadGXCaseCorpInfoDetailsOperationCompleted, userState);
        }
        
        private void OnReadGXCaseCorpInfoDetailsOperationCompleted(object arg) {
            if ((this.ReadGXCaseCorpInfoDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXCaseCorpInfoDetailsCompleted(this, new ReadGXCaseCorpInfoDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserDicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXUserDicInfo(out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserDicInfo", new object[0]);
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXUserDicInfoAsync() {
            this.ReadGXUserDicInfoAsync(null);
        }
        
        public void ReadGXUserDicInfoAsync(object userState) {
            if ((this.ReadGXUserDicInfoOperationCompleted == null)) {
                this.ReadGXUserDicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXUserDicInfoOperationCompleted);
            }
            this.InvokeAsync("ReadGXUserDicInfo", new object[0], this.ReadGXUserDicInfoOperationCompleted, userState);
        }
        
        private void OnReadGXUserDicInfoOperationCompleted(object arg) {
            if ((this.ReadGXUserDicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXUserDicInfoCompleted(this, new ReadGXUserDicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXUserInfoDetails(string strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserInfoDetails", new object[] {
                        strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXUserInfoDetailsAsync(string strServerUserNum) {
            this.ReadGXUserInfoDetailsAsync(strServerUserNum, null);
        }
        
        public void ReadGXUserInfoDetailsAsync(string strServerUserNum, object userState) {
            if ((this.ReadGXUserInfoDetailsOperationCompleted == null)) {
                this.ReadGXUserInfoDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXUserInfoDetailsOperationCompleted);
            }
            this.InvokeAsync("ReadGXUserInfoDetails", new object[] {
                        strServerUserNum}, this.ReadGXUserInfoDetailsOperationCompleted, userState);
        }
        
        private void OnReadGXUserInfoDetailsOperationCompleted(object arg) {
            if ((this.ReadGXUserInfoDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXUserInfoDetailsCompleted(this, new ReadGXUserInfoDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserInfoDetails_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXUserInfoDetails_New(string strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserInfoDetails_New", new object[] {
                        strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXUserInfoDetails_NewAsync(string strServerUserNum) {
            this.ReadGXUserInfoDetails_NewAsync(strServerUserNum, null);
        }
        
        public void ReadGXUserInfoDetails_NewAsync(string strServerUserNum, object userState) {
            if ((this.ReadGXUserInfoDetails_NewOperationCompleted == null)) {
                this.ReadGXUserInfoDetails_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXUserInfoDetails_NewOperationCompleted);
            }
            this.InvokeAsync("ReadGXUserInfoDetails_New", new object[] {
                        strServerUserNum}, this.ReadGXUserInfoDetails_NewOperationCompleted, userState);
        }
        
        private void OnReadGXUserInfoDetails_NewOperationCompleted(object arg) {
            if ((this.ReadGXUserInfoDetails_NewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadGXUserInfoDetails_NewCompleted(this, new ReadGXUserInfoDetails_NewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadGXUserImageInfo(string ServerUserImageNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserImageInfo", new object[] {
                        ServerUserImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        public void ReadGXUserImageInfoAsync(string ServerUserImageNum) {
            this.ReadGXUserImageInfoAsync(ServerUserImageNum, null);
        }
        
        public void ReadGXUserImageInfoAsync(string ServerUserImageNum, object userState) {
            if ((this.ReadGXUserImageInfoOperationCompleted == null)) {
                this.ReadGXUserImageInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadGXUserImageInfoOperationCompleted);
            }
            this.InvokeAsync("ReadGXUserImageInfo", new object[] {
                        ServerUserImageNum}, this.ReadGXUserImageInfoOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
