// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace CertificateManage.CertificateService {
    public partial class NewManageService {
        /// <summary>
        /// Starts DeleteManageDepart without blocking the caller. The three strings go to the web
        /// method as its parameters in this order, and userState comes back untouched on the
        /// completion arguments, so a caller can match overlapping calls to their outcomes. The
        /// outcome arrives through DeleteManageDepartCompleted, not through a return value.
        /// </summary>
        public void DeleteManageDepartAsync(string strUserID, string strLoginInfo, string strID, object userState) {
            // The callback delegate is created on first use and kept in the field, so every later
            // call reuses the same instance instead of allocating a new one.
            if ((this.DeleteManageDepartOperationCompleted == null)) {
                this.DeleteManageDepartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteManageDepartOperationCompleted);
            }
            // InvokeAsync posts completion back through the synchronization context that was
            // current when the call started. A call begun on a Windows Forms UI thread therefore
            // reports on that thread, and its handler may touch controls directly.
            this.InvokeAsync("DeleteManageDepart", new object[] {strUserID, strLoginInfo, strID}, this.DeleteManageDepartOperationCompleted, userState);
        }
        /// <summary>
        /// Receives the protocol's InvokeCompletedEventArgs once the call ends, whether it
        /// succeeded, failed or was cancelled; arg is typed object only because SendOrPostCallback
        /// requires it.
        /// </summary>
        private void OnDeleteManageDepartOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded, error included, and nothing is
            // thrown back to whoever called DeleteManageDepartAsync.
            if ((this.DeleteManageDepartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, error, cancel flag and user state move unchanged into the
                // typed arguments, which then index the array for the handler.
                this.DeleteManageDepartCompleted(this, new DeleteManageDepartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Completion events for the print, copy-print and print-number operations. Each uses the
        /// arguments type of the same name declared below, whose properties throw when read after a
        /// failed or cancelled call.
        /// </summary>
        public event GetCertModifyPrintDataSetCompletedEventHandler GetCertModifyPrintDataSetCompleted;
        public event AddCertCopyCountFormCompletedEventHandler AddCertCopyCountFormCompleted;
        public event GetCertificateCopyPrintDetailsCompletedEventHandler GetCertificateCopyPrintDetailsCompleted;
        public event GetCertAndCorpPrintDetailsDataSetCompletedEventHandler GetCertAndCorpPrintDetailsDataSetCompleted;
        public event GetCertAndCorpPrintDetailsDataSetNewCompletedEventHandler GetCertAndCorpPrintDetailsDataSetNewCompleted;
        public event GetBackCertAndCorpPrintDetailsDataSetCompletedEventHandler GetBackCertAndCorpPrintDetailsDataSetCompleted;
        /// <summary>
        /// This outcome carries more than a flag and a message: its arguments add two byte buffers
        /// between them, so handlers read CorpFormBuf and CertFormBuf as well as Result.
        /// </summary>
        public event GetCorpAndCertFormManageDetailsCompletedEventHandler GetCorpAndCertFormManageDetailsCompleted;
        public event GetCertPrintNumberApplyDataSetCompletedEventHandler GetCertPrintNumberApplyDataSetCompleted;
        public event GetCertPrintNumberAuditingDataSetCompletedEventHandler GetCertPrintNumberAuditingDataSetCompleted;
        public event GetCertPrintNumberMinValueCompletedEventHandler GetCertPrintNumberMinValueCompleted;
        /// <summary>
        /// Unlike its neighbours, this event's arguments expose a string array as Result rather
        /// than a single string.
        /// </summary>
        public event GetCertPrintNumberMinValueListCompletedEventHandler GetCertPrintNumberMinValueListCompleted;
        /// <summary>
        /// Its arguments have the same shape as GetCertPrintNumberMinValueCompleted's, a string
        /// Result plus the message, but they are a separate type, so the two events cannot share a
        /// handler method.
        /// </summary>
        public event GetCertPrintNumberMinValue2CompletedEventHandler GetCertPrintNumberMinValue2Completed;
        public event TestCertPrintNumberIsValidCompletedEventHandler TestCertPrintNumberIsValidCompleted;
        public event ExportCertPrintNumberApplyDataSetCompletedEventHandler ExportCertPrintNumberApplyDataSetCompleted;
        public event AppendPrintNumberApplyCompletedEventHandler AppendPrintNumberApplyCompleted;
        public event DeletePrintNumberApplyCompletedEventHandler DeletePrintNumberApplyCompleted;
        public event UpdatePrintNumberApplyAuditingStatusCompletedEventHandler UpdatePrintNumberApplyAuditingStatusCompleted;
        public event UpdatePrintNumberApplyAuditingStatus1CompletedEventHandler UpdatePrintNumberApplyAuditingStatus1Completed;
        public event UpdateCertPrintInfoCompletedEventHandler UpdateCertPrintInfoCompleted;
        public event UpdateCertCopyPrintInfoCompletedEventHandler UpdateCertCopyPrintInfoCompleted;
        public event UpdateCertCopyPrintInfoNewCompletedEventHandler UpdateCertCopyPrintInfoNewCompleted;
        public event UpdateCertModifyPrintInfoCompletedEventHandler UpdateCertModifyPrintInfoCompleted;
        public event AppendCertModifyPrintInfoCompletedEventHandler AppendCertModifyPrintInfoCompleted;
        /// <summary>
        /// BlankOutCertPrintInfoNew has its own arguments type below but no event in this list;
        /// subscribe through the matching handler type wherever the proxy declares it.
        /// </summary>
        public event BlankOutCertPrintInfoCompletedEventHandler BlankOutCertPrintInfoCompleted;
    }
    /// <summary>
    /// Handler shape for ChangeYthCertReturnCertStatus's outcome; sender is the proxy that ran the
    /// call and e wraps its results.
    /// </summary>
    public delegate void ChangeYthCertReturnCertStatusCompletedEventHandler(object sender, ChangeYthCertReturnCertStatusCompletedEventArgs e);
    public partial class ChangeYthCertReturnCertStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Values the web method sent back, in SOAP order. Slot 0 is the return value and each
        /// later slot is an out parameter in declared order, so slot 1 here holds strErrMsg.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Only code in this assembly can build these, since the constructor is internal. The base
        /// class keeps the error, the cancel flag and the user state, and the array reference is
        /// stored as passed.
        /// </summary>
        internal ChangeYthCertReturnCertStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// RaiseExceptionIfNecessary runs before the array is read. After a failed call it throws a
        /// TargetInvocationException wrapping the error, and after a cancelled one an
        /// InvalidOperationException, so handlers should check e.Error and e.Cancelled first. The
        /// guard also keeps a null results array from being indexed. The bool cast unboxes, so a
        /// null slot would throw instead of reading as false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A string cast lets null through, so a missing message reads as null rather than
        /// throwing. On a failed call the guard throws before any text is returned.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertInfo's outcome; unlike most arguments in this namespace, its Result is a DataSet
    /// object rather than a byte array.
    /// </summary>
    public delegate void GetCertInfoCompletedEventHandler(object sender, GetCertInfoCompletedEventArgs e);
    public partial class GetCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The getter returns the array's object itself and makes no copy, so every read yields the
        /// same DataSet, and changes one handler makes are seen by the next.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ModifyFullCorpCode reports a success flag in slot 0 and a message in slot 1.
    /// </summary>
    public delegate void ModifyFullCorpCodeCompletedEventHandler(object sender, ModifyFullCorpCodeCompletedEventArgs e);
    public partial class ModifyFullCorpCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyFullCorpCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A false Result does not set e.Error. That property reflects only what the protocol
        /// passed at completion, so a handler that wants every failure must test both.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCorpCertInfoDataSetNew's outcome: raw bytes in slot 0, message in slot 1.
    /// </summary>
    public delegate void GetCorpCertInfoDataSetNewCompletedEventHandler(object sender, GetCorpCertInfoDataSetNewCompletedEventArgs e);
    public partial class GetCorpCertInfoDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpCertInfoDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A reference cast passes null through, so a call that returned no bytes gives a null
        /// Result rather than an empty array; guard before reading Length.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ModifyCorpBasicInfo_New has the flag-and-message shape: bool at slot 0, string at slot 1.
    /// </summary>
    public delegate void ModifyCorpBasicInfo_NewCompletedEventHandler(object sender, ModifyCorpBasicInfo_NewCompletedEventArgs e);
    public partial class ModifyCorpBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Reading this after a cancelled call throws InvalidOperationException, even though slot 0
        /// might hold a value.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ModifyCertBasicInfo_New mirrors the corporate variant above, with the same two slots in the
    /// same order.
    /// </summary>
    public delegate void ModifyCertBasicInfo_NewCompletedEventHandler(object sender, ModifyCertBasicInfo_NewCompletedEventArgs e);
    public partial class ModifyCertBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCertBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxing needs a boxed bool in slot 0; any other boxed type there throws
        /// InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadCorpBasicInfo's outcome: a byte buffer and a message.
    /// </summary>
    public delegate void ReadCorpBasicInfoCompletedEventHandler(object sender, ReadCorpBasicInfoCompletedEventArgs e);
    public partial class ReadCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The bytes are handed over as received; any decoding is left to the handler.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertBasicInfoDataSet's outcome, a byte buffer at slot 0.
    /// </summary>
    public delegate void GetCertBasicInfoDataSetCompletedEventHandler(object sender, GetCertBasicInfoDataSetCompletedEventArgs e);
    public partial class GetCertBasicInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertBasicInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the identical two-slot shape, but its arguments are a distinct type, so
    /// a handler written for one does not fit the other's delegate.
    /// </summary>
    public delegate void GetCertBasicInfoDataSetNewCompletedEventHandler(object sender, GetCertBasicInfoDataSetNewCompletedEventArgs e);
    public partial class GetCertBasicInfoDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertBasicInfoDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Slot 1 again, because only the return value comes before the single out parameter.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Outcome of a paged read. After the bytes come nPageIndex at slot 1, nRecordSetCount at 2,
    /// nPageCount at 3 and strErrMsg at 4, which is the order of the method's out parameters.
    /// </summary>
    public delegate void GetCertAddtionDataSetCompletedEventHandler(object sender, GetCertAddtionDataSetCompletedEventArgs e);
    public partial class GetCertAddtionDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertAddtionDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Each int getter unboxes its slot, so the slot must hold a boxed int; a null there throws
        /// NullReferenceException rather than giving 0.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message sits at slot 4 here, not 1, because the three page counters come first.
        /// Adding or removing an out parameter in the web method would shift every index after it.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// InsertCertAddtion reports a success flag and a message.
    /// </summary>
    public delegate void InsertCertAddtionCompletedEventHandler(object sender, InsertCertAddtionCompletedEventArgs e);
    public partial class InsertCertAddtionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertCertAddtionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Both getters call the guard separately, so every property read on a failed call throws,
        /// not just the first one.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CheckPrintState's Result is a string rather than a flag.
    /// </summary>
    public delegate void CheckPrintStateCompletedEventHandler(object sender, CheckPrintStateCompletedEventArgs e);
    public partial class CheckPrintStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckPrintStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null returned string stays null; handlers comparing it with a literal should compare
        /// from the literal's side or check for null first.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteCertAddtion's outcome, a flag plus a message.
    /// </summary>
    public delegate void DeleteCertAddtionCompletedEventHandler(object sender, DeleteCertAddtionCompletedEventArgs e);
    public partial class DeleteCertAddtionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCertAddtionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCertAddtion's outcome, a flag plus a message.
    /// </summary>
    public delegate void UpdateCertAddtionCompletedEventHandler(object sender, UpdateCertAddtionCompletedEventArgs e);
    public partial class UpdateCertAddtionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertAddtionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The flag is read fresh from the array on each access; nothing is cached on the arguments
        /// object.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetAddtionDetailDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetAddtionDetailDataSetCompletedEventHandler(object sender, GetAddtionDetailDataSetCompletedEventArgs e);
    public partial class GetAddtionDetailDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAddtionDetailDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ModifyCorpAndCertBasicInfo_New's outcome, a flag at 0 and a message at 1.
    /// </summary>
    public delegate void ModifyCorpAndCertBasicInfo_NewCompletedEventHandler(object sender, ModifyCorpAndCertBasicInfo_NewCompletedEventArgs e);
    public partial class ModifyCorpAndCertBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpAndCertBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ExportZHCertInfo returns a byte buffer at slot 0.
    /// </summary>
    public delegate void ExportZHCertInfoCompletedEventHandler(object sender, ExportZHCertInfoCompletedEventArgs e);
    public partial class ExportZHCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExportZHCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Null passes through the cast, so an export that sent nothing back reads as a null array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateZHJiaJiCertInfoForDownload reports a flag and a message.
    /// </summary>
    public delegate void UpdateZHJiaJiCertInfoForDownloadCompletedEventHandler(object sender, UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs e);
    public partial class UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// From here on, a run of handlers take the base AsyncCompletedEventArgs. For these, e exposes
    /// only Error, Cancelled and UserState: no Result or message can be read, and a handler learns
    /// only whether the call ended normally.
    /// </summary>
    public delegate void ExportZHYiJiCertInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The same base-only signature applies, so any value ExportZHJiaJiCertModifyInfo returns is
    /// not reachable through e.
    /// </summary>
    public delegate void ExportZHJiaJiCertModifyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Since e.Error and e.Cancelled are the only outcome signals, a handler of this kind should
    /// check both before assuming the upload succeeded.
    /// </summary>
    public delegate void UpdateZHYiJiCertInfoForUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateZHJiaJiCertInfoForUploadCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base-only handler; reading e.UserState does not throw even after a failure, because only
    /// RaiseExceptionIfNecessary throws and nothing here calls it.
    /// </summary>
    public delegate void GetOldSGCertBasicInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// TestCertValid's handler receives no typed result, so whatever the check returns cannot be
    /// read through e.
    /// </summary>
    public delegate void TestCertValidCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCertPrintContentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// DispensePrintNumber's handler can only tell success, failure or cancellation apart.
    /// </summary>
    public delegate void DispensePrintNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Any log rows this call returns are not reachable through these base arguments.
    /// </summary>
    public delegate void GetLogInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetLogDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCertLogInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// An unread-message count is not exposed here; e carries no integer property.
    /// </summary>
    public delegate void GetUnReadMessageCountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateMessageReadStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetMessageDataSet's handler gets only the base arguments, with no data.
    /// </summary>
    public delegate void GetMessageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateMessageInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteMessageInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base-only handler for GetSingleMessageDetails.
    /// </summary>
    public delegate void GetSingleMessageDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSingleMessageAffixDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base-only handler for GetSystemLexicalDicDataSet; no dictionary rows travel on e.
    /// </summary>
    public delegate void GetSystemLexicalDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSystemLexicalDicCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSystemLexicalDicCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Neither dictionary call here nor its New variant on the next line exposes a result through
    /// its handler.
    /// </summary>
    public delegate void GetAddCertDictionaryDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAddCertDictionaryDataSetNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Base-only handler; GetAddCertBasicInfoDataSet's outcome carries no data on e.
    /// </summary>
    public delegate void GetAddCertBasicInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TestCorpValidCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// RequisitionCertCode and its New variant below have handlers that cannot read any returned
    /// code.
    /// </summary>
    public delegate void RequisitionCertCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void RequisitionCertCodeNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The three Append handlers starting here all take the base arguments, so none can read a
    /// returned identifier or message.
    /// </summary>
    public delegate void AppendCorpAndCertBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AppendOldSGCorpAndCertBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AppendCorpAndCertBasicInfoNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A primary-key value, if the call returns one, cannot be read through e here.
    /// </summary>
    public delegate void GetCertPrimaryKeyValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ModifyCorpAndCertBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ModifyCorpAndCertBasicInfoNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The delete handlers from here to DeleteTempCertInfoNew share the base-only shape.
    /// </summary>
    public delegate void DeleteCertInfoNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCertInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteTempCertInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteTempCertInfoNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetAddCertBasicInfoDataSet2 takes the base arguments, unlike the New2 variant declared next,
    /// which exposes the bytes, a flag and the message.
    /// </summary>
    public delegate void GetAddCertBasicInfoDataSet2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Outcome of GetAddCertBasicInfoDataSetNew2, which returns three values.
    /// </summary>
    public delegate void GetAddCertBasicInfoDataSetNew2CompletedEventHandler(object sender, GetAddCertBasicInfoDataSetNew2CompletedEventArgs e);
    public partial class GetAddCertBasicInfoDataSetNew2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAddCertBasicInfoDataSetNew2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// A bool out parameter sits at slot 1, so strErrMsg moves to slot 2. A handler that reads
        /// the flag after a failure throws, just as Result does.
        /// </summary>
        public bool IsAllowEditCorpBasicInfo { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <summary>
        /// Index 2 follows from one return value plus one earlier out parameter.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// GetCertTradeTypeBoundDetailsDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler(object sender, GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs e);
    public partial class GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCertTradeTypeBoundDetail reports a flag and a message.
    /// </summary>
    public delegate void UpdateCertTradeTypeBoundDetailCompletedEventHandler(object sender, UpdateCertTradeTypeBoundDetailCompletedEventArgs e);
    public partial class UpdateCertTradeTypeBoundDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertTradeTypeBoundDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// LogoutCertificateInfo's outcome, a flag and a message.
    /// </summary>
    public delegate void LogoutCertificateInfoCompletedEventHandler(object sender, LogoutCertificateInfoCompletedEventArgs e);
    public partial class LogoutCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LogoutCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CancelLogoutCertificateInfo has the same two-slot shape as the logout outcome above.
    /// </summary>
    public delegate void CancelLogoutCertificateInfoCompletedEventHandler(object sender, CancelLogoutCertificateInfoCompletedEventArgs e);
    public partial class CancelLogoutCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelLogoutCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// LogoutCertificateInfo_BJXF has the same two slots again, in its own distinct arguments type.
    /// </summary>
    public delegate void LogoutCertificateInfo_BJXFCompletedEventHandler(object sender, LogoutCertificateInfo_BJXFCompletedEventArgs e);
    public partial class LogoutCertificateInfo_BJXFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LogoutCertificateInfo_BJXFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// IssueCertificateInfo's outcome, a success flag and a message.
    /// </summary>
    public delegate void IssueCertificateInfoCompletedEventHandler(object sender, IssueCertificateInfoCompletedEventArgs e);
    public partial class IssueCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IssueCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CanceIssueCertificateInfo's outcome, a flag and a message; the name is used as declared.
    /// </summary>
    public delegate void CanceIssueCertificateInfoCompletedEventHandler(object sender, CanceIssueCertificateInfoCompletedEventArgs e);
    public partial class CanceIssueCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CanceIssueCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertBasicInfoCount returns an int at slot 0.
    /// </summary>
    public delegate void GetCertBasicInfoCountCompletedEventHandler(object sender, GetCertBasicInfoCountCompletedEventArgs e);
    public partial class GetCertBasicInfoCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertBasicInfoCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The unbox needs a boxed int. A null slot throws NullReferenceException, so a count of
        /// zero must arrive as a boxed 0, not as null.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ExchangeCertBasicInfo reports a flag and a message.
    /// </summary>
    public delegate void ExchangeCertBasicInfoCompletedEventHandler(object sender, ExchangeCertBasicInfoCompletedEventArgs e);
    public partial class ExchangeCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExchangeCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the identical shape.
    /// </summary>
    public delegate void ExchangeCertBasicInfoNewCompletedEventHandler(object sender, ExchangeCertBasicInfoNewCompletedEventArgs e);
    public partial class ExchangeCertBasicInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExchangeCertBasicInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ExchangeCertBasicInfo_Qmsd's outcome, a flag and a message.
    /// </summary>
    public delegate void ExchangeCertBasicInfo_QmsdCompletedEventHandler(object sender, ExchangeCertBasicInfo_QmsdCompletedEventArgs e);
    public partial class ExchangeCertBasicInfo_QmsdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExchangeCertBasicInfo_QmsdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The _QmsdNew variant has the same two slots.
    /// </summary>
    public delegate void ExchangeCertBasicInfo_QmsdNewCompletedEventHandler(object sender, ExchangeCertBasicInfo_QmsdNewCompletedEventArgs e);
    public partial class ExchangeCertBasicInfo_QmsdNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExchangeCertBasicInfo_QmsdNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertModifyDataSet returns bytes at slot 0 and a message at slot 1.
    /// </summary>
    public delegate void GetCertModifyDataSetCompletedEventHandler(object sender, GetCertModifyDataSetCompletedEventArgs e);
    public partial class GetCertModifyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertModifyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ExtendCertUsefulLife reports a flag and a message.
    /// </summary>
    public delegate void ExtendCertUsefulLifeCompletedEventHandler(object sender, ExtendCertUsefulLifeCompletedEventArgs e);
    public partial class ExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ModifyExtendCertUsefulLife reports a flag and a message.
    /// </summary>
    public delegate void ModifyExtendCertUsefulLifeCompletedEventHandler(object sender, ModifyExtendCertUsefulLifeCompletedEventArgs e);
    public partial class ModifyExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteExtendCertUsefulLife returns an extra out value ahead of the message.
    /// </summary>
    public delegate void DeleteExtendCertUsefulLifeCompletedEventHandler(object sender, DeleteExtendCertUsefulLifeCompletedEventArgs e);
    public partial class DeleteExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// strOldEndDate occupies slot 1 as the first out parameter, which pushes strErrMsg to slot
        /// 2.
        /// </summary>
        public string strOldEndDate { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Reading index 1 here would yield the old end date, not the message; the getter order
        /// fixes the mapping.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// ModifyCorpBasicInfo's outcome, a flag and a message.
    /// </summary>
    public delegate void ModifyCorpBasicInfoCompletedEventHandler(object sender, ModifyCorpBasicInfoCompletedEventArgs e);
    public partial class ModifyCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the same two-slot shape in a separate type.
    /// </summary>
    public delegate void ModifyCorpBasicInfoNewCompletedEventHandler(object sender, ModifyCorpBasicInfoNewCompletedEventArgs e);
    public partial class ModifyCorpBasicInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpBasicInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteModifyCorpBasicInfo also returns an earlier value before the message.
    /// </summary>
    public delegate void DeleteModifyCorpBasicInfoCompletedEventHandler(object sender, DeleteModifyCorpBasicInfoCompletedEventArgs e);
    public partial class DeleteModifyCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteModifyCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// strOldCorpName sits at slot 1, so the message sits at slot 2, the same layout as
        /// strOldEndDate above.
        /// </summary>
        public string strOldCorpName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// GetSingleCorpBasicInfo returns bytes and a message.
    /// </summary>
    public delegate void GetSingleCorpBasicInfoCompletedEventHandler(object sender, GetSingleCorpBasicInfoCompletedEventArgs e);
    public partial class GetSingleCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSingleCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CertCountTotal carries thirteen results: the bytes and eleven counters before the message.
    /// </summary>
    public delegate void CertCountTotalCompletedEventHandler(object sender, CertCountTotalCompletedEventArgs e);
    public partial class CertCountTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertCountTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The counters run from slot 1 to slot 11 in out-parameter order. For example,
        /// nTotalLogOut reads slot 5: bytes at 0, then nTotalCount 1, nTotalNotPrint 2, nTotalPrint
        /// 3, nTotalChange 4, nTotalLogOut 5.
        /// </summary>
        public int nTotalCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nTotalNotPrint { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nTotalPrint { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public int nTotalChange { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        public int nTotalLogOut { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[5])); } }
        public int nTotalModifying { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[6])); } }
        public int nTotalModifyed { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[7])); } }
        /// <summary>
        /// nTotalNotIsIssue at 8 and nTotalIsIssue at 9 are separate unboxes, and each calls the
        /// guard again.
        /// </summary>
        public int nTotalNotIsIssue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[8])); } }
        public int nTotalIsIssue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[9])); } }
        public int nTotalWithin { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[10])); } }
        public int nTotalOuter { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[11])); } }
        /// <summary>
        /// Slot 12 is the last of thirteen; a results array shorter than that would throw
        /// IndexOutOfRangeException here.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[12])); } }
    }
    /// <summary>
    /// CertCountTotalDetails' paging lacks a record count.
    /// </summary>
    public delegate void CertCountTotalDetailsCompletedEventHandler(object sender, CertCountTotalDetailsCompletedEventArgs e);
    public partial class CertCountTotalDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertCountTotalDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// With no nRecordSetCount, nPageCount sits at slot 2 and the message at slot 3, unlike the
        /// four-out paged results elsewhere in this namespace.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// CertProvideTotal returns bytes and a message.
    /// </summary>
    public delegate void CertProvideTotalCompletedEventHandler(object sender, CertProvideTotalCompletedEventArgs e);
    public partial class CertProvideTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertProvideTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CertProvinceAptitudeTotal returns bytes and a message.
    /// </summary>
    public delegate void CertProvinceAptitudeTotalCompletedEventHandler(object sender, CertProvinceAptitudeTotalCompletedEventArgs e);
    public partial class CertProvinceAptitudeTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertProvinceAptitudeTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The Total2 variant has the same shape in its own type.
    /// </summary>
    public delegate void CertProvinceAptitudeTotal2CompletedEventHandler(object sender, CertProvinceAptitudeTotal2CompletedEventArgs e);
    public partial class CertProvinceAptitudeTotal2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertProvinceAptitudeTotal2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CertPrintNumberProvinceTotal returns bytes and a message.
    /// </summary>
    public delegate void CertPrintNumberProvinceTotalCompletedEventHandler(object sender, CertPrintNumberProvinceTotalCompletedEventArgs e);
    public partial class CertPrintNumberProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertPrintNumberProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CertPrintProvinceTotal returns bytes and a message.
    /// </summary>
    public delegate void CertPrintProvinceTotalCompletedEventHandler(object sender, CertPrintProvinceTotalCompletedEventArgs e);
    public partial class CertPrintProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertPrintProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetZongHouCorpDataSet is paged: bytes, nPageIndex, nRecordSetCount, nPageCount, then the
    /// message at slot 4.
    /// </summary>
    public delegate void GetZongHouCorpDataSetCompletedEventHandler(object sender, GetZongHouCorpDataSetCompletedEventArgs e);
    public partial class GetZongHouCorpDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetZongHouCorpDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// nPageIndex comes back as an out value, so the page actually served can be read here
        /// rather than assumed from the request.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// UpdateZongHouCorpBasicInfo returns two values besides the flag.
    /// </summary>
    public delegate void UpdateZongHouCorpBasicInfoCompletedEventHandler(object sender, UpdateZongHouCorpBasicInfoCompletedEventArgs e);
    public partial class UpdateZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// strCorpID sits at slot 1 and nSortNum at slot 2, an unboxed int, which leaves the
        /// message at slot 3.
        /// </summary>
        public string strCorpID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Like the other int getters, this one throws on a null slot rather than returning 0.
        /// </summary>
        public int nSortNum { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// ExportZongHouCorpDataSet returns bytes and a message.
    /// </summary>
    public delegate void ExportZongHouCorpDataSetCompletedEventHandler(object sender, ExportZongHouCorpDataSetCompletedEventArgs e);
    public partial class ExportZongHouCorpDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExportZongHouCorpDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ImportZongHouCorpBasicInfo reports a flag and a message.
    /// </summary>
    public delegate void ImportZongHouCorpBasicInfoCompletedEventHandler(object sender, ImportZongHouCorpBasicInfoCompletedEventArgs e);
    public partial class ImportZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ImportZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteZongHouCorpBasicInfo reports a flag and a message.
    /// </summary>
    public delegate void DeleteZongHouCorpBasicInfoCompletedEventHandler(object sender, DeleteZongHouCorpBasicInfoCompletedEventArgs e);
    public partial class DeleteZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// OpenSQL returns its rows as bytes at slot 0.
    /// </summary>
    public delegate void OpenSQLCompletedEventHandler(object sender, OpenSQLCompletedEventArgs e);
    public partial class OpenSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal OpenSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ExecSQL reports only a success flag and a message, with no rows.
    /// </summary>
    public delegate void ExecSQLCompletedEventHandler(object sender, ExecSQLCompletedEventArgs e);
    public partial class ExecSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadSingleExecSQL's Result is typed object.
    /// </summary>
    public delegate void ReadSingleExecSQLCompletedEventHandler(object sender, ReadSingleExecSQLCompletedEventArgs e);
    public partial class ReadSingleExecSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadSingleExecSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The object cast does nothing, so whatever the protocol deserialized, including null, is
        /// handed back; callers cast it to the expected type themselves.
        /// </summary>
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetDaySetupManageDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetDaySetupManageDataSetCompletedEventHandler(object sender, GetDaySetupManageDataSetCompletedEventArgs e);
    public partial class GetDaySetupManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDaySetupManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateDaySetupManageInfo reports a flag and a message.
    /// </summary>
    public delegate void UpdateDaySetupManageInfoCompletedEventHandler(object sender, UpdateDaySetupManageInfoCompletedEventArgs e);
    public partial class UpdateDaySetupManageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDaySetupManageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CreateShiGongOldCertNumber returns a string Result.
    /// </summary>
    public delegate void CreateShiGongOldCertNumberCompletedEventHandler(object sender, CreateShiGongOldCertNumberCompletedEventArgs e);
    public partial class CreateShiGongOldCertNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateShiGongOldCertNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null string passes through unchanged, so check for null before using the returned
        /// number text.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadCertInfoForProvinceNum returns bytes and a message.
    /// </summary>
    public delegate void ReadCertInfoForProvinceNumCompletedEventHandler(object sender, ReadCertInfoForProvinceNumCompletedEventArgs e);
    public partial class ReadCertInfoForProvinceNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCertInfoForProvinceNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The _CertType variant has the same two slots.
    /// </summary>
    public delegate void ReadCertInfoForProvinceNum_CertTypeCompletedEventHandler(object sender, ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs e);
    public partial class ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadAllCorpCertInfo returns bytes and a message.
    /// </summary>
    public delegate void ReadAllCorpCertInfoCompletedEventHandler(object sender, ReadAllCorpCertInfoCompletedEventArgs e);
    public partial class ReadAllCorpCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadAllCorpCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetPronvinceAp returns bytes and a message; the name is used as declared.
    /// </summary>
    public delegate void GetPronvinceApCompletedEventHandler(object sender, GetPronvinceApCompletedEventArgs e);
    public partial class GetPronvinceApCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPronvinceApCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// BackupDatabase reports a flag and a message.
    /// </summary>
    public delegate void BackupDatabaseCompletedEventHandler(object sender, BackupDatabaseCompletedEventArgs e);
    public partial class BackupDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BackupDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadBackupDatabase returns bytes and a message.
    /// </summary>
    public delegate void ReadBackupDatabaseCompletedEventHandler(object sender, ReadBackupDatabaseCompletedEventArgs e);
    public partial class ReadBackupDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadBackupDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadBackupFileContent returns the content as a byte array at slot 0.
    /// </summary>
    public delegate void ReadBackupFileContentCompletedEventHandler(object sender, ReadBackupFileContentCompletedEventArgs e);
    public partial class ReadBackupFileContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadBackupFileContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A large file arrives whole in this one array; nothing here streams or splits it.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ModifyCorpCode reports a flag and a message.
    /// </summary>
    public delegate void ModifyCorpCodeCompletedEventHandler(object sender, ModifyCorpCodeCompletedEventArgs e);
    public partial class ModifyCorpCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadCorpCertID returns a string at slot 0.
    /// </summary>
    public delegate void ReadCorpCertIDCompletedEventHandler(object sender, ReadCorpCertIDCompletedEventArgs e);
    public partial class ReadCorpCertIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCorpCertIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// SLBUpdateCorpCertDetails reports a flag and a message.
    /// </summary>
    public delegate void SLBUpdateCorpCertDetailsCompletedEventHandler(object sender, SLBUpdateCorpCertDetailsCompletedEventArgs e);
    public partial class SLBUpdateCorpCertDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SLBUpdateCorpCertDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The 2 variant repeats the shape in a separate type.
    /// </summary>
    public delegate void SLBUpdateCorpCertDetails2CompletedEventHandler(object sender, SLBUpdateCorpCertDetails2CompletedEventArgs e);
    public partial class SLBUpdateCorpCertDetails2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SLBUpdateCorpCertDetails2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ReadYthCertInfo returns bytes and a message.
    /// </summary>
    public delegate void ReadYthCertInfoCompletedEventHandler(object sender, ReadYthCertInfoCompletedEventArgs e);
    public partial class ReadYthCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadYthCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// CreateShejiCertInfoByYTH returns bytes and a message.
    /// </summary>
    public delegate void CreateShejiCertInfoByYTHCompletedEventHandler(object sender, CreateShejiCertInfoByYTHCompletedEventArgs e);
    public partial class CreateShejiCertInfoByYTHCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateShejiCertInfoByYTHCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ValidityUser returns fourteen values: the flag, eleven user and department fields, and the
    /// message.
    /// </summary>
    public delegate void ValidityUserCompletedEventHandler(object sender, ValidityUserCompletedEventArgs e);
    public partial class ValidityUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidityUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The flag at slot 0 is separate from e.Error; a completed call may still return false,
        /// with the out fields alongside it.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strUserShowName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        public string strRowID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        public string strManageDepartID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        public string strManageDepartName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        public string strLoginTime { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        public string strManageDepartType { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[7])); } }
        public string strStateNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[8])); } }
        public string strStateIdentifier { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[9])); } }
        public string strCityNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[10])); } }
        /// <summary>
        /// IsAdmin is a bool unboxed from slot 11; it comes after strCityNum at 10 and before
        /// PowerValue at 12.
        /// </summary>
        public bool IsAdmin { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[11])); } }
        /// <summary>
        /// PowerValue is handed back as a DataSet object at slot 12, not as bytes, and the getter
        /// makes no copy.
        /// </summary>
        public System.Data.DataSet PowerValue { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[12])); } }
        /// <summary>
        /// The message is last, at slot 13, after every user field.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[13])); } }
    }
    /// <summary>
    /// The _New variant inserts one more string field before the flag.
    /// </summary>
    public delegate void ValidityUser_NewCompletedEventHandler(object sender, ValidityUser_NewCompletedEventArgs e);
    public partial class ValidityUser_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidityUser_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strUserShowName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        public string strRowID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        public string strManageDepartID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        public string strManageDepartName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        public string strLoginTime { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        public string strManageDepartType { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[7])); } }
        public string strStateNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[8])); } }
        public string strStateIdentifier { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[9])); } }
        public string strCityNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[10])); } }
        /// <summary>
        /// strAdminAreaNum takes slot 11, which shifts IsAdmin to 12, PowerValue to 13 and
        /// strErrMsg to 14. Code moved from ValidityUser to this type must use these indices.
        /// </summary>
        public string strAdminAreaNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[11])); } }
        public bool IsAdmin { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[12])); } }
        public System.Data.DataSet PowerValue { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[13])); } }
        /// <summary>
        /// Slot 14 makes the array fifteen long, one more than ValidityUser's.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[14])); } }
    }
    /// <summary>
    /// ModifyUserPassword reports a flag and a message.
    /// </summary>
    public delegate void ModifyUserPasswordCompletedEventHandler(object sender, ModifyUserPasswordCompletedEventArgs e);
    public partial class ModifyUserPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyUserPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetUserPrintlevel returns an int at slot 0.
    /// </summary>
    public delegate void GetUserPrintlevelCompletedEventHandler(object sender, GetUserPrintlevelCompletedEventArgs e);
    public partial class GetUserPrintlevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPrintlevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The level is unboxed, so a null slot throws NullReferenceException rather than reading
        /// as level 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetManageDeptTypeDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetManageDeptTypeDataSetCompletedEventHandler(object sender, GetManageDeptTypeDataSetCompletedEventArgs e);
    public partial class GetManageDeptTypeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDeptTypeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateManageDeptType reports a flag and a message.
    /// </summary>
    public delegate void UpdateManageDeptTypeCompletedEventHandler(object sender, UpdateManageDeptTypeCompletedEventArgs e);
    public partial class UpdateManageDeptTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateManageDeptTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteManageDeptType reports a flag and a message.
    /// </summary>
    public delegate void DeleteManageDeptTypeCompletedEventHandler(object sender, DeleteManageDeptTypeCompletedEventArgs e);
    public partial class DeleteManageDeptTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteManageDeptTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetManageDepartDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetManageDepartDataSetCompletedEventHandler(object sender, GetManageDepartDataSetCompletedEventArgs e);
    public partial class GetManageDepartDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetManageDepartList returns bytes and a message.
    /// </summary>
    public delegate void GetManageDepartListCompletedEventHandler(object sender, GetManageDepartListCompletedEventArgs e);
    public partial class GetManageDepartListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetManageDepartInfo returns bytes and a message.
    /// </summary>
    public delegate void GetManageDepartInfoCompletedEventHandler(object sender, GetManageDepartInfoCompletedEventArgs e);
    public partial class GetManageDepartInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateManageDepart returns an id besides the flag.
    /// </summary>
    public delegate void UpdateManageDepartCompletedEventHandler(object sender, UpdateManageDepartCompletedEventArgs e);
    public partial class UpdateManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// strID sits at slot 1 and pushes the message to slot 2.
        /// </summary>
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// These are the arguments that OnDeleteManageDepartOperationCompleted builds from the raw
    /// results.
    /// </summary>
    public delegate void DeleteManageDepartCompletedEventHandler(object sender, DeleteManageDepartCompletedEventArgs e);
    public partial class DeleteManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Slot 0 is the web method's return value and slot 1 its single out parameter, the two
        /// values DeleteManageDepartAsync's handler can read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Another run of base-only handlers begins here; none of them can read a returned value or
    /// message through e.
    /// </summary>
    public delegate void GetAdminAreaNumByCityNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetManageDepartDataSet2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Any user rows this call returns are not reachable through e.
    /// </summary>
    public delegate void GetUserInfoByManageDepartCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Both power-info reads, this one and its ByUserID form on the next line, give handlers no
    /// data on e.
    /// </summary>
    public delegate void GetManageCertTypePowerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetManageCertTypePowerInfoByUserIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A save handler of this shape can only tell whether the call ended without error or
    /// cancellation.
    /// </summary>
    public delegate void SaveManageCertTypePowerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetManageUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetUserPowerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveUserPowerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSelectUserInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetCertTypeDataSet's handler is base-only, unlike UpdateCertType's next, which exposes a
    /// flag and a message.
    /// </summary>
    public delegate void GetCertTypeDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// UpdateCertType reports a flag and a message.
    /// </summary>
    public delegate void UpdateCertTypeCompletedEventHandler(object sender, UpdateCertTypeCompletedEventArgs e);
    public partial class UpdateCertTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteCertType reports a flag and a message.
    /// </summary>
    public delegate void DeleteCertTypeCompletedEventHandler(object sender, DeleteCertTypeCompletedEventArgs e);
    public partial class DeleteCertTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCertTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCorpBasicInfoFieldDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetCorpBasicInfoFieldDataSetCompletedEventHandler(object sender, GetCorpBasicInfoFieldDataSetCompletedEventArgs e);
    public partial class GetCorpBasicInfoFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpBasicInfoFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCorpBasicInfoField reports a flag and a message.
    /// </summary>
    public delegate void UpdateCorpBasicInfoFieldCompletedEventHandler(object sender, UpdateCorpBasicInfoFieldCompletedEventArgs e);
    public partial class UpdateCorpBasicInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCorpBasicInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteCorpBasicInfoField reports a flag and a message.
    /// </summary>
    public delegate void DeleteCorpBasicInfoFieldCompletedEventHandler(object sender, DeleteCorpBasicInfoFieldCompletedEventArgs e);
    public partial class DeleteCorpBasicInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCorpBasicInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// TestCorpBasicInfoFieldIsEdit returns its answer as the bool at slot 0.
    /// </summary>
    public delegate void TestCorpBasicInfoFieldIsEditCompletedEventHandler(object sender, TestCorpBasicInfoFieldIsEditCompletedEventArgs e);
    public partial class TestCorpBasicInfoFieldIsEditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestCorpBasicInfoFieldIsEditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A false answer and a failed call differ: a failed call throws when this is read, while a
        /// completed call returns the value from slot 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertificateInfoFieldDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetCertificateInfoFieldDataSetCompletedEventHandler(object sender, GetCertificateInfoFieldDataSetCompletedEventArgs e);
    public partial class GetCertificateInfoFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertificateInfoFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCertificateInfoField reports a flag and a message.
    /// </summary>
    public delegate void UpdateCertificateInfoFieldCompletedEventHandler(object sender, UpdateCertificateInfoFieldCompletedEventArgs e);
    public partial class UpdateCertificateInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertificateInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteCertificateInfoField reports a flag and a message.
    /// </summary>
    public delegate void DeleteCertificateInfoFieldCompletedEventHandler(object sender, DeleteCertificateInfoFieldCompletedEventArgs e);
    public partial class DeleteCertificateInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCertificateInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCorpBasicAndCertificateFieldDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler(object sender, GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs e);
    public partial class GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateReportAndFormManage reports a flag and a message.
    /// </summary>
    public delegate void UpdateReportAndFormManageCompletedEventHandler(object sender, UpdateReportAndFormManageCompletedEventArgs e);
    public partial class UpdateReportAndFormManageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateReportAndFormManageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetReportAndFormManageDetails returns bytes and a message.
    /// </summary>
    public delegate void GetReportAndFormManageDetailsCompletedEventHandler(object sender, GetReportAndFormManageDetailsCompletedEventArgs e);
    public partial class GetReportAndFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReportAndFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The Ver variant returns a string at slot 0, not bytes.
    /// </summary>
    public delegate void GetReportAndFormManageDetailsVerCompletedEventHandler(object sender, GetReportAndFormManageDetailsVerCompletedEventArgs e);
    public partial class GetReportAndFormManageDetailsVerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReportAndFormManageDetailsVerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A null string passes through the cast unchanged.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertPrintDictInfoDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetCertPrintDictInfoDataSetCompletedEventHandler(object sender, GetCertPrintDictInfoDataSetCompletedEventArgs e);
    public partial class GetCertPrintDictInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintDictInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertPrintDataSet is paged, with the counters at slots 1 to 3 and the message at 4.
    /// </summary>
    public delegate void GetCertPrintDataSetCompletedEventHandler(object sender, GetCertPrintDataSetCompletedEventArgs e);
    public partial class GetCertPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// nRecordSetCount at slot 2 is unboxed like the other counters; a handler deriving a page
        /// count itself should prefer nPageCount at slot 3.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// GetCertCopyPrintDataSet returns bytes and a message, with no paging.
    /// </summary>
    public delegate void GetCertCopyPrintDataSetCompletedEventHandler(object sender, GetCertCopyPrintDataSetCompletedEventArgs e);
    public partial class GetCertCopyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertCopyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// These arguments are the ones GetCertModifyPrintDataSetCompleted's handlers receive.
    /// </summary>
    public delegate void GetCertModifyPrintDataSetCompletedEventHandler(object sender, GetCertModifyPrintDataSetCompletedEventArgs e);
    public partial class GetCertModifyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertModifyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// AddCertCopyCountForm reports a flag and a message.
    /// </summary>
    public delegate void AddCertCopyCountFormCompletedEventHandler(object sender, AddCertCopyCountFormCompletedEventArgs e);
    public partial class AddCertCopyCountFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddCertCopyCountFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertificateCopyPrintDetails returns bytes and a message.
    /// </summary>
    public delegate void GetCertificateCopyPrintDetailsCompletedEventHandler(object sender, GetCertificateCopyPrintDetailsCompletedEventArgs e);
    public partial class GetCertificateCopyPrintDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertificateCopyPrintDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCertAndCorpPrintDetailsDataSet returns bytes and a message.
    /// </summary>
    public delegate void GetCertAndCorpPrintDetailsDataSetCompletedEventHandler(object sender, GetCertAndCorpPrintDetailsDataSetCompletedEventArgs e);
    public partial class GetCertAndCorpPrintDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertAndCorpPrintDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the same shape in its own type.
    /// </summary>
    public delegate void GetCertAndCorpPrintDetailsDataSetNewCompletedEventHandler(object sender, GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs e);
    public partial class GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The Back variant again returns bytes and a message.
    /// </summary>
    public delegate void GetBackCertAndCorpPrintDetailsDataSetCompletedEventHandler(object sender, GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs e);
    public partial class GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetCorpAndCertFormManageDetails returns a flag and two buffers before the message.
    /// </summary>
    public delegate void GetCorpAndCertFormManageDetailsCompletedEventHandler(object sender, GetCorpAndCertFormManageDetailsCompletedEventArgs e);
    public partial class GetCorpAndCertFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpAndCertFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// CorpFormBuf at slot 1 and CertFormBuf at slot 2 are reference casts, so either may be
        /// null independently of Result.
        /// </summary>
        public byte[] CorpFormBuf { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
        public byte[] CertFormBuf { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[2])); } }
        /// <summary>
        /// With two buffers ahead of it, the message sits at slot 3.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// GetCertPrintNumberApplyDataSet is paged, with the message at slot 4.
    /// </summary>
    public delegate void GetCertPrintNumberApplyDataSetCompletedEventHandler(object sender, GetCertPrintNumberApplyDataSetCompletedEventArgs e);
    public partial class GetCertPrintNumberApplyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberApplyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// The auditing view has the same paged layout.
    /// </summary>
    public delegate void GetCertPrintNumberAuditingDataSetCompletedEventHandler(object sender, GetCertPrintNumberAuditingDataSetCompletedEventArgs e);
    public partial class GetCertPrintNumberAuditingDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberAuditingDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// GetCertPrintNumberMinValue returns a string.
    /// </summary>
    public delegate void GetCertPrintNumberMinValueCompletedEventHandler(object sender, GetCertPrintNumberMinValueCompletedEventArgs e);
    public partial class GetCertPrintNumberMinValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberMinValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The List variant returns a string array at slot 0.
    /// </summary>
    public delegate void GetCertPrintNumberMinValueListCompletedEventHandler(object sender, GetCertPrintNumberMinValueListCompletedEventArgs e);
    public partial class GetCertPrintNumberMinValueListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberMinValueListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The array cast passes null through and does not copy, so a handler that edits the array
        /// edits the one held in results.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// MinValue2 returns a single string, as MinValue does.
    /// </summary>
    public delegate void GetCertPrintNumberMinValue2CompletedEventHandler(object sender, GetCertPrintNumberMinValue2CompletedEventArgs e);
    public partial class GetCertPrintNumberMinValue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberMinValue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// TestCertPrintNumberIsValid returns its verdict as the bool at slot 0.
    /// </summary>
    public delegate void TestCertPrintNumberIsValidCompletedEventHandler(object sender, TestCertPrintNumberIsValidCompletedEventArgs e);
    public partial class TestCertPrintNumberIsValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestCertPrintNumberIsValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// ExportCertPrintNumberApplyDataSet returns bytes and a message.
    /// </summary>
    public delegate void ExportCertPrintNumberApplyDataSetCompletedEventHandler(object sender, ExportCertPrintNumberApplyDataSetCompletedEventArgs e);
    public partial class ExportCertPrintNumberApplyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExportCertPrintNumberApplyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// AppendPrintNumberApply reports a flag and a message.
    /// </summary>
    public delegate void AppendPrintNumberApplyCompletedEventHandler(object sender, AppendPrintNumberApplyCompletedEventArgs e);
    public partial class AppendPrintNumberApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendPrintNumberApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeletePrintNumberApply reports a flag and a message.
    /// </summary>
    public delegate void DeletePrintNumberApplyCompletedEventHandler(object sender, DeletePrintNumberApplyCompletedEventArgs e);
    public partial class DeletePrintNumberApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePrintNumberApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdatePrintNumberApplyAuditingStatus reports a flag and a message.
    /// </summary>
    public delegate void UpdatePrintNumberApplyAuditingStatusCompletedEventHandler(object sender, UpdatePrintNumberApplyAuditingStatusCompletedEventArgs e);
    public partial class UpdatePrintNumberApplyAuditingStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePrintNumberApplyAuditingStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The 1 variant has the same two slots in its own type.
    /// </summary>
    public delegate void UpdatePrintNumberApplyAuditingStatus1CompletedEventHandler(object sender, UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs e);
    public partial class UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCertPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void UpdateCertPrintInfoCompletedEventHandler(object sender, UpdateCertPrintInfoCompletedEventArgs e);
    public partial class UpdateCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCertCopyPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void UpdateCertCopyPrintInfoCompletedEventHandler(object sender, UpdateCertCopyPrintInfoCompletedEventArgs e);
    public partial class UpdateCertCopyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertCopyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the same shape.
    /// </summary>
    public delegate void UpdateCertCopyPrintInfoNewCompletedEventHandler(object sender, UpdateCertCopyPrintInfoNewCompletedEventArgs e);
    public partial class UpdateCertCopyPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertCopyPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// UpdateCertModifyPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void UpdateCertModifyPrintInfoCompletedEventHandler(object sender, UpdateCertModifyPrintInfoCompletedEventArgs e);
    public partial class UpdateCertModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// AppendCertModifyPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void AppendCertModifyPrintInfoCompletedEventHandler(object sender, AppendCertModifyPrintInfoCompletedEventArgs e);
    public partial class AppendCertModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendCertModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// BlankOutCertPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void BlankOutCertPrintInfoCompletedEventHandler(object sender, BlankOutCertPrintInfoCompletedEventArgs e);
    public partial class BlankOutCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BlankOutCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the same shape in its own type.
    /// </summary>
    public delegate void BlankOutCertPrintInfoNewCompletedEventHandler(object sender, BlankOutCertPrintInfoNewCompletedEventArgs e);
    public partial class BlankOutCertPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BlankOutCertPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// InsteadCertPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void InsteadCertPrintInfoCompletedEventHandler(object sender, InsteadCertPrintInfoCompletedEventArgs e);
    public partial class InsteadCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsteadCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// LoseCertPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void LoseCertPrintInfoCompletedEventHandler(object sender, LoseCertPrintInfoCompletedEventArgs e);
    public partial class LoseCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoseCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the same shape.
    /// </summary>
    public delegate void LoseCertPrintInfoNewCompletedEventHandler(object sender, LoseCertPrintInfoNewCompletedEventArgs e);
    public partial class LoseCertPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LoseCertPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetManageUserInfoDataSet returns bytes and a message, which differs from the base-only
    /// GetManageUserInfo handler above.
    /// </summary>
    public delegate void GetManageUserInfoDataSetCompletedEventHandler(object sender, GetManageUserInfoDataSetCompletedEventArgs e);
    public partial class GetManageUserInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageUserInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// AppendCertPrintInfo reports a flag and a message.
    /// </summary>
    public delegate void AppendCertPrintInfoCompletedEventHandler(object sender, AppendCertPrintInfoCompletedEventArgs e);
    public partial class AppendCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The New variant has the same shape.
    /// </summary>
    public delegate void AppendCertPrintInfoNewCompletedEventHandler(object sender, AppendCertPrintInfoNewCompletedEventArgs e);
    public partial class AppendCertPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendCertPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetBlankOutCertPrintNumberDataSet is paged, with the message at slot 4.
    /// </summary>
    public delegate void GetBlankOutCertPrintNumberDataSetCompletedEventHandler(object sender, GetBlankOutCertPrintNumberDataSetCompletedEventArgs e);
    public partial class GetBlankOutCertPrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBlankOutCertPrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// GetZHCertPrintNumberDataSet uses the same four-out paged layout.
    /// </summary>
    public delegate void GetZHCertPrintNumberDataSetCompletedEventHandler(object sender, GetZHCertPrintNumberDataSetCompletedEventArgs e);
    public partial class GetZHCertPrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetZHCertPrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// AppendZHPrintNumber reports a flag and a message.
    /// </summary>
    public delegate void AppendZHPrintNumberCompletedEventHandler(object sender, AppendZHPrintNumberCompletedEventArgs e);
    public partial class AppendZHPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendZHPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// DeleteZHPrintNumber reports a flag and a message.
    /// </summary>
    public delegate void DeleteZHPrintNumberCompletedEventHandler(object sender, DeleteZHPrintNumberCompletedEventArgs e);
    public partial class DeleteZHPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteZHPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The DataSet2 variant of the blank-out list is paged the same way.
    /// </summary>
    public delegate void GetBlankOutCertPrintNumberDataSet2CompletedEventHandler(object sender, GetBlankOutCertPrintNumberDataSet2CompletedEventArgs e);
    public partial class GetBlankOutCertPrintNumberDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBlankOutCertPrintNumberDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// BlankOutCertPrintNumber reports a flag and a message.
    /// </summary>
    public delegate void BlankOutCertPrintNumberCompletedEventHandler(object sender, BlankOutCertPrintNumberCompletedEventArgs e);
    public partial class BlankOutCertPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BlankOutCertPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// GetDispensePrintNumberDataSet is paged: bytes, three counters, then the message.
    /// </summary>
    public delegate void GetDispensePrintNumberDataSetCompletedEventHandler(object sender, GetDispensePrintNumberDataSetCompletedEventArgs e);
    public partial class GetDispensePrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDispensePrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// GetPrintNumberList returns bytes and a message, with no paging counters.
    /// </summary>
    public delegate void GetPrintNumberListCompletedEventHandler(object sender, GetPrintNumberListCompletedEventArgs e);
    public partial class GetPrintNumberListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrintNumberListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// As with every byte result here, a null slot gives a null array, and a failed or
        /// cancelled call throws before the slot is read.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
}
