namespace KCSJ.NewManageService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Changing the address can also turn off default credentials. This happens only when the
        /// old address is a local file-system service, the new one is not, and the caller never set
        /// UseDefaultCredentials through this class.
        /// </summary>
        public string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must hold. Moving between two local addresses, or between two
                // remote ones, leaves the credential setting as it is.
                if ((IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false)
                            && (IsLocalFileSystemWebService(value) == false)) {
                    // Default credentials the caller never chose are not carried over to the new,
                    // non-local address. A caller who wants them there must set
                    // UseDefaultCredentials after setting Url.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored only after the test. The test reads base.Url as the
                // old address, so swapping these steps would compare the new address with itself.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// This property hides the base property so that every assignment made through this class
        /// is recorded as an explicit choice. An assignment through a reference typed as the base
        /// class skips the recording.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Once set, this flag is never cleared here. Every later Url change keeps the
                // caller's credential choice, even a change from a local to a remote address.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event below belongs to the matching Async method. Handlers are optional. With none
        /// attached, that call's completion, including any error it carries, is not reported to
        /// anyone.
        /// </summary>
        public event UpdateZHYiJiCertInfoForUploadCompletedEventHandler UpdateZHYiJiCertInfoForUploadCompleted;
        
        public event UpdateZHJiaJiCertInfoForUploadCompletedEventHandler UpdateZHJiaJiCertInfoForUploadCompleted;
        
        public event GetOldSGCertBasicInfoDataSetCompletedEventHandler GetOldSGCertBasicInfoDataSetCompleted;
        
        public event TestCertValidCompletedEventHandler TestCertValidCompleted;
        
        public event UpdateCertPrintContentCompletedEventHandler UpdateCertPrintContentCompleted;
        
        public event ExchangeCertBasicInfo_QmsdNewCompletedEventHandler ExchangeCertBasicInfo_QmsdNewCompleted;
        
        public event GetCertModifyDataSetCompletedEventHandler GetCertModifyDataSetCompleted;
        
        public event ExtendCertUsefulLifeCompletedEventHandler ExtendCertUsefulLifeCompleted;
        
        public event ModifyExtendCertUsefulLifeCompletedEventHandler ModifyExtendCertUsefulLifeCompleted;
        
        public event DeleteExtendCertUsefulLifeCompletedEventHandler DeleteExtendCertUsefulLifeCompleted;
        
        public event ModifyCorpBasicInfoCompletedEventHandler ModifyCorpBasicInfoCompleted;
        
        public event ModifyCorpBasicInfoNewCompletedEventHandler ModifyCorpBasicInfoNewCompleted;
        
        public event DeleteModifyCorpBasicInfoCompletedEventHandler DeleteModifyCorpBasicInfoCompleted;
        
        public event GetSingleCorpBasicInfoCompletedEventHandler GetSingleCorpBasicInfoCompleted;
        
        public event CertCountTotalCompletedEventHandler CertCountTotalCompleted;
        
        public event CertCountTotalDetailsCompletedEventHandler CertCountTotalDetailsCompleted;
        
        public event CertProvideTotalCompletedEventHandler CertProvideTotalCompleted;
        
        public event CertProvinceAptitudeTotalCompletedEventHandler CertProvinceAptitudeTotalCompleted;
        
        public event CertProvinceAptitudeTotal2CompletedEventHandler CertProvinceAptitudeTotal2Completed;
        
        public event CertPrintNumberProvinceTotalCompletedEventHandler CertPrintNumberProvinceTotalCompleted;
        
        public event CertPrintProvinceTotalCompletedEventHandler CertPrintProvinceTotalCompleted;
        
        public event GetZongHouCorpDataSetCompletedEventHandler GetZongHouCorpDataSetCompleted;
        
        public event UpdateZongHouCorpBasicInfoCompletedEventHandler UpdateZongHouCorpBasicInfoCompleted;
        
        public event ExportZongHouCorpDataSetCompletedEventHandler ExportZongHouCorpDataSetCompleted;
        
        public event ImportZongHouCorpBasicInfoCompletedEventHandler ImportZongHouCorpBasicInfoCompleted;
        
        public event DeleteZongHouCorpBasicInfoCompletedEventHandler DeleteZongHouCorpBasicInfoCompleted;
        
        public event OpenSQLCompletedEventHandler OpenSQLCompleted;
        
        public event ExecSQLCompletedEventHandler ExecSQLCompleted;
        
        public event ReadSingleExecSQLCompletedEventHandler ReadSingleExecSQLCompleted;
        
        public event GetDaySetupManageDataSetCompletedEventHandler GetDaySetupManageDataSetCompleted;
        
        public event UpdateDaySetupManageInfoCompletedEventHandler UpdateDaySetupManageInfoCompleted;
        
        public event CreateShiGongOldCertNumberCompletedEventHandler CreateShiGongOldCertNumberCompleted;
        
        public event ReadCertInfoForProvinceNumCompletedEventHandler ReadCertInfoForProvinceNumCompleted;
        
        public event ReadCertInfoForProvinceNum_CertTypeCompletedEventHandler ReadCertInfoForProvinceNum_CertTypeCompleted;
        
        public event ReadAllCorpCertInfoCompletedEventHandler ReadAllCorpCertInfoCompleted;
        
        public event GetPronvinceApCompletedEventHandler GetPronvinceApCompleted;
        
        public event BackupDatabaseCompletedEventHandler BackupDatabaseCompleted;
        
        public event ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted;
        
        public event ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted;
        
        public event ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted;
        
        public event ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted;
        
        public event SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted;
        
        public event SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed;
        
        public event ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted;
        
        public event CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted;
        
        public event ChangeYthCertReturnCertStatusCompletedEventHandler ChangeYthCertReturnCertStatusCompleted;
        
        public event GetCertInfoCompletedEventHandler GetCertInfoCompleted;
        
        public event ModifyFullCorpCodeCompletedEventHandler ModifyFullCorpCodeCompleted;
        
        public event GetCorpCertInfoDataSetNewCompletedEventHandler GetCorpCertInfoDataSetNewCompleted;
        
        public event ModifyCorpBasicInfo_NewCompletedEventHandler ModifyCorpBasicInfo_NewCompleted;
        
        public event ModifyCertBasicInfo_NewCompletedEventHandler ModifyCertBasicInfo_NewCompleted;
        
        public event ReadCorpBasicInfoCompletedEventHandler ReadCorpBasicInfoCompleted;
        
        public event GetCertBasicInfoDataSetCompletedEventHandler GetCertBasicInfoDataSetCompleted;
        
        public event GetCertBasicInfoDataSetNewCompletedEventHandler GetCertBasicInfoDataSetNewCompleted;
        
        public event GetCertAddtionDataSetCompletedEventHandler GetCertAddtionDataSetCompleted;
        
        public event InsertCertAddtionCompletedEventHandler InsertCertAddtionCompleted;
        
        public event CheckPrintStateCompletedEventHandler CheckPrintStateCompleted;
        
        public event DeleteCertAddtionCompletedEventHandler DeleteCertAddtionCompleted;
        
        public event UpdateCertAddtionCompletedEventHandler UpdateCertAddtionCompleted;
        
        public event GetAddtionDetailDataSetCompletedEventHandler GetAddtionDetailDataSetCompleted;
        
        public event ModifyCorpAndCertBasicInfo_NewCompletedEventHandler ModifyCorpAndCertBasicInfo_NewCompleted;
        
        public event ExportZHCertInfoCompletedEventHandler ExportZHCertInfoCompleted;
        
        public event UpdateZHJiaJiCertInfoForDownloadCompletedEventHandler UpdateZHJiaJiCertInfoForDownloadCompleted;
        
        public event ExportZHYiJiCertInfoCompletedEventHandler ExportZHYiJiCertInfoCompleted;
        
        public event ExportZHJiaJiCertModifyInfoCompletedEventHandler ExportZHJiaJiCertModifyInfoCompleted;
        
        public event UpdateCertPrintInfoCompletedEventHandler UpdateCertPrintInfoCompleted;
        
        public event UpdateCertCopyPrintInfoCompletedEventHandler UpdateCertCopyPrintInfoCompleted;
        
        public event UpdateCertCopyPrintInfoNewCompletedEventHandler UpdateCertCopyPrintInfoNewCompleted;
        
        public event UpdateCertModifyPrintInfoCompletedEventHandler UpdateCertModifyPrintInfoCompleted;
    }
}
