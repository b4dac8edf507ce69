#pragma warning disable 1591

namespace KCSJ.NewManageService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// All events below are field-like, so adding or removing a handler is atomic. The proxy
        /// still holds a strong reference to each handler, so a subscriber such as a closed form
        /// stays reachable until it unsubscribes or the proxy itself is released.
        /// </summary>
        public event AppendCertModifyPrintInfoCompletedEventHandler AppendCertModifyPrintInfoCompleted;
        
        /// <summary>
        /// BlankOutCertPrintInfoCompleted and BlankOutCertPrintInfoNewCompleted are separate
        /// events, and a handler on one receives nothing for calls of the other. The same holds for
        /// every pair here that differs only by New, 2, _New or another suffix.
        /// </summary>
        public event BlankOutCertPrintInfoCompletedEventHandler BlankOutCertPrintInfoCompleted;
        
        public event BlankOutCertPrintInfoNewCompletedEventHandler BlankOutCertPrintInfoNewCompleted;
        
        public event InsteadCertPrintInfoCompletedEventHandler InsteadCertPrintInfoCompleted;
        
        public event LoseCertPrintInfoCompletedEventHandler LoseCertPrintInfoCompleted;
        
        public event LoseCertPrintInfoNewCompletedEventHandler LoseCertPrintInfoNewCompleted;
        
        public event GetManageUserInfoDataSetCompletedEventHandler GetManageUserInfoDataSetCompleted;
        
        /// <summary>
        /// A handler added twice is called twice per completion, and removing it once leaves one
        /// copy in place.
        /// </summary>
        public event AppendCertPrintInfoCompletedEventHandler AppendCertPrintInfoCompleted;
        
        /// <summary>
        /// Handlers run in the order they were added. If one throws, the rest in the list are
        /// skipped for that completion, and the exception leaves the delegate invocation.
        /// </summary>
        public event AppendCertPrintInfoNewCompletedEventHandler AppendCertPrintInfoNewCompleted;
        
        public event GetBlankOutCertPrintNumberDataSetCompletedEventHandler GetBlankOutCertPrintNumberDataSetCompleted;
        
        public event GetZHCertPrintNumberDataSetCompletedEventHandler GetZHCertPrintNumberDataSetCompleted;
        
        public event AppendZHPrintNumberCompletedEventHandler AppendZHPrintNumberCompleted;
        
        public event DeleteZHPrintNumberCompletedEventHandler DeleteZHPrintNumberCompleted;
        
        public event GetBlankOutCertPrintNumberDataSet2CompletedEventHandler GetBlankOutCertPrintNumberDataSet2Completed;
        
        public event BlankOutCertPrintNumberCompletedEventHandler BlankOutCertPrintNumberCompleted;
        
        public event GetDispensePrintNumberDataSetCompletedEventHandler GetDispensePrintNumberDataSetCompleted;
        
        public event GetPrintNumberListCompletedEventHandler GetPrintNumberListCompleted;
        
        public event DispensePrintNumberCompletedEventHandler DispensePrintNumberCompleted;
        
        public event GetLogInfoDataSetCompletedEventHandler GetLogInfoDataSetCompleted;
        
        public event GetLogDicDataSetCompletedEventHandler GetLogDicDataSetCompleted;
        
        public event GetCertLogInfoDataSetCompletedEventHandler GetCertLogInfoDataSetCompleted;
        
        public event GetUnReadMessageCountCompletedEventHandler GetUnReadMessageCountCompleted;
        
        public event UpdateMessageReadStatusCompletedEventHandler UpdateMessageReadStatusCompleted;
        
        public event GetMessageDataSetCompletedEventHandler GetMessageDataSetCompleted;
        
        public event UpdateMessageInfoCompletedEventHandler UpdateMessageInfoCompleted;
        
        public event DeleteMessageInfoCompletedEventHandler DeleteMessageInfoCompleted;
        
        public event GetSingleMessageDetailsCompletedEventHandler GetSingleMessageDetailsCompleted;
        
        public event GetSingleMessageAffixDetailsCompletedEventHandler GetSingleMessageAffixDetailsCompleted;
        
        public event GetSystemLexicalDicDataSetCompletedEventHandler GetSystemLexicalDicDataSetCompleted;
        
        public event UpdateSystemLexicalDicCompletedEventHandler UpdateSystemLexicalDicCompleted;
        
        public event DeleteSystemLexicalDicCompletedEventHandler DeleteSystemLexicalDicCompleted;
        
        public event GetAddCertDictionaryDataSetCompletedEventHandler GetAddCertDictionaryDataSetCompleted;
        
        public event GetAddCertDictionaryDataSetNewCompletedEventHandler GetAddCertDictionaryDataSetNewCompleted;
        
        public event GetAddCertBasicInfoDataSetCompletedEventHandler GetAddCertBasicInfoDataSetCompleted;
        
        /// <summary>
        /// Handlers belong to this proxy instance only, so another NewManageService object starts
        /// with no subscribers on any of these events.
        /// </summary>
        public event TestCorpValidCompletedEventHandler TestCorpValidCompleted;
        
        public event RequisitionCertCodeCompletedEventHandler RequisitionCertCodeCompleted;
        
        public event RequisitionCertCodeNewCompletedEventHandler RequisitionCertCodeNewCompleted;
        
        public event AppendCorpAndCertBasicInfoCompletedEventHandler AppendCorpAndCertBasicInfoCompleted;
        
        public event AppendOldSGCorpAndCertBasicInfoCompletedEventHandler AppendOldSGCorpAndCertBasicInfoCompleted;
        
        public event AppendCorpAndCertBasicInfoNewCompletedEventHandler AppendCorpAndCertBasicInfoNewCompleted;
        
        public event GetCertPrimaryKeyValueCompletedEventHandler GetCertPrimaryKeyValueCompleted;
        
        public event ModifyCorpAndCertBasicInfoCompletedEventHandler ModifyCorpAndCertBasicInfoCompleted;
        
        public event ModifyCorpAndCertBasicInfoNewCompletedEventHandler ModifyCorpAndCertBasicInfoNewCompleted;
        
        public event DeleteCertInfoNewCompletedEventHandler DeleteCertInfoNewCompleted;
        
        public event DeleteCertInfoCompletedEventHandler DeleteCertInfoCompleted;
        
        public event DeleteTempCertInfoCompletedEventHandler DeleteTempCertInfoCompleted;
        
        public event DeleteTempCertInfoNewCompletedEventHandler DeleteTempCertInfoNewCompleted;
        
        public event GetAddCertBasicInfoDataSet2CompletedEventHandler GetAddCertBasicInfoDataSet2Completed;
        
        public event GetAddCertBasicInfoDataSetNew2CompletedEventHandler GetAddCertBasicInfoDataSetNew2Completed;
        
        public event GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler GetCertTradeTypeBoundDetailsDataSetCompleted;
        
        public event UpdateCertTradeTypeBoundDetailCompletedEventHandler UpdateCertTradeTypeBoundDetailCompleted;
        
        public event LogoutCertificateInfoCompletedEventHandler LogoutCertificateInfoCompleted;
        
        public event CancelLogoutCertificateInfoCompletedEventHandler CancelLogoutCertificateInfoCompleted;
        
        public event LogoutCertificateInfo_BJXFCompletedEventHandler LogoutCertificateInfo_BJXFCompleted;
        
        public event IssueCertificateInfoCompletedEventHandler IssueCertificateInfoCompleted;
        
        public event CanceIssueCertificateInfoCompletedEventHandler CanceIssueCertificateInfoCompleted;
        
        public event GetCertBasicInfoCountCompletedEventHandler GetCertBasicInfoCountCompleted;
        
        public event ExchangeCertBasicInfoCompletedEventHandler ExchangeCertBasicInfoCompleted;
        
        public event ExchangeCertBasicInfoNewCompletedEventHandler ExchangeCertBasicInfoNewCompleted;
        
        public event ExchangeCertBasicInfo_QmsdCompletedEventHandler ExchangeCertBasicInfo_QmsdCompleted;
        
        public event ValidityUserCompletedEventHandler ValidityUserCompleted;
        
        public event ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted;
        
        public event ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted;
        
        public event GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted;
        
        public event GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted;
        
        public event UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted;
        
        public event DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted;
        
        public event GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted;
        
        public event GetManageDepartListCompletedEventHandler GetManageDepartListCompleted;
        
        public event GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted;
    }
}

#pragma warning restore 1591
