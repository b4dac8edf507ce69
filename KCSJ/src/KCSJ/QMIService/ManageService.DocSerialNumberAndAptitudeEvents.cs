/*
 * Declares the public completion events of a SOAP web-service client proxy, one per remote
 * operation, and nothing else: no methods, fields or logic. Every member is a field-like event, so
 * each keeps its own delegate storage, starts out null and stays independent of the others.
 * Outside code can only attach handlers with += and detach them with -=. Only code inside
 * ManageService can raise these events, and that code has to treat a null delegate as meaning
 * nobody is listening.
 */
namespace KCSJ.QMIService {
    public partial class ManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The event's delegate runs its handlers one after another, in the order they were
        /// attached. If one handler throws, the handlers after it do not run and the exception goes
        /// back to whatever raised the event.
        /// </summary>
        public event GetCensorType_AllInfoTotalDataSetCompletedEventHandler GetCensorType_AllInfoTotalDataSetCompleted;
        
        public event GetCensorType_KanChaInfoTotalDataSetCompletedEventHandler GetCensorType_KanChaInfoTotalDataSetCompleted;
        
        public event GetCensorType_JianZhuInfoTotalDataSetCompletedEventHandler GetCensorType_JianZhuInfoTotalDataSetCompleted;
        
        public event GetCensorType_ShiZhenInfoTotalDataSetCompletedEventHandler GetCensorType_ShiZhenInfoTotalDataSetCompleted;
        
        public event GetRegionPubDocDataSetCompletedEventHandler GetRegionPubDocDataSetCompleted;
        
        public event GetRegionPubDocTypeDataTableCompletedEventHandler GetRegionPubDocTypeDataTableCompleted;
        
        public event UpdateRegionPubDocInfoCompletedEventHandler UpdateRegionPubDocInfoCompleted;
        
        public event DeleteRegionPubDocInfoCompletedEventHandler DeleteRegionPubDocInfoCompleted;
        
        public event DeleteRegionPubDocAffixFileCompletedEventHandler DeleteRegionPubDocAffixFileCompleted;
        
        public event DownLoadRegionPubDocAffixFileCompletedEventHandler DownLoadRegionPubDocAffixFileCompleted;
        
        public event UpRegionPubDocTypeInfoCompletedEventHandler UpRegionPubDocTypeInfoCompleted;
        
        public event DeleteRegionPubDocTypeInfoCompletedEventHandler DeleteRegionPubDocTypeInfoCompleted;
        
        /// <summary>
        /// Attaching the same handler twice makes it run twice for each completion. A single -=
        /// removes only the most recent matching entry, so a handler that is re-attached on every
        /// page or form load piles up copies.
        /// </summary>
        public event GetPrjDocDicDataTableCompletedEventHandler GetPrjDocDicDataTableCompleted;
        
        public event GetPrjDocDataTableCompletedEventHandler GetPrjDocDataTableCompleted;
        
        public event SavePrjDocInfoCompletedEventHandler SavePrjDocInfoCompleted;
        
        public event DeletePrjDocCompletedEventHandler DeletePrjDocCompleted;
        
        public event GetbManageDepartInfoDiscDataSetCompletedEventHandler GetbManageDepartInfoDiscDataSetCompleted;
        
        public event GetManageDepartListCompletedEventHandler GetManageDepartListCompleted;
        
        public event UpdateManageDepartInfoCompletedEventHandler UpdateManageDepartInfoCompleted;
        
        public event DeleteManageDepartInfoCompletedEventHandler DeleteManageDepartInfoCompleted;
        
        public event GetbManageDepartInfoManageDataSetCompletedEventHandler GetbManageDepartInfoManageDataSetCompleted;
        
        public event GeCensorSpecialtyDicDataSetCompletedEventHandler GeCensorSpecialtyDicDataSetCompleted;
        
        public event UpdateCensorSpecialtyInfoCompletedEventHandler UpdateCensorSpecialtyInfoCompleted;
        
        public event DeleteCensorSpecialtyInfoCompletedEventHandler DeleteCensorSpecialtyInfoCompleted;
        
        public event GettbCorpSerialNumberManageDataSetCompletedEventHandler GettbCorpSerialNumberManageDataSetCompleted;
        
        public event GettbCorpSerialNumberIsVialdDataSetCompletedEventHandler GettbCorpSerialNumberIsVialdDataSetCompleted;
        
        public event CreateSerialNumberInfoCompletedEventHandler CreateSerialNumberInfoCompleted;
        
        public event BlankSerialNumberInfoCompletedEventHandler BlankSerialNumberInfoCompleted;
        
        public event BindCorpSerialNumberInfoCompletedEventHandler BindCorpSerialNumberInfoCompleted;
        
        public event ChangCorpSerialNumberInfoCompletedEventHandler ChangCorpSerialNumberInfoCompleted;
        
        /// <summary>
        /// The event's delegate holds a reference to each handler's target object. While a
        /// subscriber stays attached, this proxy keeps that subscriber reachable, so short-lived
        /// subscribers should detach before they are discarded.
        /// </summary>
        public event OpenSQLCompletedEventHandler OpenSQLCompleted;
        
        public event ExecSQLCompletedEventHandler ExecSQLCompleted;
        
        public event ReadSingleExecSQLCompletedEventHandler ReadSingleExecSQLCompleted;
        
        public event GetLoginUserListDicDataTableCompletedEventHandler GetLoginUserListDicDataTableCompleted;
        
        public event GetLoginUserListCompletedEventHandler GetLoginUserListCompleted;
        
        public event UpdateUserLoginInfoCompletedEventHandler UpdateUserLoginInfoCompleted;
        
        public event DeleteUserLoginInfoCompletedEventHandler DeleteUserLoginInfoCompleted;
        
        public event GetSuperKeyInfoManageDataSetCompletedEventHandler GetSuperKeyInfoManageDataSetCompleted;
        
        public event UpdateSuperKeyInfoCompletedEventHandler UpdateSuperKeyInfoCompleted;
        
        public event DeleteSuperKeyInfoCompletedEventHandler DeleteSuperKeyInfoCompleted;
        
        public event GetPrjPrintDataSet004CompletedEventHandler GetPrjPrintDataSet004Completed;
        
        public event UploadPrintSetupDatabaseCompletedEventHandler UploadPrintSetupDatabaseCompleted;
        
        public event DownloadPrintSetupDatabaseCompletedEventHandler DownloadPrintSetupDatabaseCompleted;
        
        public event GetSendMessageInfoDataSetCompletedEventHandler GetSendMessageInfoDataSetCompleted;
        
        public event DeleteMessageCompletedEventHandler DeleteMessageCompleted;
        
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        public event GetMessageDicDataSetCompletedEventHandler GetMessageDicDataSetCompleted;
        
        public event ReadPrjDesignEconUserInfoCompletedEventHandler ReadPrjDesignEconUserInfoCompleted;
        
        public event UpdatePrjDesignEconUserRegResiterInfoCompletedEventHandler UpdatePrjDesignEconUserRegResiterInfoCompleted;
        
        public event GetJieNengPrjCensorIdeaDataSetCompletedEventHandler GetJieNengPrjCensorIdeaDataSetCompleted;
        
        public event GetJieNengCensorDataTableCompletedEventHandler GetJieNengCensorDataTableCompleted;
        
        public event ReadCensorProjectManageDiscDataSetCompletedEventHandler ReadCensorProjectManageDiscDataSetCompleted;
        
        public event GetSelectCensorProjectManageDataSetCompletedEventHandler GetSelectCensorProjectManageDataSetCompleted;
        
        public event ReadBadCensorInfoDidscDataSetCompletedEventHandler ReadBadCensorInfoDidscDataSetCompleted;
        
        public event ReadPrjDesignEconUserInfoDataSetCompletedEventHandler ReadPrjDesignEconUserInfoDataSetCompleted;
        
        public event ReadCensorBadRelPersonInfoDataSetCompletedEventHandler ReadCensorBadRelPersonInfoDataSetCompleted;
        
        public event ReadCensorPrjCorpNameInfoCompletedEventHandler ReadCensorPrjCorpNameInfoCompleted;
        
        public event GetProjectCensorBadInfoManageDataSetCompletedEventHandler GetProjectCensorBadInfoManageDataSetCompleted;
        
        public event SaveBadCensorInfoCompletedEventHandler SaveBadCensorInfoCompleted;
        
        public event DeleteBadCensorInfoCompletedEventHandler DeleteBadCensorInfoCompleted;
        
        /// <summary>
        /// Removing a handler that was never attached has no effect and does not throw. When the
        /// last handler is removed, the event's delegate becomes null again.
        /// </summary>
        public event ReadAptitudeDeadLineDataSetCompletedEventHandler ReadAptitudeDeadLineDataSetCompleted;
        
        public event UpdateAptitudeDeadLineInfoCompletedEventHandler UpdateAptitudeDeadLineInfoCompleted;
        
        public event DeleteAptitudeDeadLineInfoCompletedEventHandler DeleteAptitudeDeadLineInfoCompleted;
        
        public event GetAptitudeDataSetCompletedEventHandler GetAptitudeDataSetCompleted;
        
        public event UpdateAptitudeExamStateCompletedEventHandler UpdateAptitudeExamStateCompleted;
        
        public event ConfirmAptitudeInfoCompletedEventHandler ConfirmAptitudeInfoCompleted;
        
        public event DeleteAptitudeInfoCompletedEventHandler DeleteAptitudeInfoCompleted;
        
        public event ReadAptitudeDataSetCompletedEventHandler ReadAptitudeDataSetCompleted;
        
        /// <summary>
        /// The last declared event. Nothing in this list depends on declaration order, so adding an
        /// event for a new operation only needs a new declaration with its matching handler type.
        /// </summary>
        public event ReadAptitudeShowDataSetCompletedEventHandler ReadAptitudeShowDataSetCompleted;
    }
}
