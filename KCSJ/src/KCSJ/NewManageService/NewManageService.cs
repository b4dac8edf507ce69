#pragma warning disable 1591

namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9149")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NewManageServiceSoap", Namespace="http://www.belralin.com.cn/")]
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback UpdateZHYiJiCertInfoForUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZHJiaJiCertInfoForUploadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOldSGCertBasicInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCertValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertPrintContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeCertBasicInfo_QmsdNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertModifyDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExtendCertUsefulLifeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyExtendCertUsefulLifeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExtendCertUsefulLifeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpBasicInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteModifyCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSingleCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertCountTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertCountTotalDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertProvideTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertProvinceAptitudeTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CertProvinceAptitudeTotal2OperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback ReadCertInfoForProvinceNum_CertTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadAllCorpCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPronvinceApOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackupDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBackupDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadBackupFileContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCorpCertIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SLBUpdateCorpCertDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SLBUpdateCorpCertDetails2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadYthCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateShejiCertInfoByYTHOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeYthCertReturnCertStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyFullCorpCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCorpCertInfoDataSetNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpBasicInfo_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCertBasicInfo_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReadCorpBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertBasicInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertBasicInfoDataSetNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertAddtionDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertCertAddtionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckPrintStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCertAddtionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertAddtionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddtionDetailDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpAndCertBasicInfo_NewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportZHCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateZHJiaJiCertInfoForDownloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportZHYiJiCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExportZHJiaJiCertModifyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertCopyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertCopyPrintInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertModifyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCertModifyPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BlankOutCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BlankOutCertPrintInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsteadCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoseCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoseCertPrintInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetManageUserInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCertPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCertPrintInfoNewOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetAddCertDictionaryDataSetNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddCertBasicInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestCorpValidOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequisitionCertCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequisitionCertCodeNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCorpAndCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendOldSGCorpAndCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AppendCorpAndCertBasicInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrimaryKeyValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpAndCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyCorpAndCertBasicInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCertInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTempCertInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTempCertInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddCertBasicInfoDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddCertBasicInfoDataSetNew2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertTradeTypeBoundDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCertTradeTypeBoundDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelLogoutCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutCertificateInfo_BJXFOperationCompleted;
        
        private System.Threading.SendOrPostCallback IssueCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CanceIssueCertificateInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertBasicInfoCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeCertBasicInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeCertBasicInfoNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExchangeCertBasicInfo_QmsdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidityUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidityUser_NewOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetAdminAreaNumByCityNumOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback GetReportAndFormManageDetailsVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintDictInfoDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertCopyPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertModifyPrintDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCertCopyCountFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertificateCopyPrintDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertAndCorpPrintDetailsDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCertAndCorpPrintDetailsDataSetNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBackCertAndCorpPrintDetailsDataSetOperationCompleted;
        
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
        
        private bool useDefaultCredentialsSetExplicitly;
        
        private UpdateZHYiJiCertInfoForUploadCompletedEventHandler UpdateZHYiJiCertInfoForUploadCompletedHandler;
        
        private UpdateZHJiaJiCertInfoForUploadCompletedEventHandler UpdateZHJiaJiCertInfoForUploadCompletedHandler;
        
        private GetOldSGCertBasicInfoDataSetCompletedEventHandler GetOldSGCertBasicInfoDataSetCompletedHandler;
        
        private TestCertValidCompletedEventHandler TestCertValidCompletedHandler;
        
        private UpdateCertPrintContentCompletedEventHandler UpdateCertPrintContentCompletedHandler;
        
        private ExchangeCertBasicInfo_QmsdNewCompletedEventHandler ExchangeCertBasicInfo_QmsdNewCompletedHandler;
        
        private GetCertModifyDataSetCompletedEventHandler GetCertModifyDataSetCompletedHandler;
        
        private ExtendCertUsefulLifeCompletedEventHandler ExtendCertUsefulLifeCompletedHandler;
        
        private ModifyExtendCertUsefulLifeCompletedEventHandler ModifyExtendCertUsefulLifeCompletedHandler;
        
        private DeleteExtendCertUsefulLifeCompletedEventHandler DeleteExtendCertUsefulLifeCompletedHandler;
        
        private ModifyCorpBasicInfoCompletedEventHandler ModifyCorpBasicInfoCompletedHandler;
        
        private ModifyCorpBasicInfoNewCompletedEventHandler ModifyCorpBasicInfoNewCompletedHandler;
        
        private DeleteModifyCorpBasicInfoCompletedEventHandler DeleteModifyCorpBasicInfoCompletedHandler;
        
        private GetSingleCorpBasicInfoCompletedEventHandler GetSingleCorpBasicInfoCompletedHandler;
        
        private CertCountTotalCompletedEventHandler CertCountTotalCompletedHandler;
        
        private CertCountTotalDetailsCompletedEventHandler CertCountTotalDetailsCompletedHandler;
        
        private CertProvideTotalCompletedEventHandler CertProvideTotalCompletedHandler;
        
        private CertProvinceAptitudeTotalCompletedEventHandler CertProvinceAptitudeTotalCompletedHandler;
        
        private CertProvinceAptitudeTotal2CompletedEventHandler CertProvinceAptitudeTotal2CompletedHandler;
        
        private CertPrintNumberProvinceTotalCompletedEventHandler CertPrintNumberProvinceTotalCompletedHandler;
        
        private CertPrintProvinceTotalCompletedEventHandler CertPrintProvinceTotalCompletedHandler;
        
        private GetZongHouCorpDataSetCompletedEventHandler GetZongHouCorpDataSetCompletedHandler;
        
        private UpdateZongHouCorpBasicInfoCompletedEventHandler UpdateZongHouCorpBasicInfoCompletedHandler;
        
        private ExportZongHouCorpDataSetCompletedEventHandler ExportZongHouCorpDataSetCompletedHandler;
        
        private ImportZongHouCorpBasicInfoCompletedEventHandler ImportZongHouCorpBasicInfoCompletedHandler;
        
        private DeleteZongHouCorpBasicInfoCompletedEventHandler DeleteZongHouCorpBasicInfoCompletedHandler;
        
        private OpenSQLCompletedEventHandler OpenSQLCompletedHandler;
        
        private ExecSQLCompletedEventHandler ExecSQLCompletedHandler;
        
        private ReadSingleExecSQLCompletedEventHandler ReadSingleExecSQLCompletedHandler;
        
        private GetDaySetupManageDataSetCompletedEventHandler GetDaySetupManageDataSetCompletedHandler;
        
        private UpdateDaySetupManageInfoCompletedEventHandler UpdateDaySetupManageInfoCompletedHandler;
        
        private CreateShiGongOldCertNumberCompletedEventHandler CreateShiGongOldCertNumberCompletedHandler;
        
        private ReadCertInfoForProvinceNumCompletedEventHandler ReadCertInfoForProvinceNumCompletedHandler;
        
        private ReadCertInfoForProvinceNum_CertTypeCompletedEventHandler ReadCertInfoForProvinceNum_CertTypeCompletedHandler;
        
        private ReadAllCorpCertInfoCompletedEventHandler ReadAllCorpCertInfoCompletedHandler;
        
        private GetPronvinceApCompletedEventHandler GetPronvinceApCompletedHandler;
        
        private BackupDatabaseCompletedEventHandler BackupDatabaseCompletedHandler;
        
        private ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompletedHandler;
        
        private ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompletedHandler;
        
        private ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompletedHandler;
        
        private ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompletedHandler;
        
        private SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompletedHandler;
        
        private SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2CompletedHandler;
        
        private ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompletedHandler;
        
        private CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompletedHandler;
        
        private ChangeYthCertReturnCertStatusCompletedEventHandler ChangeYthCertReturnCertStatusCompletedHandler;
        
        private GetCertInfoCompletedEventHandler GetCertInfoCompletedHandler;
        
        private ModifyFullCorpCodeCompletedEventHandler ModifyFullCorpCodeCompletedHandler;
        
        private GetCorpCertInfoDataSetNewCompletedEventHandler GetCorpCertInfoDataSetNewCompletedHandler;
        
        private ModifyCorpBasicInfo_NewCompletedEventHandler ModifyCorpBasicInfo_NewCompletedHandler;
        
        private ModifyCertBasicInfo_NewCompletedEventHandler ModifyCertBasicInfo_NewCompletedHandler;
        
        private ReadCorpBasicInfoCompletedEventHandler ReadCorpBasicInfoCompletedHandler;
        
        private GetCertBasicInfoDataSetCompletedEventHandler GetCertBasicInfoDataSetCompletedHandler;
        
        private GetCertBasicInfoDataSetNewCompletedEventHandler GetCertBasicInfoDataSetNewCompletedHandler;
        
        private GetCertAddtionDataSetCompletedEventHandler GetCertAddtionDataSetCompletedHandler;
        
        private InsertCertAddtionCompletedEventHandler InsertCertAddtionCompletedHandler;
        
        private CheckPrintStateCompletedEventHandler CheckPrintStateCompletedHandler;
        
        private DeleteCertAddtionCompletedEventHandler DeleteCertAddtionCompletedHandler;
        
        private UpdateCertAddtionCompletedEventHandler UpdateCertAddtionCompletedHandler;
        
        private GetAddtionDetailDataSetCompletedEventHandler GetAddtionDetailDataSetCompletedHandler;
        
        private ModifyCorpAndCertBasicInfo_NewCompletedEventHandler ModifyCorpAndCertBasicInfo_NewCompletedHandler;
        
        private ExportZHCertInfoCompletedEventHandler ExportZHCertInfoCompletedHandler;
        
        private UpdateZHJiaJiCertInfoForDownloadCompletedEventHandler UpdateZHJiaJiCertInfoForDownloadCompletedHandler;
        
        private ExportZHYiJiCertInfoCompletedEventHandler ExportZHYiJiCertInfoCompletedHandler;
        
        private ExportZHJiaJiCertModifyInfoCompletedEventHandler ExportZHJiaJiCertModifyInfoCompletedHandler;
        
        private UpdateCertPrintInfoCompletedEventHandler UpdateCertPrintInfoCompletedHandler;
        
        private UpdateCertCopyPrintInfoCompletedEventHandler UpdateCertCopyPrintInfoCompletedHandler;
        
        private UpdateCertCopyPrintInfoNewCompletedEventHandler UpdateCertCopyPrintInfoNewCompletedHandler;
        
        private UpdateCertModifyPrintInfoCompletedEventHandler UpdateCertModifyPrintInfoCompletedHandler;
        
        private AppendCertModifyPrintInfoCompletedEventHandler AppendCertModifyPrintInfoCompletedHandler;
        
        private BlankOutCertPrintInfoCompletedEventHandler BlankOutCertPrintInfoCompletedHandler;
        
        private BlankOutCertPrintInfoNewCompletedEventHandler BlankOutCertPrintInfoNewCompletedHandler;
        
        private InsteadCertPrintInfoCompletedEventHandler InsteadCertPrintInfoCompletedHandler;
        
        private LoseCertPrintInfoCompletedEventHandler LoseCertPrintInfoCompletedHandler;
        
        private LoseCertPrintInfoNewCompletedEventHandler LoseCertPrintInfoNewCompletedHandler;
        
        private GetManageUserInfoDataSetCompletedEventHandler GetManageUserInfoDataSetCompletedHandler;
        
        private AppendCertPrintInfoCompletedEventHandler AppendCertPrintInfoCompletedHandler;
        
        private AppendCertPrintInfoNewCompletedEventHandler AppendCertPrintInfoNewCompletedHandler;
        
        private GetBlankOutCertPrintNumberDataSetCompletedEventHandler GetBlankOutCertPrintNumberDataSetCompletedHandler;
        
        private GetZHCertPrintNumberDataSetCompletedEventHandler GetZHCertPrintNumberDataSetCompletedHandler;
        
        private AppendZHPrintNumberCompletedEventHandler AppendZHPrintNumberCompletedHandler;
        
        private DeleteZHPrintNumberCompletedEventHandler DeleteZHPrintNumberCompletedHandler;
        
        private GetBlankOutCertPrintNumberDataSet2CompletedEventHandler GetBlankOutCertPrintNumberDataSet2CompletedHandler;
        
        private BlankOutCertPrintNumberCompletedEventHandler BlankOutCertPrintNumberCompletedHandler;
        
        private GetDispensePrintNumberDataSetCompletedEventHandler GetDispensePrintNumberDataSetCompletedHandler;
        
        private GetPrintNumberListCompletedEventHandler GetPrintNumberListCompletedHandler;
        
        private DispensePrintNumberCompletedEventHandler DispensePrintNumberCompletedHandler;
        
        private GetLogInfoDataSetCompletedEventHandler GetLogInfoDataSetCompletedHandler;
        
        private GetLogDicDataSetCompletedEventHandler GetLogDicDataSetCompletedHandler;
        
        private GetCertLogInfoDataSetCompletedEventHandler GetCertLogInfoDataSetCompletedHandler;
        
        private GetUnReadMessageCountCompletedEventHandler GetUnReadMessageCountCompletedHandler;
        
        private UpdateMessageReadStatusCompletedEventHandler UpdateMessageReadStatusCompletedHandler;
        
        private GetMessageDataSetCompletedEventHandler GetMessageDataSetCompletedHandler;
        
        private UpdateMessageInfoCompletedEventHandler UpdateMessageInfoCompletedHandler;
        
        private DeleteMessageInfoCompletedEventHandler DeleteMessageInfoCompletedHandler;
        
        private GetSingleMessageDetailsCompletedEventHandler GetSingleMessageDetailsCompletedHandler;
        
        private GetSingleMessageAffixDetailsCompletedEventHandler GetSingleMessageAffixDetailsCompletedHandler;
        
        private GetSystemLexicalDicDataSetCompletedEventHandler GetSystemLexicalDicDataSetCompletedHandler;
        
        private UpdateSystemLexicalDicCompletedEventHandler UpdateSystemLexicalDicCompletedHandler;
        
        private DeleteSystemLexicalDicCompletedEventHandler DeleteSystemLexicalDicCompletedHandler;
        
        private GetAddCertDictionaryDataSetCompletedEventHandler GetAddCertDictionaryDataSetCompletedHandler;
        
        private GetAddCertDictionaryDataSetNewCompletedEventHandler GetAddCertDictionaryDataSetNewCompletedHandler;
        
        private GetAddCertBasicInfoDataSetCompletedEventHandler GetAddCertBasicInfoDataSetCompletedHandler;
        
        private TestCorpValidCompletedEventHandler TestCorpValidCompletedHandler;
        
        private RequisitionCertCodeCompletedEventHandler RequisitionCertCodeCompletedHandler;
        
        private RequisitionCertCodeNewCompletedEventHandler RequisitionCertCodeNewCompletedHandler;
        
        private AppendCorpAndCertBasicInfoCompletedEventHandler AppendCorpAndCertBasicInfoCompletedHandler;
        
        private AppendOldSGCorpAndCertBasicInfoCompletedEventHandler AppendOldSGCorpAndCertBasicInfoCompletedHandler;
        
        private AppendCorpAndCertBasicInfoNewCompletedEventHandler AppendCorpAndCertBasicInfoNewCompletedHandler;
        
        private GetCertPrimaryKeyValueCompletedEventHandler GetCertPrimaryKeyValueCompletedHandler;
        
        private ModifyCorpAndCertBasicInfoCompletedEventHandler ModifyCorpAndCertBasicInfoCompletedHandler;
        
        private ModifyCorpAndCertBasicInfoNewCompletedEventHandler ModifyCorpAndCertBasicInfoNewCompletedHandler;
        
        private DeleteCertInfoNewCompletedEventHandler DeleteCertInfoNewCompletedHandler;
        
        private DeleteCertInfoCompletedEventHandler DeleteCertInfoCompletedHandler;
        
        private DeleteTempCertInfoCompletedEventHandler DeleteTempCertInfoCompletedHandler;
        
        private DeleteTempCertInfoNewCompletedEventHandler DeleteTempCertInfoNewCompletedHandler;
        
        private GetAddCertBasicInfoDataSet2CompletedEventHandler GetAddCertBasicInfoDataSet2CompletedHandler;
        
        private GetAddCertBasicInfoDataSetNew2CompletedEventHandler GetAddCertBasicInfoDataSetNew2CompletedHandler;
        
        private GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler GetCertTradeTypeBoundDetailsDataSetCompletedHandler;
        
        private UpdateCertTradeTypeBoundDetailCompletedEventHandler UpdateCertTradeTypeBoundDetailCompletedHandler;
        
        private LogoutCertificateInfoCompletedEventHandler LogoutCertificateInfoCompletedHandler;
        
        private CancelLogoutCertificateInfoCompletedEventHandler CancelLogoutCertificateInfoCompletedHandler;
        
        private LogoutCertificateInfo_BJXFCompletedEventHandler LogoutCertificateInfo_BJXFCompletedHandler;
        
        private IssueCertificateInfoCompletedEventHandler IssueCertificateInfoCompletedHandler;
        
        private CanceIssueCertificateInfoCompletedEventHandler CanceIssueCertificateInfoCompletedHandler;
        
        private GetCertBasicInfoCountCompletedEventHandler GetCertBasicInfoCountCompletedHandler;
        
        private ExchangeCertBasicInfoCompletedEventHandler ExchangeCertBasicInfoCompletedHandler;
        
        private ExchangeCertBasicInfoNewCompletedEventHandler ExchangeCertBasicInfoNewCompletedHandler;
        
        private ExchangeCertBasicInfo_QmsdCompletedEventHandler ExchangeCertBasicInfo_QmsdCompletedHandler;
        
        private ValidityUserCompletedEventHandler ValidityUserCompletedHandler;
        
        private ValidityUser_NewCompletedEventHandler ValidityUser_NewCompletedHandler;
        
        private ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompletedHandler;
        
        private GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompletedHandler;
        
        private GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompletedHandler;
        
        private UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompletedHandler;
        
        private DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompletedHandler;
        
        private GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompletedHandler;
        
        private GetManageDepartListCompletedEventHandler GetManageDepartListCompletedHandler;
        
        private GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompletedHandler;
        
        private UpdateManageDepartCompletedEventHandler UpdateManageDepartCompletedHandler;
        
        private DeleteManageDepartCompletedEventHandler DeleteManageDepartCompletedHandler;
        
        private GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompletedHandler;
        
        private GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2CompletedHandler;
        
        private GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompletedHandler;
        
        private GetUserInfoCompletedEventHandler GetUserInfoCompletedHandler;
        
        private UpdateUserInfoCompletedEventHandler UpdateUserInfoCompletedHandler;
        
        private DeleteUserInfoCompletedEventHandler DeleteUserInfoCompletedHandler;
        
        private GetManageCertTypePowerInfoCompletedEventHandler GetManageCertTypePowerInfoCompletedHandler;
        
        private GetManageCertTypePowerInfoByUserIDCompletedEventHandler GetManageCertTypePowerInfoByUserIDCompletedHandler;
        
        private SaveManageCertTypePowerInfoCompletedEventHandler SaveManageCertTypePowerInfoCompletedHandler;
        
        private GetManageUserInfoCompletedEventHandler GetManageUserInfoCompletedHandler;
        
        private GetUserPowerInfoCompletedEventHandler GetUserPowerInfoCompletedHandler;
        
        private SaveUserPowerInfoCompletedEventHandler SaveUserPowerInfoCompletedHandler;
        
        private GetSelectUserInfoDataSetCompletedEventHandler GetSelectUserInfoDataSetCompletedHandler;
        
        private GetCertTypeDataSetCompletedEventHandler GetCertTypeDataSetCompletedHandler;
        
        private UpdateCertTypeCompletedEventHandler UpdateCertTypeCompletedHandler;
        
        private DeleteCertTypeCompletedEventHandler DeleteCertTypeCompletedHandler;
        
        private GetCorpBasicInfoFieldDataSetCompletedEventHandler GetCorpBasicInfoFieldDataSetCompletedHandler;
        
        private UpdateCorpBasicInfoFieldCompletedEventHandler UpdateCorpBasicInfoFieldCompletedHandler;
        
        private DeleteCorpBasicInfoFieldCompletedEventHandler DeleteCorpBasicInfoFieldCompletedHandler;
        
        private TestCorpBasicInfoFieldIsEditCompletedEventHandler TestCorpBasicInfoFieldIsEditCompletedHandler;
        
        private GetCertificateInfoFieldDataSetCompletedEventHandler GetCertificateInfoFieldDataSetCompletedHandler;
        
        private UpdateCertificateInfoFieldCompletedEventHandler UpdateCertificateInfoFieldCompletedHandler;
        
        private DeleteCertificateInfoFieldCompletedEventHandler DeleteCertificateInfoFieldCompletedHandler;
        
        private GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler GetCorpBasicAndCertificateFieldDataSetCompletedHandler;
        
        private UpdateReportAndFormManageCompletedEventHandler UpdateReportAndFormManageCompletedHandler;
        
        private GetReportAndFormManageDetailsCompletedEventHandler GetReportAndFormManageDetailsCompletedHandler;
        
        private GetReportAndFormManageDetailsVerCompletedEventHandler GetReportAndFormManageDetailsVerCompletedHandler;
        
        private GetCertPrintDictInfoDataSetCompletedEventHandler GetCertPrintDictInfoDataSetCompletedHandler;
        
        private GetCertPrintDataSetCompletedEventHandler GetCertPrintDataSetCompletedHandler;
        
        private GetCertCopyPrintDataSetCompletedEventHandler GetCertCopyPrintDataSetCompletedHandler;
        
        private GetCertModifyPrintDataSetCompletedEventHandler GetCertModifyPrintDataSetCompletedHandler;
        
        private AddCertCopyCountFormCompletedEventHandler AddCertCopyCountFormCompletedHandler;
        
        private GetCertificateCopyPrintDetailsCompletedEventHandler GetCertificateCopyPrintDetailsCompletedHandler;
        
        private GetCertAndCorpPrintDetailsDataSetCompletedEventHandler GetCertAndCorpPrintDetailsDataSetCompletedHandler;
        
        private GetCertAndCorpPrintDetailsDataSetNewCompletedEventHandler GetCertAndCorpPrintDetailsDataSetNewCompletedHandler;
        
        private GetBackCertAndCorpPrintDetailsDataSetCompletedEventHandler GetBackCertAndCorpPrintDetailsDataSetCompletedHandler;
        
        private GetCorpAndCertFormManageDetailsCompletedEventHandler GetCorpAndCertFormManageDetailsCompletedHandler;
        
        private GetCertPrintNumberApplyDataSetCompletedEventHandler GetCertPrintNumberApplyDataSetCompletedHandler;
        
        private GetCertPrintNumberAuditingDataSetCompletedEventHandler GetCertPrintNumberAuditingDataSetCompletedHandler;
        
        private GetCertPrintNumberMinValueCompletedEventHandler GetCertPrintNumberMinValueCompletedHandler;
        
        private GetCertPrintNumberMinValueListCompletedEventHandler GetCertPrintNumberMinValueListCompletedHandler;
        
        private GetCertPrintNumberMinValue2CompletedEventHandler GetCertPrintNumberMinValue2CompletedHandler;
        
        private TestCertPrintNumberIsValidCompletedEventHandler TestCertPrintNumberIsValidCompletedHandler;
        
        private ExportCertPrintNumberApplyDataSetCompletedEventHandler ExportCertPrintNumberApplyDataSetCompletedHandler;
        
        private AppendPrintNumberApplyCompletedEventHandler AppendPrintNumberApplyCompletedHandler;
        
        private DeletePrintNumberApplyCompletedEventHandler DeletePrintNumberApplyCompletedHandler;
        
        private UpdatePrintNumberApplyAuditingStatusCompletedEventHandler UpdatePrintNumberApplyAuditingStatusCompletedHandler;
        
        private UpdatePrintNumberApplyAuditingStatus1CompletedEventHandler UpdatePrintNumberApplyAuditingStatus1CompletedHandler;

        public NewManageService() {
            this.Url = global::KCSJ.Properties.Settings.Default.BELRALIN_KCSJ_NewManageService_NewManageService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
    }
}

#pragma warning restore 1591
