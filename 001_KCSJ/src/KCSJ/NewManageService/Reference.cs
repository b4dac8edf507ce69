#pragma warning disable 1591

namespace KCSJ.NewManageService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NewManageServiceSoap", Namespace="http://tempuri.org/")]
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public NewManageService() {
            this.Url = global::KCSJ.NewManageService.Properties.Settings.Default.KCSJ_NewManageService_NewManageService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExchangeCertBasicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExchangeCertBasicInfo(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateTypeID, out bool flag, out string info) {
            object[] results = this.Invoke("ExchangeCertBasicInfo", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateTypeID});
            flag = ((bool)(results[1]));
            info = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfoAsync(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateTypeID, object userState) {
            if ((this.ExchangeCertBasicInfoOperationCompleted == null)) {
                this.ExchangeCertBasicInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoOperationCompleted);
            }
            this.InvokeAsync("ExchangeCertBasicInfo", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateTypeID}, this.ExchangeCertBasicInfoOperationCompleted, userState);
        }
        
        private void OnExchangeCertBasicInfoOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfoCompleted(this, new ExchangeCertBasicInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExchangeCertBasicInfoNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExchangeCertBasicInfoNew(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateType, out bool flag, out string info) {
            object[] results = this.Invoke("ExchangeCertBasicInfoNew", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateType});
            flag = ((bool)(results[1]));
            info = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfoNewAsync(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateType, object userState) {
            if ((this.ExchangeCertBasicInfoNewOperationCompleted == null)) {
                this.ExchangeCertBasicInfoNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfoNewOperationCompleted);
            }
            this.InvokeAsync("ExchangeCertBasicInfoNew", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateType}, this.ExchangeCertBasicInfoNewOperationCompleted, userState);
        }
        
        private void OnExchangeCertBasicInfoNewOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfoNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfoNewCompleted(this, new ExchangeCertBasicInfoNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExchangeCertBasicInfo_Qmsd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExchangeCertBasicInfo_Qmsd(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateTypeID, out bool flag, out string info) {
            object[] results = this.Invoke("ExchangeCertBasicInfo_Qmsd", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateTypeID});
            flag = ((bool)(results[1]));
            info = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfo_QmsdAsync(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateTypeID, object userState) {
            if ((this.ExchangeCertBasicInfo_QmsdOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdOperationCompleted);
            }
            this.InvokeAsync("ExchangeCertBasicInfo_Qmsd", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateTypeID}, this.ExchangeCertBasicInfo_QmsdOperationCompleted, userState);
        }
        
        private void OnExchangeCertBasicInfo_QmsdOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfo_QmsdCompleted(this, new ExchangeCertBasicInfo_QmsdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExchangeCertBasicInfo_QmsdNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExchangeCertBasicInfo_QmsdNew(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateType, out bool flag, out string info) {
            object[] results = this.Invoke("ExchangeCertBasicInfo_QmsdNew", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateType});
            flag = ((bool)(results[1]));
            info = ((string)(results[2]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExchangeCertBasicInfo_QmsdNewAsync(string operateUserID, string operateManageDepart, string certificateNumber, string newCertificateType, object userState) {
            if ((this.ExchangeCertBasicInfo_QmsdNewOperationCompleted == null)) {
                this.ExchangeCertBasicInfo_QmsdNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExchangeCertBasicInfo_QmsdNewOperationCompleted);
            }
            this.InvokeAsync("ExchangeCertBasicInfo_QmsdNew", new object[] {
                        operateUserID,
                        operateManageDepart,
                        certificateNumber,
                        newCertificateType}, this.ExchangeCertBasicInfo_QmsdNewOperationCompleted, userState);
        }
        
        private void OnExchangeCertBasicInfo_QmsdNewOperationCompleted(object arg) {
            if ((this.ExchangeCertBasicInfo_QmsdNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExchangeCertBasicInfo_QmsdNewCompleted(this, new ExchangeCertBasicInfo_QmsdNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCertCopyPrintDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertCopyPrintDataSet(string operateUserID, string operateManageDepart, string corpCode, string certificateTypeID, string printDataDepart, int createState, System.DateTime beginTime, System.DateTime endTime, int pageSize, int pageIndex, out int recordCount) {
            object[] results = this.Invoke("GetCertCopyPrintDataSet", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpCode,
                        certificateTypeID,
                        printDataDepart,
                        createState,
                        beginTime,
                        endTime,
                        pageSize,
                        pageIndex});
            recordCount = ((int)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertCopyPrintDataSetAsync(string operateUserID, string operateManageDepart, string corpCode, string certificateTypeID, string printDataDepart, int createState, System.DateTime beginTime, System.DateTime endTime, int pageSize, int pageIndex, object userState) {
            if ((this.GetCertCopyPrintDataSetOperationCompleted == null)) {
                this.GetCertCopyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertCopyPrintDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertCopyPrintDataSet", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpCode,
                        certificateTypeID,
                        printDataDepart,
                        createState,
                        beginTime,
                        endTime,
                        pageSize,
                        pageIndex}, this.GetCertCopyPrintDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertCopyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertCopyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertCopyPrintDataSetCompleted(this, new GetCertCopyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertCountTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertCountTotal(string operateUserID, string oprteManageDepart) {
            object[] results = this.Invoke("CertCountTotal", new object[] {
                        operateUserID,
                        oprteManageDepart});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertCountTotalAsync(string operateUserID, string oprteManageDepart, object userState) {
            if ((this.CertCountTotalOperationCompleted == null)) {
                this.CertCountTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalOperationCompleted);
            }
            this.InvokeAsync("CertCountTotal", new object[] {
                        operateUserID,
                        oprteManageDepart}, this.CertCountTotalOperationCompleted, userState);
        }
        
        private void OnCertCountTotalOperationCompleted(object arg) {
            if ((this.CertCountTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertCountTotalCompleted(this, new CertCountTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertCountTotalDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertCountTotalDetails(string operateUserID, string oprteManageDepart, string adminAreaNum, string certificateTypeID, string aptitudeType) {
            object[] results = this.Invoke("CertCountTotalDetails", new object[] {
                        operateUserID,
                        oprteManageDepart,
                        adminAreaNum,
                        certificateTypeID,
                        aptitudeType});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertCountTotalDetailsAsync(string operateUserID, string oprteManageDepart, string adminAreaNum, string certificateTypeID, string aptitudeType, object userState) {
            if ((this.CertCountTotalDetailsOperationCompleted == null)) {
                this.CertCountTotalDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertCountTotalDetailsOperationCompleted);
            }
            this.InvokeAsync("CertCountTotalDetails", new object[] {
                        operateUserID,
                        oprteManageDepart,
                        adminAreaNum,
                        certificateTypeID,
                        aptitudeType}, this.CertCountTotalDetailsOperationCompleted, userState);
        }
        
        private void OnCertCountTotalDetailsOperationCompleted(object arg) {
            if ((this.CertCountTotalDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertCountTotalDetailsCompleted(this, new CertCountTotalDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCertificateCopyPrintDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertificateCopyPrintDetails(string operateUserID, int createState, string certificateNumber) {
            object[] results = this.Invoke("GetCertificateCopyPrintDetails", new object[] {
                        operateUserID,
                        createState,
                        certificateNumber});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertificateCopyPrintDetailsAsync(string operateUserID, int createState, string certificateNumber, object userState) {
            if ((this.GetCertificateCopyPrintDetailsOperationCompleted == null)) {
                this.GetCertificateCopyPrintDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateCopyPrintDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCertificateCopyPrintDetails", new object[] {
                        operateUserID,
                        createState,
                        certificateNumber}, this.GetCertificateCopyPrintDetailsOperationCompleted, userState);
        }
        
        private void OnGetCertificateCopyPrintDetailsOperationCompleted(object arg) {
            if ((this.GetCertificateCopyPrintDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertificateCopyPrintDetailsCompleted(this, new GetCertificateCopyPrintDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCertModifyPrintDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertModifyPrintDataSet(string operateUserID, string operateManageDepart, string corpCode, string certificateTypeID, string printDataDepart, int createState, System.DateTime beginTime, System.DateTime endTime, int pageSize, int pageIndex, out int recordCount) {
            object[] results = this.Invoke("GetCertModifyPrintDataSet", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpCode,
                        certificateTypeID,
                        printDataDepart,
                        createState,
                        beginTime,
                        endTime,
                        pageSize,
                        pageIndex});
            recordCount = ((int)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertModifyPrintDataSetAsync(string operateUserID, string operateManageDepart, string corpCode, string certificateTypeID, string printDataDepart, int createState, System.DateTime beginTime, System.DateTime endTime, int pageSize, int pageIndex, object userState) {
            if ((this.GetCertModifyPrintDataSetOperationCompleted == null)) {
                this.GetCertModifyPrintDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertModifyPrintDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertModifyPrintDataSet", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpCode,
                        certificateTypeID,
                        printDataDepart,
                        createState,
                        beginTime,
                        endTime,
                        pageSize,
                        pageIndex}, this.GetCertModifyPrintDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertModifyPrintDataSetOperationCompleted(object arg) {
            if ((this.GetCertModifyPrintDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertModifyPrintDataSetCompleted(this, new GetCertModifyPrintDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertPrintNumberProvinceTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertPrintNumberProvinceTotal(string operateUserID, string provinceNum) {
            object[] results = this.Invoke("CertPrintNumberProvinceTotal", new object[] {
                        operateUserID,
                        provinceNum});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertPrintNumberProvinceTotalAsync(string operateUserID, string provinceNum, object userState) {
            if ((this.CertPrintNumberProvinceTotalOperationCompleted == null)) {
                this.CertPrintNumberProvinceTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertPrintNumberProvinceTotalOperationCompleted);
            }
            this.InvokeAsync("CertPrintNumberProvinceTotal", new object[] {
                        operateUserID,
                        provinceNum}, this.CertPrintNumberProvinceTotalOperationCompleted, userState);
        }
        
        private void OnCertPrintNumberProvinceTotalOperationCompleted(object arg) {
            if ((this.CertPrintNumberProvinceTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertPrintNumberProvinceTotalCompleted(this, new CertPrintNumberProvinceTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertPrintProvinceTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertPrintProvinceTotal(string operateUserID, string oprateManageDepart, System.DateTime beginData, System.DateTime endData) {
            object[] results = this.Invoke("CertPrintProvinceTotal", new object[] {
                        operateUserID,
                        oprateManageDepart,
                        beginData,
                        endData});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertPrintProvinceTotalAsync(string operateUserID, string oprateManageDepart, System.DateTime beginData, System.DateTime endData, object userState) {
            if ((this.CertPrintProvinceTotalOperationCompleted == null)) {
                this.CertPrintProvinceTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertPrintProvinceTotalOperationCompleted);
            }
            this.InvokeAsync("CertPrintProvinceTotal", new object[] {
                        operateUserID,
                        oprateManageDepart,
                        beginData,
                        endData}, this.CertPrintProvinceTotalOperationCompleted, userState);
        }
        
        private void OnCertPrintProvinceTotalOperationCompleted(object arg) {
            if ((this.CertPrintProvinceTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertPrintProvinceTotalCompleted(this, new CertPrintProvinceTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertProvideTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertProvideTotal(string operateUserID, string oprteManageDepart, System.DateTime beginData, System.DateTime endData) {
            object[] results = this.Invoke("CertProvideTotal", new object[] {
                        operateUserID,
                        oprteManageDepart,
                        beginData,
                        endData});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertProvideTotalAsync(string operateUserID, string oprteManageDepart, System.DateTime beginData, System.DateTime endData, object userState) {
            if ((this.CertProvideTotalOperationCompleted == null)) {
                this.CertProvideTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvideTotalOperationCompleted);
            }
            this.InvokeAsync("CertProvideTotal", new object[] {
                        operateUserID,
                        oprteManageDepart,
                        beginData,
                        endData}, this.CertProvideTotalOperationCompleted, userState);
        }
        
        private void OnCertProvideTotalOperationCompleted(object arg) {
            if ((this.CertProvideTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertProvideTotalCompleted(this, new CertProvideTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertProvinceAptitudeTotal", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertProvinceAptitudeTotal(string operateUserID, string oprteManageDepart) {
            object[] results = this.Invoke("CertProvinceAptitudeTotal", new object[] {
                        operateUserID,
                        oprteManageDepart});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertProvinceAptitudeTotalAsync(string operateUserID, string oprteManageDepart, object userState) {
            if ((this.CertProvinceAptitudeTotalOperationCompleted == null)) {
                this.CertProvinceAptitudeTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvinceAptitudeTotalOperationCompleted);
            }
            this.InvokeAsync("CertProvinceAptitudeTotal", new object[] {
                        operateUserID,
                        oprteManageDepart}, this.CertProvinceAptitudeTotalOperationCompleted, userState);
        }
        
        private void OnCertProvinceAptitudeTotalOperationCompleted(object arg) {
            if ((this.CertProvinceAptitudeTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertProvinceAptitudeTotalCompleted(this, new CertProvinceAptitudeTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CertProvinceAptitudeTotal2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet CertProvinceAptitudeTotal2(string operateUserID, string oprteManageDepart, string aptitudeTypeName) {
            object[] results = this.Invoke("CertProvinceAptitudeTotal2", new object[] {
                        operateUserID,
                        oprteManageDepart,
                        aptitudeTypeName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void CertProvinceAptitudeTotal2Async(string operateUserID, string oprteManageDepart, string aptitudeTypeName, object userState) {
            if ((this.CertProvinceAptitudeTotal2OperationCompleted == null)) {
                this.CertProvinceAptitudeTotal2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCertProvinceAptitudeTotal2OperationCompleted);
            }
            this.InvokeAsync("CertProvinceAptitudeTotal2", new object[] {
                        operateUserID,
                        oprteManageDepart,
                        aptitudeTypeName}, this.CertProvinceAptitudeTotal2OperationCompleted, userState);
        }
        
        private void OnCertProvinceAptitudeTotal2OperationCompleted(object arg) {
            if ((this.CertProvinceAptitudeTotal2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CertProvinceAptitudeTotal2Completed(this, new CertProvinceAptitudeTotal2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCertTradeTypeBoundDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCertTradeTypeBoundDetailsDataSet(string operateUserID, string operateManageDepart, string corpName, string certificateTypeID, int certCount, int pageIndex, int pageSize, out int recordCount) {
            object[] results = this.Invoke("GetCertTradeTypeBoundDetailsDataSet", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpName,
                        certificateTypeID,
                        certCount,
                        pageIndex,
                        pageSize});
            recordCount = ((int)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCertTradeTypeBoundDetailsDataSetAsync(string operateUserID, string operateManageDepart, string corpName, string certificateTypeID, int certCount, int pageIndex, int pageSize, object userState) {
            if ((this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted == null)) {
                this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertTradeTypeBoundDetailsDataSetOperationCompleted);
            }
            this.InvokeAsync("GetCertTradeTypeBoundDetailsDataSet", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpName,
                        certificateTypeID,
                        certCount,
                        pageIndex,
                        pageSize}, this.GetCertTradeTypeBoundDetailsDataSetOperationCompleted, userState);
        }
        
        private void OnGetCertTradeTypeBoundDetailsDataSetOperationCompleted(object arg) {
            if ((this.GetCertTradeTypeBoundDetailsDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCertTradeTypeBoundDetailsDataSetCompleted(this, new GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCorpAndCertFormManageDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCorpAndCertFormManageDetails(string userID, string corpCode) {
            object[] results = this.Invoke("GetCorpAndCertFormManageDetails", new object[] {
                        userID,
                        corpCode});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpAndCertFormManageDetailsAsync(string userID, string corpCode, object userState) {
            if ((this.GetCorpAndCertFormManageDetailsOperationCompleted == null)) {
                this.GetCorpAndCertFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpAndCertFormManageDetailsOperationCompleted);
            }
            this.InvokeAsync("GetCorpAndCertFormManageDetails", new object[] {
                        userID,
                        corpCode}, this.GetCorpAndCertFormManageDetailsOperationCompleted, userState);
        }
        
        private void OnGetCorpAndCertFormManageDetailsOperationCompleted(object arg) {
            if ((this.GetCorpAndCertFormManageDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpAndCertFormManageDetailsCompleted(this, new GetCorpAndCertFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("UserLoginUnit")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCorpCertInfoDataSetNew", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCorpCertInfoDataSetNew(string operateUserID, string operateManageDepart, string corpCode, string certificateTypeID, string printDataDepart, int createState, System.DateTime beginTime, System.DateTime endTime, int pageSize, int pageIndex, out int recordCount) {
            object[] results = this.Invoke("GetCorpCertInfoDataSetNew", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpCode,
                        certificateTypeID,
                        printDataDepart,
                        createState,
                        beginTime,
                        endTime,
                        pageSize,
                        pageIndex});
            recordCount = ((int)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCorpCertInfoDataSetNewAsync(string operateUserID, string operateManageDepart, string corpCode, string certificateTypeID, string printDataDepart, int createState, System.DateTime beginTime, System.DateTime endTime, int pageSize, int pageIndex, object userState) {
            if ((this.GetCorpCertInfoDataSetNewOperationCompleted == null)) {
                this.GetCorpCertInfoDataSetNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpCertInfoDataSetNewOperationCompleted);
            }
            this.InvokeAsync("GetCorpCertInfoDataSetNew", new object[] {
                        operateUserID,
                        operateManageDepart,
                        corpCode,
                        certificateTypeID,
                        printDataDepart,
                        createState,
                        beginTime,
                        endTime,
                        pageSize,
                        pageIndex}, this.GetCorpCertInfoDataSetNewOperationCompleted, userState);
        }
        
        private void OnGetCorpCertInfoDataSetNewOperationCompleted(object arg) {
            if ((this.GetCorpCertInfoDataSetNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCorpCertInfoDataSetNewCompleted(this, new GetCorpCertInfoDataSetNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BackupDatabaseCompletedEventHandler(object sender, BackupDatabaseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BlankOutCertPrintInfoCompletedEventHandler(object sender, BlankOutCertPrintInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BlankOutCertPrintInfoNewCompletedEventHandler(object sender, BlankOutCertPrintInfoNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void BlankOutCertPrintNumberCompletedEventHandler(object sender, BlankOutCertPrintNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CanceIssueCertificateInfoCompletedEventHandler(object sender, CanceIssueCertificateInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CancelLogoutCertificateInfoCompletedEventHandler(object sender, CancelLogoutCertificateInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ChangeYthCertReturnCertStatusCompletedEventHandler(object sender, ChangeYthCertReturnCertStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CheckPrintStateCompletedEventHandler(object sender, CheckPrintStateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CreateShejiCertInfoByYTHCompletedEventHandler(object sender, CreateShejiCertInfoByYTHCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CreateShiGongOldCertNumberCompletedEventHandler(object sender, CreateShiGongOldCertNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteCertAddtionCompletedEventHandler(object sender, DeleteCertAddtionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteCertInfoCompletedEventHandler(object sender, DeleteCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteCertInfoNewCompletedEventHandler(object sender, DeleteCertInfoNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteCertTypeCompletedEventHandler(object sender, DeleteCertTypeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteCertificateInfoFieldCompletedEventHandler(object sender, DeleteCertificateInfoFieldCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteCorpBasicInfoFieldCompletedEventHandler(object sender, DeleteCorpBasicInfoFieldCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteExtendCertUsefulLifeCompletedEventHandler(object sender, DeleteExtendCertUsefulLifeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteManageDepartCompletedEventHandler(object sender, DeleteManageDepartCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteManageDeptTypeCompletedEventHandler(object sender, DeleteManageDeptTypeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteMessageInfoCompletedEventHandler(object sender, DeleteMessageInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteModifyCorpBasicInfoCompletedEventHandler(object sender, DeleteModifyCorpBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeletePrintNumberApplyCompletedEventHandler(object sender, DeletePrintNumberApplyCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteSystemLexicalDicCompletedEventHandler(object sender, DeleteSystemLexicalDicCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteTempCertInfoCompletedEventHandler(object sender, DeleteTempCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteTempCertInfoNewCompletedEventHandler(object sender, DeleteTempCertInfoNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteUserInfoCompletedEventHandler(object sender, DeleteUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteZHPrintNumberCompletedEventHandler(object sender, DeleteZHPrintNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DeleteZongHouCorpBasicInfoCompletedEventHandler(object sender, DeleteZongHouCorpBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void DispensePrintNumberCompletedEventHandler(object sender, DispensePrintNumberCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExchangeCertBasicInfoCompletedEventHandler(object sender, ExchangeCertBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExchangeCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExchangeCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool flag {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string info {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExchangeCertBasicInfoNewCompletedEventHandler(object sender, ExchangeCertBasicInfoNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExchangeCertBasicInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExchangeCertBasicInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool flag {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string info {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExchangeCertBasicInfo_QmsdCompletedEventHandler(object sender, ExchangeCertBasicInfo_QmsdCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExchangeCertBasicInfo_QmsdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExchangeCertBasicInfo_QmsdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool flag {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string info {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExchangeCertBasicInfo_QmsdNewCompletedEventHandler(object sender, ExchangeCertBasicInfo_QmsdNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExchangeCertBasicInfo_QmsdNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExchangeCertBasicInfo_QmsdNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public bool flag {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string info {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExecSQLCompletedEventHandler(object sender, ExecSQLCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExportCertPrintNumberApplyDataSetCompletedEventHandler(object sender, ExportCertPrintNumberApplyDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExportZHCertInfoCompletedEventHandler(object sender, ExportZHCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExportZHJiaJiCertModifyInfoCompletedEventHandler(object sender, ExportZHJiaJiCertModifyInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExportZHYiJiCertInfoCompletedEventHandler(object sender, ExportZHYiJiCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExportZongHouCorpDataSetCompletedEventHandler(object sender, ExportZongHouCorpDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ExtendCertUsefulLifeCompletedEventHandler(object sender, ExtendCertUsefulLifeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAddCertBasicInfoDataSet2CompletedEventHandler(object sender, GetAddCertBasicInfoDataSet2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAddCertBasicInfoDataSetCompletedEventHandler(object sender, GetAddCertBasicInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAddCertBasicInfoDataSetNew2CompletedEventHandler(object sender, GetAddCertBasicInfoDataSetNew2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAddCertDictionaryDataSetCompletedEventHandler(object sender, GetAddCertDictionaryDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAddCertDictionaryDataSetNewCompletedEventHandler(object sender, GetAddCertDictionaryDataSetNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAddtionDetailDataSetCompletedEventHandler(object sender, GetAddtionDetailDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetAdminAreaNumByCityNumCompletedEventHandler(object sender, GetAdminAreaNumByCityNumCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetBackCertAndCorpPrintDetailsDataSetCompletedEventHandler(object sender, GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetBlankOutCertPrintNumberDataSet2CompletedEventHandler(object sender, GetBlankOutCertPrintNumberDataSet2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetBlankOutCertPrintNumberDataSetCompletedEventHandler(object sender, GetBlankOutCertPrintNumberDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertAddtionDataSetCompletedEventHandler(object sender, GetCertAddtionDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertAndCorpPrintDetailsDataSetCompletedEventHandler(object sender, GetCertAndCorpPrintDetailsDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertAndCorpPrintDetailsDataSetNewCompletedEventHandler(object sender, GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertBasicInfoCountCompletedEventHandler(object sender, GetCertBasicInfoCountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertBasicInfoDataSetCompletedEventHandler(object sender, GetCertBasicInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertBasicInfoDataSetNewCompletedEventHandler(object sender, GetCertBasicInfoDataSetNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertCopyPrintDataSetCompletedEventHandler(object sender, GetCertCopyPrintDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCertCopyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCertCopyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int recordCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertCountTotalCompletedEventHandler(object sender, CertCountTotalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertCountTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertCountTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertCountTotalDetailsCompletedEventHandler(object sender, CertCountTotalDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertCountTotalDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertCountTotalDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertificateCopyPrintDetailsCompletedEventHandler(object sender, GetCertificateCopyPrintDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCertificateCopyPrintDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCertificateCopyPrintDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertificateInfoFieldDataSetCompletedEventHandler(object sender, GetCertificateInfoFieldDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertInfoCompletedEventHandler(object sender, GetCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertLogInfoDataSetCompletedEventHandler(object sender, GetCertLogInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertModifyDataSetCompletedEventHandler(object sender, GetCertModifyDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertModifyPrintDataSetCompletedEventHandler(object sender, GetCertModifyPrintDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCertModifyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCertModifyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int recordCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrimaryKeyValueCompletedEventHandler(object sender, GetCertPrimaryKeyValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintDataSetCompletedEventHandler(object sender, GetCertPrintDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintDictInfoDataSetCompletedEventHandler(object sender, GetCertPrintDictInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintNumberApplyDataSetCompletedEventHandler(object sender, GetCertPrintNumberApplyDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintNumberAuditingDataSetCompletedEventHandler(object sender, GetCertPrintNumberAuditingDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintNumberMinValue2CompletedEventHandler(object sender, GetCertPrintNumberMinValue2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintNumberMinValueCompletedEventHandler(object sender, GetCertPrintNumberMinValueCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertPrintNumberMinValueListCompletedEventHandler(object sender, GetCertPrintNumberMinValueListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertPrintNumberProvinceTotalCompletedEventHandler(object sender, CertPrintNumberProvinceTotalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertPrintNumberProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertPrintNumberProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertPrintProvinceTotalCompletedEventHandler(object sender, CertPrintProvinceTotalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertPrintProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertPrintProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertProvideTotalCompletedEventHandler(object sender, CertProvideTotalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertProvideTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertProvideTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertProvinceAptitudeTotalCompletedEventHandler(object sender, CertProvinceAptitudeTotalCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertProvinceAptitudeTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertProvinceAptitudeTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void CertProvinceAptitudeTotal2CompletedEventHandler(object sender, CertProvinceAptitudeTotal2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CertProvinceAptitudeTotal2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CertProvinceAptitudeTotal2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler(object sender, GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int recordCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCertTypeDataSetCompletedEventHandler(object sender, GetCertTypeDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCorpAndCertFormManageDetailsCompletedEventHandler(object sender, GetCorpAndCertFormManageDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCorpAndCertFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCorpAndCertFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler(object sender, GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCorpBasicInfoFieldDataSetCompletedEventHandler(object sender, GetCorpBasicInfoFieldDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetCorpCertInfoDataSetNewCompletedEventHandler(object sender, GetCorpCertInfoDataSetNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCorpCertInfoDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCorpCertInfoDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public int recordCount {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetDaySetupManageDataSetCompletedEventHandler(object sender, GetDaySetupManageDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetDispensePrintNumberDataSetCompletedEventHandler(object sender, GetDispensePrintNumberDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetLogDicDataSetCompletedEventHandler(object sender, GetLogDicDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetLogInfoDataSetCompletedEventHandler(object sender, GetLogInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageCertTypePowerInfoByUserIDCompletedEventHandler(object sender, GetManageCertTypePowerInfoByUserIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageCertTypePowerInfoCompletedEventHandler(object sender, GetManageCertTypePowerInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageDepartDataSet2CompletedEventHandler(object sender, GetManageDepartDataSet2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageDepartDataSetCompletedEventHandler(object sender, GetManageDepartDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageDepartInfoCompletedEventHandler(object sender, GetManageDepartInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageDepartListCompletedEventHandler(object sender, GetManageDepartListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageDeptTypeDataSetCompletedEventHandler(object sender, GetManageDeptTypeDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageUserInfoCompletedEventHandler(object sender, GetManageUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetManageUserInfoDataSetCompletedEventHandler(object sender, GetManageUserInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetMessageDataSetCompletedEventHandler(object sender, GetMessageDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetOldSGCertBasicInfoDataSetCompletedEventHandler(object sender, GetOldSGCertBasicInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetPrintNumberListCompletedEventHandler(object sender, GetPrintNumberListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetPronvinceApCompletedEventHandler(object sender, GetPronvinceApCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetReportAndFormManageDetailsCompletedEventHandler(object sender, GetReportAndFormManageDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetReportAndFormManageDetailsVerCompletedEventHandler(object sender, GetReportAndFormManageDetailsVerCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetSelectUserInfoDataSetCompletedEventHandler(object sender, GetSelectUserInfoDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetSingleCorpBasicInfoCompletedEventHandler(object sender, GetSingleCorpBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetSingleMessageAffixDetailsCompletedEventHandler(object sender, GetSingleMessageAffixDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetSingleMessageDetailsCompletedEventHandler(object sender, GetSingleMessageDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetSystemLexicalDicDataSetCompletedEventHandler(object sender, GetSystemLexicalDicDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetUnReadMessageCountCompletedEventHandler(object sender, GetUnReadMessageCountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetUserInfoByManageDepartCompletedEventHandler(object sender, GetUserInfoByManageDepartCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetUserPowerInfoCompletedEventHandler(object sender, GetUserPowerInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetUserPrintlevelCompletedEventHandler(object sender, GetUserPrintlevelCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetZHCertPrintNumberDataSetCompletedEventHandler(object sender, GetZHCertPrintNumberDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void GetZongHouCorpDataSetCompletedEventHandler(object sender, GetZongHouCorpDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ImportZongHouCorpBasicInfoCompletedEventHandler(object sender, ImportZongHouCorpBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void InsertCertAddtionCompletedEventHandler(object sender, InsertCertAddtionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void InsteadCertPrintInfoCompletedEventHandler(object sender, InsteadCertPrintInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void IssueCertificateInfoCompletedEventHandler(object sender, IssueCertificateInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void LogoutCertificateInfoCompletedEventHandler(object sender, LogoutCertificateInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void LogoutCertificateInfo_BJXFCompletedEventHandler(object sender, LogoutCertificateInfo_BJXFCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void LoseCertPrintInfoCompletedEventHandler(object sender, LoseCertPrintInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void LoseCertPrintInfoNewCompletedEventHandler(object sender, LoseCertPrintInfoNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ModifyCertBasicInfo_NewCompletedEventHandler(object sender, ModifyCertBasicInfo_NewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ModifyCorpAndCertBasicInfoCompletedEventHandler(object sender, ModifyCorpAndCertBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ModifyCorpAndCertBasicInfoNewCompletedEventHandler(object sender, ModifyCorpAndCertBasicInfoNewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ModifyCorpAndCertBasicInfo_NewCompletedEventHandler(object sender, ModifyCorpAndCertBasicInfo_NewCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    public delegate void ModifyCorpBasicInfoCompletedEventHandler(object sender, ModifyCorpBasicInfoCompletedEventArgs e);
}

#pragma warning restore 1591
