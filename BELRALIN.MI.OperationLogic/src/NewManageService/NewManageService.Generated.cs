// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace BELRALIN.MI.OperationLogic.NewManageService {
    public partial class NewManageService {
        /// <summary>
        /// Starts the GetUserPrintlevel web method without blocking the caller and returns at once.
        /// The result arrives later through OnGetUserPrintlevelOperationCompleted, which raises
        /// GetUserPrintlevelCompleted with a GetUserPrintlevelCompletedEventArgs built from the
        /// response. The userState object passes through the call unchanged and comes back as
        /// UserState on the event args. A caller that starts several requests at once can use it to
        /// tell which completion belongs to which request.
        /// </summary>
        public void GetUserPrintlevelAsync(string strUserID, string strLoginInfo, object userState) {
            // The SendOrPostCallback is created on the first asynchronous call and stored in the
            // field. Every later call skips this branch and reuses the same delegate instance. The
            // callback wraps the private handler below, not the public event, so converting
            // InvokeCompletedEventArgs into typed event args happens in one place.
            if ((this.GetUserPrintlevelOperationCompleted == null)) {
                // Binds the callback to this instance's private handler. InvokeAsync expects the
                // SendOrPostCallback form, and it lets the completion be posted through the
                // synchronization context captured when the call started. When the call is started
                // on a UI thread, the handler therefore runs back on that thread.
                this.GetUserPrintlevelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPrintlevelOperationCompleted);
            }
            // Sends the web method name as a string and the arguments as an object array, in the
            // order the service operation declares its parameters: strUserID first, then
            // strLoginInfo. Swapping the two entries would still compile but would send each value
            // under the other parameter. The stored callback is handed in so the protocol can call
            // it once the response or an error has arrived.
            this.InvokeAsync("GetUserPrintlevel", new object[] {strUserID, strLoginInfo}, this.GetUserPrintlevelOperationCompleted, userState);
        }
        /// <summary>
        /// Receives the completion posted by InvokeAsync. The argument is typed as object because
        /// SendOrPostCallback has that signature, so the method casts it back to
        /// InvokeCompletedEventArgs before reading its parts.
        /// </summary>
        private void OnGetUserPrintlevelOperationCompleted(object arg) {
            // When nothing is subscribed to GetUserPrintlevelCompleted, the completion is dropped,
            // including any error, and nothing is thrown. Callers that need to see failures must
            // attach a handler before starting the call.
            if ((this.GetUserPrintlevelCompleted != null)) {
                // This is a direct cast, not an as-cast, so an argument of any other type throws
                // InvalidCastException here instead of giving a null. The code expects InvokeAsync
                // to post only this type to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on the four parts of the completion unchanged. Results is the raw object
                // array from the response, and Error, Cancelled and UserState go to the
                // AsyncCompletedEventArgs base. The sender is the proxy itself, so a handler
                // shared by several proxy instances can tell them apart. Typed values are read
                // later, by the accessors of GetUserPrintlevelCompletedEventArgs.
                this.GetUserPrintlevelCompleted(this, new GetUserPrintlevelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Follows the same completion pattern as the print-level handler, for the
        /// GetZHCertPrintNumberDataSet operation. It unwraps the posted InvokeCompletedEventArgs
        /// and raises GetZHCertPrintNumberDataSetCompleted, or does nothing when no handler is
        /// attached.
        /// </summary>
        private void OnGetZHCertPrintNumberDataSetOperationCompleted(object arg) {
            if ((this.GetZHCertPrintNumberDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args class built here reads five slots: a byte array, three paging integers
                // and an error string at index 4. The response for this operation must carry
                // values in that order, or those accessors throw when read.
                this.GetZHCertPrintNumberDataSetCompleted(this, new GetZHCertPrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    /// <summary>
    /// Handler signature for the ValidityUser completion. Subscribers receive
    /// ValidityUserCompletedEventArgs, whose accessors unpack the fourteen positional values of the
    /// response.
    /// </summary>
    public delegate void ValidityUserCompletedEventHandler(object sender, ValidityUserCompletedEventArgs e);
    public partial class ValidityUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the response values by position. Index 0 is the web method's return value, and the
        /// later indices are its out parameters in declaration order, which is how the web services
        /// protocol lays out the results it gives to the completion callback. This class reads
        /// indices 0 through 13, so the array needs at least fourteen entries.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly, such as the proxy's
        /// completion handler, can create the object. The array reference is stored as given, not
        /// copied. The exception, cancellation flag and user state go to the
        /// AsyncCompletedEventArgs base, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal ValidityUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Each accessor first calls RaiseExceptionIfNecessary. That throws
        /// TargetInvocationException wrapping Error when the call failed, and
        /// InvalidOperationException when it was cancelled, so a failed or cancelled call never
        /// reaches the indexing. The (bool) cast unboxes: a null at index 0 throws
        /// NullReferenceException, and a boxed value of any other type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A reference-type cast such as (string) returns a null slot as null instead of throwing,
        /// unlike the bool and int accessors. With results = {true, "u1", ...} this getter returns
        /// "u1"; with {true, null, ...} it returns null.
        /// </summary>
        public string strUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strUserShowName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        public string strRowID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        public string strManageDepartID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        public string strManageDepartName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        /// <summary>
        /// strLoginTime is returned as the string the service sent. Nothing here parses it into a
        /// date, so any format conversion is up to the caller.
        /// </summary>
        public string strLoginTime { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        public string strManageDepartType { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[7])); } }
        public string strStateNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[8])); } }
        public string strStateIdentifier { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[9])); } }
        public string strCityNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[10])); } }
        /// <summary>
        /// Unboxes index 11, the twelfth slot. Like Result, it throws if that slot is null or holds
        /// anything other than a boxed bool. A response that shifted any earlier value by one
        /// position would make this accessor fail.
        /// </summary>
        public bool IsAdmin { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[11])); } }
        /// <summary>
        /// Most results in this proxy come back as byte arrays, but this slot is cast to
        /// System.Data.DataSet. It is a reference cast, so a null slot gives null and a value of
        /// another type throws InvalidCastException.
        /// </summary>
        public System.Data.DataSet PowerValue { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[12])); } }
        /// <summary>
        /// Reads the last slot, index 13. With a thirteen-entry array, this accessor would throw
        /// IndexOutOfRangeException while every earlier accessor still worked.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[13])); } }
    }
    /// <summary>
    /// Handler signature for the ModifyUserPassword completion. It is typed to the args class
    /// below, so subscribers read Result and strErrMsg without casting.
    /// </summary>
    public delegate void ModifyUserPasswordCompletedEventHandler(object sender, ModifyUserPasswordCompletedEventArgs e);
    public partial class ModifyUserPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyUserPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Many classes below share this two-slot layout: index 0 holds a bool outcome and index 1
        /// an error message string. For example, results = {false, "msg"} gives Result false and
        /// strErrMsg "msg", and {true, null} gives true and null. Transport errors and cancellation
        /// are not part of this pair; they show up only as exceptions from
        /// RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetUserPrintlevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPrintlevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// This is the only accessor in the file named Result that returns an int. It is the type
        /// OnGetUserPrintlevelOperationCompleted constructs, so the operation's return value must
        /// arrive boxed as an int. For example, results = {3, null} gives Result 3. A boxed long or
        /// the string "3" at index 0 would throw InvalidCastException.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// Both accessors run RaiseExceptionIfNecessary themselves. A failed call therefore throws
        /// on whichever property is read first, and again on every later read.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageDeptTypeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the array like the other args classes. The members this type shows in this file
        /// are those of the AsyncCompletedEventArgs base, so a handler can check Error, Cancelled
        /// and UserState without touching the array.
        /// </summary>
        internal GetManageDeptTypeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// This handler takes the plain AsyncCompletedEventArgs instead of a dedicated subclass.
    /// Subscribers get no typed values, only Error, Cancelled and UserState, and must read Error to
    /// learn that the call failed.
    /// </summary>
    public delegate void UpdateManageDeptTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteManageDeptTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteManageDeptTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // The reference is stored without validation. A null results array is accepted here
            // and would matter only if something indexed it later.
            this.results = results;
        }
    }
    public partial class GetManageDepartDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Same constructor shape as every args class in the file. The base call comes first
            // and records the completion state; then the array is kept for any later positional
            // reads.
            this.results = results;
        }
    }
    public partial class GetManageDepartListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetManageDepartInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Like the department-type update handler, this one carries only base completion data.
    /// RaiseExceptionIfNecessary is protected and no accessor calls it here, so the subscriber must
    /// check Error and Cancelled itself.
    /// </summary>
    public delegate void UpdateManageDepartCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetManageDepartDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageDepartDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserInfoByManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserInfoByManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Another update handler on the base args type. When Cancelled is true, Error and UserState
    /// can still be read directly from the same object.
    /// </summary>
    public delegate void UpdateUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetManageCertTypePowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageCertTypePowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetManageCertTypePowerInfoByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageCertTypePowerInfoByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Returns the byte array reference held in the results array, not a copy. Changes a
        /// handler makes to its elements are visible to any other code that reads Result from the
        /// same event args.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The error message paired with the byte array sits at index 1. It can be read on its own
        /// without reading Result first, and the string cast returns a null slot as null.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for SaveManageCertTypePowerInfo, typed to its own args class so the bool outcome and
    /// message are available without casting.
    /// </summary>
    public delegate void SaveManageCertTypePowerInfoCompletedEventHandler(object sender, SaveManageCertTypePowerInfoCompletedEventArgs e);
    public partial class SaveManageCertTypePowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base constructor takes exception, cancellation flag and user state in that order,
        /// matching the AsyncCompletedEventArgs constructor. Passing them in a different order
        /// would be a compile error only for the bool; swapping exception and userState would not
        /// compile either, because the types differ.
        /// </summary>
        internal SaveManageCertTypePowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Returns the service's bool outcome. This getter throws before reading the array whenever
        /// Error is set, so any value it returns comes from a call that completed without a
        /// transport error.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetUserPowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for SaveUserPowerInfo, with the same bool-plus-message layout as the other save
    /// results in this file.
    /// </summary>
    public delegate void SaveUserPowerInfoCompletedEventHandler(object sender, SaveUserPowerInfoCompletedEventArgs e);
    public partial class SaveUserPowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveUserPowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetSelectUserInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSelectUserInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The byte array is returned as it came in the response; nothing in this class interprets
        /// its contents. Any conversion to a structured form is up to the caller.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertTypeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertTypeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Unlike the update handlers above that take the base args, the UpdateCertType handler
    /// receives a subclass with Result and strErrMsg. The service's bool outcome is therefore
    /// available to the subscriber.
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
    public partial class DeleteCertTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCertTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Every getter indexes the array again on each read; nothing is cached. Reading Result
        /// twice repeats both the error check and the unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpBasicInfoFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpBasicInfoFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Index 0 again holds a byte array. A null slot is returned as null, so a handler should
        /// test for null before taking Length.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for UpdateCorpBasicInfoField, typed to the two-slot args class that follows.
    /// </summary>
    public delegate void UpdateCorpBasicInfoFieldCompletedEventHandler(object sender, UpdateCorpBasicInfoFieldCompletedEventArgs e);
    public partial class UpdateCorpBasicInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCorpBasicInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// With results = {true, null}, Result is true and strErrMsg is null. With results =
        /// {false, "e"}, they are false and "e".
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteCorpBasicInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCorpBasicInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for TestCorpBasicInfoFieldIsEdit; its args carry a bool answer at index 0, read
    /// through Result.
    /// </summary>
    public delegate void TestCorpBasicInfoFieldIsEditCompletedEventHandler(object sender, TestCorpBasicInfoFieldIsEditCompletedEventArgs e);
    public partial class TestCorpBasicInfoFieldIsEditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestCorpBasicInfoFieldIsEditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// This class does not relate Result to strErrMsg. Each is read independently from its own
        /// slot, so the caller decides how to combine them.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertificateInfoFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertificateInfoFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for UpdateCertificateInfoField; its args unpack a bool at index 0 and a message at
    /// index 1.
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
    public partial class DeleteCertificateInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCertificateInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A combined read that still returns a single byte array at index 0, with the message at
        /// index 1.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for UpdateReportAndFormManage, typed to the bool-plus-message args class below.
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
    public partial class GetReportAndFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReportAndFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintDictInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintDictInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Same byte-array-plus-message shape. The accessor returns the stored reference, so its
        /// contents are whatever the response carried.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// First of the five slots used by paged queries in this file. Index 0 is the data byte
        /// array, indices 1 to 3 are nPageIndex, nRecordSetCount and nPageCount, and index 4 is the
        /// message.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Reads index 1 and returns the int exactly as sent, with no check that it is positive or
        /// within nPageCount. For example, results = {buf, 2, 45, 3, null} gives nPageIndex 2,
        /// nRecordSetCount 45, nPageCount 3 and strErrMsg null.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// Reads index 2. Because this is an unboxing cast, a null count from the service throws
        /// NullReferenceException instead of returning 0.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// In this layout the message is at index 4, not index 1 as in the two-slot classes. An
        /// accessor copied from another class without changing the index would hit an int slot and
        /// throw InvalidCastException on the string cast.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class GetCertCopyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertCopyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Non-paged variant: two slots only, the byte array and then the message.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertModifyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertModifyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class AddCertCopyCountFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AddCertCopyCountFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Two-slot bool result. Its position at index 0 means a response carrying only a message
        /// would throw when Result is read.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertAndCorpPrintDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertAndCorpPrintDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpAndCertFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpAndCertFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// In this four-slot layout the bool comes first, followed by two byte arrays. CorpFormBuf
        /// is index 1 and CertFormBuf is index 2, so which buffer is which depends only on their
        /// positions in the response.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public byte[] CorpFormBuf { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
        public byte[] CertFormBuf { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[2])); } }
        /// <summary>
        /// The error message is at index 3. For example, results = {true, a, b, null} gives Result
        /// true, CorpFormBuf a, CertFormBuf b and strErrMsg null.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    public partial class GetCertPrintNumberApplyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberApplyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Same paging layout as GetCertPrintDataSet: the page index at 1, the record count at 2,
        /// the page count at 3 and the message at 4.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class GetCertPrintNumberAuditingDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberAuditingDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message is again at index 4 for this paged query. Reading it on a completion that
        /// has only two entries would throw IndexOutOfRangeException.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class GetCertPrintNumberMinValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberMinValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Returns a string rather than a bool or byte array. The cast returns null as null, so a
        /// caller comparing the value must handle null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintNumberMinValueListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberMinValueListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Returns the string array reference held in the results array. The cast accepts both null
        /// and an empty array and does not tell them apart, so a caller should test for both.
        /// </summary>
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintNumberMinValue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrintNumberMinValue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for TestCertPrintNumberIsValid. Its args unpack a bool answer and a message.
    /// </summary>
    public delegate void TestCertPrintNumberIsValidCompletedEventHandler(object sender, TestCertPrintNumberIsValidCompletedEventArgs e);
    public partial class TestCertPrintNumberIsValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestCertPrintNumberIsValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The validity answer is read from index 0 by unboxing. A null there throws, so a handler
        /// that wants to avoid exceptions should read Error first.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExportCertPrintNumberApplyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExportCertPrintNumberApplyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// An export that returns a byte array with the message at index 1, the same shape as the
        /// read operations.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class AppendPrintNumberApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendPrintNumberApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeletePrintNumberApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePrintNumberApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler for UpdatePrintNumberApplyAuditingStatus, typed to the bool-plus-message args class
    /// below.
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
    /// A separate delegate and args type for the operation whose name ends in 1. C# delegate types
    /// are not convertible just because their signatures match, so a method can subscribe to both,
    /// but a delegate instance of one type cannot be assigned where the other is expected.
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
    /// Handler for UpdateCertPrintInfo; the copy and modify variants that follow have their own
    /// delegate and args types.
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
    public delegate void UpdateCertCopyPrintInfoCompletedEventHandler(object sender, UpdateCertCopyPrintInfoCompletedEventArgs e);
    public partial class UpdateCertCopyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertCopyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void UpdateCertModifyPrintInfoCompletedEventHandler(object sender, UpdateCertModifyPrintInfoCompletedEventArgs e);
    public partial class UpdateCertModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class AppendCertModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendCertModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class BlankOutCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BlankOutCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Bool outcome at index 0, as in the other state-changing certificate operations in this
        /// file.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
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
    /// Handler for LoseCertPrintInfo, typed to the two-slot args class below.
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
    public partial class GetManageUserInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageUserInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class AppendCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetBlankOutCertPrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBlankOutCertPrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Paged layout again: the byte array at 0, then three ints and the message at 4. For
        /// example, results = {buf, 1, 0, 0, null} gives nPageIndex 1, nRecordSetCount 0,
        /// nPageCount 0 and strErrMsg null.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Handler type for GetZHCertPrintNumberDataSet, matching the call in
    /// OnGetZHCertPrintNumberDataSetOperationCompleted, which passes the proxy and an instance of
    /// the args class below.
    /// </summary>
    public delegate void GetZHCertPrintNumberDataSetCompletedEventHandler(object sender, GetZHCertPrintNumberDataSetCompletedEventArgs e);
    public partial class GetZHCertPrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Receives invokeArgs.Results from OnGetZHCertPrintNumberDataSetOperationCompleted
        /// unchanged. Its five slots are read by the accessors below.
        /// </summary>
        internal GetZHCertPrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// Reads the message at index 4. For a completion with Error set, this getter throws before
        /// indexing, so strErrMsg is not a way to read transport errors; those are available only
        /// through Error.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class AppendZHPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Stores the array and passes the completion state to the base. The members this type
        /// shows in this file come from AsyncCompletedEventArgs.
        /// </summary>
        internal AppendZHPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteZHPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteZHPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetBlankOutCertPrintNumberDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBlankOutCertPrintNumberDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class BlankOutCertPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BlankOutCertPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDispensePrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDispensePrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPrintNumberListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPrintNumberListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DispensePrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DispensePrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLogInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLogInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLogDicDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLogDicDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCertLogInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertLogInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUnReadMessageCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUnReadMessageCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handler on the base args type for UpdateMessageReadStatus. Subscribers can read only Error,
    /// Cancelled and UserState.
    /// </summary>
    public delegate void UpdateMessageReadStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class GetMessageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handler on the base args type for UpdateMessageInfo. As with the other base-typed handlers,
    /// failures are visible only through Error.
    /// </summary>
    public delegate void UpdateMessageInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteMessageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteMessageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSingleMessageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSingleMessageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSingleMessageAffixDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSingleMessageAffixDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSystemLexicalDicDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSystemLexicalDicDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handler on the base args type for UpdateSystemLexicalDic, following the same pattern as the
    /// other base-typed update handlers in this file.
    /// </summary>
    public delegate void UpdateSystemLexicalDicCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteSystemLexicalDicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteSystemLexicalDicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertDictionaryDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAddCertDictionaryDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertBasicInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAddCertBasicInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class TestCorpValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestCorpValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class RequisitionCertCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RequisitionCertCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class AppendCorpAndCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AppendCorpAndCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCertPrimaryKeyValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertPrimaryKeyValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ModifyCorpAndCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpAndCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteTempCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteTempCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertBasicInfoDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAddCertBasicInfoDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class UpdateCertTradeTypeBoundDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertTradeTypeBoundDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class LogoutCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LogoutCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CancelLogoutCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CancelLogoutCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class IssueCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IssueCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class CanceIssueCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CanceIssueCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCertBasicInfoCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertBasicInfoCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ExchangeCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExchangeCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ExchangeCertBasicInfo_QmsdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExchangeCertBasicInfo_QmsdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Bool outcome for ExchangeCertBasicInfo_Qmsd at index 0, with the message at index 1.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertModifyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertModifyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The byte array at index 0 is returned by reference, as in the other read results.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Three-slot layout: the bool at 0, the old end date string at 1 and the message at 2.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Returns the string at index 1 as sent, without parsing it as a date. For example,
        /// results = {true, "x", null} gives Result true, strOldEndDate "x" and strErrMsg null.
        /// </summary>
        public string strOldEndDate { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// The message moves to index 2 here because a value sits between it and the bool; an index
        /// of 1 would return the old end date instead.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class ModifyCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteModifyCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteModifyCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Same three-slot layout as the end-date case: the bool, then strOldCorpName at index 1,
        /// then the message at index 2. A null name slot is returned as null.
        /// </summary>
        public string strOldCorpName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class GetSingleCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSingleCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Byte array at 0 and message at 1, the common read layout.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertCountTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertCountTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// This class reads thirteen slots: the byte array at 0, eleven int totals at indices 1
        /// through 11, and the message at 12.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Reads nTotalCount from index 1. The other totals follow at indices 2 through 11, each
        /// unboxed separately, and the code does not check that the parts add up to nTotalCount.
        /// </summary>
        public int nTotalCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nTotalNotPrint { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nTotalPrint { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public int nTotalChange { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        public int nTotalLogOut { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[5])); } }
        public int nTotalModifying { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[6])); } }
        public int nTotalModifyed { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[7])); } }
        public int nTotalNotIsIssue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[8])); } }
        /// <summary>
        /// Reads index 9. Each int total throws NullReferenceException if the service sent null in
        /// its slot, so one missing value breaks only that property.
        /// </summary>
        public int nTotalIsIssue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[9])); } }
        public int nTotalWithin { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[10])); } }
        public int nTotalOuter { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[11])); } }
        /// <summary>
        /// The message is at index 12. With results holding thirteen entries, this is the last one;
        /// a twelve-entry array would make only this getter throw IndexOutOfRangeException.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[12])); } }
    }
    public partial class CertCountTotalDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertCountTotalDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A four-slot paged layout without a record count. nPageIndex is at index 1 and nPageCount
        /// at index 2, one position earlier than in the five-slot paged classes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// The message is at index 3 here, not 4. For example, results = {buf, 1, 5, null} gives
        /// nPageIndex 1, nPageCount 5 and strErrMsg null.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    public partial class CertProvideTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertProvideTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertProvinceAptitudeTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertProvinceAptitudeTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertPrintNumberProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertPrintNumberProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertPrintProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CertPrintProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetZongHouCorpDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetZongHouCorpDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The GetZongHouCorpDataSet query uses the five-slot paged layout, so its message is at
        /// index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class UpdateZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Reads strCorpID from index 1, the string sitting between the bool at 0 and the int at 2.
        /// </summary>
        public string strCorpID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// Unboxes nSortNum from index 2. For example, results = {true, "c", 7, null} gives Result
        /// true, strCorpID "c", nSortNum 7 and strErrMsg null.
        /// </summary>
        public int nSortNum { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// The message is at index 3 in this four-slot layout.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    public partial class ExportZongHouCorpDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExportZongHouCorpDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ImportZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ImportZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class OpenSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal OpenSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Byte array at index 0, returned without interpretation, with the message at 1.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExecSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Bool outcome at index 0 and message at 1, the same shape as the other write operations.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadSingleExecSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadSingleExecSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The cast to object does no conversion. Result returns whatever value sits at index 0,
        /// possibly null, and the caller must test or cast it itself.
        /// </summary>
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetDaySetupManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDaySetupManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class UpdateDaySetupManageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDaySetupManageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CreateShiGongOldCertNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateShiGongOldCertNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// String result at index 0; the cast returns null as null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadCertInfoForProvinceNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCertInfoForProvinceNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadAllCorpCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadAllCorpCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetPronvinceApCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPronvinceApCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class BackupDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BackupDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Bool at index 0. Reading it on a cancelled call throws InvalidOperationException from
        /// RaiseExceptionIfNecessary.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadBackupDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadBackupDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Byte array reference at index 0; a caller that keeps it keeps the same array the event
        /// args hold.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadBackupFileContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadBackupFileContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyCorpCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadCorpCertIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCorpCertIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// String result at index 0, the same shape as the other string-returning operations in
        /// this file.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class SLBUpdateCorpCertDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SLBUpdateCorpCertDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Cast to System.Data.DataSet, like PowerValue in the ValidityUser result. A value of
        /// another type at index 0 throws InvalidCastException.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyFullCorpCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyFullCorpCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpCertInfoDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpCertInfoDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyCorpBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCorpBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyCertBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ModifyCertBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ReadCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertBasicInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCertBasicInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The last class uses the common read layout: the byte array at index 0 and the message at
        /// index 1, each read after the error check.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
}
