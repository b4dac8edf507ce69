namespace KCSJ.QMIService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class ManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event in this list uses a handler whose argument is the base
        /// AsyncCompletedEventArgs, so a subscriber sees only Error, Cancelled and UserState and
        /// has no typed property for the call's return values. A field-like event stays null until
        /// a handler is added. A completion arriving with no handler attached is dropped, as
        /// OnUpdateAptitudeDeadLineInfoOperationCompleted shows for its own event.
        /// </summary>
        public event ReadAptitudeDicDataSetCompletedEventHandler ReadAptitudeDicDataSetCompleted;
        
        /// <summary>
        /// SaveAptitudeInfoCompleted says nothing about whether the save worked beyond Error and
        /// Cancelled. Check e.Error before treating the save as done.
        /// </summary>
        public event SaveAptitudeInfoCompletedEventHandler SaveAptitudeInfoCompleted;
        
        public event ReadUserProjectDetailsCompletedEventHandler ReadUserProjectDetailsCompleted;
        
        public event ReadCorpProjectDetailsCompletedEventHandler ReadCorpProjectDetailsCompleted;
        
        public event HelloCompletedEventHandler HelloCompleted;
        
        public event ValidityUserCompletedEventHandler ValidityUserCompleted;
        
        public event ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted;
        
        public event ReadProjectAdvSearchDiscDataSetCompletedEventHandler ReadProjectAdvSearchDiscDataSetCompleted;
        
        /// <summary>
        /// The dictionary event and the manage event below are separate. A handler on one never
        /// receives completions of the other call.
        /// </summary>
        public event GetCensorProjectManageDictionaryDataSetCompletedEventHandler GetCensorProjectManageDictionaryDataSetCompleted;
        
        public event GetCensorProjectManageDataSetCompletedEventHandler GetCensorProjectManageDataSetCompleted;
        
        public event GetCensorProjectCenSorResultDataSetCompletedEventHandler GetCensorProjectCenSorResultDataSetCompleted;
        
        public event DeleteCensorProjectInfoCompletedEventHandler DeleteCensorProjectInfoCompleted;
        
        public event SelectCenSorShipBasicInfoDataSetCompletedEventHandler SelectCenSorShipBasicInfoDataSetCompleted;
        
        public event HandOverCensorProjectCompletedEventHandler HandOverCensorProjectCompleted;
        
        public event GetProjectCensorPutOnRecordManageDataSetCompletedEventHandler GetProjectCensorPutOnRecordManageDataSetCompleted;
        
        public event ProjectCensorPutOnRecordCompletedEventHandler ProjectCensorPutOnRecordCompleted;
        
        /// <summary>
        /// ProjectCensorPutOnRecord2Completed is its own event, not an alias of
        /// ProjectCensorPutOnRecordCompleted. Code that starts both calls needs a handler on each.
        /// </summary>
        public event ProjectCensorPutOnRecord2CompletedEventHandler ProjectCensorPutOnRecord2Completed;
        
        public event ReadSingleProjectCensorPutOnRecordInfoCompletedEventHandler ReadSingleProjectCensorPutOnRecordInfoCompleted;
        
        public event GetCenSorShipBasicInfoDiscDataSetCompletedEventHandler GetCenSorShipBasicInfoDiscDataSetCompleted;
        
        public event GetCenSorShipBasicInfoManageDataSetCompletedEventHandler GetCenSorShipBasicInfoManageDataSetCompleted;
        
        public event UpdateCenSorShipBasicInfoCompletedEventHandler UpdateCenSorShipBasicInfoCompleted;
        
        public event UpdateCenSorShipBasicNikeNameInfoCompletedEventHandler UpdateCenSorShipBasicNikeNameInfoCompleted;
        
        /// <summary>
        /// The handler type for this event takes base AsyncCompletedEventArgs, like the rest of
        /// this list. Renaming the event without its delegate breaks the pairing the completion
        /// callbacks rely on.
        /// </summary>
        public event GetSelectCenSorShipBasicInfoManageForCensorShipLicenseDataSetCompletedEventHandler GetSelectCenSorShipBasicInfoManageForCensorShipLicenseDataSetCompleted;
        
        public event ReadCenSorShipBasicInfoDataSetCompletedEventHandler ReadCenSorShipBasicInfoDataSetCompleted;
        
        public event GetCensorShipLicenseInfoManageDataSetCompletedEventHandler GetCensorShipLicenseInfoManageDataSetCompleted;
        
        public event UpdateCensorShipLicenseInfoCompletedEventHandler UpdateCensorShipLicenseInfoCompleted;
        
        public event DeleteCensorShipLicenseInfoCompletedEventHandler DeleteCensorShipLicenseInfoCompleted;
        
        public event ApplyCensorShipLicenseInfoCompletedEventHandler ApplyCensorShipLicenseInfoCompleted;
        
        public event LogOutCensorShipLicenseInfoCompletedEventHandler LogOutCensorShipLicenseInfoCompleted;
        
        public event GetQSpotCheckListManageDataSetCompletedEventHandler GetQSpotCheckListManageDataSetCompleted;
        
        public event AppendQSpotCheckInfoCompletedEventHandler AppendQSpotCheckInfoCompleted;
        
        public event UpdatetbQSpotCheckInfoCompletedEventHandler UpdatetbQSpotCheckInfoCompleted;
        
        public event DeleteQSpotCheckInfoCompletedEventHandler DeleteQSpotCheckInfoCompleted;
        
        public event ReadCensorPrjInfoDiscDataSetCompletedEventHandler ReadCensorPrjInfoDiscDataSetCompleted;
        
        public event ReadCensorPrjInfo001CompletedEventHandler ReadCensorPrjInfo001Completed;
        
        public event SaveCensorPrjInfoCompletedEventHandler SaveCensorPrjInfoCompleted;
        
        public event GetNewPrjCodeCompletedEventHandler GetNewPrjCodeCompleted;
        
        public event ReadPrjCensorShowInfoCompletedEventHandler ReadPrjCensorShowInfoCompleted;
        
        public event ReadCensorSubPrjInfoDicDataSetCompletedEventHandler ReadCensorSubPrjInfoDicDataSetCompleted;
        
        public event ReadHouseDesignCensorSubPrjInfoDicDataSetCompletedEventHandler ReadHouseDesignCensorSubPrjInfoDicDataSetCompleted;
        
        public event SaveCensorSubPrjInfoCompletedEventHandler SaveCensorSubPrjInfoCompleted;
        
        public event DeleteCensorSubPrjInfoCompletedEventHandler DeleteCensorSubPrjInfoCompleted;
        
        public event ReadDesignEconUserInfoDicDataSetCompletedEventHandler ReadDesignEconUserInfoDicDataSetCompleted;
        
        public event SaveDesignEconUserInfoCompletedEventHandler SaveDesignEconUserInfoCompleted;
        
        public event DeleteDesignEconUserInfoCompletedEventHandler DeleteDesignEconUserInfoCompleted;
        
        public event ReadCensorPrjDocInfoDetailDicDataSetCompletedEventHandler ReadCensorPrjDocInfoDetailDicDataSetCompleted;
        
        public event SaveCensorPrjDocInfoDetailInfoCompletedEventHandler SaveCensorPrjDocInfoDetailInfoCompleted;
        
        public event DeleteCensorPrjDocInfoDetailInfoCompletedEventHandler DeleteCensorPrjDocInfoDetailInfoCompleted;
        
        /// <summary>
        /// The three numbered print events are independent. UserState is the only way to tell apart
        /// several pending calls that share one of these events.
        /// </summary>
        public event GetPrjPrintDataSet001CompletedEventHandler GetPrjPrintDataSet001Completed;
        
        public event GetPrjPrintDataSet002CompletedEventHandler GetPrjPrintDataSet002Completed;
        
        public event GetPrjPrintDataSet003CompletedEventHandler GetPrjPrintDataSet003Completed;
        
        public event GetTechnologyCensor_NotifyPrjPrintDataCompletedEventHandler GetTechnologyCensor_NotifyPrjPrintDataCompleted;
        
        public event ReadSelectCorpDicDataSetCompletedEventHandler ReadSelectCorpDicDataSetCompleted;
        
        public event ReadSelectCensorDptDicDataSetCompletedEventHandler ReadSelectCensorDptDicDataSetCompleted;
        
        public event GetCensorProjectPrintDataSetCompletedEventHandler GetCensorProjectPrintDataSetCompleted;
        
        public event GetExecutiveCenSorCensorProjectPrintDataSetCompletedEventHandler GetExecutiveCenSorCensorProjectPrintDataSetCompleted;
        
        public event GetPrjJieNengCensorInfoIdeaPrintDataSetCompletedEventHandler GetPrjJieNengCensorInfoIdeaPrintDataSetCompleted;
        
        public event GetXingZhengCensorProjectManageDataSetCompletedEventHandler GetXingZhengCensorProjectManageDataSetCompleted;
        
        public event ReadProjectXingZhengDocCenSorInfoDidscDataSetCompletedEventHandler ReadProjectXingZhengDocCenSorInfoDidscDataSetCompleted;
        
        public event ReadProjectXingZhengDocCenSorInfoDataSetCompletedEventHandler ReadProjectXingZhengDocCenSorInfoDataSetCompleted;
        
        public event UpdateProjectXingZhengDocCenSorInfoCompletedEventHandler UpdateProjectXingZhengDocCenSorInfoCompleted;
        
        public event GetProjectHandOverManageDataSetCompletedEventHandler GetProjectHandOverManageDataSetCompleted;
        
        /// <summary>
        /// Trust and CancelTrust, like KickBack and CancelKickBack below, complete through separate
        /// events. Undoing an action is reported on the Cancel event, not on the one for the
        /// original action.
        /// </summary>
        public event TrustCensorProjectCompletedEventHandler TrustCensorProjectCompleted;
        
        public event CancelTrustCensorProjectCompletedEventHandler CancelTrustCensorProjectCompleted;
        
        public event KickBackCensorProjectCompletedEventHandler KickBackCensorProjectCompleted;
        
        public event CancelKickBackCensorProjectCompletedEventHandler CancelKickBackCensorProjectCompleted;
        
        public event ReadtbIdiomDicDataSetCompletedEventHandler ReadtbIdiomDicDataSetCompleted;
        
        /// <summary>
        /// The Readtb and UpdateTb spellings differ in case. Event names must match their delegate
        /// and completion code exactly, since C# is case sensitive.
        /// </summary>
        public event UpdateTbIdiomDicInfoCompletedEventHandler UpdateTbIdiomDicInfoCompleted;
    }
}
