// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace KCSJ.QMIService {
    public partial class ManageService {
        /// <summary>
        /// Hides the inherited CancelAsync with the same signature and only forwards to it, so
        /// calling it through a ManageService reference or a base-typed reference has the same
        /// effect. Pass the same userState object that was given to the pending *Async call; if
        /// that call is still running, its completed handler then sees Cancelled as true.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        /// <summary>
        /// Returns true only for an absolute URL whose host equals "localhost" in any letter case
        /// and whose port is 1024 or higher. For example, host LOCALHOST with port 8080 gives true.
        /// Host localhost on the default HTTP port 80 gives false. The loopback IP with port 8080
        /// also gives false, because the host is compared as text and never resolved.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and the empty string are the only inputs turned away before parsing, so only
            // they return false without building a Uri.
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // The System.Uri constructor used here accepts only absolute URIs. Whitespace-only,
            // relative or malformed text makes it throw UriFormatException, which this method does
            // not catch, so callers get an exception rather than false.
            System.Uri wsUri = new System.Uri(url);
            // Port is either the explicit port or the scheme's default, so a URL with no port (80
            // for http, 443 for https) fails the 1024 test. OrdinalIgnoreCase compares character
            // codes without culture rules, so the mixed-case literal matches the host in any
            // casing.
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Starts the UpdateAptitudeDeadLineInfo web method without blocking and returns at once.
        /// The outcome arrives later through the UpdateAptitudeDeadLineInfoCompleted event.
        /// userState travels with the call and comes back in the event args, and CancelAsync uses
        /// it as the key, so overlapping calls need distinct objects to be told apart.
        /// </summary>
        public void UpdateAptitudeDeadLineInfoAsync(string strID, string strAptitudeYear, string strDeadLineDate, object userState) {
            // The SendOrPostCallback is built on first use and kept in the field, so later calls
            // reuse the same delegate instead of allocating a new one. It always points at
            // OnUpdateAptitudeDeadLineInfoOperationCompleted, which turns each completion of this
            // operation into the public event.
            if ((this.UpdateAptitudeDeadLineInfoOperationCompleted == null)) {
                this.UpdateAptitudeDeadLineInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAptitudeDeadLineInfoOperationCompleted);
            }
            // The operation name selects the web method on this proxy. The three strings are sent
            // in the order listed, which must match that method's parameter order. When the call
            // ends, the callback receives an InvokeCompletedEventArgs carrying the reply values,
            // the error, the cancelled flag and this userState.
            this.InvokeAsync("UpdateAptitudeDeadLineInfo", new object[] {strID, strAptitudeYear, strDeadLineDate}, this.UpdateAptitudeDeadLineInfoOperationCompleted, userState);
        }
        /// <summary>
        /// Runs through the cached SendOrPostCallback once the reply, failure or cancellation is
        /// in. InvokeAsync posts it to the synchronization context captured when the call began, so
        /// when the call starts on a UI thread the event handlers run on that thread.
        /// </summary>
        private void OnUpdateAptitudeDeadLineInfoOperationCompleted(object arg) {
            // With no subscribers, the outcome is discarded without notice, including any error.
            if ((this.UpdateAptitudeDeadLineInfoCompleted != null)) {
                // The cast relies on arg being the InvokeCompletedEventArgs that InvokeAsync hands
                // to its callback. Any other object would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, with this
                // proxy as sender. The typed args read Results only when a getter is called, so a
                // handler must check Error or Cancelled, or be ready for a getter to throw, before
                // using Result, strID or strErrMsg.
                this.UpdateAptitudeDeadLineInfoCompleted(this, new UpdateAptitudeDeadLineInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    /// <summary>
    /// Handlers of this delegate and the similar ones below receive plain AsyncCompletedEventArgs.
    /// These expose only Error, Cancelled and UserState and no reply values. A subscriber that
    /// needs the returned data must use a handler type whose args class reads them from a results
    /// array.
    /// </summary>
    public delegate void GetCensorShipPeopleTotalDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetBadInfoTotal_AllDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetBadInfoTotal_CityDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetBadInfoTotal_PrjDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorType_AllInfoTotalDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorType_KanChaInfoTotalDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorType_JianZhuInfoTotalDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorType_ShiZhenInfoTotalDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// sender is the proxy that raised the event, so one handler attached to several proxy
    /// instances can tell them apart by it. UserState tells apart overlapping calls on one proxy.
    /// </summary>
    public delegate void GetRegionPubDocDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetRegionPubDocTypeDataTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateRegionPubDocInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteRegionPubDocInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteRegionPubDocAffixFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownLoadRegionPubDocAffixFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpRegionPubDocTypeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteRegionPubDocTypeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// A handler should test Error first: when it is non-null the call failed, and nothing else in
    /// the args says what the server returned.
    /// </summary>
    public delegate void GetPrjDocDicDataTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrjDocDataTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SavePrjDocInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeletePrjDocCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetbManageDepartInfoDiscDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetManageDepartListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateManageDepartInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteManageDepartInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetbManageDepartInfoManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Event delegates are multicast. When several handlers subscribe, each is invoked in
    /// subscription order, and an exception thrown by one stops the ones after it.
    /// </summary>
    public delegate void GeCensorSpecialtyDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCensorSpecialtyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCensorSpecialtyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GettbCorpSerialNumberManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GettbCorpSerialNumberIsVialdDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CreateSerialNumberInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BlankSerialNumberInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void BindCorpSerialNumberInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ChangCorpSerialNumberInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Cancelled is true when the matching call was stopped through CancelAsync with its userState
    /// before it finished. In that case Error carries no server failure to inspect.
    /// </summary>
    public delegate void OpenSQLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ExecSQLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadSingleExecSQLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetLoginUserListDicDataTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetLoginUserListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateUserLoginInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteUserLoginInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSuperKeyInfoManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateSuperKeyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteSuperKeyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrjPrintDataSet004CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UploadPrintSetupDatabaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownloadPrintSetupDatabaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSendMessageInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteMessageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SendMessageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetMessageDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// From here on, several handlers take typed args classes. Each class stores the raw reply
    /// array and, where getters exist, reads fixed positions of it.
    /// </summary>
    public delegate void ReadPrjDesignEconUserInfoCompletedEventHandler(object sender, ReadPrjDesignEconUserInfoCompletedEventArgs e);
    public partial class ReadPrjDesignEconUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the proxy's
        /// completion callback, creates these args. exception, cancelled and userState go to the
        /// base class, and the array reference is stored as given.
        /// </summary>
        internal ReadPrjDesignEconUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public delegate void UpdatePrjDesignEconUserRegResiterInfoCompletedEventHandler(object sender, UpdatePrjDesignEconUserRegResiterInfoCompletedEventArgs e);
    public partial class UpdatePrjDesignEconUserRegResiterInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePrjDesignEconUserRegResiterInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Each getter first calls RaiseExceptionIfNecessary. That call throws
        /// InvalidOperationException if the call was cancelled and a TargetInvocationException
        /// wrapping Error if it failed, so results is indexed only after a successful completion.
        /// Result reads slot 0 and strErrMsg slot 1, the return value first and the out values
        /// after it.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// The string cast accepts null, so a missing message comes back as null rather than
        /// throwing.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void GetJieNengPrjCensorIdeaDataSetCompletedEventHandler(object sender, GetJieNengPrjCensorIdeaDataSetCompletedEventArgs e);
    public partial class GetJieNengPrjCensorIdeaDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetJieNengPrjCensorIdeaDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Result is the byte array taken from slot 0 as stored. This class does not interpret or
        /// copy it, so every reader of these args gets the same array instance, and a change made
        /// by one handler is visible to the next.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void GetJieNengCensorDataTableCompletedEventHandler(object sender, GetJieNengCensorDataTableCompletedEventArgs e);
    public partial class GetJieNengCensorDataTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetJieNengCensorDataTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void ReadCensorProjectManageDiscDataSetCompletedEventHandler(object sender, ReadCensorProjectManageDiscDataSetCompletedEventArgs e);
    public partial class ReadCensorProjectManageDiscDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCensorProjectManageDiscDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void GetSelectCensorProjectManageDataSetCompletedEventHandler(object sender, GetSelectCensorProjectManageDataSetCompletedEventArgs e);
    public partial class GetSelectCensorProjectManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSelectCensorProjectManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The reply for this operation has five slots: the byte array at 0, three integers at 1 to
        /// 3 and the error text at 4. An index that does not match the reply layout throws
        /// IndexOutOfRangeException or InvalidCastException when the getter is read, not when the
        /// args are constructed.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The (int) cast unboxes the stored value, so the element must be a boxed Int32. A null
        /// slot throws NullReferenceException, and a boxed long or a string throws
        /// InvalidCastException.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public delegate void ReadBadCensorInfoDidscDataSetCompletedEventHandler(object sender, ReadBadCensorInfoDidscDataSetCompletedEventArgs e);
    public partial class ReadBadCensorInfoDidscDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadBadCensorInfoDidscDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// In two-slot replies like this, the payload sits at 0 and strErrMsg at 1. strErrMsg can
        /// be read even when Result is null, since a cast of null to byte[] or string succeeds.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void ReadPrjDesignEconUserInfoDataSetCompletedEventHandler(object sender, ReadPrjDesignEconUserInfoDataSetCompletedEventArgs e);
    public partial class ReadPrjDesignEconUserInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadPrjDesignEconUserInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void ReadCensorBadRelPersonInfoDataSetCompletedEventHandler(object sender, ReadCensorBadRelPersonInfoDataSetCompletedEventArgs e);
    public partial class ReadCensorBadRelPersonInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCensorBadRelPersonInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void ReadCensorPrjCorpNameInfoCompletedEventHandler(object sender, ReadCensorPrjCorpNameInfoCompletedEventArgs e);
    public partial class ReadCensorPrjCorpNameInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCensorPrjCorpNameInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// This is the widest reply in the file: a bool at slot 0 and six strings at slots 1 to 6,
        /// the last being strErrMsg. Every getter repeats the exception check, so on a failed call
        /// reading these values throws at the first getter used.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strBuildCorpName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strDesignCorpName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        public string strEconCorpName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        public string strCenSorShipName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        public string strCensorTypeNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
    }
    public delegate void GetProjectCensorBadInfoManageDataSetCompletedEventHandler(object sender, GetProjectCensorBadInfoManageDataSetCompletedEventArgs e);
    public partial class GetProjectCensorBadInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProjectCensorBadInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Uses the same five-slot layout as the paging reply of
        /// GetSelectCensorProjectManageDataSet, so code handling both kinds can share its index
        /// handling.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public delegate void SaveBadCensorInfoCompletedEventHandler(object sender, SaveBadCensorInfoCompletedEventArgs e);
    public partial class SaveBadCensorInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveBadCensorInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxing with (bool) throws NullReferenceException on a null slot, so Result is readable
        /// only when the reply carries an actual boolean.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// ds sits between Result and strErrMsg at slot 1. The DataSet object is returned as
        /// stored, so edits one handler makes to its tables are seen by every later reader of these
        /// args.
        /// </summary>
        public System.Data.DataSet ds { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public delegate void DeleteBadCensorInfoCompletedEventHandler(object sender, DeleteBadCensorInfoCompletedEventArgs e);
    public partial class DeleteBadCensorInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteBadCensorInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void ReadAptitudeDeadLineDataSetCompletedEventHandler(object sender, ReadAptitudeDeadLineDataSetCompletedEventArgs e);
    public partial class ReadAptitudeDeadLineDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadAptitudeDeadLineDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void UpdateAptitudeDeadLineInfoCompletedEventHandler(object sender, UpdateAptitudeDeadLineInfoCompletedEventArgs e);
    public partial class UpdateAptitudeDeadLineInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateAptitudeDeadLineInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The three slots follow the reply: a bool at 0, strID at 1 and strErrMsg at 2. strID here
        /// is read from results, as the reply delivered it, not from the argument passed to
        /// UpdateAptitudeDeadLineInfoAsync.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// This returns to plain AsyncCompletedEventArgs handlers. Moving one of these to a typed args
    /// class means changing the delegate, the args class and the completion callback together,
    /// since the callback constructs the args type the delegate declares.
    /// </summary>
    public delegate void DeleteAptitudeDeadLineInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetAptitudeDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateAptitudeExamStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ConfirmAptitudeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteAptitudeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadAptitudeDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadAptitudeShowDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadAptitudeDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveAptitudeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadUserProjectDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadCorpProjectDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void HelloCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Because every delegate in this group takes the base args type, one method with the signature
    /// (object, AsyncCompletedEventArgs) can be attached to any of them. Such a method can also be
    /// attached to the typed delegates above through parameter contravariance.
    /// </summary>
    public delegate void ValidityUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ModifyUserPasswordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadProjectAdvSearchDiscDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorProjectManageDictionaryDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorProjectManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorProjectCenSorResultDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCensorProjectInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SelectCenSorShipBasicInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void HandOverCensorProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetProjectCensorPutOnRecordManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ProjectCensorPutOnRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ProjectCensorPutOnRecord2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadSingleProjectCensorPutOnRecordInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// These handlers learn only whether the call finished, failed or was cancelled. Code that must
    /// act on returned rows or flags cannot get them from e and has to obtain them another way.
    /// </summary>
    public delegate void GetCenSorShipBasicInfoDiscDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCenSorShipBasicInfoManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCenSorShipBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCenSorShipBasicNikeNameInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetSelectCenSorShipBasicInfoManageForCensorShipLicenseDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadCenSorShipBasicInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorShipLicenseInfoManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateCensorShipLicenseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCensorShipLicenseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ApplyCensorShipLicenseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void LogOutCensorShipLicenseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// UserState comes back exactly as passed to the starting call, including null, so a handler
    /// may cast it back to whatever object the caller supplied.
    /// </summary>
    public delegate void GetQSpotCheckListManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void AppendQSpotCheckInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdatetbQSpotCheckInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteQSpotCheckInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadCensorPrjInfoDiscDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadCensorPrjInfo001CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveCensorPrjInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetNewPrjCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadPrjCensorShowInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadCensorSubPrjInfoDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadHouseDesignCensorSubPrjInfoDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveCensorSubPrjInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCensorSubPrjInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadDesignEconUserInfoDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveDesignEconUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteDesignEconUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadCensorPrjDocInfoDetailDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveCensorPrjDocInfoDetailInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCensorPrjDocInfoDetailInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Error holds the exception raised by the call, such as a SoapException for a server-side
    /// fault or a WebException for a transport failure. It is handed to the handler as data and is
    /// not thrown by these plain args.
    /// </summary>
    public delegate void GetPrjPrintDataSet001CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrjPrintDataSet002CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrjPrintDataSet003CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetTechnologyCensor_NotifyPrjPrintDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadSelectCorpDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadSelectCensorDptDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetCensorProjectPrintDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetExecutiveCenSorCensorProjectPrintDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPrjJieNengCensorInfoIdeaPrintDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Because these handlers may run on the captured synchronization context, a long-running
    /// handler blocks that thread, such as the UI thread, for as long as it runs.
    /// </summary>
    public delegate void GetXingZhengCensorProjectManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadProjectXingZhengDocCenSorInfoDidscDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadProjectXingZhengDocCenSorInfoDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateProjectXingZhengDocCenSorInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetProjectHandOverManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void TrustCensorProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CancelTrustCensorProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void KickBackCensorProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CancelKickBackCensorProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadtbIdiomDicDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Removing a handler with -= drops one matching registration. A handler added twice runs twice
    /// per completion until it is removed twice.
    /// </summary>
    public delegate void UpdateTbIdiomDicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class AuthenticationHeader : System.Web.Services.Protocols.SoapHeader {
    }
}
