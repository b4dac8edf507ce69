/*
 * Extends the SOAP client proxy by hiding its Url and UseDefaultCredentials properties so that the
 * two share one piece of state, useDefaultCredentialsSetExplicitly. That flag records whether a
 * caller has ever assigned UseDefaultCredentials. If no caller has, moving the proxy from an
 * address that IsLocalFileSystemWebService accepts to one it rejects switches default credentials
 * off. The class also declares one public completion event per named service operation, each typed
 * by its own handler delegate.
 */
namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // This test reads base.Url, the address still in effect, so it must run before the
                // assignment below. Three conditions must all hold: the old address passes
                // IsLocalFileSystemWebService, the flag is false, and the new address fails that
                // check. For example, with no explicit choice, going from an accepted address to a
                // rejected one turns default credentials off.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes the base property rather than this.UseDefaultCredentials. The
                    // flag therefore stays false, and an automatic change is not recorded as the
                    // caller's choice.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored in every case, whether or not the credentials setting
                // changed above.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // The base value is set first and the flag second.
                base.UseDefaultCredentials = value;
                // The flag is set on every write, even when the value is unchanged. After any
                // assignment, the Url setter no longer changes the caller's choice.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ChangeYthCertReturnCertStatusCompletedEventHandler ChangeYthCertReturnCertStatusCompleted;
        
        /// <remarks/>
        public event GetCertInfoCompletedEventHandler GetCertInfoCompleted;
        
        /// <remarks/>
        public event ModifyFullCorpCodeCompletedEventHandler ModifyFullCorpCodeCompleted;
        
        /// <remarks/>
        public event GetCorpCertInfoDataSetNewCompletedEventHandler GetCorpCertInfoDataSetNewCompleted;
        
        /// <remarks/>
        public event ModifyCorpBasicInfo_NewCompletedEventHandler ModifyCorpBasicInfo_NewCompleted;
        
        /// <remarks/>
        public event ModifyCertBasicInfo_NewCompletedEventHandler ModifyCertBasicInfo_NewCompleted;
        
        /// <remarks/>
        public event ReadCorpBasicInfoCompletedEventHandler ReadCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event GetCertBasicInfoDataSetCompletedEventHandler GetCertBasicInfoDataSetCompleted;
        
        /// <remarks/>
        public event GetCertBasicInfoDataSetNewCompletedEventHandler GetCertBasicInfoDataSetNewCompleted;
        
        /// <remarks/>
        public event GetCertAddtionDataSetCompletedEventHandler GetCertAddtionDataSetCompleted;
        
        /// <remarks/>
        public event InsertCertAddtionCompletedEventHandler InsertCertAddtionCompleted;
        
        /// <remarks/>
        public event CheckPrintStateCompletedEventHandler CheckPrintStateCompleted;
        
        /// <remarks/>
        public event DeleteCertAddtionCompletedEventHandler DeleteCertAddtionCompleted;
        
        /// <remarks/>
        public event UpdateCertAddtionCompletedEventHandler UpdateCertAddtionCompleted;

        /// <remarks/>
        public event GetAddtionDetailDataSetCompletedEventHandler GetAddtionDetailDataSetCompleted;

        /// <remarks/>
        public event ModifyCorpAndCertBasicInfo_NewCompletedEventHandler ModifyCorpAndCertBasicInfo_NewCompleted;
        
        /// <remarks/>
        public event ExportZHCertInfoCompletedEventHandler ExportZHCertInfoCompleted;
        
        /// <remarks/>
        public event UpdateZHJiaJiCertInfoForDownloadCompletedEventHandler UpdateZHJiaJiCertInfoForDownloadCompleted;
        
        /// <remarks/>
        public event ExportZHYiJiCertInfoCompletedEventHandler ExportZHYiJiCertInfoCompleted;
        
        /// <remarks/>
        public event ExportZHJiaJiCertModifyInfoCompletedEventHandler ExportZHJiaJiCertModifyInfoCompleted;
        
        /// <remarks/>
        public event UpdateZHYiJiCertInfoForUploadCompletedEventHandler UpdateZHYiJiCertInfoForUploadCompleted;

        /// <remarks/>
        public event UpdateZHJiaJiCertInfoForUploadCompletedEventHandler UpdateZHJiaJiCertInfoForUploadCompleted;

        /// <remarks/>
        public event GetOldSGCertBasicInfoDataSetCompletedEventHandler GetOldSGCertBasicInfoDataSetCompleted;
        
        /// <remarks/>
        public event TestCertValidCompletedEventHandler TestCertValidCompleted;
    }
}
