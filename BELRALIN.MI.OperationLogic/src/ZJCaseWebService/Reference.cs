#pragma warning disable 1591

namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZJCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs the credential logic in a fixed order: the URL is assigned first, then the flag is
        /// set according to whether that URL counts as local.
        /// </summary>
        public ZJCaseWebService() {

            // Assigning this.Url goes through the overriding setter below rather than straight to
            // the base, so its credential check also runs during construction.
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_ZJCaseWebService_ZJCaseWebService;
            // Only a URL that IsLocalFileSystemWebService accepts gets default credentials
            // switched on here without a caller asking.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // Must come after the line above, because setting UseDefaultCredentials through
                // this class marks the flag true; resetting it to false records that the
                // credentials were turned on automatically, not by a caller.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a remote URL the flag is true from the start, so later Url changes never
                // alter the credentials, since the setter's condition needs the flag to be false.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Declared with new, so it hides the base property: code holding the object through a
        /// base-class reference sets the base Url directly and skips this credential check.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Turns off automatic credentials only when all three hold. For example, a local
                // old URL, a flag still false and a remote new URL disable them. Local to local
                // keeps them, and any change after a caller has set them leaves them alone.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly so the flag stays false. Credentials are
                    // not switched back on if the URL later returns to a local one.
                    base.UseDefaultCredentials = false;
                }
                // The base URL is replaced only after the check, because the check has to read the
                // old value through base.Url.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Also hides the base property, so only sets made through a ZJCaseWebService reference are
        /// recorded in the flag.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any assignment counts as explicit, even one that sets false or repeats the
                // current value, and from then on the Url setter stops changing credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event has its own delegate type, so a subscriber attaches to each operation
        /// separately rather than to one shared completion event.
        /// </summary>
        public event ReadZJCensorPrjImageInfo_ManagerCompletedEventHandler ReadZJCensorPrjImageInfo_ManagerCompleted;
        
        public event SavePrjImageInfo_ManagerCompletedEventHandler SavePrjImageInfo_ManagerCompleted;
        
        public event DeletePrjImage_ManagerCompletedEventHandler DeletePrjImage_ManagerCompleted;
        
        public event DownloadCensorProjectInfoCompletedEventHandler DownloadCensorProjectInfoCompleted;
        
        public event UploadCensorShipBasicInfoCompletedEventHandler UploadCensorShipBasicInfoCompleted;
        
        public event UploadCensorShipUserInfoCompletedEventHandler UploadCensorShipUserInfoCompleted;
        
        public event GetCensorShipCaseStatusNumCompletedEventHandler GetCensorShipCaseStatusNumCompleted;
        
        public event GetCensorShipUserCaseStatusNumCompletedEventHandler GetCensorShipUserCaseStatusNumCompleted;
        
        public event GetProjectInfoCompletedEventHandler GetProjectInfoCompleted;
        
        public event GetUserProjectInfoCompletedEventHandler GetUserProjectInfoCompleted;
        
        public event GetProjecUsertInfoCompletedEventHandler GetProjecUsertInfoCompleted;
        
        public event SaveCapacityInfoCompletedEventHandler SaveCapacityInfoCompleted;
        
        public event GetZJCapacityMainListCompletedEventHandler GetZJCapacityMainListCompleted;
        
        public event GetZJCapacityPrjListCompletedEventHandler GetZJCapacityPrjListCompleted;
        
        public event GetZJCapacityShowDataSetCompletedEventHandler GetZJCapacityShowDataSetCompleted;
        
        public event CensorZJcapacityInfoDataCompletedEventHandler CensorZJcapacityInfoDataCompleted;
        
        public event ReportZJCapacityInfoDataCompletedEventHandler ReportZJCapacityInfoDataCompleted;
        
        public event DownZJCapacityInfoDataCompletedEventHandler DownZJCapacityInfoDataCompleted;
        
        public event GetZJCapacityDicDataSetCompletedEventHandler GetZJCapacityDicDataSetCompleted;
        
        public event GetZJCapacityInfoForJkCompletedEventHandler GetZJCapacityInfoForJkCompleted;
        
        public event GetZJUserNumIdCompletedEventHandler GetZJUserNumIdCompleted;
        
        public event ReadFirstRegInfoCompletedEventHandler ReadFirstRegInfoCompleted;
        
        public event ReadFirstTechInfoCompletedEventHandler ReadFirstTechInfoCompleted;
        
        public event UserDLHistoryCompletedEventHandler UserDLHistoryCompleted;
        
        public event getZJDLUserCompletedEventHandler getZJDLUserCompleted;
        
        public event DownCorpUserInfoAddDataDelCompletedEventHandler DownCorpUserInfoAddDataDelCompleted;
        
        public event SaveOutZJRegUserDelInfoCompletedEventHandler SaveOutZJRegUserDelInfoCompleted;
        
        public event GetZJUserInfoDelDataSetCompletedEventHandler GetZJUserInfoDelDataSetCompleted;
        
        public event CensorZJTechUserInfoDataDelCompletedEventHandler CensorZJTechUserInfoDataDelCompleted;
        
        public event DeleteZJUserDelInfoCompletedEventHandler DeleteZJUserDelInfoCompleted;
        
        public event ReadZJUserDelInfoDetails_NewCompletedEventHandler ReadZJUserDelInfoDetails_NewCompleted;
        
        public event GetZJCorpCaseDayDetailDelCompletedEventHandler GetZJCorpCaseDayDetailDelCompleted;
        
        public event GetZJCorpCaseDayDetailDel2CompletedEventHandler GetZJCorpCaseDayDetailDel2Completed;
        
        public event DelCaseDayCompletedEventHandler DelCaseDayCompleted;
        
        public event UpDownStatusCompletedEventHandler UpDownStatusCompleted;
        
        public event GetUserTestCompletedEventHandler GetUserTestCompleted;
        
        public event ReadUserIDCardCompletedEventHandler ReadUserIDCardCompleted;
        
        public event SaveUserIDCardInfoCompletedEventHandler SaveUserIDCardInfoCompleted;
        
        public event UpdateZjBigUserCompletedEventHandler UpdateZjBigUserCompleted;
        
        public event UpdateIDCardStatusCompletedEventHandler UpdateIDCardStatusCompleted;
        
        public event IsExistIDCardImageCompletedEventHandler IsExistIDCardImageCompleted;
        
        public event GetUserByNoIDCardImageCompletedEventHandler GetUserByNoIDCardImageCompleted;
        
        public event GetZJTransferPersonListFormCompletedEventHandler GetZJTransferPersonListFormCompleted;
        
        public event GetZJTransferPersonViewFormCompletedEventHandler GetZJTransferPersonViewFormCompleted;
        
        public event ZJTransferPersonSHDataCompletedEventHandler ZJTransferPersonSHDataCompleted;
        
        public event GetUserInfoByIdCardCompletedEventHandler GetUserInfoByIdCardCompleted;
        
        public event SaveLSUserInfoCompletedEventHandler SaveLSUserInfoCompleted;
        
        public event GetUserInfoByFullCorpCodeCompletedEventHandler GetUserInfoByFullCorpCodeCompleted;
        
        public event GetZJCapacityUserInfoCompletedEventHandler GetZJCapacityUserInfoCompleted;
        
        public event GetZJProUserListCompletedEventHandler GetZJProUserListCompleted;
        
        public event GetZJCapacityUserListCompletedEventHandler GetZJCapacityUserListCompleted;
        
        public event GetZJCapacityUserProListCompletedEventHandler GetZJCapacityUserProListCompleted;
        
        public event GetZjCapacityUserImgCompletedEventHandler GetZjCapacityUserImgCompleted;
        
        public event GetUserNowEngageEDateInfoCompletedEventHandler GetUserNowEngageEDateInfoCompleted;
        
        public event SaveCapacityInfo_NewCompletedEventHandler SaveCapacityInfo_NewCompleted;
        
        public event GetZjCapacityUserImg_NewCompletedEventHandler GetZjCapacityUserImg_NewCompleted;
        
        public event ReadOwnerUserInfoCompletedEventHandler ReadOwnerUserInfoCompleted;
        
        public event UpdateCorpCertInfoCompletedEventHandler UpdateCorpCertInfoCompleted;
        
        public event GetZjRegUserImgCompletedEventHandler GetZjRegUserImgCompleted;
        
        public event GetCensorAdviceByGuidCompletedEventHandler GetCensorAdviceByGuidCompleted;
        
        public event UpdatePrjYshStatusCompletedEventHandler UpdatePrjYshStatusCompleted;
        
        public event ReadZJUserLeaveScanDetailsCompletedEventHandler ReadZJUserLeaveScanDetailsCompleted;
        
        public event ReadZJScanImageInfoCompletedEventHandler ReadZJScanImageInfoCompleted;
        
        public event ReadZJScanImageInfo2CompletedEventHandler ReadZJScanImageInfo2Completed;
        
        public event GetZJUpHistoryCompletedEventHandler GetZJUpHistoryCompleted;
        
        public event CensorZJUserLeaveData_CaseDiaoliCompletedEventHandler CensorZJUserLeaveData_CaseDiaoliCompleted;
        
        public event GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiCompletedEventHandler GetZJTechUserInfoBasicInfoManageDataSet_DiaoLiCompleted;
        
        /// <summary>
        /// Handlers are kept per event: one attached here receives nothing for the other operations
        /// declared above.
        /// </summary>
        public event SaveDesignEconUserInfoCompletedEventHandler SaveDesignEconUserInfoCompleted;
    }
}

#pragma warning restore 1591
