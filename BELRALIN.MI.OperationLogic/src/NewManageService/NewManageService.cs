namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NewManageServiceSoap", Namespace="http://www.belralin.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ValidityUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPrintlevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageDeptTypeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateManageDeptTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteManageDeptTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageDepartDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageDepartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageDepartInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateManageDepartOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteManageDepartOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageDepartDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoByManageDepartOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageCertTypePowerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageCertTypePowerInfoByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveManageCertTypePowerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPowerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveUserPowerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectUserInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertTypeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCertTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpBasicInfoFieldDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCorpBasicInfoFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCorpBasicInfoFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCorpBasicInfoFieldIsEditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateInfoFieldDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertificateInfoFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCertificateInfoFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpBasicAndCertificateFieldDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReportAndFormManageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportAndFormManageDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintDictInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertCopyPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertModifyPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCertCopyCountFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertAndCorpPrintDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpAndCertFormManageDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintNumberApplyDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintNumberAuditingDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintNumberMinValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintNumberMinValueListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintNumberMinValue2OperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCertPrintNumberIsValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportCertPrintNumberApplyDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendPrintNumberApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrintNumberApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrintNumberApplyAuditingStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrintNumberApplyAuditingStatus1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertCopyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertModifyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCertModifyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BlankOutCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsteadCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoseCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageUserInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlankOutCertPrintNumberDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZHCertPrintNumberDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendZHPrintNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZHPrintNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBlankOutCertPrintNumberDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback BlankOutCertPrintNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispensePrintNumberDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrintNumberListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DispensePrintNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertLogInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnReadMessageCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageReadStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMessageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleMessageDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleMessageAffixDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemLexicalDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSystemLexicalDicOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSystemLexicalDicOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddCertDictionaryDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddCertBasicInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCorpValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequisitionCertCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCorpAndCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrimaryKeyValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpAndCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTempCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddCertBasicInfoDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertTradeTypeBoundDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertTradeTypeBoundDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelLogoutCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CanceIssueCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertBasicInfoCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeCertBasicInfo_QmsdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertModifyDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendCertUsefulLifeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyExtendCertUsefulLifeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExtendCertUsefulLifeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteModifyCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertCountTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertCountTotalDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertProvideTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertProvinceAptitudeTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertPrintNumberProvinceTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertPrintProvinceTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZongHouCorpDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZongHouCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportZongHouCorpDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportZongHouCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZongHouCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSingleExecSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDaySetupManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDaySetupManageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateShiGongOldCertNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCertInfoForProvinceNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadAllCorpCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPronvinceApOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackupDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBackupDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBackupFileContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCorpCertIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SLBUpdateCorpCertDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyFullCorpCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpCertInfoDataSetNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpBasicInfo_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCertBasicInfo_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertBasicInfoDataSetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public NewManageService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_NewManageService_NewManageService;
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
        
        public event ValidityUserCompletedEventHandler ValidityUserCompleted;
        
        public event ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted;
        
        public event GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted;
        
        public event GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted;
        
        public event UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted;
        
        public event DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted;
        
        public event GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted;
        
        public event GetManageDepartListCompletedEventHandler GetManageDepartListCompleted;
        
        public event GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted;
        
        public event UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted;
        
        public event DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted;
        
        public event GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed;
        
        public event GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted;
        
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted;
        
        public event DeleteUserInfoCompletedEventHandler DeleteUserInfoCompleted;
    }
}
