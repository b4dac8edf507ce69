#pragma warning disable 1591

namespace BELRALIN.MI.OperationLogic.HNCaseWebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class HNCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each event starts with no handlers and gets them only through += in the consuming code,
        /// so a completion with nobody subscribed reaches no handler. Removing or renaming one of
        /// these events breaks every subscriber at compile time.
        /// </summary>
        public event CensorOutHNCorpBasicInfoDataCompletedEventHandler CensorOutHNCorpBasicInfoDataCompleted;
        
        public event GetHN_OutCaseCertPrintDataSetCompletedEventHandler GetHN_OutCaseCertPrintDataSetCompleted;
        
        public event GenerateOutHNCaseCertCompletedEventHandler GenerateOutHNCaseCertCompleted;
        
        public event UpdateOutHNPrintStatusCompletedEventHandler UpdateOutHNPrintStatusCompleted;
        
        public event UpdateOutHNPrintCertInfoCompletedEventHandler UpdateOutHNPrintCertInfoCompleted;
        
        public event CancelOutHNCaseCertInfoCompletedEventHandler CancelOutHNCaseCertInfoCompleted;
        
        public event GetOutHNCertPrintDetailsDataSetCompletedEventHandler GetOutHNCertPrintDetailsDataSetCompleted;
        
        public event CalcHNNotDeclareCorpInfoCompletedEventHandler CalcHNNotDeclareCorpInfoCompleted;
        
        public event GetHNNotDeclareCorpManageDataSetCompletedEventHandler GetHNNotDeclareCorpManageDataSetCompleted;
        
        public event GetHNNotDeclareRegUserManageDataSetCompletedEventHandler GetHNNotDeclareRegUserManageDataSetCompleted;
        
        public event GetOutHNCheckUserDataSetCompletedEventHandler GetOutHNCheckUserDataSetCompleted;
        
        public event SaveOutHNCheckPersonResultCompletedEventHandler SaveOutHNCheckPersonResultCompleted;
        
        public event GetOutHNCorpDynamicRegulationInfoCompletedEventHandler GetOutHNCorpDynamicRegulationInfoCompleted;
        
        public event CheckOutHNCorpDynamicRepeatCompletedEventHandler CheckOutHNCorpDynamicRepeatCompleted;
        
        public event UpdateOutHNCorpDynamicRegulationInfoCompletedEventHandler UpdateOutHNCorpDynamicRegulationInfoCompleted;
        
        public event DeleteOutHNCorpDynamicRegulationInfoCompletedEventHandler DeleteOutHNCorpDynamicRegulationInfoCompleted;
        
        public event GetOutHNUserDynamicRegulationInfoCompletedEventHandler GetOutHNUserDynamicRegulationInfoCompleted;
        
        public event CheckOutHNUserDynamicRepeatCompletedEventHandler CheckOutHNUserDynamicRepeatCompleted;
        
        public event GetHNCorpCaseDayDetailCompletedEventHandler GetHNCorpCaseDayDetailCompleted;
        
        /// <summary>
        /// GetHNCorpCaseDayDetail2Completed is a separate event from
        /// GetHNCorpCaseDayDetailCompleted, so a handler added to one never receives the other's
        /// completions. Code that listens for both operations must subscribe to each.
        /// </summary>
        public event GetHNCorpCaseDayDetail2CompletedEventHandler GetHNCorpCaseDayDetail2Completed;
        
        public event DeleteHNCreditDataCompletedEventHandler DeleteHNCreditDataCompleted;
        
        public event GetHNCaseCorpManageDataSetCompletedEventHandler GetHNCaseCorpManageDataSetCompleted;
        
        public event GetHNCorpGoodCreditInfoManageDataSetCompletedEventHandler GetHNCorpGoodCreditInfoManageDataSetCompleted;
        
        public event GetHNCorpBadCreditInfoManageDataSetCompletedEventHandler GetHNCorpBadCreditInfoManageDataSetCompleted;
        
        public event GetHNUserGoodCreditInfoManageDataSetCompletedEventHandler GetHNUserGoodCreditInfoManageDataSetCompleted;
        
        public event GetHNUserBadCreditInfoManageDataSetCompletedEventHandler GetHNUserBadCreditInfoManageDataSetCompleted;
        
        public event CensorHNCorpBasicInfoDataCompletedEventHandler CensorHNCorpBasicInfoDataCompleted;
        
        /// <summary>
        /// The "2" variants of the Censor events are separate from their unsuffixed counterparts,
        /// each with its own handler type and subscribers.
        /// </summary>
        public event CensorHNCorpBasicInfoData2CompletedEventHandler CensorHNCorpBasicInfoData2Completed;
        
        public event CensorHNCorpBasicAlterData2CompletedEventHandler CensorHNCorpBasicAlterData2Completed;
        
        public event CityReportHNCorpBasicInfoDataCompletedEventHandler CityReportHNCorpBasicInfoDataCompleted;
        
        public event CityReportHNCorpBasicAlterInfoDataCompletedEventHandler CityReportHNCorpBasicAlterInfoDataCompleted;
        
        public event CensorHNTechUserInfoDataCompletedEventHandler CensorHNTechUserInfoDataCompleted;
        
        public event CensorHNUserAlterInfoDataCompletedEventHandler CensorHNUserAlterInfoDataCompleted;
        
        public event CensorHNUserInfoData2CompletedEventHandler CensorHNUserInfoData2Completed;
        
        public event CensorHNUserAlterData2CompletedEventHandler CensorHNUserAlterData2Completed;
        
        public event CityReportHNTechUserInfoDataCompletedEventHandler CityReportHNTechUserInfoDataCompleted;
        
        public event CensorHNCensorPrjInfoDataCompletedEventHandler CensorHNCensorPrjInfoDataCompleted;
        
        public event CensorHNCensorPrjInfoData2CompletedEventHandler CensorHNCensorPrjInfoData2Completed;
        
        public event CensorHNCreditInfoDataCompletedEventHandler CensorHNCreditInfoDataCompleted;
        
        public event CityReportHNCreditInfoDataCompletedEventHandler CityReportHNCreditInfoDataCompleted;
        
        public event CityReportHNCensorPrjInfoDataCompletedEventHandler CityReportHNCensorPrjInfoDataCompleted;
        
        public event PrjGoBackCompletedEventHandler PrjGoBackCompleted;
        
        public event UserGoBackCompletedEventHandler UserGoBackCompleted;
        
        public event CorpGoBackCompletedEventHandler CorpGoBackCompleted;
        
        public event ReadHNCorpDicInfoCompletedEventHandler ReadHNCorpDicInfoCompleted;
        
        public event ReadHNCreditDicInfoCompletedEventHandler ReadHNCreditDicInfoCompleted;
        
        public event ReadHNCorpInfoDetailsCompletedEventHandler ReadHNCorpInfoDetailsCompleted;
        
        /// <summary>
        /// The _Alter event is separate from ReadHNCorpInfoDetailsCompleted, so subscribing to only
        /// one of them misses the other's results.
        /// </summary>
        public event ReadHNCorpInfoDetails_AlterCompletedEventHandler ReadHNCorpInfoDetails_AlterCompleted;
        
        public event GetOutHNRegPeopleDataSetCompletedEventHandler GetOutHNRegPeopleDataSetCompleted;
        
        public event UpdateOutHNUserIsMarkCompletedEventHandler UpdateOutHNUserIsMarkCompleted;
        
        public event ReadOutHNCorpInfoDetailsCompletedEventHandler ReadOutHNCorpInfoDetailsCompleted;
        
        public event ReadOutHNCorpCertCodeCompletedEventHandler ReadOutHNCorpCertCodeCompleted;
        
        public event ReadHNCreditDetailsCompletedEventHandler ReadHNCreditDetailsCompleted;
        
        public event ReadHNCaseCorpInfoDetailsCompletedEventHandler ReadHNCaseCorpInfoDetailsCompleted;
        
        public event ReadHNUserDicInfoCompletedEventHandler ReadHNUserDicInfoCompleted;
        
        public event ReadHNUserInfoDetailsCompletedEventHandler ReadHNUserInfoDetailsCompleted;
        
        /// <summary>
        /// The _New event is distinct from ReadHNUserInfoDetailsCompleted and takes its own handler
        /// type.
        /// </summary>
        public event ReadHNUserInfoDetails_NewCompletedEventHandler ReadHNUserInfoDetails_NewCompleted;
        
        public event ReadHNUserAlterInfoDetailsCompletedEventHandler ReadHNUserAlterInfoDetailsCompleted;
        
        public event ReadHNUserImageInfoCompletedEventHandler ReadHNUserImageInfoCompleted;
        
        public event ReadHNCorpImageInfoCompletedEventHandler ReadHNCorpImageInfoCompleted;
        
        public event ReadHNCorpImageInfo_AlterCompletedEventHandler ReadHNCorpImageInfo_AlterCompleted;
        
        public event CheckUserRepeatCompletedEventHandler CheckUserRepeatCompleted;
        
        public event GetHNCaseDictionaryDataSetCompletedEventHandler GetHNCaseDictionaryDataSetCompleted;
        
        public event GetHNCaseCorpBasicInfoManageDataSetCompletedEventHandler GetHNCaseCorpBasicInfoManageDataSetCompleted;
        
        /// <summary>
        /// The _Temp event is separate from GetHNCaseCorpBasicInfoManageDataSetCompleted, so
        /// handlers on one are not called for the other.
        /// </summary>
        public event GetHNCorpBasicInfoManageDataSet_TempCompletedEventHandler GetHNCorpBasicInfoManageDataSet_TempCompleted;
        
        public event GetHNCaseUserInfoBasicInfoManageDataSetCompletedEventHandler GetHNCaseUserInfoBasicInfoManageDataSetCompleted;
        
        public event GetHNTechUserInfoBasicInfoManageDataSet_TempCompletedEventHandler GetHNTechUserInfoBasicInfoManageDataSet_TempCompleted;
        
        public event GetHNUserInfoBasicInfoManageDataSetCompletedEventHandler GetHNUserInfoBasicInfoManageDataSetCompleted;
    }
}

#pragma warning restore 1591
