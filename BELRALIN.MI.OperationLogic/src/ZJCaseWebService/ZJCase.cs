namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTransferPersonViewFormCompletedEventHandler(object sender, GetZJTransferPersonViewFormCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUpHistoryCompletedEventHandler(object sender, GetZJUpHistoryCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserBadCreditInfoManageDataSetCompletedEventHandler(object sender, GetZJUserBadCreditInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserGoodCreditInfoManageDataSetCompletedEventHandler(object sender, GetZJUserGoodCreditInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserInfoBasicInfoManageDataSetByRz2CompletedEventHandler(object sender, GetZJUserInfoBasicInfoManageDataSetByRz2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserInfoBasicInfoManageDataSetByRzCompletedEventHandler(object sender, GetZJUserInfoBasicInfoManageDataSetByRzCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserInfoBasicInfoManageDataSetCompletedEventHandler(object sender, GetZJUserInfoBasicInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserInfoDelDataSetCompletedEventHandler(object sender, GetZJUserInfoDelDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserLeaveCompletedEventHandler(object sender, GetZJUserLeaveCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserLeaveInfoManageDataSetCompletedEventHandler(object sender, GetZJUserLeaveInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJUserNumIdCompletedEventHandler(object sender, GetZJUserNumIdCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJ_OutCaseCertPrintDataSetCompletedEventHandler(object sender, GetZJ_OutCaseCertPrintDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCapacityUserImgCompletedEventHandler(object sender, GetZjCapacityUserImgCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCapacityUserImg_NewCompletedEventHandler(object sender, GetZjCapacityUserImg_NewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseBargainPrjInfoCheckDetailsDataSetCompletedEventHandler(object sender, GetZjCaseBargainPrjInfoCheckDetailsDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseBargainPrjInfoManageDataSetCompletedEventHandler(object sender, GetZjCaseBargainPrjInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseBargainUserDetailsDataSet2CompletedEventHandler(object sender, GetZjCaseBargainUserDetailsDataSet2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseBargainUserDetailsDataSetCompletedEventHandler(object sender, GetZjCaseBargainUserDetailsDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseCorpBasicInfoManageDataSetCompletedEventHandler(object sender, GetZjCaseCorpBasicInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseCorpUserInfoBasicDetailsDataSetCompletedEventHandler(object sender, GetZjCaseCorpUserInfoBasicDetailsDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseCorpUserProjectDetailsDataSetCompletedEventHandler(object sender, GetZjCaseCorpUserProjectDetailsDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseCorpUserWorkAchDataSetCompletedEventHandler(object sender, GetZjCaseCorpUserWorkAchDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseProjectBasicInfoManageDataSetCompletedEventHandler(object sender, GetZjCaseProjectBasicInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseProjectUserDetailsDataSetCompletedEventHandler(object sender, GetZjCaseProjectUserDetailsDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseUserInfoBasicInfoManageDataSetCompletedEventHandler(object sender, GetZjCaseUserInfoBasicInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseWyjzBGInfoManageDataSetCompletedEventHandler(object sender, GetZjCaseWyjzBGInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseWyjzDataSetCompletedEventHandler(object sender, GetZjCaseWyjzDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseWyjzPeopleManageDataSetCompletedEventHandler(object sender, GetZjCaseWyjzPeopleManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseWyjzPeopleManageDataSet_NewCompletedEventHandler(object sender, GetZjCaseWyjzPeopleManageDataSet_NewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseXczyPeopleManageDataSetCompletedEventHandler(object sender, GetZjCaseXczyPeopleManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCaseXczyPeopleManageDataSet_NewCompletedEventHandler(object sender, GetZjCaseXczyPeopleManageDataSet_NewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjCasetbBargainPrjInfoCheckManageDataSetCompletedEventHandler(object sender, GetZjCasetbBargainPrjInfoCheckManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZjRegUserImgCompletedEventHandler(object sender, GetZjRegUserImgCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GettbOpTypeDicDataSetCompletedEventHandler(object sender, GettbOpTypeDicDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void HelpCheckOutZJCorpBasicInfoDataCompletedEventHandler(object sender, HelpCheckOutZJCorpBasicInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowDeleteOrEditBargainCompletedEventHandler(object sender, IsAllowDeleteOrEditBargainCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowEIPrintBarCodeCompletedEventHandler(object sender, IsAllowEIPrintBarCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowEIPrintInCityDataCompletedEventHandler(object sender, IsAllowEIPrintInCityDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowEIPrintRenewDataCompletedEventHandler(object sender, IsAllowEIPrintRenewDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowEIUploadIntoCityDataCompletedEventHandler(object sender, IsAllowEIUploadIntoCityDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowEIUploadRenewDataCompletedEventHandler(object sender, IsAllowEIUploadRenewDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowOutZJCorpModifyDataCompletedEventHandler(object sender, IsAllowOutZJCorpModifyDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowUploadOutZJCorpBasicInfoCompletedEventHandler(object sender, IsAllowUploadOutZJCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsAllowUploadZJCorpBasicInfoCompletedEventHandler(object sender, IsAllowUploadZJCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsExistCorpPunishInfoCompletedEventHandler(object sender, IsExistCorpPunishInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsExistIDCardImageCompletedEventHandler(object sender, IsExistIDCardImageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsUploadOutZJCorpBasicInfoCompletedEventHandler(object sender, IsUploadOutZJCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsUploadZJCorpBasicInfoCompletedEventHandler(object sender, IsUploadZJCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void IsZJCorpBasicInfoCensorPassCompletedEventHandler(object sender, IsZJCorpBasicInfoCensorPassCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void PrjGoBackCompletedEventHandler(object sender, PrjGoBackCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadBGInfoCompletedEventHandler(object sender, ReadBGInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadBargainKcwyjzImageInfoCompletedEventHandler(object sender, ReadBargainKcwyjzImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadBargainPrjInfoCompletedEventHandler(object sender, ReadBargainPrjInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadCensorPrjInfo001CompletedEventHandler(object sender, ReadCensorPrjInfo001CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadCensorPrjInfo002CompletedEventHandler(object sender, ReadCensorPrjInfo002CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadCensorPrjInfo003CompletedEventHandler(object sender, ReadCensorPrjInfo003CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadFirstRegInfoCompletedEventHandler(object sender, ReadFirstRegInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadFirstTechInfoCompletedEventHandler(object sender, ReadFirstTechInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadOutZJCorpCertCodeCompletedEventHandler(object sender, ReadOutZJCorpCertCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadOutZJCorpInfoDetailsCompletedEventHandler(object sender, ReadOutZJCorpInfoDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadOutZJRagulationDetailsCompletedEventHandler(object sender, ReadOutZJRagulationDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadOutZJRenewCorpCertCodeCompletedEventHandler(object sender, ReadOutZJRenewCorpCertCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadOutZJRenewCorpInfoDetailsCompletedEventHandler(object sender, ReadOutZJRenewCorpInfoDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadOwnerUserInfoCompletedEventHandler(object sender, ReadOwnerUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadPrjDesignEconUserInfoByServerPrjNumCompletedEventHandler(object sender, ReadPrjDesignEconUserInfoByServerPrjNumCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadProjectUserIsCapacityUserCompletedEventHandler(object sender, ReadProjectUserIsCapacityUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadUploadBargainImageInfoCompletedEventHandler(object sender, ReadUploadBargainImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadUploadBargainInfoCompletedEventHandler(object sender, ReadUploadBargainInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadUploadBargainInfo_OutZJCompletedEventHandler(object sender, ReadUploadBargainInfo_OutZJCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadUserIDCardCompletedEventHandler(object sender, ReadUserIDCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadWyjzInfoCompletedEventHandler(object sender, ReadWyjzInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJBargainImageInfoCompletedEventHandler(object sender, ReadZJBargainImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCaseCorpInfoDetailsCompletedEventHandler(object sender, ReadZJCaseCorpInfoDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCensorPrjImageInfo_ManagerCompletedEventHandler(object sender, ReadZJCensorPrjImageInfo_ManagerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCorpDicInfoCompletedEventHandler(object sender, ReadZJCorpDicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCorpImageInfoCompletedEventHandler(object sender, ReadZJCorpImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCorpImageInfo_AlterCompletedEventHandler(object sender, ReadZJCorpImageInfo_AlterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCorpInfoDetailsCompletedEventHandler(object sender, ReadZJCorpInfoDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCorpInfoDetails_AlterCompletedEventHandler(object sender, ReadZJCorpInfoDetails_AlterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCreditDetailsCompletedEventHandler(object sender, ReadZJCreditDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJCreditDicInfoCompletedEventHandler(object sender, ReadZJCreditDicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJPrjImageInfoCompletedEventHandler(object sender, ReadZJPrjImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJScanImageInfo2CompletedEventHandler(object sender, ReadZJScanImageInfo2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJScanImageInfoCompletedEventHandler(object sender, ReadZJScanImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserAlterInfoDetailsCompletedEventHandler(object sender, ReadZJUserAlterInfoDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserDelInfoDetails_NewCompletedEventHandler(object sender, ReadZJUserDelInfoDetails_NewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserDicInfoCompletedEventHandler(object sender, ReadZJUserDicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserImageInfoAlterCompletedEventHandler(object sender, ReadZJUserImageInfoAlterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserImageInfoCompletedEventHandler(object sender, ReadZJUserImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserInfoDetailsCompletedEventHandler(object sender, ReadZJUserInfoDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserInfoDetails_NewCompletedEventHandler(object sender, ReadZJUserInfoDetails_NewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserLeaveDetailsCompletedEventHandler(object sender, ReadZJUserLeaveDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReadZJUserLeaveScanDetailsCompletedEventHandler(object sender, ReadZJUserLeaveScanDetailsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void RelieveFreezePersonCompletedEventHandler(object sender, RelieveFreezePersonCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReplaceCreitImageCompletedEventHandler(object sender, ReplaceCreitImageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReportZJBargainInfoDataCompletedEventHandler(object sender, ReportZJBargainInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReportZJCapacityInfoDataCompletedEventHandler(object sender, ReportZJCapacityInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ReportZJCensorPrjInfoDataCompletedEventHandler(object sender, ReportZJCensorPrjInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveBargainEconPeopleInfoCompletedEventHandler(object sender, SaveBargainEconPeopleInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveBargainPrjInfoCompletedEventHandler(object sender, SaveBargainPrjInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveCapacityInfoCompletedEventHandler(object sender, SaveCapacityInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveCapacityInfo_NewCompletedEventHandler(object sender, SaveCapacityInfo_NewCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveCensorPrjInfoCompletedEventHandler(object sender, SaveCensorPrjInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveCensorPrjInfo_SGTCompletedEventHandler(object sender, SaveCensorPrjInfo_SGTCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveCensorPrjInfo_UserCompletedEventHandler(object sender, SaveCensorPrjInfo_UserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveDesignEconUserInfoCompletedEventHandler(object sender, SaveDesignEconUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveLSUserInfoCompletedEventHandler(object sender, SaveLSUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveOutZJCheckPersonResultCompletedEventHandler(object sender, SaveOutZJCheckPersonResultCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveOutZJInCityRecordInfoCompletedEventHandler(object sender, SaveOutZJInCityRecordInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveOutZJRegUserDelInfoCompletedEventHandler(object sender, SaveOutZJRegUserDelInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveOutZJRegUserInfoCompletedEventHandler(object sender, SaveOutZJRegUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveOutZJRenewRecordInfoCompletedEventHandler(object sender, SaveOutZJRenewRecordInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveOutZJTechUserInfoCompletedEventHandler(object sender, SaveOutZJTechUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SavePrjImageInfoCompletedEventHandler(object sender, SavePrjImageInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SavePrjImageInfo_ManagerCompletedEventHandler(object sender, SavePrjImageInfo_ManagerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveUserIDCardInfoCompletedEventHandler(object sender, SaveUserIDCardInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveWyjzBGInfoCompletedEventHandler(object sender, SaveWyjzBGInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveWyjzYRInfoCompletedEventHandler(object sender, SaveWyjzYRInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJCorpBadCreditInfoCompletedEventHandler(object sender, SaveZJCorpBadCreditInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJCorpBasicAlterInfoCompletedEventHandler(object sender, SaveZJCorpBasicAlterInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJCorpBasicInfoCompletedEventHandler(object sender, SaveZJCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJCorpGoodCreditInfoCompletedEventHandler(object sender, SaveZJCorpGoodCreditInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJRegUserInfoCompletedEventHandler(object sender, SaveZJRegUserInfoCompletedEventArgs e);
}
