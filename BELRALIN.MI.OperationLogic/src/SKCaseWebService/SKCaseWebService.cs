/*
 * Declares the completion notifications of a SOAP web-service client. The class derives from
 * SoapHttpClientProtocol, which exchanges SOAP messages with a service over HTTP, and adds 68
 * public events, each typed by its own delegate. The events keep no state beyond their subscriber
 * lists. Outside code can only attach or detach handlers with += and -=, while invoking an event
 * is reserved to the class. An event with no subscribers holds null, so raising one needs a null
 * check first.
 */
namespace BELRALIN.MI.OperationLogic.SKCaseWebService {
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class SKCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event field starts null and stays null until a handler is attached, and detaching
        /// the last handler sets it back to null.
        /// </summary>
        public event DeleteSKUserInfoCompletedEventHandler DeleteSKUserInfoCompleted;
        
        public event DeleteSKUserAlterInfoCompletedEventHandler DeleteSKUserAlterInfoCompleted;
        
        /// <summary>
        /// Attaching the same handler twice makes it run twice per raise. A single -= removes only
        /// the most recently added copy, and removing a handler that was never attached does
        /// nothing.
        /// </summary>
        public event CheckSKUserRepeatCompletedEventHandler CheckSKUserRepeatCompleted;
        
        public event DownCorpCaseUserInfoDataCompletedEventHandler DownCorpCaseUserInfoDataCompleted;
        
        public event DownCorpCaseInfoDataCompletedEventHandler DownCorpCaseInfoDataCompleted;
        
        /// <summary>
        /// Handlers run in the order they were attached. If one throws, the handlers attached after
        /// it do not run for that raise.
        /// </summary>
        public event HelpCheckOutSKCorpBasicInfoDataCompletedEventHandler HelpCheckOutSKCorpBasicInfoDataCompleted;
        
        public event CensorOutSKCorpBasicInfoDataCompletedEventHandler CensorOutSKCorpBasicInfoDataCompleted;
        
        /// <summary>
        /// An attached instance method keeps its target object reachable for as long as this client
        /// is reachable. A long-lived client therefore holds its subscribers in memory until they
        /// detach.
        /// </summary>
        public event GetSK_OutCaseCertPrintDataSetCompletedEventHandler GetSK_OutCaseCertPrintDataSetCompleted;
        
        public event GenerateOutSKCaseCertCompletedEventHandler GenerateOutSKCaseCertCompleted;
        
        public event UpdateOutSKPrintStatusCompletedEventHandler UpdateOutSKPrintStatusCompleted;
        
        /// <summary>
        /// A delegate instance created for one event's handler type cannot be added to another
        /// event. Passing the same method group or lambda to each event creates a separate delegate
        /// of the matching type.
        /// </summary>
        public event UpdateOutSKPrintCertInfoCompletedEventHandler UpdateOutSKPrintCertInfoCompleted;
        
        public event CancelOutSKCaseCertInfoCompletedEventHandler CancelOutSKCaseCertInfoCompleted;
        
        public event GetOutSKCertPrintDetailsDataSetCompletedEventHandler GetOutSKCertPrintDetailsDataSetCompleted;
        
        public event CalcSKNotDeclareCorpInfoCompletedEventHandler CalcSKNotDeclareCorpInfoCompleted;
        
        public event GetSKNotDeclareCorpManageDataSetCompletedEventHandler GetSKNotDeclareCorpManageDataSetCompleted;
        
        /// <summary>
        /// Adding and removing handlers on these field-like events can happen from several threads
        /// at once without losing a subscription.
        /// </summary>
        public event GetSKNotDeclareRegUserManageDataSetCompletedEventHandler GetSKNotDeclareRegUserManageDataSetCompleted;
        
        public event GetOutSKCheckUserDataSetCompletedEventHandler GetOutSKCheckUserDataSetCompleted;
        
        public event SaveOutSKCheckPersonResultCompletedEventHandler SaveOutSKCheckPersonResultCompleted;
        
        public event GetOutSKCorpDynamicRegulationInfoCompletedEventHandler GetOutSKCorpDynamicRegulationInfoCompleted;
        
        public event CheckOutSKCorpDynamicRepeatCompletedEventHandler CheckOutSKCorpDynamicRepeatCompleted;
        
        public event UpdateOutSKCorpDynamicRegulationInfoCompletedEventHandler UpdateOutSKCorpDynamicRegulationInfoCompleted;
        
        public event DeleteOutSKCorpDynamicRegulationInfoCompletedEventHandler DeleteOutSKCorpDynamicRegulationInfoCompleted;
        
        public event GetSKCorpCaseDayDetailCompletedEventHandler GetSKCorpCaseDayDetailCompleted;
        
        /// <summary>
        /// This event is separate from GetSKCorpCaseDayDetailCompleted. Subscribing to one gives no
        /// notification for the other.
        /// </summary>
        public event GetSKCorpCaseDayDetail2CompletedEventHandler GetSKCorpCaseDayDetail2Completed;
        
        public event DeleteSKCreditDataCompletedEventHandler DeleteSKCreditDataCompleted;
        
        public event GetSKCaseCorpManageDataSetCompletedEventHandler GetSKCaseCorpManageDataSetCompleted;
        
        public event GetSKCorpGoodCreditInfoManageDataSetCompletedEventHandler GetSKCorpGoodCreditInfoManageDataSetCompleted;
        
        public event GetSKCorpBadCreditInfoManageDataSetCompletedEventHandler GetSKCorpBadCreditInfoManageDataSetCompleted;
        
        public event GetSKUserGoodCreditInfoManageDataSetCompletedEventHandler GetSKUserGoodCreditInfoManageDataSetCompleted;
        
        public event GetSKUserBadCreditInfoManageDataSetCompletedEventHandler GetSKUserBadCreditInfoManageDataSetCompleted;
        
        public event CensorSKCorpBasicInfoDataCompletedEventHandler CensorSKCorpBasicInfoDataCompleted;
        
        /// <summary>
        /// The numbered variants, such as this one beside CensorSKCorpBasicInfoDataCompleted, are
        /// independent events with their own delegate types and subscriber lists.
        /// </summary>
        public event CensorSKCorpBasicInfoData2CompletedEventHandler CensorSKCorpBasicInfoData2Completed;
        
        public event CensorSKCorpBasicAlterData2CompletedEventHandler CensorSKCorpBasicAlterData2Completed;
        
        public event CityReportSKCorpBasicInfoDataCompletedEventHandler CityReportSKCorpBasicInfoDataCompleted;
        
        public event CityReportSKCorpBasicAlterInfoDataCompletedEventHandler CityReportSKCorpBasicAlterInfoDataCompleted;
        
        public event CensorSKTechUserInfoDataCompletedEventHandler CensorSKTechUserInfoDataCompleted;
        
        public event CensorSKUserAlterInfoDataCompletedEventHandler CensorSKUserAlterInfoDataCompleted;
        
        public event CensorSKUserInfoData2CompletedEventHandler CensorSKUserInfoData2Completed;
        
        public event CensorSKUserAlterData2CompletedEventHandler CensorSKUserAlterData2Completed;
        
        public event CityReportSKTechUserInfoDataCompletedEventHandler CityReportSKTechUserInfoDataCompleted;
        
        public event CensorSKCensorPrjInfoDataCompletedEventHandler CensorSKCensorPrjInfoDataCompleted;
        
        public event CensorSKCensorPrjInfoData2CompletedEventHandler CensorSKCensorPrjInfoData2Completed;
        
        public event CensorSKCreditInfoDataCompletedEventHandler CensorSKCreditInfoDataCompleted;
        
        public event CityReportSKCreditInfoDataCompletedEventHandler CityReportSKCreditInfoDataCompleted;
        
        public event CityReportSKCensorPrjInfoDataCompletedEventHandler CityReportSKCensorPrjInfoDataCompleted;
        
        /// <summary>
        /// The three GoBack events have distinct delegate types. A caller that wants one reaction
        /// for all three must attach a handler to each event separately.
        /// </summary>
        public event PrjGoBackCompletedEventHandler PrjGoBackCompleted;
        
        public event UserGoBackCompletedEventHandler UserGoBackCompleted;
        
        public event CorpGoBackCompletedEventHandler CorpGoBackCompleted;
        
        public event ReadSKCorpDicInfoCompletedEventHandler ReadSKCorpDicInfoCompleted;
        
        public event ReadSKCreditDicInfoCompletedEventHandler ReadSKCreditDicInfoCompleted;
        
        public event ReadSKCorpInfoDetailsCompletedEventHandler ReadSKCorpInfoDetailsCompleted;
        
        public event ReadSKCorpInfoDetails_AlterCompletedEventHandler ReadSKCorpInfoDetails_AlterCompleted;
        
        public event GetOutSKRegPeopleDataSetCompletedEventHandler GetOutSKRegPeopleDataSetCompleted;
        
        public event UpdateOutSKUserIsMarkCompletedEventHandler UpdateOutSKUserIsMarkCompleted;
        
        public event ReadOutSKCorpInfoDetailsCompletedEventHandler ReadOutSKCorpInfoDetailsCompleted;
        
        public event ReadOutSKCorpCertCodeCompletedEventHandler ReadOutSKCorpCertCodeCompleted;
        
        public event ReadSKCreditDetailsCompletedEventHandler ReadSKCreditDetailsCompleted;
        
        public event ReadSKCaseCorpInfoDetailsCompletedEventHandler ReadSKCaseCorpInfoDetailsCompleted;
        
        public event ReadSKUserDicInfoCompletedEventHandler ReadSKUserDicInfoCompleted;
        
        public event ReadSKUserInfoDetailsCompletedEventHandler ReadSKUserInfoDetailsCompleted;
        
        public event ReadSKUserInfoDetails_NewCompletedEventHandler ReadSKUserInfoDetails_NewCompleted;
        
        public event ReadSKUserAlterInfoDetailsCompletedEventHandler ReadSKUserAlterInfoDetailsCompleted;
        
        /// <summary>
        /// The user and corporate image events are separate, as are the plain and _Alter corporate
        /// image events. Each needs its own subscription.
        /// </summary>
        public event ReadSKUserImageInfoCompletedEventHandler ReadSKUserImageInfoCompleted;
        
        public event ReadSKCorpImageInfoCompletedEventHandler ReadSKCorpImageInfoCompleted;
        
        public event ReadSKCorpImageInfo_AlterCompletedEventHandler ReadSKCorpImageInfo_AlterCompleted;
        
        public event CheckUserRepeatCompletedEventHandler CheckUserRepeatCompleted;
        
        public event GetSKCaseDictionaryDataSetCompletedEventHandler GetSKCaseDictionaryDataSetCompleted;
        
        /// <summary>
        /// As with every event here, assigning with = is allowed only inside the class. Outside
        /// code that writes = fails to compile, so one subscriber cannot wipe out the others'
        /// handlers.
        /// </summary>
        public event GetSKCaseCorpBasicInfoManageDataSetCompletedEventHandler GetSKCaseCorpBasicInfoManageDataSetCompleted;
        
    }
}
