namespace BELRALIN.MI.OperationLogic.NewManageService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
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
        public event GetCertAndCorpPrintDetailsDataSetCompletedEventHandler GetCertAndCorpPrintDetailsDataSetCompleted;
        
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
        public event UpdateCertPrintInfoCompletedEventHandler UpdateCertPrintInfoCompleted;
        
        /// <remarks/>
        public event UpdateCertCopyPrintInfoCompletedEventHandler UpdateCertCopyPrintInfoCompleted;
        
        /// <remarks/>
        public event UpdateCertModifyPrintInfoCompletedEventHandler UpdateCertModifyPrintInfoCompleted;
        
        /// <remarks/>
        public event AppendCertModifyPrintInfoCompletedEventHandler AppendCertModifyPrintInfoCompleted;
        
        /// <remarks/>
        public event BlankOutCertPrintInfoCompletedEventHandler BlankOutCertPrintInfoCompleted;
        
        /// <remarks/>
        public event InsteadCertPrintInfoCompletedEventHandler InsteadCertPrintInfoCompleted;
        
        /// <remarks/>
        public event LoseCertPrintInfoCompletedEventHandler LoseCertPrintInfoCompleted;
        
        /// <remarks/>
        public event GetManageUserInfoDataSetCompletedEventHandler GetManageUserInfoDataSetCompleted;
        
        /// <remarks/>
        public event AppendCertPrintInfoCompletedEventHandler AppendCertPrintInfoCompleted;
        
        /// <remarks/>
        public event GetBlankOutCertPrintNumberDataSetCompletedEventHandler GetBlankOutCertPrintNumberDataSetCompleted;
        
        /// <remarks/>
        public event GetZHCertPrintNumberDataSetCompletedEventHandler GetZHCertPrintNumberDataSetCompleted;
        
        /// <remarks/>
        public event AppendZHPrintNumberCompletedEventHandler AppendZHPrintNumberCompleted;
        
        /// <remarks/>
        public event DeleteZHPrintNumberCompletedEventHandler DeleteZHPrintNumberCompleted;
        
        /// <remarks/>
        public event GetBlankOutCertPrintNumberDataSet2CompletedEventHandler GetBlankOutCertPrintNumberDataSet2Completed;
        
        /// <remarks/>
        public event BlankOutCertPrintNumberCompletedEventHandler BlankOutCertPrintNumberCompleted;
        
        /// <remarks/>
        public event GetDispensePrintNumberDataSetCompletedEventHandler GetDispensePrintNumberDataSetCompleted;
        
        /// <remarks/>
        public event GetPrintNumberListCompletedEventHandler GetPrintNumberListCompleted;
        
        /// <remarks/>
        public event DispensePrintNumberCompletedEventHandler DispensePrintNumberCompleted;
        
        /// <remarks/>
        public event GetLogInfoDataSetCompletedEventHandler GetLogInfoDataSetCompleted;
        
        /// <remarks/>
        public event GetLogDicDataSetCompletedEventHandler GetLogDicDataSetCompleted;
        
        /// <remarks/>
        public event GetCertLogInfoDataSetCompletedEventHandler GetCertLogInfoDataSetCompleted;

        /// <remarks/>
        public event GetUnReadMessageCountCompletedEventHandler GetUnReadMessageCountCompleted;
        
        /// <remarks/>
        public event UpdateMessageReadStatusCompletedEventHandler UpdateMessageReadStatusCompleted;

        /// <remarks/>
        public event GetMessageDataSetCompletedEventHandler GetMessageDataSetCompleted;
        
        /// <remarks/>
        public event UpdateMessageInfoCompletedEventHandler UpdateMessageInfoCompleted;
        
        /// <remarks/>
        public event DeleteMessageInfoCompletedEventHandler DeleteMessageInfoCompleted;
        
        /// <remarks/>
        public event GetSingleMessageDetailsCompletedEventHandler GetSingleMessageDetailsCompleted;
        
        /// <remarks/>
        public event GetSingleMessageAffixDetailsCompletedEventHandler GetSingleMessageAffixDetailsCompleted;
        
        /// <remarks/>
        public event GetSystemLexicalDicDataSetCompletedEventHandler GetSystemLexicalDicDataSetCompleted;
        
        /// <remarks/>
        public event UpdateSystemLexicalDicCompletedEventHandler UpdateSystemLexicalDicCompleted;
        
        /// <remarks/>
        public event DeleteSystemLexicalDicCompletedEventHandler DeleteSystemLexicalDicCompleted;

        /// <remarks/>
        public event GetAddCertDictionaryDataSetCompletedEventHandler GetAddCertDictionaryDataSetCompleted;
    }
}
