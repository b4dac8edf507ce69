namespace KCSJ.QMIService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ManageServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthenticationHeader authenticationHeaderValueField;
        
        private System.Threading.SendOrPostCallback GetCensorShipPeopleTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBadInfoTotal_AllDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBadInfoTotal_CityDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBadInfoTotal_PrjDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorType_AllInfoTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorType_KanChaInfoTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorType_JianZhuInfoTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorType_ShiZhenInfoTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegionPubDocDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegionPubDocTypeDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateRegionPubDocInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRegionPubDocInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRegionPubDocAffixFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownLoadRegionPubDocAffixFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpRegionPubDocTypeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRegionPubDocTypeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjDocDicDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjDocDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePrjDocInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrjDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetbManageDepartInfoDiscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageDepartListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateManageDepartInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteManageDepartInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetbManageDepartInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeCensorSpecialtyDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCensorSpecialtyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCensorSpecialtyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GettbCorpSerialNumberManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GettbCorpSerialNumberIsVialdDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSerialNumberInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BlankSerialNumberInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BindCorpSerialNumberInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangCorpSerialNumberInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSingleExecSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginUserListDicDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserLoginInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserLoginInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSuperKeyInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSuperKeyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSuperKeyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjPrintDataSet004OperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPrintSetupDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadPrintSetupDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendMessageInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPrjDesignEconUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrjDesignEconUserRegResiterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJieNengPrjCensorIdeaDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJieNengCensorDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorProjectManageDiscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectCensorProjectManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBadCensorInfoDidscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPrjDesignEconUserInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorBadRelPersonInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjCorpNameInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectCensorBadInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBadCensorInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBadCensorInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadAptitudeDeadLineDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAptitudeDeadLineInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAptitudeDeadLineInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAptitudeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAptitudeExamStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmAptitudeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAptitudeInfoOperationCompleted;

        private System.Threading.SendOrPostCallback ReadAptitudeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadAptitudeShowDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadAptitudeDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAptitudeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadUserProjectDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCorpProjectDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback HelloOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidityUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadProjectAdvSearchDiscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorProjectManageDictionaryDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorProjectManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorProjectCenSorResultDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCensorProjectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCenSorShipBasicInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback HandOverCensorProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectCensorPutOnRecordManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProjectCensorPutOnRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProjectCensorPutOnRecord2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSingleProjectCensorPutOnRecordInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCenSorShipBasicInfoDiscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCenSorShipBasicInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCenSorShipBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCenSorShipBasicNikeNameInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectCenSorShipBasicInfoManageForCensorShipLicenseDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCenSorShipBasicInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorShipLicenseInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCensorShipLicenseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCensorShipLicenseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyCensorShipLicenseInfoOperationCompleted;

        private System.Threading.SendOrPostCallback LogOutCensorShipLicenseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQSpotCheckListManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendQSpotCheckInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatetbQSpotCheckInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteQSpotCheckInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjInfoDiscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjInfo001OperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCensorPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewPrjCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPrjCensorShowInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorSubPrjInfoDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadHouseDesignCensorSubPrjInfoDicDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback SaveCensorSubPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCensorSubPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadDesignEconUserInfoDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDesignEconUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDesignEconUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjDocInfoDetailDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCensorPrjDocInfoDetailInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCensorPrjDocInfoDetailInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjPrintDataSet001OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjPrintDataSet002OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjPrintDataSet003OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTechnologyCensor_NotifyPrjPrintDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSelectCorpDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadSelectCensorDptDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorProjectPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExecutiveCenSorCensorProjectPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjJieNengCensorInfoIdeaPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetXingZhengCensorProjectManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadProjectXingZhengDocCenSorInfoDidscDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadProjectXingZhengDocCenSorInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProjectXingZhengDocCenSorInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectHandOverManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TrustCensorProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelTrustCensorProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback KickBackCensorProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelKickBackCensorProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadtbIdiomDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTbIdiomDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTbIdiomDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorBadInfoTypeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCensorBadInfoTypeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCensorBadInfoTypeDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadDeadLineDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDeadLineInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDeadLineInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQStatReportDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateQStatReportExamStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadQStatReportShowDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCenSorShipStatDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveQStatReportInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEconCorpTotal_TitleLevelDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEconCorpTotal_CityDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorShipTotal_TitleLevelDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorShipTotal_OrganTypeDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecialtyRuleBreakTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorShipFeeTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQSpotCheckInfoTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrjCensorInfoTotalDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback QCIAuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback QEIAuthenticateOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ManageService() {
            this.Url = global::KCSJ.Properties.Settings.Default.BELRALIN_KCSJ_QMIService_ManageService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public AuthenticationHeader AuthenticationHeaderValue {
            get {
                return this.authenticationHeaderValueField;
            }
            set {
                this.authenticationHeaderValueField = value;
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
        public event GetCensorShipPeopleTotalDataSetCompletedEventHandler GetCensorShipPeopleTotalDataSetCompleted;
        
        /// <remarks/>
        public event GetBadInfoTotal_AllDataSetCompletedEventHandler GetBadInfoTotal_AllDataSetCompleted;
        
        /// <remarks/>
        public event GetBadInfoTotal_CityDataSetCompletedEventHandler GetBadInfoTotal_CityDataSetCompleted;
        
        /// <remarks/>
        public event GetBadInfoTotal_PrjDataSetCompletedEventHandler GetBadInfoTotal_PrjDataSetCompleted;

    }
}
