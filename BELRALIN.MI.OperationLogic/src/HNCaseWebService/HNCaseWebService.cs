namespace BELRALIN.MI.OperationLogic.HNCaseWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    #pragma warning disable 1591

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HNCaseWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class HNCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetOutHNUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutHNUserDynamicRegulationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteOutHNUserDynamicRegulationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadOutHNRagulationDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNRenewCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CensorOutHNRenewCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNRenewCheckUserDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback ReadOutHNRenewCorpCertCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNRenewRegPeopleDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback ReadOutHNRenewCorpInfoDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNIntoCityRegInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CensorOutHNIntoCityRegInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetOuyHNCaseCorpManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorHNCorpBasicAlterDataOperationCompleted;

        private System.Threading.SendOrPostCallback CorpAlterGoBackOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCorpBasicInfoManageDataSet_AlterOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNPrjImageInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadUserIDCardOperationCompleted;

        private System.Threading.SendOrPostCallback SaveUserIDCardInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateXczyPeopleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteXczyPeopleOperationCompleted;

        private System.Threading.SendOrPostCallback DownOutHNCorpUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpUserInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback DownCorpUserInfoAddDataOperationCompleted;

        private System.Threading.SendOrPostCallback DownCorpUserInfoAlterDataOperationCompleted;

        private System.Threading.SendOrPostCallback DownCorpPrjInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNCorpCaseInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNCorpFirstPassInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteOutHNPrjInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteOutHNUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHNTechUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNUserAlterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutHNRenewRecordInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutHNInCityRecordInfoOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowEIUploadRenewDataOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowEIUploadIntoCityDataOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowEIPrintRenewDataOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowEIPrintInCityDataOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutHNTechUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteCenterCaseUserOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNRegUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutHNRegUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback IsHNCorpBasicInfoCensorPassOperationCompleted;

        private System.Threading.SendOrPostCallback IsUploadHNCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback IsUploadOutHNCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNCorpCaseStatusOperationCompleted;

        private System.Threading.SendOrPostCallback SendOutHNCorpOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowOutHNCorpModifyDataOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowEIPrintBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistCorpPunishInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowUploadHNCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback IsAllowUploadOutHNCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveHNCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNCorpBasicAlterInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UploadCaseCorpBasicAndUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseCorpBasicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback HNUserLeaveOperationCompleted;

        private System.Threading.SendOrPostCallback UserLeaveGoBackOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNUserLeaveInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback CityReportHNUserLeaveDataOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNUserLeaveDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNUserLeaveDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNUserLeaveData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCorpUserRelation_CenterOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteHNCorpAlterInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteHNUserInfoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteHNUserAlterInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckHNUserRepeatOperationCompleted;

        private System.Threading.SendOrPostCallback DownCorpCaseUserInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback DownCorpCaseInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback HelpCheckOutHNCorpBasicInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorOutHNCorpBasicInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetHN_OutCaseCertPrintDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GenerateOutHNCaseCertOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOutHNPrintStatusOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOutHNPrintCertInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CancelOutHNCaseCertInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNCertPrintDetailsDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback CalcHNNotDeclareCorpInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNNotDeclareCorpManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNNotDeclareRegUserManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNCheckUserDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback SaveOutHNCheckPersonResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNCorpDynamicRegulationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckOutHNCorpDynamicRepeatOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOutHNCorpDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOutHNCorpDynamicRegulationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNUserDynamicRegulationInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CheckOutHNUserDynamicRepeatOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCorpCaseDayDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHNCorpCaseDayDetail2OperationCompleted;

        private System.Threading.SendOrPostCallback DeleteHNCreditDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseCorpManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCorpGoodCreditInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCorpBadCreditInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNUserGoodCreditInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNUserBadCreditInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNCorpBasicInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNCorpBasicInfoData2OperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNCorpBasicAlterData2OperationCompleted;

        private System.Threading.SendOrPostCallback CityReportHNCorpBasicInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CityReportHNCorpBasicAlterInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorHNTechUserInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNUserAlterInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNUserInfoData2OperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNUserAlterData2OperationCompleted;

        private System.Threading.SendOrPostCallback CityReportHNTechUserInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNCensorPrjInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNCensorPrjInfoData2OperationCompleted;

        private System.Threading.SendOrPostCallback CensorHNCreditInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CityReportHNCreditInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback CityReportHNCensorPrjInfoDataOperationCompleted;

        private System.Threading.SendOrPostCallback PrjGoBackOperationCompleted;

        private System.Threading.SendOrPostCallback UserGoBackOperationCompleted;

        private System.Threading.SendOrPostCallback CorpGoBackOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCorpDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadHNCreditDicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCorpInfoDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCorpInfoDetails_AlterOperationCompleted;

        private System.Threading.SendOrPostCallback GetOutHNRegPeopleDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateOutHNUserIsMarkOperationCompleted;

        private System.Threading.SendOrPostCallback ReadOutHNCorpInfoDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadOutHNCorpCertCodeOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCreditDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCaseCorpInfoDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNUserDicInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNUserInfoDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNUserInfoDetails_NewOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNUserAlterInfoDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNUserImageInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCorpImageInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadHNCorpImageInfo_AlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserRepeatOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseDictionaryDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseCorpBasicInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCorpBasicInfoManageDataSet_TempOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseUserInfoBasicInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNTechUserInfoBasicInfoManageDataSet_TempOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNUserInfoBasicInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseCorpUserInfoBasicDetailsDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseCorpUserProjectDetailsDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseCorpUserWorkAchDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseProjectBasicInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseProjectUserDetailsDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseBargainPrjInfoManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseBargainUserDetailsDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCensorPrjInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNCorpGoodCreditInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNCorpBadCreditInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNUserGoodCreditInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveHNUserBadCreditInfoOperationCompleted;

        private System.Threading.SendOrPostCallback SaveBargainPrjInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GettbOpTypeDicDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback ReadBargainPrjInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadCensorPrjInfo001OperationCompleted;

        private System.Threading.SendOrPostCallback ReadCensorPrjInfo002OperationCompleted;

        private System.Threading.SendOrPostCallback ReadCensorPrjInfo003OperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCasetbBargainPrjInfoCheckManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseBargainUserDetailsDataSet2OperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseBargainPrjInfoCheckDetailsDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateBargainPrjInfoCheckOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteBargainPrjInfoCheckOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseWyjzPeopleManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateWyjzPeopleOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteWyjzPeopleOperationCompleted;

        private System.Threading.SendOrPostCallback GetHNCaseXczyPeopleManageDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback SaveBargainEconPeopleInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHNCreditInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public HNCaseWebService() {
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_HNCaseWebService1_HNCaseWebService;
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
        public event GetOutHNUserInfoCompletedEventHandler GetOutHNUserInfoCompleted;
        
        /// <remarks/>
        public event UpdateOutHNUserDynamicRegulationInfoCompletedEventHandler UpdateOutHNUserDynamicRegulationInfoCompleted;
    }

}

#pragma warning restore 1591
