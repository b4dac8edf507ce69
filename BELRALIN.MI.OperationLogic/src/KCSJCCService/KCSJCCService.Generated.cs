// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace BELRALIN.MI.OperationLogic.KCSJCCService {
    /// <summary>
    /// Handler type for the completion of a CheckCaseUser call: the sender is passed as object, and
    /// the outcome travels in the event arguments below.
    /// </summary>
    public delegate void CheckCaseUserCompletedEventHandler(object sender, CheckCaseUserCompletedEventArgs e);
    public partial class CheckCaseUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Reply values in slot order, as the getters below read them: slot 0 holds the bool
        /// result, slots 1 and 2 the two CCPackage arrays, slots 3 and 4 the two status ints, and
        /// slot 5 the error text.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these arguments.
        /// The error, cancel flag and user state go to the base class, which exposes them as Error,
        /// Cancelled and UserState.
        /// </summary>
        internal CheckCaseUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Each getter first calls RaiseExceptionIfNecessary, which throws when Error is set or
        /// Cancelled is true, so a failed or cancelled call never yields a value. Otherwise the
        /// slot is unboxed, and a null or non-bool slot throws.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public CCPackage[] ccTechManPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[1])); } }
        public CCPackage[] ccRegPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[2])); } }
        /// <summary>
        /// Unboxing to int needs the slot to hold exactly a boxed int; a long or null in slot 3
        /// throws on read.
        /// </summary>
        public int intNotRegUserStatus { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public int intRegUserStatus { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }
    public delegate void CheckCaseUserBlurredCompletedEventHandler(object sender, CheckCaseUserBlurredCompletedEventArgs e);
    public partial class CheckCaseUserBlurredCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Four slots here: the bool result at 0, the two CCPackage arrays at 1 and 2, and the
        /// error text at 3.
        /// </summary>
        private object[] results;
        internal CheckCaseUserBlurredCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public CCPackage[] ccUserPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[1])); } }
        public CCPackage[] ccOutUserPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[2])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// CheckCaseUser_New keeps the six-slot layout of CheckCaseUser, so getters with the same names
    /// read the same indices in both.
    /// </summary>
    public delegate void CheckCaseUser_NewCompletedEventHandler(object sender, CheckCaseUser_NewCompletedEventArgs e);
    public partial class CheckCaseUser_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckCaseUser_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public CCPackage[] ccTechManPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[1])); } }
        public CCPackage[] ccRegPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[2])); } }
        public int intNotRegUserStatus { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public int intRegUserStatus { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }
    /// <summary>
    /// CheckRegUser also uses that six-slot layout, with the same getter names on the same indices.
    /// </summary>
    public delegate void CheckRegUserCompletedEventHandler(object sender, CheckRegUserCompletedEventArgs e);
    public partial class CheckRegUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckRegUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public CCPackage[] ccTechManPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[1])); } }
        public CCPackage[] ccRegPkg { get { this.RaiseExceptionIfNecessary(); return ((CCPackage[])(this.results[2])); } }
        public int intNotRegUserStatus { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public int intRegUserStatus { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }
    public delegate void GetRegPersonDataSetCompletedEventHandler(object sender, GetRegPersonDataSetCompletedEventArgs e);
    public partial class GetRegPersonDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRegPersonDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Slot 0 here is a DataSet rather than a bool. A reference cast lets a null slot through
        /// as null instead of throwing, and slot 1 holds the error text.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
}
