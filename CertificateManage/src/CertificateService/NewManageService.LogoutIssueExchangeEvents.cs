namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event ModifyCorpAndCertBasicInfoCompletedEventHandler ModifyCorpAndCertBasicInfoCompleted;

        /// <remarks/>
        public event ModifyCorpAndCertBasicInfoNewCompletedEventHandler ModifyCorpAndCertBasicInfoNewCompleted;

        /// <remarks/>
        public event DeleteCertInfoNewCompletedEventHandler DeleteCertInfoNewCompleted;

        /// <remarks/>
        public event DeleteCertInfoCompletedEventHandler DeleteCertInfoCompleted;

        /// <remarks/>
        public event DeleteTempCertInfoCompletedEventHandler DeleteTempCertInfoCompleted;

        /// <remarks/>
        public event DeleteTempCertInfoNewCompletedEventHandler DeleteTempCertInfoNewCompleted;

        /// <remarks/>
        public event GetAddCertBasicInfoDataSet2CompletedEventHandler GetAddCertBasicInfoDataSet2Completed;

        /// <remarks/>
        public event GetAddCertBasicInfoDataSetNew2CompletedEventHandler GetAddCertBasicInfoDataSetNew2Completed;

        /// <remarks/>
        public event GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler GetCertTradeTypeBoundDetailsDataSetCompleted;

        /// <remarks/>
        public event UpdateCertTradeTypeBoundDetailCompletedEventHandler UpdateCertTradeTypeBoundDetailCompleted;

        /// <remarks/>
        public event LogoutCertificateInfoCompletedEventHandler LogoutCertificateInfoCompleted;

        /// <remarks/>
        public event CancelLogoutCertificateInfoCompletedEventHandler CancelLogoutCertificateInfoCompleted;

        /// <remarks/>
        public event LogoutCertificateInfo_BJXFCompletedEventHandler LogoutCertificateInfo_BJXFCompleted;

        /// <remarks/>
        public event IssueCertificateInfoCompletedEventHandler IssueCertificateInfoCompleted;

        /// <remarks/>
        public event CanceIssueCertificateInfoCompletedEventHandler CanceIssueCertificateInfoCompleted;

        /// <remarks/>
        public event GetCertBasicInfoCountCompletedEventHandler GetCertBasicInfoCountCompleted;

        /// <remarks/>
        public event ExchangeCertBasicInfoCompletedEventHandler ExchangeCertBasicInfoCompleted;

        /// <remarks/>
        public event ExchangeCertBasicInfoNewCompletedEventHandler ExchangeCertBasicInfoNewCompleted;

        /// <remarks/>
        public event ExchangeCertBasicInfo_QmsdCompletedEventHandler ExchangeCertBasicInfo_QmsdCompleted;

        /// <remarks/>
        public event ExchangeCertBasicInfo_QmsdNewCompletedEventHandler ExchangeCertBasicInfo_QmsdNewCompleted;

        /// <remarks/>
        public event GetCertModifyDataSetCompletedEventHandler GetCertModifyDataSetCompleted;

        /// <remarks/>
        public event ExtendCertUsefulLifeCompletedEventHandler ExtendCertUsefulLifeCompleted;

        /// <remarks/>
        public event ModifyExtendCertUsefulLifeCompletedEventHandler ModifyExtendCertUsefulLifeCompleted;

        /// <remarks/>
        public event DeleteExtendCertUsefulLifeCompletedEventHandler DeleteExtendCertUsefulLifeCompleted;
    }
}
