namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateCertPrintContentCompletedEventHandler UpdateCertPrintContentCompleted;
        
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
        
        /// <remarks/>
        public event GetAddCertDictionaryDataSetNewCompletedEventHandler GetAddCertDictionaryDataSetNewCompleted;
        
        /// <remarks/>
        public event GetAddCertBasicInfoDataSetCompletedEventHandler GetAddCertBasicInfoDataSetCompleted;
        
        /// <remarks/>
        public event TestCorpValidCompletedEventHandler TestCorpValidCompleted;
        
        /// <remarks/>
        public event RequisitionCertCodeCompletedEventHandler RequisitionCertCodeCompleted;
        
        /// <remarks/>
        public event RequisitionCertCodeNewCompletedEventHandler RequisitionCertCodeNewCompleted;

        /// <remarks/>
        public event AppendCorpAndCertBasicInfoCompletedEventHandler AppendCorpAndCertBasicInfoCompleted;
        
        /// <remarks/>
        public event AppendOldSGCorpAndCertBasicInfoCompletedEventHandler AppendOldSGCorpAndCertBasicInfoCompleted;
        
        /// <remarks/>
        public event AppendCorpAndCertBasicInfoNewCompletedEventHandler AppendCorpAndCertBasicInfoNewCompleted;
        
        /// <remarks/>
        public event GetCertPrimaryKeyValueCompletedEventHandler GetCertPrimaryKeyValueCompleted;
    }
}
