namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CancelOutZJCaseCertInfoCompletedEventHandler(object sender, CancelOutZJCaseCertInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorOutZJCorpBasicInfoDataCompletedEventHandler(object sender, CensorOutZJCorpBasicInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorOutZJIntoCityRegInfoCompletedEventHandler(object sender, CensorOutZJIntoCityRegInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorOutZJRenewCorpBasicInfoCompletedEventHandler(object sender, CensorOutZJRenewCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJBargainInfoDataCompletedEventHandler(object sender, CensorZJBargainInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCensorPrjInfoData2CompletedEventHandler(object sender, CensorZJCensorPrjInfoData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCensorPrjInfoDataCompletedEventHandler(object sender, CensorZJCensorPrjInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCensorPrjInfoData_SCCompletedEventHandler(object sender, CensorZJCensorPrjInfoData_SCCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCorpBasicAlterData2CompletedEventHandler(object sender, CensorZJCorpBasicAlterData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCorpBasicAlterDataCompletedEventHandler(object sender, CensorZJCorpBasicAlterDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCorpBasicInfoData2CompletedEventHandler(object sender, CensorZJCorpBasicInfoData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCorpBasicInfoDataCompletedEventHandler(object sender, CensorZJCorpBasicInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJCreditInfoDataCompletedEventHandler(object sender, CensorZJCreditInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJTechUserInfoDataCompletedEventHandler(object sender, CensorZJTechUserInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJTechUserInfoDataDelCompletedEventHandler(object sender, CensorZJTechUserInfoDataDelCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJUserAlterData2CompletedEventHandler(object sender, CensorZJUserAlterData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJUserAlterInfoDataCompletedEventHandler(object sender, CensorZJUserAlterInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJUserInfoData2CompletedEventHandler(object sender, CensorZJUserInfoData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJUserLeaveData2CompletedEventHandler(object sender, CensorZJUserLeaveData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJUserLeaveDataCompletedEventHandler(object sender, CensorZJUserLeaveDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJUserLeaveData_CaseDiaoliCompletedEventHandler(object sender, CensorZJUserLeaveData_CaseDiaoliCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJWyjzBGInfoDataCompletedEventHandler(object sender, CensorZJWyjzBGInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJWyjzYRInfoDataCompletedEventHandler(object sender, CensorZJWyjzYRInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CensorZJcapacityInfoDataCompletedEventHandler(object sender, CensorZJcapacityInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CheckOutZJCorpDynamicRepeatCompletedEventHandler(object sender, CheckOutZJCorpDynamicRepeatCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CheckOutZJUserDynamicRepeatCompletedEventHandler(object sender, CheckOutZJUserDynamicRepeatCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CheckUserRepeatCompletedEventHandler(object sender, CheckUserRepeatCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CheckZJUserRepeatCompletedEventHandler(object sender, CheckZJUserRepeatCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CityReportZJCorpBasicAlterInfoDataCompletedEventHandler(object sender, CityReportZJCorpBasicAlterInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CityReportZJCorpBasicInfoDataCompletedEventHandler(object sender, CityReportZJCorpBasicInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CityReportZJCreditInfoDataCompletedEventHandler(object sender, CityReportZJCreditInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CityReportZJTechUserInfoDataCompletedEventHandler(object sender, CityReportZJTechUserInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CityReportZJUserLeaveDataCompletedEventHandler(object sender, CityReportZJUserLeaveDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CorpAlterGoBackCompletedEventHandler(object sender, CorpAlterGoBackCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void CorpGoBackCompletedEventHandler(object sender, CorpGoBackCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DataSetWyjzCompletedEventHandler(object sender, DataSetWyjzCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DelCaseDayCompletedEventHandler(object sender, DelCaseDayCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteBargainPrjInfoCheckCompletedEventHandler(object sender, DeleteBargainPrjInfoCheckCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteCenterCaseUserCompletedEventHandler(object sender, DeleteCenterCaseUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteCreitImageCompletedEventHandler(object sender, DeleteCreitImageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteOutZJCorpDynamicRegulationInfoCompletedEventHandler(object sender, DeleteOutZJCorpDynamicRegulationInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteOutZJPrjInfoCompletedEventHandler(object sender, DeleteOutZJPrjInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteOutZJUserDynamicRegulationInfoCompletedEventHandler(object sender, DeleteOutZJUserDynamicRegulationInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteOutZJUserInfoCompletedEventHandler(object sender, DeleteOutZJUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeletePrjImage_ManagerCompletedEventHandler(object sender, DeletePrjImage_ManagerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteTgsyPeopleCompletedEventHandler(object sender, DeleteTgsyPeopleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteWyjzPeopleCompletedEventHandler(object sender, DeleteWyjzPeopleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteXczyPeopleCompletedEventHandler(object sender, DeleteXczyPeopleCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteZJCorpAlterInfoCompletedEventHandler(object sender, DeleteZJCorpAlterInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteZJCreditDataCompletedEventHandler(object sender, DeleteZJCreditDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteZJUserAlterInfoCompletedEventHandler(object sender, DeleteZJUserAlterInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteZJUserDelInfoCompletedEventHandler(object sender, DeleteZJUserDelInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DeleteZJUserInfoCompletedEventHandler(object sender, DeleteZJUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpCaseInfoDataCompletedEventHandler(object sender, DownCorpCaseInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpCaseUserInfoDataCompletedEventHandler(object sender, DownCorpCaseUserInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpPrjInfoData2CompletedEventHandler(object sender, DownCorpPrjInfoData2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpPrjInfoDataCompletedEventHandler(object sender, DownCorpPrjInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpUserInfoAddDataCompletedEventHandler(object sender, DownCorpUserInfoAddDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpUserInfoAddDataDelCompletedEventHandler(object sender, DownCorpUserInfoAddDataDelCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpUserInfoAlterDataCompletedEventHandler(object sender, DownCorpUserInfoAlterDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownCorpUserInfoDataCompletedEventHandler(object sender, DownCorpUserInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownOutZJCorpUserDataCompletedEventHandler(object sender, DownOutZJCorpUserDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownZJCapacityInfoDataCompletedEventHandler(object sender, DownZJCapacityInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void DownloadCensorProjectInfoCompletedEventHandler(object sender, DownloadCensorProjectInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void FreezePersonCompletedEventHandler(object sender, FreezePersonCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GenerateOutZJCaseCertCompletedEventHandler(object sender, GenerateOutZJCaseCertCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetBargainPrjInfoByCorpNameCompletedEventHandler(object sender, GetBargainPrjInfoByCorpNameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetCensorAdviceByGuidCompletedEventHandler(object sender, GetCensorAdviceByGuidCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetCensorShipCaseStatusNumCompletedEventHandler(object sender, GetCensorShipCaseStatusNumCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetCensorShipUserCaseStatusNumCompletedEventHandler(object sender, GetCensorShipUserCaseStatusNumCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetCensorprjInfoDataCompletedEventHandler(object sender, GetCensorprjInfoDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetCheckUserResultCompletedEventHandler(object sender, GetCheckUserResultCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJCertPrintDetailsDataSetCompletedEventHandler(object sender, GetOutZJCertPrintDetailsDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJCheckUserDataSetCompletedEventHandler(object sender, GetOutZJCheckUserDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJCorpCaseInfoCompletedEventHandler(object sender, GetOutZJCorpCaseInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJCorpCaseStatusCompletedEventHandler(object sender, GetOutZJCorpCaseStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJCorpDynamicRegulationInfoCompletedEventHandler(object sender, GetOutZJCorpDynamicRegulationInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJCorpFirstPassInfoCompletedEventHandler(object sender, GetOutZJCorpFirstPassInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJIntoCityRegInfoCompletedEventHandler(object sender, GetOutZJIntoCityRegInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJRegPeopleDataSetCompletedEventHandler(object sender, GetOutZJRegPeopleDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJRenewCheckUserDataSetCompletedEventHandler(object sender, GetOutZJRenewCheckUserDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJRenewCorpBasicInfoCompletedEventHandler(object sender, GetOutZJRenewCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJRenewRegPeopleDataSetCompletedEventHandler(object sender, GetOutZJRenewRegPeopleDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJUserDynamicRegulationInfoCompletedEventHandler(object sender, GetOutZJUserDynamicRegulationInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOutZJUserInfoCompletedEventHandler(object sender, GetOutZJUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetOuyZJCaseCorpManageDataSetCompletedEventHandler(object sender, GetOuyZJCaseCorpManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetProjecUsertInfoCompletedEventHandler(object sender, GetProjecUsertInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetProjectInfoByUserCompletedEventHandler(object sender, GetProjectInfoByUserCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetProjectInfoCompletedEventHandler(object sender, GetProjectInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserByNoIDCardImageCompletedEventHandler(object sender, GetUserByNoIDCardImageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserInfoByFullCorpCodeCompletedEventHandler(object sender, GetUserInfoByFullCorpCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserInfoByIdCardCompletedEventHandler(object sender, GetUserInfoByIdCardCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserManageCompletedEventHandler(object sender, GetUserManageCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserNowEngageEDateInfoCompletedEventHandler(object sender, GetUserNowEngageEDateInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserProjectInfoCompletedEventHandler(object sender, GetUserProjectInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetUserTestCompletedEventHandler(object sender, GetUserTestCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityDicDataSetCompletedEventHandler(object sender, GetZJCapacityDicDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityInfoForJkCompletedEventHandler(object sender, GetZJCapacityInfoForJkCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityMainListCompletedEventHandler(object sender, GetZJCapacityMainListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityPrjListCompletedEventHandler(object sender, GetZJCapacityPrjListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityShowDataSetCompletedEventHandler(object sender, GetZJCapacityShowDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityUserInfoCompletedEventHandler(object sender, GetZJCapacityUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityUserListCompletedEventHandler(object sender, GetZJCapacityUserListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCapacityUserProListCompletedEventHandler(object sender, GetZJCapacityUserProListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCaseCorpBasicInfoCompletedEventHandler(object sender, GetZJCaseCorpBasicInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCaseCorpManageDataSetCompletedEventHandler(object sender, GetZJCaseCorpManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCaseDictionaryDataSetCompletedEventHandler(object sender, GetZJCaseDictionaryDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCaseWyjzUserInfoCompletedEventHandler(object sender, GetZJCaseWyjzUserInfoCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpBadCreditInfoManageDataSetCompletedEventHandler(object sender, GetZJCorpBadCreditInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpBasicInfoManageDataSet_AlterCompletedEventHandler(object sender, GetZJCorpBasicInfoManageDataSet_AlterCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpBasicInfoManageDataSet_TempCompletedEventHandler(object sender, GetZJCorpBasicInfoManageDataSet_TempCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpCaseDayDetail2CompletedEventHandler(object sender, GetZJCorpCaseDayDetail2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpCaseDayDetailCompletedEventHandler(object sender, GetZJCorpCaseDayDetailCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpCaseDayDetailDel2CompletedEventHandler(object sender, GetZJCorpCaseDayDetailDel2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpCaseDayDetailDelCompletedEventHandler(object sender, GetZJCorpCaseDayDetailDelCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJCorpGoodCreditInfoManageDataSetCompletedEventHandler(object sender, GetZJCorpGoodCreditInfoManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJNotDeclareCorpManageDataSetCompletedEventHandler(object sender, GetZJNotDeclareCorpManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJNotDeclareRegUserManageDataSetCompletedEventHandler(object sender, GetZJNotDeclareRegUserManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJProUserListCompletedEventHandler(object sender, GetZJProUserListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiCompletedEventHandler(object sender, GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTechUserInfoBasicInfoManageDataSet_TempCompletedEventHandler(object sender, GetZJTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiCompletedEventHandler(object sender, GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTgsyPeopleManageDataSetCompletedEventHandler(object sender, GetZJTgsyPeopleManageDataSetCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTgsyPeopleManageDataSet_NewCompletedEventHandler(object sender, GetZJTgsyPeopleManageDataSet_NewCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void GetZJTransferPersonListFormCompletedEventHandler(object sender, GetZJTransferPersonListFormCompletedEventArgs e);
}
