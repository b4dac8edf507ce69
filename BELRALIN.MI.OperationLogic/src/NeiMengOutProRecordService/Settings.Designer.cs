namespace BELRALIN.MI.OperationLogic.NeiMengOutProRecordService {
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNMDynamicCheckUserDataSetCompletedEventHandler(object sender, GetNMDynamicCheckUserDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNMDynamicCheckViewDataSetCompletedEventHandler(object sender, GetNMDynamicCheckViewDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNeiMengCheckUserDataSetCompletedEventHandler(object sender, GetNeiMengCheckUserDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNeiMengDanXiangAdviceCompletedEventHandler(object sender, GetNeiMengDanXiangAdviceCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNeiMengDanXiangManageDataSetCompletedEventHandler(object sender, GetNeiMengDanXiangManageDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNeiMengDanXiangViewDataSetCompletedEventHandler(object sender, GetNeiMengDanXiangViewDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetNeiMengOutProRecordDictionaryDataSetCompletedEventHandler(object sender, GetNeiMengOutProRecordDictionaryDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetRegPeopleDataSetCompletedEventHandler(object sender, GetRegPeopleDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetServerTimeCompletedEventHandler(object sender, GetServerTimeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void GetTotalDataSetCompletedEventHandler(object sender, GetTotalDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void InserNM_ZZDTKH_RepeatUserInfoCompletedEventHandler(object sender, InserNM_ZZDTKH_RepeatUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void JudgeAttachIsUpload_NeiMengCompletedEventHandler(object sender, JudgeAttachIsUpload_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void JudgeProIsUploadCompletedEventHandler(object sender, JudgeProIsUploadCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void OpenSqlCompletedEventHandler(object sender, OpenSqlCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ProReceiveNMDynamicCheckDataCompletedEventHandler(object sender, ProReceiveNMDynamicCheckDataCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReadAttachFileDataSet_NeiMengCompletedEventHandler(object sender, ReadAttachFileDataSet_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReadFileImage_NeiMengCompletedEventHandler(object sender, ReadFileImage_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReadIsExistSCCorpNameCompletedEventHandler(object sender, ReadIsExistSCCorpNameCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReadNeiMengPeolpeDataSetCompletedEventHandler(object sender, ReadNeiMengPeolpeDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReadNeiMengSinglePrintDataSetCompletedEventHandler(object sender, ReadNeiMengSinglePrintDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReadUserIDCardInfo_NeiMengCompletedEventHandler(object sender, ReadUserIDCardInfo_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void ReturnNMDynamicCheckDataCompletedEventHandler(object sender, ReturnNMDynamicCheckDataCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SaveAttachInfo_NeiMengCompletedEventHandler(object sender, SaveAttachInfo_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SaveAttachTypeInfo_NeiMengCompletedEventHandler(object sender, SaveAttachTypeInfo_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SaveNMDynamicCheckPersonResultCompletedEventHandler(object sender, SaveNMDynamicCheckPersonResultCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SaveNeiMengCheckPersonResultCompletedEventHandler(object sender, SaveNeiMengCheckPersonResultCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SaveUserIDCardInfo_NeiMengCompletedEventHandler(object sender, SaveUserIDCardInfo_NeiMengCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SelectNMZZDTKHCorpRepeatUserInfoCompletedEventHandler(object sender, SelectNMZZDTKHCorpRepeatUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SelectNM_ZZDTKH_RepeatUserInfoCompletedEventHandler(object sender, SelectNM_ZZDTKH_RepeatUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SerachNMDetailCorpBasicInfoCompletedEventHandler(object sender, SerachNMDetailCorpBasicInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void SerachNMTitleCorpbasicInfoCompletedEventHandler(object sender, SerachNMTitleCorpbasicInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.8825")]
    public delegate void UpdateNM_SingleReceiveStatusCompletedEventHandler(object sender, UpdateNM_SingleReceiveStatusCompletedEventArgs e);
}
namespace BELRALIN.MI.OperationLogic.NewManageService {
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void AddCertCopyCountFormCompletedEventHandler(object sender, AddCertCopyCountFormCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void AppendCertModifyPrintInfoCompletedEventHandler(object sender, AppendCertModifyPrintInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void AppendCertPrintInfoCompletedEventHandler(object sender, AppendCertPrintInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void AppendPrintNumberApplyCompletedEventHandler(object sender, AppendPrintNumberApplyCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void AppendZHPrintNumberCompletedEventHandler(object sender, AppendZHPrintNumberCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void BlankOutCertPrintInfoCompletedEventHandler(object sender, BlankOutCertPrintInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void BlankOutCertPrintNumberCompletedEventHandler(object sender, BlankOutCertPrintNumberCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteCertTypeCompletedEventHandler(object sender, DeleteCertTypeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteCertificateInfoFieldCompletedEventHandler(object sender, DeleteCertificateInfoFieldCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteCorpBasicInfoFieldCompletedEventHandler(object sender, DeleteCorpBasicInfoFieldCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteManageDepartCompletedEventHandler(object sender, DeleteManageDepartCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteManageDeptTypeCompletedEventHandler(object sender, DeleteManageDeptTypeCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteMessageInfoCompletedEventHandler(object sender, DeleteMessageInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeletePrintNumberApplyCompletedEventHandler(object sender, DeletePrintNumberApplyCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteSystemLexicalDicCompletedEventHandler(object sender, DeleteSystemLexicalDicCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteUserInfoCompletedEventHandler(object sender, DeleteUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DeleteZHPrintNumberCompletedEventHandler(object sender, DeleteZHPrintNumberCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void DispensePrintNumberCompletedEventHandler(object sender, DispensePrintNumberCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void ExportCertPrintNumberApplyDataSetCompletedEventHandler(object sender, ExportCertPrintNumberApplyDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetAddCertDictionaryDataSetCompletedEventHandler(object sender, GetAddCertDictionaryDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetBlankOutCertPrintNumberDataSet2CompletedEventHandler(object sender, GetBlankOutCertPrintNumberDataSet2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetBlankOutCertPrintNumberDataSetCompletedEventHandler(object sender, GetBlankOutCertPrintNumberDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertAndCorpPrintDetailsDataSetCompletedEventHandler(object sender, GetCertAndCorpPrintDetailsDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertCopyPrintDataSetCompletedEventHandler(object sender, GetCertCopyPrintDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertLogInfoDataSetCompletedEventHandler(object sender, GetCertLogInfoDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertModifyPrintDataSetCompletedEventHandler(object sender, GetCertModifyPrintDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintDataSetCompletedEventHandler(object sender, GetCertPrintDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintDictInfoDataSetCompletedEventHandler(object sender, GetCertPrintDictInfoDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintNumberApplyDataSetCompletedEventHandler(object sender, GetCertPrintNumberApplyDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintNumberAuditingDataSetCompletedEventHandler(object sender, GetCertPrintNumberAuditingDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintNumberMinValue2CompletedEventHandler(object sender, GetCertPrintNumberMinValue2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintNumberMinValueCompletedEventHandler(object sender, GetCertPrintNumberMinValueCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertPrintNumberMinValueListCompletedEventHandler(object sender, GetCertPrintNumberMinValueListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertTypeDataSetCompletedEventHandler(object sender, GetCertTypeDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCertificateInfoFieldDataSetCompletedEventHandler(object sender, GetCertificateInfoFieldDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCorpAndCertFormManageDetailsCompletedEventHandler(object sender, GetCorpAndCertFormManageDetailsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler(object sender, GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetCorpBasicInfoFieldDataSetCompletedEventHandler(object sender, GetCorpBasicInfoFieldDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetDispensePrintNumberDataSetCompletedEventHandler(object sender, GetDispensePrintNumberDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetLogDicDataSetCompletedEventHandler(object sender, GetLogDicDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetLogInfoDataSetCompletedEventHandler(object sender, GetLogInfoDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageCertTypePowerInfoByUserIDCompletedEventHandler(object sender, GetManageCertTypePowerInfoByUserIDCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageCertTypePowerInfoCompletedEventHandler(object sender, GetManageCertTypePowerInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageDepartDataSet2CompletedEventHandler(object sender, GetManageDepartDataSet2CompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageDepartDataSetCompletedEventHandler(object sender, GetManageDepartDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageDepartInfoCompletedEventHandler(object sender, GetManageDepartInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageDepartListCompletedEventHandler(object sender, GetManageDepartListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageDeptTypeDataSetCompletedEventHandler(object sender, GetManageDeptTypeDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageUserInfoCompletedEventHandler(object sender, GetManageUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetManageUserInfoDataSetCompletedEventHandler(object sender, GetManageUserInfoDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetMessageDataSetCompletedEventHandler(object sender, GetMessageDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetPrintNumberListCompletedEventHandler(object sender, GetPrintNumberListCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetReportAndFormManageDetailsCompletedEventHandler(object sender, GetReportAndFormManageDetailsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetSelectUserInfoDataSetCompletedEventHandler(object sender, GetSelectUserInfoDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetSingleMessageAffixDetailsCompletedEventHandler(object sender, GetSingleMessageAffixDetailsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetSingleMessageDetailsCompletedEventHandler(object sender, GetSingleMessageDetailsCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetSystemLexicalDicDataSetCompletedEventHandler(object sender, GetSystemLexicalDicDataSetCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetUnReadMessageCountCompletedEventHandler(object sender, GetUnReadMessageCountCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetUserInfoByManageDepartCompletedEventHandler(object sender, GetUserInfoByManageDepartCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetUserInfoCompletedEventHandler(object sender, GetUserInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetUserPowerInfoCompletedEventHandler(object sender, GetUserPowerInfoCompletedEventArgs e);
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetUserPrintlevelCompletedEventHandler(object sender, GetUserPrintlevelCompletedEventArgs e);
}
