#pragma warning disable 1591

namespace KCSJ.NewManageService {
    /// <remarks/>
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted;
        
        /// <remarks/>
        public event DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted;
        
        /// <remarks/>
        public event GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted;
        
        /// <remarks/>
        public event GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed;
        
        /// <remarks/>
        public event GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted;
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        /// <remarks/>
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteUserInfoCompletedEventHandler DeleteUserInfoCompleted;
        
        /// <remarks/>
        public event GetManageCertTypePowerInfoCompletedEventHandler GetManageCertTypePowerInfoCompleted;
        
        /// <remarks/>
        public event GetManageCertTypePowerInfoByUserIDCompletedEventHandler GetManageCertTypePowerInfoByUserIDCompleted;
        
        /// <remarks/>
        public event SaveManageCertTypePowerInfoCompletedEventHandler SaveManageCertTypePowerInfoCompleted;
        
        /// <remarks/>
        public event GetManageUserInfoCompletedEventHandler GetManageUserInfoCompleted;
        
        /// <remarks/>
        public event GetUserPowerInfoCompletedEventHandler GetUserPowerInfoCompleted;
        
        /// <remarks/>
        public event SaveUserPowerInfoCompletedEventHandler SaveUserPowerInfoCompleted;
        
        /// <remarks/>
        public event GetSelectUserInfoDataSetCompletedEventHandler GetSelectUserInfoDataSetCompleted;
        
        /// <remarks/>
        public event GetCertTypeDataSetCompletedEventHandler GetCertTypeDataSetCompleted;
        
        /// <remarks/>
        public event UpdateCertTypeCompletedEventHandler UpdateCertTypeCompleted;
        
        /// <remarks/>
        public event DeleteCertTypeCompletedEventHandler DeleteCertTypeCompleted;
        
        /// <remarks/>
        public event GetCorpBasicInfoFieldDataSetCompletedEventHandler GetCorpBasicInfoFieldDataSetCompleted;
        
        /// <remarks/>
        public event UpdateCorpBasicInfoFieldCompletedEventHandler UpdateCorpBasicInfoFieldCompleted;
        
        /// <remarks/>
        public event DeleteCorpBasicInfoFieldCompletedEventHandler DeleteCorpBasicInfoFieldCompleted;
        
        /// <remarks/>
        public event TestCorpBasicInfoFieldIsEditCompletedEventHandler TestCorpBasicInfoFieldIsEditCompleted;
        
        /// <remarks/>
        public event GetCertificateInfoFieldDataSetCompletedEventHandler GetCertificateInfoFieldDataSetCompleted;
        
        /// <remarks/>
        public event UpdateCertificateInfoFieldCompletedEventHandler UpdateCertificateInfoFieldCompleted;
        
        /// <remarks/>
        public event DeleteCertificateInfoFieldCompletedEventHandler DeleteCertificateInfoFieldCompleted;
        
        /// <remarks/>
        public event GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler GetCorpBasicAndCertificateFieldDataSetCompleted;
        
        /// <remarks/>
        public event UpdateReportAndFormManageCompletedEventHandler UpdateReportAndFormManageCompleted;
        
        /// <remarks/>
        public event GetReportAndFormManageDetailsCompletedEventHandler GetReportAndFormManageDetailsCompleted;
        
        /// <remarks/>
        public event GetReportAndFormManageDetailsVerCompletedEventHandler GetReportAndFormManageDetailsVerCompleted;
        
        /// <remarks/>
        public event GetCertPrintDictInfoDataSetCompletedEventHandler GetCertPrintDictInfoDataSetCompleted;
        
        /// <remarks/>
        public event GetCertPrintDataSetCompletedEventHandler GetCertPrintDataSetCompleted;
        
        /// <remarks/>
        public event GetCertCopyPrintDataSetCompletedEventHandler GetCertCopyPrintDataSetCompleted;
        
        /// <remarks/>
        public event GetCertModifyPrintDataSetCompletedEventHandler GetCertModifyPrintDataSetCompleted;
        
        /// <remarks/>
        public event AddCertCopyCountFormCompletedEventHandler AddCertCopyCountFormCompleted;
        
        /// <remarks/>
        public event GetCertificateCopyPrintDetailsCompletedEventHandler GetCertificateCopyPrintDetailsCompleted;
        
        /// <remarks/>
        public event GetCertAndCorpPrintDetailsDataSetCompletedEventHandler GetCertAndCorpPrintDetailsDataSetCompleted;
        
        /// <remarks/>
        public event GetCertAndCorpPrintDetailsDataSetNewCompletedEventHandler GetCertAndCorpPrintDetailsDataSetNewCompleted;
        
        /// <remarks/>
        public event GetBackCertAndCorpPrintDetailsDataSetCompletedEventHandler GetBackCertAndCorpPrintDetailsDataSetCompleted;
        
        /// <remarks/>
        public event GetCorpAndCertFormManageDetailsCompletedEventHandler GetCorpAndCertFormManageDetailsCompleted;
        
        /// <remarks/>
        public event GetCertPrintNumberApplyDataSetCompletedEventHandler GetCertPrintNumberApplyDataSetCompleted;
        
        /// <remarks/>
        public event GetCertPrintNumberAuditingDataSetCompletedEventHandler GetCertPrintNumberAuditingDataSetCompleted;
        
        /// <remarks/>
        public event GetCertPrintNumberMinValueCompletedEventHandler GetCertPrintNumberMinValueCompleted;
        
        /// <remarks/>
        public event GetCertPrintNumberMinValueListCompletedEventHandler GetCertPrintNumberMinValueListCompleted;
        
        /// <remarks/>
        public event GetCertPrintNumberMinValue2CompletedEventHandler GetCertPrintNumberMinValue2Completed;
        
        /// <remarks/>
        public event TestCertPrintNumberIsValidCompletedEventHandler TestCertPrintNumberIsValidCompleted;
        
        /// <remarks/>
        public event ExportCertPrintNumberApplyDataSetCompletedEventHandler ExportCertPrintNumberApplyDataSetCompleted;
        
        /// <remarks/>
        public event AppendPrintNumberApplyCompletedEventHandler AppendPrintNumberApplyCompleted;
        
        /// <remarks/>
        public event DeletePrintNumberApplyCompletedEventHandler DeletePrintNumberApplyCompleted;
        
        /// <remarks/>
        public event UpdatePrintNumberApplyAuditingStatusCompletedEventHandler UpdatePrintNumberApplyAuditingStatusCompleted;
        
        /// <remarks/>
        public event UpdatePrintNumberApplyAuditingStatus1CompletedEventHandler UpdatePrintNumberApplyAuditingStatus1Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateZHYiJiCertInfoForUpload", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateZHYiJiCertInfoForUpload(string strUserName, string strPwd, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, out string strErrMsg) {
            object[] results = this.Invoke("UpdateZHYiJiCertInfoForUpload", new object[] {
                        strUserName,
                        strPwd,
                        buf});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateZHYiJiCertInfoForUploadAsync(string strUserName, string strPwd, byte[] buf) {
            this.UpdateZHYiJiCertInfoForUploadAsync(strUserName, strPwd, buf, null);
        }
        
        /// <remarks/>
        public void UpdateZHYiJiCertInfoForUploadAsync(string strUserName, string strPwd, byte[] buf, object userState) {
            if ((this.UpdateZHYiJiCertInfoForUploadOperationCompleted == null)) {
                this.UpdateZHYiJiCertInfoForUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZHYiJiCertInfoForUploadOperationCompleted);
            }
            this.InvokeAsync("UpdateZHYiJiCertInfoForUpload", new object[] {
                        strUserName,
                        strPwd,
                        buf}, this.UpdateZHYiJiCertInfoForUploadOperationCompleted, userState);
        }
        
        private void OnUpdateZHYiJiCertInfoForUploadOperationCompleted(object arg) {
            if ((this.UpdateZHYiJiCertInfoForUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZHYiJiCertInfoForUploadCompleted(this, new UpdateZHYiJiCertInfoForUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateZHJiaJiCertInfoForUpload", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateZHJiaJiCertInfoForUpload(string strUserName, string strPwd, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, out System.Data.DataSet outds, out string strErrMsg) {
            object[] results = this.Invoke("UpdateZHJiaJiCertInfoForUpload", new object[] {
                        strUserName,
                        strPwd,
                        buf});
            outds = ((System.Data.DataSet)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateZHJiaJiCertInfoForUploadAsync(string strUserName, string strPwd, byte[] buf) {
            this.UpdateZHJiaJiCertInfoForUploadAsync(strUserName, strPwd, buf, null);
        }
        
        /// <remarks/>
        public void UpdateZHJiaJiCertInfoForUploadAsync(string strUserName, string strPwd, byte[] buf, object userState) {
            if ((this.UpdateZHJiaJiCertInfoForUploadOperationCompleted == null)) {
                this.UpdateZHJiaJiCertInfoForUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateZHJiaJiCertInfoForUploadOperationCompleted);
            }
            this.InvokeAsync("UpdateZHJiaJiCertInfoForUpload", new object[] {
                        strUserName,
                        strPwd,
                        buf}, this.UpdateZHJiaJiCertInfoForUploadOperationCompleted, userState);
        }
        
        private void OnUpdateZHJiaJiCertInfoForUploadOperationCompleted(object arg) {
            if ((this.UpdateZHJiaJiCertInfoForUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateZHJiaJiCertInfoForUploadCompleted(this, new UpdateZHJiaJiCertInfoForUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetOldSGCertBasicInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetOldSGCertBasicInfoDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, out string strErrMsg) {
            object[] results = this.Invoke("GetOldSGCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetOldSGCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum) {
            this.GetOldSGCertBasicInfoDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, strCertNum, null);
        }
        
        /// <remarks/>
        public void GetOldSGCertBasicInfoDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCertNum, object userState) {
            if ((this.GetOldSGCertBasicInfoDataSetOperationCompleted == null)) {
                this.GetOldSGCertBasicInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOldSGCertBasicInfoDataSetOperationCompleted);
            }
            this.InvokeAsync("GetOldSGCertBasicInfoDataSet", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCertNum}, this.GetOldSGCertBasicInfoDataSetOperationCompleted, userState);
        }
        
        private void OnGetOldSGCertBasicInfoDataSetOperationCompleted(object arg) {
            if ((this.GetOldSGCertBasicInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOldSGCertBasicInfoDataSetCompleted(this, new GetOldSGCertBasicInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCertValid", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TestCertValid(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpName, string strDMZ, string strCertID, out string strID, out string strDMZ2, out string strErrMsg) {
            object[] results = this.Invoke("TestCertValid", new object[] {
                        strUserID,
                        strLoginInfo,
                        strCertTypeNum,
                        strCorpName,
                        strDMZ,
                        strCertID});
            strID = ((string)(results[1]));
            strDMZ2 = ((string)(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TestCertValidAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpName, string strDMZ, string strCertID) {
            this.TestCertValidAsync(strUserID, strLoginInfo, strCertTypeNum, strCorpName, strDMZ, strCertID, null);
        }
    }
}

#pragma warning restore 1591
