namespace CertificateManage.CertificateService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event in this class uses the same lock-free subscription pattern, the one the compiler
        /// writes for a field-like event. Delegates are immutable, so a new list is built from a snapshot and published only
        /// if the field still holds that snapshot. No lock is taken, so subscribing from a worker
        /// thread while a call completes on another thread cannot lose a handler.
        /// </summary>
        public event GetPronvinceApCompletedEventHandler GetPronvinceApCompleted;

        /// <summary>
        /// This follows the same lock-free add and remove pattern as the event above, on its own
        /// field. Handlers on one event never affect another.
        /// </summary>
        public event BackupDatabaseCompletedEventHandler BackupDatabaseCompleted;

        /// <summary>
        /// Same lock-free pattern: the list is rebuilt and published by compare-and-swap, retrying
        /// on contention.
        /// </summary>
        public event ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted;

        /// <summary>
        /// Same lock-free subscription pattern as the events above.
        /// </summary>
        public event ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted;

        /// <summary>
        /// Same lock-free subscription pattern; a duplicate subscription fires twice.
        /// </summary>
        public event ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted;

        /// <summary>
        /// Same lock-free add and remove pattern, backed by its own field.
        /// </summary>
        public event ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted;

        /// <summary>
        /// Same lock-free subscription pattern as the other completion events.
        /// </summary>
        public event SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted;

        /// <summary>
        /// This event keeps a list separate from the one above, despite the similar name.
        /// Subscribing to one does not subscribe to the other.
        /// </summary>
        public event SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted;

        /// <summary>
        /// Same lock-free subscription pattern, on its own field.
        /// </summary>
        public event CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted;

        /// <summary>
        /// Same lock-free subscription pattern. This event's list is separate from the one for the
        /// similarly named event below.
        /// </summary>
        public event ValidityUserCompletedEventHandler ValidityUserCompleted;

        /// <summary>
        /// Same lock-free subscription pattern, with a separate list from the event above.
        /// </summary>
        public event ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted;

        /// <summary>
        /// Same lock-free subscription pattern, on its own field.
        /// </summary>
        public event DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted;

        /// <summary>
        /// Same lock-free subscription pattern. This list is kept apart from the one for the
        /// similarly named event further down.
        /// </summary>
        public event GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetManageDepartListCompletedEventHandler GetManageDepartListCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted;

        /// <summary>
        /// Same lock-free subscription pattern, with a list separate from the other event of
        /// similar name.
        /// </summary>
        public event GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted;
    }
}
