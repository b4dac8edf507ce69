/*
 * Declares a SOAP client proxy class, derived from the framework's SoapHttpClientProtocol, that
 * exposes one public completion event per web service operation. Each member is a field-like C#
 * event with its own handler delegate type, so callers attach handlers with += and detach them
 * with -=. An event with no subscribers holds null. The events share no state with one another,
 * and nothing in this declaration raises any of them, so an event is tied to its operation only by
 * its name.
 */
namespace BELRALIN.MI.OperationLogic.GXCaseWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class GXCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Every event here is named after an operation with Completed appended. Each has a
        /// distinct handler type, so a delegate instance of one handler type cannot be added to
        /// another event, even where two operations look alike.
        /// </summary>
        public event UpdateOutGXUserIsMarkCompletedEventHandler UpdateOutGXUserIsMarkCompleted;
        
        /// <summary>
        /// ReadOutGXCorpInfoDetailsCompleted and the later ReadGXCorpInfoDetailsCompleted are
        /// separate events with separate invocation lists, so a handler attached to one is not
        /// called when the other is raised.
        /// </summary>
        public event ReadOutGXCorpInfoDetailsCompletedEventHandler ReadOutGXCorpInfoDetailsCompleted;
        
        public event ReadOutGXCorpCertCodeCompletedEventHandler ReadOutGXCorpCertCodeCompleted;
        
        public event ReadGXCorpImageInfoCompletedEventHandler ReadGXCorpImageInfoCompleted;
        
        /// <summary>
        /// The _Alter suffix makes this an event apart from ReadGXCorpImageInfoCompleted above. A
        /// caller that needs both completions must subscribe to each one.
        /// </summary>
        public event ReadGXCorpImageInfo_AlterCompletedEventHandler ReadGXCorpImageInfo_AlterCompleted;
        
        public event GetGXUserInfoBasicInfoManageDataSetCompletedEventHandler GetGXUserInfoBasicInfoManageDataSetCompleted;
        
        /// <summary>
        /// Saving and deleting user alter info report through two separate events, this one and
        /// DeleteGXUserAlterInfoCompleted further down. A handler on one never sees the other's
        /// completion.
        /// </summary>
        public event SaveGXUserAlterInfoCompletedEventHandler SaveGXUserAlterInfoCompleted;
        
        public event ReadCensorPrjInfo002CompletedEventHandler ReadCensorPrjInfo002Completed;
        
        public event ReadUserIDCardCompletedEventHandler ReadUserIDCardCompleted;
        
        public event SaveUserIDCardInfoCompletedEventHandler SaveUserIDCardInfoCompleted;
        
        /// <summary>
        /// When several handlers are attached to one event, raising it invokes them in the order
        /// they were added. If one handler throws, the handlers after it in the list are not run.
        /// </summary>
        public event IsExistIDCardImageCompletedEventHandler IsExistIDCardImageCompleted;
        
        public event GetUserByNoIDCardImageCompletedEventHandler GetUserByNoIDCardImageCompleted;
        
        public event UpdateIDCardStatusCompletedEventHandler UpdateIDCardStatusCompleted;
        
        public event GetGXUserNumIdCompletedEventHandler GetGXUserNumIdCompleted;
        
        public event DeleteGXUserAlterInfoCompletedEventHandler DeleteGXUserAlterInfoCompleted;
        
        public event CensorGXUserAlterInfoDataCompletedEventHandler CensorGXUserAlterInfoDataCompleted;
        
        public event ReadGXUserAlterInfoDetailsCompletedEventHandler ReadGXUserAlterInfoDetailsCompleted;
        
        public event ReadGXUserImageInfoAlterCompletedEventHandler ReadGXUserImageInfoAlterCompleted;
        
        public event DownCorpCaseUserInfoDataCompletedEventHandler DownCorpCaseUserInfoDataCompleted;
        
        public event GetGXCorpCaseDayDetailCompletedEventHandler GetGXCorpCaseDayDetailCompleted;
        
        /// <summary>
        /// GetGXCorpCaseDayDetail2Completed is independent of GetGXCorpCaseDayDetailCompleted just
        /// above. Detaching a handler from one leaves the other's list unchanged.
        /// </summary>
        public event GetGXCorpCaseDayDetail2CompletedEventHandler GetGXCorpCaseDayDetail2Completed;
        
        public event DeleteGXCreditDataCompletedEventHandler DeleteGXCreditDataCompleted;
        
        public event GetGXCaseCorpManageDataSetCompletedEventHandler GetGXCaseCorpManageDataSetCompleted;
        
        /// <summary>
        /// The good-credit and bad-credit events for corp and user come as four separate events.
        /// Each needs its own subscription.
        /// </summary>
        public event GetGXCorpGoodCreditInfoManageDataSetCompletedEventHandler GetGXCorpGoodCreditInfoManageDataSetCompleted;
        
        public event GetGXCorpBadCreditInfoManageDataSetCompletedEventHandler GetGXCorpBadCreditInfoManageDataSetCompleted;
        
        public event GetGXUserGoodCreditInfoManageDataSetCompletedEventHandler GetGXUserGoodCreditInfoManageDataSetCompleted;
        
        public event GetGXUserBadCreditInfoManageDataSetCompletedEventHandler GetGXUserBadCreditInfoManageDataSetCompleted;
        
        /// <summary>
        /// From here down to CityReportGXCensorPrjInfoDataCompleted, the Censor, Censor with 2, and
        /// CityReport events for corp, user, project and credit data form parallel sets. Each one
        /// is still a single independent event.
        /// </summary>
        public event CensorGXCorpBasicInfoDataCompletedEventHandler CensorGXCorpBasicInfoDataCompleted;
        
        public event CensorGXCorpBasicInfoData2CompletedEventHandler CensorGXCorpBasicInfoData2Completed;
        
        public event CityReportGXCorpBasicInfoDataCompletedEventHandler CityReportGXCorpBasicInfoDataCompleted;
        
        public event CensorGXTechUserInfoDataCompletedEventHandler CensorGXTechUserInfoDataCompleted;
        
        public event UpdateGXCreditInfoCompletedEventHandler UpdateGXCreditInfoCompleted;
        
        public event CensorGXUserInfoData2CompletedEventHandler CensorGXUserInfoData2Completed;
        
        public event CityReportGXTechUserInfoDataCompletedEventHandler CityReportGXTechUserInfoDataCompleted;
        
        public event CensorGXCensorPrjInfoDataCompletedEventHandler CensorGXCensorPrjInfoDataCompleted;
        
        public event CensorGXCensorPrjInfoData2CompletedEventHandler CensorGXCensorPrjInfoData2Completed;
        
        public event CensorGXCreditInfoDataCompletedEventHandler CensorGXCreditInfoDataCompleted;
        
        public event CityReportGXCreditInfoDataCompletedEventHandler CityReportGXCreditInfoDataCompleted;
        
        public event CityReportGXCensorPrjInfoDataCompletedEventHandler CityReportGXCensorPrjInfoDataCompleted;
        
        /// <summary>
        /// The three GoBack events, for project, user and corp, are kept apart. A handler attached
        /// to one is not invoked for the others.
        /// </summary>
        public event PrjGoBackCompletedEventHandler PrjGoBackCompleted;
        
        public event UserGoBackCompletedEventHandler UserGoBackCompleted;
        
        public event CorpGoBackCompletedEventHandler CorpGoBackCompleted;
        
        /// <summary>
        /// The dictionary-info events for corp, credit and user each have their own handler type. A
        /// shared handler works only if each event gets a delegate of its own type.
        /// </summary>
        public event ReadGXCorpDicInfoCompletedEventHandler ReadGXCorpDicInfoCompleted;
        
        public event ReadGXCreditDicInfoCompletedEventHandler ReadGXCreditDicInfoCompleted;
        
        public event ReadGXCorpInfoDetailsCompletedEventHandler ReadGXCorpInfoDetailsCompleted;
        
        public event ReadGXCreditDetailsCompletedEventHandler ReadGXCreditDetailsCompleted;
        
        public event ReadGXCaseCorpInfoDetailsCompletedEventHandler ReadGXCaseCorpInfoDetailsCompleted;
        
        public event ReadGXUserDicInfoCompletedEventHandler ReadGXUserDicInfoCompleted;
        
        public event ReadGXUserInfoDetailsCompletedEventHandler ReadGXUserInfoDetailsCompleted;
        
        /// <summary>
        /// The _New variant is an event separate from ReadGXUserInfoDetailsCompleted above.
        /// Subscribing to only one leaves the other's completions unheard.
        /// </summary>
        public event ReadGXUserInfoDetails_NewCompletedEventHandler ReadGXUserInfoDetails_NewCompleted;
        
        public event ReadGXUserImageInfoCompletedEventHandler ReadGXUserImageInfoCompleted;
        
        public event CheckUserRepeatCompletedEventHandler CheckUserRepeatCompleted;
        
        public event GetGXCaseDictionaryDataSetCompletedEventHandler GetGXCaseDictionaryDataSetCompleted;
        
        public event GetGXCaseCorpBasicInfoManageDataSetCompletedEventHandler GetGXCaseCorpBasicInfoManageDataSetCompleted;
        
        /// <summary>
        /// The _Temp events for corp and tech user basic info sit beside their non-_Temp
        /// counterparts as separate events.
        /// </summary>
        public event GetGXCorpBasicInfoManageDataSet_TempCompletedEventHandler GetGXCorpBasicInfoManageDataSet_TempCompleted;
        
        public event GetGXCaseUserInfoBasicInfoManageDataSetCompletedEventHandler GetGXCaseUserInfoBasicInfoManageDataSetCompleted;
        
        public event GetGXTechUserInfoBasicInfoManageDataSet_TempCompletedEventHandler GetGXTechUserInfoBasicInfoManageDataSet_TempCompleted;
        
        public event GetGXCaseCorpUserInfoBasicDetailsDataSetCompletedEventHandler GetGXCaseCorpUserInfoBasicDetailsDataSetCompleted;
        
        public event GetGXCaseCorpUserProjectDetailsDataSetCompletedEventHandler GetGXCaseCorpUserProjectDetailsDataSetCompleted;
        
        public event GetGXCaseCorpUserWorkAchDataSetCompletedEventHandler GetGXCaseCorpUserWorkAchDataSetCompleted;
        
        public event GetGXCaseProjectUserDetailsDataSetCompletedEventHandler GetGXCaseProjectUserDetailsDataSetCompleted;
        
        public event GetGXCaseBargainPrjInfoManageDataSetCompletedEventHandler GetGXCaseBargainPrjInfoManageDataSetCompleted;
        
        public event GetGXCaseBargainUserDetailsDataSetCompletedEventHandler GetGXCaseBargainUserDetailsDataSetCompleted;
        
        /// <summary>
        /// SaveCensorPrjInfo_NewCompleted and SaveCensorPrjInfoCompleted are two events, so a
        /// handler attached to one is not called for the other.
        /// </summary>
        public event SaveCensorPrjInfo_NewCompletedEventHandler SaveCensorPrjInfo_NewCompleted;
        
        public event SaveCensorPrjInfoCompletedEventHandler SaveCensorPrjInfoCompleted;
        
        public event SaveBargainPrjInfoCompletedEventHandler SaveBargainPrjInfoCompleted;
        
        public event GettbOpTypeDicDataSetCompletedEventHandler GettbOpTypeDicDataSetCompleted;
        
        public event ReadBargainPrjInfoCompletedEventHandler ReadBargainPrjInfoCompleted;
        
        /// <summary>
        /// DownCorpUserInfoDataCompleted is distinct from the earlier
        /// DownCorpCaseUserInfoDataCompleted. Each keeps its own list of handlers.
        /// </summary>
        public event DownCorpUserInfoDataCompletedEventHandler DownCorpUserInfoDataCompleted;
    }
}
