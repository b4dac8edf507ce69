namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZJCaseWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class ZJCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ReadZJCensorPrjImageInfo_ManagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePrjImageInfo_ManagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrjImage_ManagerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadCensorProjectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCensorShipBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCensorShipUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorShipCaseStatusNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorShipUserCaseStatusNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserProjectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjecUsertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCapacityInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityMainListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityPrjListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityShowDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJcapacityInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportZJCapacityInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownZJCapacityInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityInfoForJkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserNumIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadFirstRegInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadFirstTechInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDLHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZJDLUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpUserInfoAddDataDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutZJRegUserDelInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserInfoDelDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJTechUserInfoDataDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZJUserDelInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserDelInfoDetails_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpCaseDayDetailDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpCaseDayDetailDel2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DelCaseDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpDownStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadUserIDCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveUserIDCardInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZjBigUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateIDCardStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistIDCardImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByNoIDCardImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTransferPersonListFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTransferPersonViewFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZJTransferPersonSHDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoByIdCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveLSUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoByFullCorpCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJProUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCapacityUserProListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCapacityUserImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserNowEngageEDateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCapacityInfo_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCapacityUserImg_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOwnerUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCorpCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjRegUserImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorAdviceByGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePrjYshStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserLeaveScanDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJScanImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJScanImageInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUpHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJUserLeaveData_CaseDiaoliOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDesignEconUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadPrjDesignEconUserInfoByServerPrjNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProjectInfoByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadUploadBargainInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadUploadBargainInfo_OutZJOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadUploadBargainImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCensorprjInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserInfoBasicInfoManageDataSetByRzOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserInfoBasicInfoManageDataSetByRz2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZJCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateXczyPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteXczyPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTgsyPeopleManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTgsyPeopleManageDataSet_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTgsyPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTgsyPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownOutZJCorpUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpUserInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpUserInfoAddDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpUserInfoAlterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowDeleteOrEditBargainOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZJ_ReadCensorPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpPrjInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpPrjInfoData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJCorpCaseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJCorpFirstPassInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOutZJPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOutZJUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJTechUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJUserAlterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutZJRenewRecordInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutZJInCityRecordInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowEIUploadRenewDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowEIUploadIntoCityDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowEIPrintRenewDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowEIPrintInCityDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutZJTechUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCenterCaseUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJRegUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutZJRegUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsZJCorpBasicInfoCensorPassOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsUploadZJCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsUploadOutZJCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJCorpCaseStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendOutZJCorpOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowOutZJCorpModifyDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowEIPrintBarCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistCorpPunishInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowUploadZJCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsAllowUploadOutZJCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJCorpBasicAlterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadCaseCorpBasicAndUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCaseCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserLeaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZJUserLeaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZJUserLeave_CenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserLeaveGoBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserLeaveInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CityReportZJUserLeaveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserLeaveDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJUserLeaveDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJUserLeaveData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCorpUserRelation_CenterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZJCorpAlterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZJUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZJUserAlterInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckZJUserRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpCaseUserInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownCorpCaseInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback HelpCheckOutZJCorpBasicInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorOutZJCorpBasicInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJ_OutCaseCertPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateOutZJCaseCertOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutZJPrintStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutZJPrintCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback YanXuOutZJCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelOutZJCaseCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJCertPrintDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalcZJNotDeclareCorpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJNotDeclareCorpManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJNotDeclareRegUserManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJCheckUserDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOutZJCheckPersonResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJCorpDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOutZJCorpDynamicRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutZJCorpDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOutZJCorpDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJUserDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckOutZJUserDynamicRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutZJUserDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOutZJUserDynamicRegulationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOutZJRagulationDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJRenewCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorOutZJRenewCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJRenewCheckUserDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOutZJRenewCorpCertCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJRenewRegPeopleDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOutZJRenewCorpInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJIntoCityRegInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorOutZJIntoCityRegInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOuyZJCaseCorpManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCorpBasicAlterDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CorpAlterGoBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpBasicInfoManageDataSet_AlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJPrjImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJBargainImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZJCorpLegalManInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZJCorpInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZJCorpInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZJTechManInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserCheckResultInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckUserResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserManageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWyjzYRInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWyjzBGInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectChangUserInfoStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpCaseDayDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpCaseDayDetail2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZJCreditDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCaseCorpManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCreitImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplaceCreitImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectCreditImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpGoodCreditInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpBadCreditInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserGoodCreditInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserBadCreditInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCorpBasicInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCorpBasicInfoData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCorpBasicAlterData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CityReportZJCorpBasicInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CityReportZJCorpBasicAlterInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJTechUserInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJUserAlterInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJUserInfoData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJUserAlterData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CityReportZJTechUserInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadProjectUserIsCapacityUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCensorPrjInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback TBPrjBLInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCensorPrjInfoData_SCOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJBargainInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJWyjzBGInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DataSetWyjzOperationCompleted;
        
        private System.Threading.SendOrPostCallback WyjzDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJWyjzYRInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCensorPrjInfoData2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CensorZJCreditInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback CityReportZJCreditInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportZJCensorPrjInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrjGoBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportZJBargainInfoDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BargainGoBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGoBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback CorpGoBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCorpDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCreditDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCorpInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCorpInfoDetails_AlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOutZJRegPeopleDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOutZJUserIsMarkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOutZJCorpInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadOutZJCorpCertCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCreditDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCaseCorpInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserDicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserInfoDetails_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserAlterInfoDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJUserImageInfoAlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCorpImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadZJCorpImageInfo_AlterOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCaseDictionaryDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseCorpBasicInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCorpBasicInfoManageDataSet_TempOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseUserInfoBasicInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJTechUserInfoBasicInfoManageDataSet_TempOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJUserInfoBasicInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseCorpUserInfoBasicDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseCorpUserProjectDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseCorpUserWorkAchDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadWyjzInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseProjectBasicInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseProjectUserDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseBargainPrjInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZJCaseWyjzUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseWyjzDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseWyjzBGInfoManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseBargainUserDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCensorPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCensorPrjInfo_UserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCensorPrjInfo_SGTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePrjImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJCorpGoodCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJCorpBadCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJUserGoodCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveZJUserBadCreditInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBargainPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GettbOpTypeDicDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBargainPrjInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBGInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBargainKcwyjzImageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjInfo001OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjInfo002OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCensorPrjInfo003OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCasetbBargainPrjInfoCheckManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseBargainUserDetailsDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseBargainPrjInfoCheckDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBargainPrjInfoCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBargainPrjInfoCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBargainPrjInfoByCorpNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getwyzjYRinfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseWyjzPeopleManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseWyjzPeopleManageDataSet_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWyjzPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteWyjzPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback FreezePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback RelieveFreezePersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseXczyPeopleManageDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZjCaseXczyPeopleManageDataSet_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBargainEconPeopleInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        private ReadZJCensorPrjImageInfo_ManagerCompletedEventHandler ReadZJCensorPrjImageInfo_ManagerCompletedHandler;

        private SavePrjImageInfo_ManagerCompletedEventHandler SavePrjImageInfo_ManagerCompletedHandler;

        private DeletePrjImage_ManagerCompletedEventHandler DeletePrjImage_ManagerCompletedHandler;

        private DownloadCensorProjectInfoCompletedEventHandler DownloadCensorProjectInfoCompletedHandler;

        private UploadCensorShipBasicInfoCompletedEventHandler UploadCensorShipBasicInfoCompletedHandler;

        private UploadCensorShipUserInfoCompletedEventHandler UploadCensorShipUserInfoCompletedHandler;

        private GetCensorShipCaseStatusNumCompletedEventHandler GetCensorShipCaseStatusNumCompletedHandler;

        private GetCensorShipUserCaseStatusNumCompletedEventHandler GetCensorShipUserCaseStatusNumCompletedHandler;

        private GetProjectInfoCompletedEventHandler GetProjectInfoCompletedHandler;

        private GetUserProjectInfoCompletedEventHandler GetUserProjectInfoCompletedHandler;

        private GetProjecUsertInfoCompletedEventHandler GetProjecUsertInfoCompletedHandler;

        private SaveCapacityInfoCompletedEventHandler SaveCapacityInfoCompletedHandler;

        private GetZJCapacityMainListCompletedEventHandler GetZJCapacityMainListCompletedHandler;

        private GetZJCapacityPrjListCompletedEventHandler GetZJCapacityPrjListCompletedHandler;

        private GetZJCapacityShowDataSetCompletedEventHandler GetZJCapacityShowDataSetCompletedHandler;

        private CensorZJcapacityInfoDataCompletedEventHandler CensorZJcapacityInfoDataCompletedHandler;

        private ReportZJCapacityInfoDataCompletedEventHandler ReportZJCapacityInfoDataCompletedHandler;

        private DownZJCapacityInfoDataCompletedEventHandler DownZJCapacityInfoDataCompletedHandler;

        private GetZJCapacityDicDataSetCompletedEventHandler GetZJCapacityDicDataSetCompletedHandler;

        private GetZJCapacityInfoForJkCompletedEventHandler GetZJCapacityInfoForJkCompletedHandler;

        private GetZJUserNumIdCompletedEventHandler GetZJUserNumIdCompletedHandler;

        private ReadFirstRegInfoCompletedEventHandler ReadFirstRegInfoCompletedHandler;

        private ReadFirstTechInfoCompletedEventHandler ReadFirstTechInfoCompletedHandler;

        private UserDLHistoryCompletedEventHandler UserDLHistoryCompletedHandler;

        private getZJDLUserCompletedEventHandler getZJDLUserCompletedHandler;

        private DownCorpUserInfoAddDataDelCompletedEventHandler DownCorpUserInfoAddDataDelCompletedHandler;

        private SaveOutZJRegUserDelInfoCompletedEventHandler SaveOutZJRegUserDelInfoCompletedHandler;

        private GetZJUserInfoDelDataSetCompletedEventHandler GetZJUserInfoDelDataSetCompletedHandler;

        private CensorZJTechUserInfoDataDelCompletedEventHandler CensorZJTechUserInfoDataDelCompletedHandler;

        private DeleteZJUserDelInfoCompletedEventHandler DeleteZJUserDelInfoCompletedHandler;

        private ReadZJUserDelInfoDetails_NewCompletedEventHandler ReadZJUserDelInfoDetails_NewCompletedHandler;

        private GetZJCorpCaseDayDetailDelCompletedEventHandler GetZJCorpCaseDayDetailDelCompletedHandler;

        private GetZJCorpCaseDayDetailDel2CompletedEventHandler GetZJCorpCaseDayDetailDel2CompletedHandler;

        private DelCaseDayCompletedEventHandler DelCaseDayCompletedHandler;

        private UpDownStatusCompletedEventHandler UpDownStatusCompletedHandler;

        private GetUserTestCompletedEventHandler GetUserTestCompletedHandler;

        private ReadUserIDCardCompletedEventHandler ReadUserIDCardCompletedHandler;

        private SaveUserIDCardInfoCompletedEventHandler SaveUserIDCardInfoCompletedHandler;

        private UpdateZjBigUserCompletedEventHandler UpdateZjBigUserCompletedHandler;

        private UpdateIDCardStatusCompletedEventHandler UpdateIDCardStatusCompletedHandler;

        private IsExistIDCardImageCompletedEventHandler IsExistIDCardImageCompletedHandler;

        private GetUserByNoIDCardImageCompletedEventHandler GetUserByNoIDCardImageCompletedHandler;

        private GetZJTransferPersonListFormCompletedEventHandler GetZJTransferPersonListFormCompletedHandler;

        private GetZJTransferPersonViewFormCompletedEventHandler GetZJTransferPersonViewFormCompletedHandler;

        private ZJTransferPersonSHDataCompletedEventHandler ZJTransferPersonSHDataCompletedHandler;

        private GetUserInfoByIdCardCompletedEventHandler GetUserInfoByIdCardCompletedHandler;

        private SaveLSUserInfoCompletedEventHandler SaveLSUserInfoCompletedHandler;

        private GetUserInfoByFullCorpCodeCompletedEventHandler GetUserInfoByFullCorpCodeCompletedHandler;

        private GetZJCapacityUserInfoCompletedEventHandler GetZJCapacityUserInfoCompletedHandler;

        private GetZJProUserListCompletedEventHandler GetZJProUserListCompletedHandler;

        private GetZJCapacityUserListCompletedEventHandler GetZJCapacityUserListCompletedHandler;

        private GetZJCapacityUserProListCompletedEventHandler GetZJCapacityUserProListCompletedHandler;

        private GetZjCapacityUserImgCompletedEventHandler GetZjCapacityUserImgCompletedHandler;

        private GetUserNowEngageEDateInfoCompletedEventHandler GetUserNowEngageEDateInfoCompletedHandler;

        private SaveCapacityInfo_NewCompletedEventHandler SaveCapacityInfo_NewCompletedHandler;

        private GetZjCapacityUserImg_NewCompletedEventHandler GetZjCapacityUserImg_NewCompletedHandler;

        private ReadOwnerUserInfoCompletedEventHandler ReadOwnerUserInfoCompletedHandler;

        private UpdateCorpCertInfoCompletedEventHandler UpdateCorpCertInfoCompletedHandler;

        private GetZjRegUserImgCompletedEventHandler GetZjRegUserImgCompletedHandler;

        private GetCensorAdviceByGuidCompletedEventHandler GetCensorAdviceByGuidCompletedHandler;

        private UpdatePrjYshStatusCompletedEventHandler UpdatePrjYshStatusCompletedHandler;

        private ReadZJUserLeaveScanDetailsCompletedEventHandler ReadZJUserLeaveScanDetailsCompletedHandler;

        private ReadZJScanImageInfoCompletedEventHandler ReadZJScanImageInfoCompletedHandler;

        private ReadZJScanImageInfo2CompletedEventHandler ReadZJScanImageInfo2CompletedHandler;

        private GetZJUpHistoryCompletedEventHandler GetZJUpHistoryCompletedHandler;

        private CensorZJUserLeaveData_CaseDiaoliCompletedEventHandler CensorZJUserLeaveData_CaseDiaoliCompletedHandler;

        private GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiCompletedEventHandler GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiCompletedHandler;

        private SaveDesignEconUserInfoCompletedEventHandler SaveDesignEconUserInfoCompletedHandler;

        private GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiCompletedEventHandler GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiCompletedHandler;

        private ReadPrjDesignEconUserInfoByServerPrjNumCompletedEventHandler ReadPrjDesignEconUserInfoByServerPrjNumCompletedHandler;

        private GetProjectInfoByUserCompletedEventHandler GetProjectInfoByUserCompletedHandler;

        private ReadUploadBargainInfoCompletedEventHandler ReadUploadBargainInfoCompletedHandler;

        private ReadUploadBargainInfo_OutZJCompletedEventHandler ReadUploadBargainInfo_OutZJCompletedHandler;

        private ReadUploadBargainImageInfoCompletedEventHandler ReadUploadBargainImageInfoCompletedHandler;

        private GetCensorprjInfoDataCompletedEventHandler GetCensorprjInfoDataCompletedHandler;

        private GetZJUserInfoBasicInfoManageDataSetByRzCompletedEventHandler GetZJUserInfoBasicInfoManageDataSetByRzCompletedHandler;

        private GetZJUserInfoBasicInfoManageDataSetByRz2CompletedEventHandler GetZJUserInfoBasicInfoManageDataSetByRz2CompletedHandler;

        private UpdateZJCreditInfoCompletedEventHandler UpdateZJCreditInfoCompletedHandler;

        private UpdateXczyPeopleCompletedEventHandler UpdateXczyPeopleCompletedHandler;

        private DeleteXczyPeopleCompletedEventHandler DeleteXczyPeopleCompletedHandler;

        private GetZJTgsyPeopleManageDataSetCompletedEventHandler GetZJTgsyPeopleManageDataSetCompletedHandler;

        private GetZJTgsyPeopleManageDataSet_NewCompletedEventHandler GetZJTgsyPeopleManageDataSet_NewCompletedHandler;

        private UpdateTgsyPeopleCompletedEventHandler UpdateTgsyPeopleCompletedHandler;

        private DeleteTgsyPeopleCompletedEventHandler DeleteTgsyPeopleCompletedHandler;

        private DownOutZJCorpUserDataCompletedEventHandler DownOutZJCorpUserDataCompletedHandler;

        private DownCorpUserInfoDataCompletedEventHandler DownCorpUserInfoDataCompletedHandler;

        private DownCorpUserInfoAddDataCompletedEventHandler DownCorpUserInfoAddDataCompletedHandler;

        private DownCorpUserInfoAlterDataCompletedEventHandler DownCorpUserInfoAlterDataCompletedHandler;

        private IsAllowDeleteOrEditBargainCompletedEventHandler IsAllowDeleteOrEditBargainCompletedHandler;

        private ZJ_ReadCensorPrjInfoCompletedEventHandler ZJ_ReadCensorPrjInfoCompletedHandler;

        private DownCorpPrjInfoDataCompletedEventHandler DownCorpPrjInfoDataCompletedHandler;

        private DownCorpPrjInfoData2CompletedEventHandler DownCorpPrjInfoData2CompletedHandler;

        private GetOutZJCorpCaseInfoCompletedEventHandler GetOutZJCorpCaseInfoCompletedHandler;

        private GetOutZJCorpFirstPassInfoCompletedEventHandler GetOutZJCorpFirstPassInfoCompletedHandler;

        private DeleteOutZJPrjInfoCompletedEventHandler DeleteOutZJPrjInfoCompletedHandler;

        private DeleteOutZJUserInfoCompletedEventHandler DeleteOutZJUserInfoCompletedHandler;

        private SaveZJTechUserInfoCompletedEventHandler SaveZJTechUserInfoCompletedHandler;

        private SaveZJUserAlterInfoCompletedEventHandler SaveZJUserAlterInfoCompletedHandler;

        private SaveOutZJRenewRecordInfoCompletedEventHandler SaveOutZJRenewRecordInfoCompletedHandler;

        private SaveOutZJInCityRecordInfoCompletedEventHandler SaveOutZJInCityRecordInfoCompletedHandler;

        private IsAllowEIUploadRenewDataCompletedEventHandler IsAllowEIUploadRenewDataCompletedHandler;

        private IsAllowEIUploadIntoCityDataCompletedEventHandler IsAllowEIUploadIntoCityDataCompletedHandler;

        private IsAllowEIPrintRenewDataCompletedEventHandler IsAllowEIPrintRenewDataCompletedHandler;

        private IsAllowEIPrintInCityDataCompletedEventHandler IsAllowEIPrintInCityDataCompletedHandler;

        private SaveOutZJTechUserInfoCompletedEventHandler SaveOutZJTechUserInfoCompletedHandler;

        private DeleteCenterCaseUserCompletedEventHandler DeleteCenterCaseUserCompletedHandler;

        private SaveZJRegUserInfoCompletedEventHandler SaveZJRegUserInfoCompletedHandler;

        private SaveOutZJRegUserInfoCompletedEventHandler SaveOutZJRegUserInfoCompletedHandler;

        private IsZJCorpBasicInfoCensorPassCompletedEventHandler IsZJCorpBasicInfoCensorPassCompletedHandler;

        private IsUploadZJCorpBasicInfoCompletedEventHandler IsUploadZJCorpBasicInfoCompletedHandler;

        private IsUploadOutZJCorpBasicInfoCompletedEventHandler IsUploadOutZJCorpBasicInfoCompletedHandler;

        private GetOutZJCorpCaseStatusCompletedEventHandler GetOutZJCorpCaseStatusCompletedHandler;

        private SendOutZJCorpCompletedEventHandler SendOutZJCorpCompletedHandler;

        private IsAllowOutZJCorpModifyDataCompletedEventHandler IsAllowOutZJCorpModifyDataCompletedHandler;

        private IsAllowEIPrintBarCodeCompletedEventHandler IsAllowEIPrintBarCodeCompletedHandler;

        private IsExistCorpPunishInfoCompletedEventHandler IsExistCorpPunishInfoCompletedHandler;

        private IsAllowUploadZJCorpBasicInfoCompletedEventHandler IsAllowUploadZJCorpBasicInfoCompletedHandler;

        private IsAllowUploadOutZJCorpBasicInfoCompletedEventHandler IsAllowUploadOutZJCorpBasicInfoCompletedHandler;

        private SaveZJCorpBasicInfoCompletedEventHandler SaveZJCorpBasicInfoCompletedHandler;

        private SaveZJCorpBasicAlterInfoCompletedEventHandler SaveZJCorpBasicAlterInfoCompletedHandler;

        private UploadCaseCorpBasicAndUserInfoCompletedEventHandler UploadCaseCorpBasicAndUserInfoCompletedHandler;

        private GetZJCaseCorpBasicInfoCompletedEventHandler GetZJCaseCorpBasicInfoCompletedHandler;

        private GetZJUserLeaveCompletedEventHandler GetZJUserLeaveCompletedHandler;

        private ZJUserLeaveCompletedEventHandler ZJUserLeaveCompletedHandler;

        private ZJUserLeave_CenterCompletedEventHandler ZJUserLeave_CenterCompletedHandler;

        private UserLeaveGoBackCompletedEventHandler UserLeaveGoBackCompletedHandler;

        private GetZJUserLeaveInfoManageDataSetCompletedEventHandler GetZJUserLeaveInfoManageDataSetCompletedHandler;

        private CityReportZJUserLeaveDataCompletedEventHandler CityReportZJUserLeaveDataCompletedHandler;

        private ReadZJUserLeaveDetailsCompletedEventHandler ReadZJUserLeaveDetailsCompletedHandler;

        private CensorZJUserLeaveDataCompletedEventHandler CensorZJUserLeaveDataCompletedHandler;

        private CensorZJUserLeaveData2CompletedEventHandler CensorZJUserLeaveData2CompletedHandler;

        private UpdateCorpUserRelation_CenterCompletedEventHandler UpdateCorpUserRelation_CenterCompletedHandler;

        private DeleteZJCorpAlterInfoCompletedEventHandler DeleteZJCorpAlterInfoCompletedHandler;

        private DeleteZJUserInfoCompletedEventHandler DeleteZJUserInfoCompletedHandler;

        private DeleteZJUserAlterInfoCompletedEventHandler DeleteZJUserAlterInfoCompletedHandler;

        private CheckZJUserRepeatCompletedEventHandler CheckZJUserRepeatCompletedHandler;

        private DownCorpCaseUserInfoDataCompletedEventHandler DownCorpCaseUserInfoDataCompletedHandler;

        private DownCorpCaseInfoDataCompletedEventHandler DownCorpCaseInfoDataCompletedHandler;

        private HelpCheckOutZJCorpBasicInfoDataCompletedEventHandler HelpCheckOutZJCorpBasicInfoDataCompletedHandler;

        private CensorOutZJCorpBasicInfoDataCompletedEventHandler CensorOutZJCorpBasicInfoDataCompletedHandler;

        private GetZJ_OutCaseCertPrintDataSetCompletedEventHandler GetZJ_OutCaseCertPrintDataSetCompletedHandler;

        private GenerateOutZJCaseCertCompletedEventHandler GenerateOutZJCaseCertCompletedHandler;

        private UpdateOutZJPrintStatusCompletedEventHandler UpdateOutZJPrintStatusCompletedHandler;

        private UpdateOutZJPrintCertInfoCompletedEventHandler UpdateOutZJPrintCertInfoCompletedHandler;

        private YanXuOutZJCertInfoCompletedEventHandler YanXuOutZJCertInfoCompletedHandler;

        private CancelOutZJCaseCertInfoCompletedEventHandler CancelOutZJCaseCertInfoCompletedHandler;

        private GetOutZJCertPrintDetailsDataSetCompletedEventHandler GetOutZJCertPrintDetailsDataSetCompletedHandler;

        private CalcZJNotDeclareCorpInfoCompletedEventHandler CalcZJNotDeclareCorpInfoCompletedHandler;

        private GetZJNotDeclareCorpManageDataSetCompletedEventHandler GetZJNotDeclareCorpManageDataSetCompletedHandler;

        private GetZJNotDeclareRegUserManageDataSetCompletedEventHandler GetZJNotDeclareRegUserManageDataSetCompletedHandler;

        private GetOutZJCheckUserDataSetCompletedEventHandler GetOutZJCheckUserDataSetCompletedHandler;

        private SaveOutZJCheckPersonResultCompletedEventHandler SaveOutZJCheckPersonResultCompletedHandler;

        private GetOutZJCorpDynamicRegulationInfoCompletedEventHandler GetOutZJCorpDynamicRegulationInfoCompletedHandler;

        private CheckOutZJCorpDynamicRepeatCompletedEventHandler CheckOutZJCorpDynamicRepeatCompletedHandler;

        private UpdateOutZJCorpDynamicRegulationInfoCompletedEventHandler UpdateOutZJCorpDynamicRegulationInfoCompletedHandler;

        private DeleteOutZJCorpDynamicRegulationInfoCompletedEventHandler DeleteOutZJCorpDynamicRegulationInfoCompletedHandler;

        private GetOutZJUserDynamicRegulationInfoCompletedEventHandler GetOutZJUserDynamicRegulationInfoCompletedHandler;

        private CheckOutZJUserDynamicRepeatCompletedEventHandler CheckOutZJUserDynamicRepeatCompletedHandler;

        private GetOutZJUserInfoCompletedEventHandler GetOutZJUserInfoCompletedHandler;

        private UpdateOutZJUserDynamicRegulationInfoCompletedEventHandler UpdateOutZJUserDynamicRegulationInfoCompletedHandler;

        private DeleteOutZJUserDynamicRegulationInfoCompletedEventHandler DeleteOutZJUserDynamicRegulationInfoCompletedHandler;

        private ReadOutZJRagulationDetailsCompletedEventHandler ReadOutZJRagulationDetailsCompletedHandler;

        private GetOutZJRenewCorpBasicInfoCompletedEventHandler GetOutZJRenewCorpBasicInfoCompletedHandler;

        private CensorOutZJRenewCorpBasicInfoCompletedEventHandler CensorOutZJRenewCorpBasicInfoCompletedHandler;

        private GetOutZJRenewCheckUserDataSetCompletedEventHandler GetOutZJRenewCheckUserDataSetCompletedHandler;

        private ReadOutZJRenewCorpCertCodeCompletedEventHandler ReadOutZJRenewCorpCertCodeCompletedHandler;

        private GetOutZJRenewRegPeopleDataSetCompletedEventHandler GetOutZJRenewRegPeopleDataSetCompletedHandler;

        private ReadOutZJRenewCorpInfoDetailsCompletedEventHandler ReadOutZJRenewCorpInfoDetailsCompletedHandler;

        private GetOutZJIntoCityRegInfoCompletedEventHandler GetOutZJIntoCityRegInfoCompletedHandler;

        private CensorOutZJIntoCityRegInfoCompletedEventHandler CensorOutZJIntoCityRegInfoCompletedHandler;

        private GetOuyZJCaseCorpManageDataSetCompletedEventHandler GetOuyZJCaseCorpManageDataSetCompletedHandler;

        private CensorZJCorpBasicAlterDataCompletedEventHandler CensorZJCorpBasicAlterDataCompletedHandler;

        private CorpAlterGoBackCompletedEventHandler CorpAlterGoBackCompletedHandler;

        private GetZJCorpBasicInfoManageDataSet_AlterCompletedEventHandler GetZJCorpBasicInfoManageDataSet_AlterCompletedHandler;

        private ReadZJPrjImageInfoCompletedEventHandler ReadZJPrjImageInfoCompletedHandler;

        private ReadZJBargainImageInfoCompletedEventHandler ReadZJBargainImageInfoCompletedHandler;

        private UpdateZJCorpLegalManInfoCompletedEventHandler UpdateZJCorpLegalManInfoCompletedHandler;

        private UpdateZJCorpInfoCompletedEventHandler UpdateZJCorpInfoCompletedHandler;

        private UpdateZJCorpInfo2CompletedEventHandler UpdateZJCorpInfo2CompletedHandler;

        private UpdateZJTechManInfoCompletedEventHandler UpdateZJTechManInfoCompletedHandler;

        private UpdateUserCheckResultInfoCompletedEventHandler UpdateUserCheckResultInfoCompletedHandler;

        private GetCheckUserResultCompletedEventHandler GetCheckUserResultCompletedHandler;

        private GetUserManageCompletedEventHandler GetUserManageCompletedHandler;

        private SaveWyjzYRInfoCompletedEventHandler SaveWyjzYRInfoCompletedHandler;

        private SaveWyjzBGInfoCompletedEventHandler SaveWyjzBGInfoCompletedHandler;

        private SelectChangUserInfoStateCompletedEventHandler SelectChangUserInfoStateCompletedHandler;

        private GetZJCorpCaseDayDetailCompletedEventHandler GetZJCorpCaseDayDetailCompletedHandler;

        private GetZJCorpCaseDayDetail2CompletedEventHandler GetZJCorpCaseDayDetail2CompletedHandler;

        private DeleteZJCreditDataCompletedEventHandler DeleteZJCreditDataCompletedHandler;

        private GetZJCaseCorpManageDataSetCompletedEventHandler GetZJCaseCorpManageDataSetCompletedHandler;

        private DeleteCreitImageCompletedEventHandler DeleteCreitImageCompletedHandler;

        private ReplaceCreitImageCompletedEventHandler ReplaceCreitImageCompletedHandler;

        private SelectCreditImgCompletedEventHandler SelectCreditImgCompletedHandler;

        private GetZJCorpGoodCreditInfoManageDataSetCompletedEventHandler GetZJCorpGoodCreditInfoManageDataSetCompletedHandler;

        private GetZJCorpBadCreditInfoManageDataSetCompletedEventHandler GetZJCorpBadCreditInfoManageDataSetCompletedHandler;

        private GetZJUserGoodCreditInfoManageDataSetCompletedEventHandler GetZJUserGoodCreditInfoManageDataSetCompletedHandler;

        private GetZJUserBadCreditInfoManageDataSetCompletedEventHandler GetZJUserBadCreditInfoManageDataSetCompletedHandler;

        private CensorZJCorpBasicInfoDataCompletedEventHandler CensorZJCorpBasicInfoDataCompletedHandler;

        private CensorZJCorpBasicInfoData2CompletedEventHandler CensorZJCorpBasicInfoData2CompletedHandler;

        private CensorZJCorpBasicAlterData2CompletedEventHandler CensorZJCorpBasicAlterData2CompletedHandler;

        private CityReportZJCorpBasicInfoDataCompletedEventHandler CityReportZJCorpBasicInfoDataCompletedHandler;

        private CityReportZJCorpBasicAlterInfoDataCompletedEventHandler CityReportZJCorpBasicAlterInfoDataCompletedHandler;

        private CensorZJTechUserInfoDataCompletedEventHandler CensorZJTechUserInfoDataCompletedHandler;

        private CensorZJUserAlterInfoDataCompletedEventHandler CensorZJUserAlterInfoDataCompletedHandler;

        private CensorZJUserInfoData2CompletedEventHandler CensorZJUserInfoData2CompletedHandler;

        private CensorZJUserAlterData2CompletedEventHandler CensorZJUserAlterData2CompletedHandler;

        private CityReportZJTechUserInfoDataCompletedEventHandler CityReportZJTechUserInfoDataCompletedHandler;

        private ReadProjectUserIsCapacityUserCompletedEventHandler ReadProjectUserIsCapacityUserCompletedHandler;

        private CensorZJCensorPrjInfoDataCompletedEventHandler CensorZJCensorPrjInfoDataCompletedHandler;

        private TBPrjBLInfoCompletedEventHandler TBPrjBLInfoCompletedHandler;

        private CensorZJCensorPrjInfoData_SCCompletedEventHandler CensorZJCensorPrjInfoData_SCCompletedHandler;

        private CensorZJBargainInfoDataCompletedEventHandler CensorZJBargainInfoDataCompletedHandler;

        private CensorZJWyjzBGInfoDataCompletedEventHandler CensorZJWyjzBGInfoDataCompletedHandler;

        private DataSetWyjzCompletedEventHandler DataSetWyjzCompletedHandler;

        private WyjzDataSetCompletedEventHandler WyjzDataSetCompletedHandler;

        private CensorZJWyjzYRInfoDataCompletedEventHandler CensorZJWyjzYRInfoDataCompletedHandler;

        private CensorZJCensorPrjInfoData2CompletedEventHandler CensorZJCensorPrjInfoData2CompletedHandler;

        private CensorZJCreditInfoDataCompletedEventHandler CensorZJCreditInfoDataCompletedHandler;

        private CityReportZJCreditInfoDataCompletedEventHandler CityReportZJCreditInfoDataCompletedHandler;

        private ReportZJCensorPrjInfoDataCompletedEventHandler ReportZJCensorPrjInfoDataCompletedHandler;

        private PrjGoBackCompletedEventHandler PrjGoBackCompletedHandler;

        private ReportZJBargainInfoDataCompletedEventHandler ReportZJBargainInfoDataCompletedHandler;

        private BargainGoBackCompletedEventHandler BargainGoBackCompletedHandler;

        private UserGoBackCompletedEventHandler UserGoBackCompletedHandler;

        private CorpGoBackCompletedEventHandler CorpGoBackCompletedHandler;

        private ReadZJCorpDicInfoCompletedEventHandler ReadZJCorpDicInfoCompletedHandler;

        private ReadZJCreditDicInfoCompletedEventHandler ReadZJCreditDicInfoCompletedHandler;

        private ReadZJCorpInfoDetailsCompletedEventHandler ReadZJCorpInfoDetailsCompletedHandler;

        private ReadZJCorpInfoDetails_AlterCompletedEventHandler ReadZJCorpInfoDetails_AlterCompletedHandler;

        private GetOutZJRegPeopleDataSetCompletedEventHandler GetOutZJRegPeopleDataSetCompletedHandler;

        private UpdateOutZJUserIsMarkCompletedEventHandler UpdateOutZJUserIsMarkCompletedHandler;

        private ReadOutZJCorpInfoDetailsCompletedEventHandler ReadOutZJCorpInfoDetailsCompletedHandler;

        private ReadOutZJCorpCertCodeCompletedEventHandler ReadOutZJCorpCertCodeCompletedHandler;

        private ReadZJCreditDetailsCompletedEventHandler ReadZJCreditDetailsCompletedHandler;

        private ReadZJCaseCorpInfoDetailsCompletedEventHandler ReadZJCaseCorpInfoDetailsCompletedHandler;

        private ReadZJUserDicInfoCompletedEventHandler ReadZJUserDicInfoCompletedHandler;

        private ReadZJUserInfoDetailsCompletedEventHandler ReadZJUserInfoDetailsCompletedHandler;

        private ReadZJUserInfoDetails_NewCompletedEventHandler ReadZJUserInfoDetails_NewCompletedHandler;

        private ReadZJUserAlterInfoDetailsCompletedEventHandler ReadZJUserAlterInfoDetailsCompletedHandler;

        private ReadZJUserImageInfoCompletedEventHandler ReadZJUserImageInfoCompletedHandler;

        private ReadZJUserImageInfoAlterCompletedEventHandler ReadZJUserImageInfoAlterCompletedHandler;

        private ReadZJCorpImageInfoCompletedEventHandler ReadZJCorpImageInfoCompletedHandler;

        private ReadZJCorpImageInfo_AlterCompletedEventHandler ReadZJCorpImageInfo_AlterCompletedHandler;

        private CheckUserRepeatCompletedEventHandler CheckUserRepeatCompletedHandler;

        private GetZJCaseDictionaryDataSetCompletedEventHandler GetZJCaseDictionaryDataSetCompletedHandler;

        private GetZjCaseCorpBasicInfoManageDataSetCompletedEventHandler GetZjCaseCorpBasicInfoManageDataSetCompletedHandler;

        private GetZJCorpBasicInfoManageDataSet_TempCompletedEventHandler GetZJCorpBasicInfoManageDataSet_TempCompletedHandler;

        private GetZjCaseUserInfoBasicInfoManageDataSetCompletedEventHandler GetZjCaseUserInfoBasicInfoManageDataSetCompletedHandler;

        private GetZJTechUserInfoBasicInfoManageDataSet_TempCompletedEventHandler GetZJTechUserInfoBasicInfoManageDataSet_TempCompletedHandler;

        private GetZJUserInfoBasicInfoManageDataSetCompletedEventHandler GetZJUserInfoBasicInfoManageDataSetCompletedHandler;

        private GetZjCaseCorpUserInfoBasicDetailsDataSetCompletedEventHandler GetZjCaseCorpUserInfoBasicDetailsDataSetCompletedHandler;

        private GetZjCaseCorpUserProjectDetailsDataSetCompletedEventHandler GetZjCaseCorpUserProjectDetailsDataSetCompletedHandler;

        private GetZjCaseCorpUserWorkAchDataSetCompletedEventHandler GetZjCaseCorpUserWorkAchDataSetCompletedHandler;

        private ReadWyjzInfoCompletedEventHandler ReadWyjzInfoCompletedHandler;

        private GetZjCaseProjectBasicInfoManageDataSetCompletedEventHandler GetZjCaseProjectBasicInfoManageDataSetCompletedHandler;

        private GetZjCaseProjectUserDetailsDataSetCompletedEventHandler GetZjCaseProjectUserDetailsDataSetCompletedHandler;

        private GetZjCaseBargainPrjInfoManageDataSetCompletedEventHandler GetZjCaseBargainPrjInfoManageDataSetCompletedHandler;

        private GetZJCaseWyjzUserInfoCompletedEventHandler GetZJCaseWyjzUserInfoCompletedHandler;

        private GetZjCaseWyjzDataSetCompletedEventHandler GetZjCaseWyjzDataSetCompletedHandler;

        private GetZjCaseWyjzBGInfoManageDataSetCompletedEventHandler GetZjCaseWyjzBGInfoManageDataSetCompletedHandler;

        private GetZjCaseBargainUserDetailsDataSetCompletedEventHandler GetZjCaseBargainUserDetailsDataSetCompletedHandler;

        private SaveCensorPrjInfoCompletedEventHandler SaveCensorPrjInfoCompletedHandler;

        private SaveCensorPrjInfo_UserCompletedEventHandler SaveCensorPrjInfo_UserCompletedHandler;

        private SaveCensorPrjInfo_SGTCompletedEventHandler SaveCensorPrjInfo_SGTCompletedHandler;

        private SavePrjImageInfoCompletedEventHandler SavePrjImageInfoCompletedHandler;

        private SaveZJCorpGoodCreditInfoCompletedEventHandler SaveZJCorpGoodCreditInfoCompletedHandler;

        private SaveZJCorpBadCreditInfoCompletedEventHandler SaveZJCorpBadCreditInfoCompletedHandler;

        private SaveZJUserGoodCreditInfoCompletedEventHandler SaveZJUserGoodCreditInfoCompletedHandler;

        private SaveZJUserBadCreditInfoCompletedEventHandler SaveZJUserBadCreditInfoCompletedHandler;

        private SaveBargainPrjInfoCompletedEventHandler SaveBargainPrjInfoCompletedHandler;

        private GettbOpTypeDicDataSetCompletedEventHandler GettbOpTypeDicDataSetCompletedHandler;

        private ReadBargainPrjInfoCompletedEventHandler ReadBargainPrjInfoCompletedHandler;

        private ReadBGInfoCompletedEventHandler ReadBGInfoCompletedHandler;

        private ReadBargainKcwyjzImageInfoCompletedEventHandler ReadBargainKcwyjzImageInfoCompletedHandler;

        private ReadCensorPrjInfo001CompletedEventHandler ReadCensorPrjInfo001CompletedHandler;

        private ReadCensorPrjInfo002CompletedEventHandler ReadCensorPrjInfo002CompletedHandler;

        private ReadCensorPrjInfo003CompletedEventHandler ReadCensorPrjInfo003CompletedHandler;

        private GetZjCasetbBargainPrjInfoCheckManageDataSetCompletedEventHandler GetZjCasetbBargainPrjInfoCheckManageDataSetCompletedHandler;

        private GetZjCaseBargainUserDetailsDataSet2CompletedEventHandler GetZjCaseBargainUserDetailsDataSet2CompletedHandler;

        private GetZjCaseBargainPrjInfoCheckDetailsDataSetCompletedEventHandler GetZjCaseBargainPrjInfoCheckDetailsDataSetCompletedHandler;

        private UpdateBargainPrjInfoCheckCompletedEventHandler UpdateBargainPrjInfoCheckCompletedHandler;

        private DeleteBargainPrjInfoCheckCompletedEventHandler DeleteBargainPrjInfoCheckCompletedHandler;

        private GetBargainPrjInfoByCorpNameCompletedEventHandler GetBargainPrjInfoByCorpNameCompletedHandler;

        private getwyzjYRinfoCompletedEventHandler getwyzjYRinfoCompletedHandler;

        private GetZjCaseWyjzPeopleManageDataSetCompletedEventHandler GetZjCaseWyjzPeopleManageDataSetCompletedHandler;

        private GetZjCaseWyjzPeopleManageDataSet_NewCompletedEventHandler GetZjCaseWyjzPeopleManageDataSet_NewCompletedHandler;

        private UpdateWyjzPeopleCompletedEventHandler UpdateWyjzPeopleCompletedHandler;

        private DeleteWyjzPeopleCompletedEventHandler DeleteWyjzPeopleCompletedHandler;

        private FreezePersonCompletedEventHandler FreezePersonCompletedHandler;

        private RelieveFreezePersonCompletedEventHandler RelieveFreezePersonCompletedHandler;

        private GetZjCaseXczyPeopleManageDataSetCompletedEventHandler GetZjCaseXczyPeopleManageDataSetCompletedHandler;

        private GetZjCaseXczyPeopleManageDataSet_NewCompletedEventHandler GetZjCaseXczyPeopleManageDataSet_NewCompletedHandler;

        private SaveBargainEconPeopleInfoCompletedEventHandler SaveBargainEconPeopleInfoCompletedHandler;
    }
}
