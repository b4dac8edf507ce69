// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace KCSJ.NewManageService {
    public partial class NewManageService {
        /// <summary>
        /// InvokeAsync calls this when the GetZHCertPrintNumberDataSet call ends, and arg is the
        /// InvokeCompletedEventArgs it built. With no subscriber the outcome, including any error,
        /// is dropped. Otherwise Results, Error, Cancelled and UserState are rewrapped in the typed
        /// args class, so handlers read nPageIndex and the other values by name instead of by array
        /// index.
        /// </summary>
        private void OnGetZHCertPrintNumberDataSetOperationCompleted(object arg) {
            if ((this.GetZHCertPrintNumberDataSetCompleted != null)) {
                // The cast happens only inside the subscriber check; anything other than an
                // InvokeCompletedEventArgs here would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZHCertPrintNumberDataSetCompleted(this, new GetZHCertPrintNumberDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Starts GetUserInfoByManageDepart without blocking and returns at once; the outcome
        /// arrives later through GetUserInfoByManageDepartCompleted. userState is passed along
        /// untouched. With two calls in flight, say with states "A" and "B", a handler tells them
        /// apart by comparing e.UserState.
        /// </summary>
        public void GetUserInfoByManageDepartAsync(string strUserID, string strLoginInfo, string strManageDepartID, string strManageDepartName, object userState) {
            // The callback delegate is built on the first call only and cached in the field, so
            // later calls reuse that same instance instead of allocating a new one each time.
            if ((this.GetUserInfoByManageDepartOperationCompleted == null)) {
                this.GetUserInfoByManageDepartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoByManageDepartOperationCompleted);
            }
            // The array is positional, so its order must match the web method's parameters. The
            // string names the SOAP operation, so a wrong order or name fails at run time, not at
            // compile time.
            this.InvokeAsync("GetUserInfoByManageDepart", new object[] {strUserID, strLoginInfo, strManageDepartID, strManageDepartName}, this.GetUserInfoByManageDepartOperationCompleted, userState);
        }
        /// <summary>
        /// Runs through the callback cached above once the call ends. InvokeAsync posts it through
        /// the AsyncOperation it created, so in a Windows Forms app started on the UI thread the
        /// event fires on that thread and handlers may touch controls directly.
        /// </summary>
        private void OnGetUserInfoByManageDepartOperationCompleted(object arg) {
            if ((this.GetUserInfoByManageDepartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new args object reads Results[0] as a byte[] and Results[1] as strErrMsg,
                // following the GetUserInfoByManageDepartCompletedEventArgs accessors declared
                // further down.
                this.GetUserInfoByManageDepartCompleted(this, new GetUserInfoByManageDepartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    /// <summary>
    /// Handler signature for UpdateZHYiJiCertInfoForUpload completions. e exposes the bool result
    /// and strErrMsg declared just below.
    /// </summary>
    public delegate void UpdateZHYiJiCertInfoForUploadCompletedEventHandler(object sender, UpdateZHYiJiCertInfoForUploadCompletedEventArgs e);
    public partial class UpdateZHYiJiCertInfoForUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Positional outputs of the call: slot 0 holds the web method's return value, and each
        /// later slot holds one out parameter in declared order. Every accessor below indexes into
        /// this array.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly creates these. The error, cancel flag and caller
        /// state go to AsyncCompletedEventArgs, while the array reference is stored as it is,
        /// without a copy.
        /// </summary>
        internal UpdateZHYiJiCertInfoForUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Each accessor in this class first calls RaiseExceptionIfNecessary. If Error is set, that
        /// throws a TargetInvocationException wrapping the error; if the call was cancelled, it
        /// throws InvalidOperationException. So the array is indexed only after a successful call.
        /// The cast unboxes slot 0, and a non-bool there throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A reference cast, so a null in slot 1 comes back as null rather than throwing, unlike
        /// the bool unboxing above.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateZHJiaJiCertInfoForUpload completions. Its args carry three slots
    /// instead of the two that most update calls here return.
    /// </summary>
    public delegate void UpdateZHJiaJiCertInfoForUploadCompletedEventHandler(object sender, UpdateZHJiaJiCertInfoForUploadCompletedEventArgs e);
    public partial class UpdateZHJiaJiCertInfoForUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateZHJiaJiCertInfoForUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Slot 0 is unboxed as bool; a null there throws NullReferenceException on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Slot 1 holds a DataSet here, so strErrMsg moves to slot 2. Reading the message at slot
        /// 1, as the two-slot classes do, would hit the DataSet and throw InvalidCastException.
        /// </summary>
        public System.Data.DataSet outds { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class GetOldSGCertBasicInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Args for GetOldSGCertBasicInfoDataSet. The result is a raw byte[] in slot 0 rather than
        /// a DataSet, with strErrMsg in slot 1, so turning the bytes into rows is left to the
        /// caller.
        /// </summary>
        private object[] results;
        internal GetOldSGCertBasicInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A byte[] cast passes a null slot through, so a handler should test Result for null
        /// before reading its length.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for TestCertValid completions. Its args carry four slots: an int result
    /// followed by three strings.
    /// </summary>
    public delegate void TestCertValidCompletedEventHandler(object sender, TestCertValidCompletedEventArgs e);
    public partial class TestCertValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestCertValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes slot 0 as int. A null there throws NullReferenceException, unlike the string
        /// accessors below, which pass a null through.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strDMZ2 { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <summary>
        /// strID and strDMZ2 sit between the int result and the message, so strErrMsg is read from
        /// slot 3, not slot 1.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertPrintContent, one of the few update calls here whose result is an
    /// int rather than a bool.
    /// </summary>
    public delegate void UpdateCertPrintContentCompletedEventHandler(object sender, UpdateCertPrintContentCompletedEventArgs e);
    public partial class UpdateCertPrintContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCertPrintContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Reading Result after a cancelled call throws InvalidOperationException before slot 0 is
        /// touched, so a handler should check e.Cancelled and e.Error before reading it.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExchangeCertBasicInfo_QmsdNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two-slot args for ExchangeCertBasicInfo_QmsdNew: a bool in slot 0 and strErrMsg in slot
        /// 1. Both accessors rethrow a stored error first.
        /// </summary>
        private object[] results;
        internal ExchangeCertBasicInfo_QmsdNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertModifyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertModifyDataSet args. The byte[] in slot 0 is the call's return value, and
        /// strErrMsg in slot 1 is its single out parameter.
        /// </summary>
        private object[] results;
        internal GetCertModifyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExtendCertUsefulLife args use the bool-plus-message layout, slots 0 and 1.
        /// </summary>
        private object[] results;
        internal ExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ModifyExtendCertUsefulLife completions. Its e exposes the two values
    /// declared in the class below.
    /// </summary>
    public delegate void ModifyExtendCertUsefulLifeCompletedEventHandler(object sender, ModifyExtendCertUsefulLifeCompletedEventArgs e);
    public partial class ModifyExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the bool result and strErrMsg for ModifyExtendCertUsefulLife, in slots 0 and 1.
        /// </summary>
        private object[] results;
        internal ModifyExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteExtendCertUsefulLifeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteExtendCertUsefulLife returns three slots: the bool result, strOldEndDate, then
        /// strErrMsg.
        /// </summary>
        private object[] results;
        internal DeleteExtendCertUsefulLifeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// strOldEndDate is the extra out parameter in slot 1, which pushes strErrMsg to slot 2.
        /// </summary>
        public string strOldEndDate { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class ModifyCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCorpBasicInfo args: the bool result at slot 0 and strErrMsg at slot 1. There is no
        /// separate handler type declared for it here.
        /// </summary>
        private object[] results;
        internal ModifyCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ModifyCorpBasicInfoNew. Its args keep the same two-slot layout as
    /// ModifyCorpBasicInfo but form a separate type, so each event stays typed to its own call.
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
    public partial class DeleteModifyCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteModifyCorpBasicInfo args hold three slots, with strOldCorpName between the bool
        /// and the message.
        /// </summary>
        private object[] results;
        internal DeleteModifyCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Slot 1 carries strOldCorpName, so strErrMsg is read from slot 2.
        /// </summary>
        public string strOldCorpName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class GetSingleCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetSingleCorpBasicInfo args: raw bytes at slot 0, message at slot 1. A null byte array
        /// passes the cast unchanged.
        /// </summary>
        private object[] results;
        internal GetSingleCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertCountTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertCountTotal args hold thirteen slots: a byte[] at 0, eleven int counters at 1 through
        /// 11, and strErrMsg at 12. Each counter property unboxes its own slot; for example,
        /// nTotalPrint reads slot 3 and nTotalOuter reads slot 11.
        /// </summary>
        private object[] results;
        internal CertCountTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Counters are unboxed as int, so each slot must hold a boxed Int32. A null there throws
        /// NullReferenceException when read, and a boxed long would throw InvalidCastException.
        /// </summary>
        public int nTotalCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nTotalNotPrint { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nTotalPrint { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public int nTotalChange { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        public int nTotalLogOut { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[5])); } }
        public int nTotalModifying { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[6])); } }
        public int nTotalModifyed { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[7])); } }
        public int nTotalNotIsIssue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[8])); } }
        public int nTotalIsIssue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[9])); } }
        public int nTotalWithin { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[10])); } }
        public int nTotalOuter { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[11])); } }
        /// <summary>
        /// strErrMsg comes last at slot 12. Adding or removing a counter above would shift this
        /// index and every counter after the change.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[12])); } }
    }
    public partial class CertCountTotalDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertCountTotalDetails args hold four slots: a byte[], nPageIndex, nPageCount and
        /// strErrMsg. There is no record count between the two page values here.
        /// </summary>
        private object[] results;
        internal CertCountTotalDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// nPageCount follows nPageIndex directly at slot 2 here. Code shared with the five-slot
        /// paging classes, which put it at slot 3, must not assume one layout for both.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// With only four slots, the message sits at index 3.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    public partial class CertProvideTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertProvideTotal args: a byte[] at slot 0 and a message at slot 1. Both reads rethrow
        /// any stored error first.
        /// </summary>
        private object[] results;
        internal CertProvideTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertProvinceAptitudeTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertProvinceAptitudeTotal args use the same byte[]-then-message layout in two slots.
        /// </summary>
        private object[] results;
        internal CertProvinceAptitudeTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertProvinceAptitudeTotal2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertProvinceAptitudeTotal2 args are a separate type with the same two slots as
        /// CertProvinceAptitudeTotal, so the two calls raise differently typed events.
        /// </summary>
        private object[] results;
        internal CertProvinceAptitudeTotal2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertPrintNumberProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertPrintNumberProvinceTotal args: raw bytes at 0, strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal CertPrintNumberProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CertPrintProvinceTotalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CertPrintProvinceTotal args: raw bytes at 0, strErrMsg at 1. A cancelled call makes both
        /// accessors throw InvalidOperationException.
        /// </summary>
        private object[] results;
        internal CertPrintProvinceTotalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetZongHouCorpDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetZongHouCorpDataSet args hold five slots: a byte[], then nPageIndex, nRecordSetCount,
        /// nPageCount, then strErrMsg.
        /// </summary>
        private object[] results;
        internal GetZongHouCorpDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// nRecordSetCount sits at slot 2 between the two page values, so nPageCount is at slot 3
        /// here, unlike the four-slot CertCountTotalDetails layout.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// strErrMsg is the fifth entry, at index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Handler type for UpdateZongHouCorpBasicInfo completions. Its args return a string and an int
    /// besides the bool.
    /// </summary>
    public delegate void UpdateZongHouCorpBasicInfoCompletedEventHandler(object sender, UpdateZongHouCorpBasicInfoCompletedEventArgs e);
    public partial class UpdateZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Four slots for UpdateZongHouCorpBasicInfo: the bool at 0, strCorpID at 1, nSortNum at 2
        /// and strErrMsg at 3.
        /// </summary>
        private object[] results;
        internal UpdateZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strCorpID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// nSortNum is unboxed from slot 2 as int. A null or a non-Int32 value there throws when
        /// read.
        /// </summary>
        public int nSortNum { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    public partial class ExportZongHouCorpDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExportZongHouCorpDataSet args: exported bytes at slot 0, message at slot 1.
        /// </summary>
        private object[] results;
        internal ExportZongHouCorpDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ImportZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ImportZongHouCorpBasicInfo args report only success and a message, as a bool at 0 and a
        /// string at 1.
        /// </summary>
        private object[] results;
        internal ImportZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteZongHouCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteZongHouCorpBasicInfo args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal DeleteZongHouCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for OpenSQL completions. e.Result gives the bytes returned for the query.
    /// </summary>
    public delegate void OpenSQLCompletedEventHandler(object sender, OpenSQLCompletedEventArgs e);
    public partial class OpenSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// OpenSQL args: a byte[] at slot 0 and strErrMsg at slot 1. A handler should read e.Error
        /// before either one, or the read rethrows.
        /// </summary>
        private object[] results;
        internal OpenSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExecSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExecSQL args return a bool at 0 and a message at 1. Reading Result after a failed call
        /// throws TargetInvocationException rather than returning false.
        /// </summary>
        private object[] results;
        internal ExecSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadSingleExecSQL completions. The result type is object, so the handler
    /// decides how to convert it.
    /// </summary>
    public delegate void ReadSingleExecSQLCompletedEventHandler(object sender, ReadSingleExecSQLCompletedEventArgs e);
    public partial class ReadSingleExecSQLCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadSingleExecSQLCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Result is typed object, so this cast never fails. The caller must test the runtime type
        /// of whatever came back, which may also be null.
        /// </summary>
        public object Result { get { this.RaiseExceptionIfNecessary(); return ((object)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetDaySetupManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetDaySetupManageDataSet args: bytes at slot 0, message at slot 1.
        /// </summary>
        private object[] results;
        internal GetDaySetupManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateDaySetupManageInfo completions, whose args carry a bool and a
    /// message.
    /// </summary>
    public delegate void UpdateDaySetupManageInfoCompletedEventHandler(object sender, UpdateDaySetupManageInfoCompletedEventArgs e);
    public partial class UpdateDaySetupManageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateDaySetupManageInfo args: the bool at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateDaySetupManageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CreateShiGongOldCertNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CreateShiGongOldCertNumber returns a string at slot 0. A null there passes the cast, so
        /// the caller checks for it before use.
        /// </summary>
        private object[] results;
        internal CreateShiGongOldCertNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadCertInfoForProvinceNum completions.
    /// </summary>
    public delegate void ReadCertInfoForProvinceNumCompletedEventHandler(object sender, ReadCertInfoForProvinceNumCompletedEventArgs e);
    public partial class ReadCertInfoForProvinceNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadCertInfoForProvinceNum args: a byte[] result and a message, slots 0 and 1.
        /// </summary>
        private object[] results;
        internal ReadCertInfoForProvinceNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadCertInfoForProvinceNum_CertType. It is separate from the one above, so
    /// subscribers to one call never receive the other's args.
    /// </summary>
    public delegate void ReadCertInfoForProvinceNum_CertTypeCompletedEventHandler(object sender, ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs e);
    public partial class ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two slots, byte[] then string, read only after RaiseExceptionIfNecessary passes.
        /// </summary>
        private object[] results;
        internal ReadCertInfoForProvinceNum_CertTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadAllCorpCertInfo completions.
    /// </summary>
    public delegate void ReadAllCorpCertInfoCompletedEventHandler(object sender, ReadAllCorpCertInfoCompletedEventArgs e);
    public partial class ReadAllCorpCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadAllCorpCertInfo args: bytes at slot 0, strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal ReadAllCorpCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetPronvinceApCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetPronvinceAp args: a byte[] at 0 and a message at 1. The name is used as it stands in
        /// the operation.
        /// </summary>
        private object[] results;
        internal GetPronvinceApCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class BackupDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// BackupDatabase args: a bool at slot 0 and a message at slot 1. A cancelled call makes
        /// both reads throw.
        /// </summary>
        private object[] results;
        internal BackupDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadBackupDatabase completions.
    /// </summary>
    public delegate void ReadBackupDatabaseCompletedEventHandler(object sender, ReadBackupDatabaseCompletedEventArgs e);
    public partial class ReadBackupDatabaseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadBackupDatabase args: the returned bytes at slot 0 and the message at slot 1.
        /// </summary>
        private object[] results;
        internal ReadBackupDatabaseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadBackupFileContent completions.
    /// </summary>
    public delegate void ReadBackupFileContentCompletedEventHandler(object sender, ReadBackupFileContentCompletedEventArgs e);
    public partial class ReadBackupFileContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadBackupFileContent args: file bytes at slot 0, message at slot 1. A null result
        /// passes through as null.
        /// </summary>
        private object[] results;
        internal ReadBackupFileContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ModifyCorpCode completions.
    /// </summary>
    public delegate void ModifyCorpCodeCompletedEventHandler(object sender, ModifyCorpCodeCompletedEventArgs e);
    public partial class ModifyCorpCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCorpCode args: a bool at 0, strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal ModifyCorpCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadCorpCertID completions, whose result is a string.
    /// </summary>
    public delegate void ReadCorpCertIDCompletedEventHandler(object sender, ReadCorpCertIDCompletedEventArgs e);
    public partial class ReadCorpCertIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadCorpCertID args: a string result at slot 0 and the message at slot 1. Both are
        /// reference casts, so nulls pass through.
        /// </summary>
        private object[] results;
        internal ReadCorpCertIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for SLBUpdateCorpCertDetails completions.
    /// </summary>
    public delegate void SLBUpdateCorpCertDetailsCompletedEventHandler(object sender, SLBUpdateCorpCertDetailsCompletedEventArgs e);
    public partial class SLBUpdateCorpCertDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Two slots for SLBUpdateCorpCertDetails: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal SLBUpdateCorpCertDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for SLBUpdateCorpCertDetails2, kept apart from the one above so each event is
    /// typed to its own call.
    /// </summary>
    public delegate void SLBUpdateCorpCertDetails2CompletedEventHandler(object sender, SLBUpdateCorpCertDetails2CompletedEventArgs e);
    public partial class SLBUpdateCorpCertDetails2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// SLBUpdateCorpCertDetails2 args use the same bool-plus-message layout.
        /// </summary>
        private object[] results;
        internal SLBUpdateCorpCertDetails2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadYthCertInfo completions.
    /// </summary>
    public delegate void ReadYthCertInfoCompletedEventHandler(object sender, ReadYthCertInfoCompletedEventArgs e);
    public partial class ReadYthCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadYthCertInfo args: bytes at slot 0, strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal ReadYthCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CreateShejiCertInfoByYTHCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CreateShejiCertInfoByYTH args return a byte[] at slot 0 rather than a bool, plus the
        /// message at slot 1.
        /// </summary>
        private object[] results;
        internal CreateShejiCertInfoByYTHCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ChangeYthCertReturnCertStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ChangeYthCertReturnCertStatus args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ChangeYthCertReturnCertStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertInfo args: a DataSet at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal GetCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unlike the byte[] calls, slot 0 is cast to System.Data.DataSet, so the caller gets rows
        /// it can use directly. A null slot yields null.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ModifyFullCorpCode completions.
    /// </summary>
    public delegate void ModifyFullCorpCodeCompletedEventHandler(object sender, ModifyFullCorpCodeCompletedEventArgs e);
    public partial class ModifyFullCorpCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyFullCorpCode args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal ModifyFullCorpCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpCertInfoDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCorpCertInfoDataSetNew args: raw bytes at 0 and a message at 1, even though the
        /// operation name mentions a data set.
        /// </summary>
        private object[] results;
        internal GetCorpCertInfoDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ModifyCorpBasicInfo_New, a separate type from the ModifyCorpBasicInfoNew
    /// handler above.
    /// </summary>
    public delegate void ModifyCorpBasicInfo_NewCompletedEventHandler(object sender, ModifyCorpBasicInfo_NewCompletedEventArgs e);
    public partial class ModifyCorpBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCorpBasicInfo_New args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal ModifyCorpBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyCertBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCertBasicInfo_New args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal ModifyCertBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ReadCorpBasicInfo completions.
    /// </summary>
    public delegate void ReadCorpBasicInfoCompletedEventHandler(object sender, ReadCorpBasicInfoCompletedEventArgs e);
    public partial class ReadCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ReadCorpBasicInfo args: bytes at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ReadCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertBasicInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertBasicInfoDataSet args: a byte[] at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal GetCertBasicInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertBasicInfoDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertBasicInfoDataSetNew args share the two-slot byte layout of
        /// GetCertBasicInfoDataSet.
        /// </summary>
        private object[] results;
        internal GetCertBasicInfoDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertAddtionDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertAddtionDataSet args use the five-slot paging layout: bytes, nPageIndex,
        /// nRecordSetCount, nPageCount, then strErrMsg.
        /// </summary>
        private object[] results;
        internal GetCertAddtionDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// nPageCount comes from slot 3, after nRecordSetCount at slot 2.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class InsertCertAddtionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// InsertCertAddtion args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal InsertCertAddtionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CheckPrintStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CheckPrintState returns a string at slot 0, not a bool, so callers compare its text. A
        /// null passes the cast.
        /// </summary>
        private object[] results;
        internal CheckPrintStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteCertAddtionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteCertAddtion args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal DeleteCertAddtionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertAddtion completions.
    /// </summary>
    public delegate void UpdateCertAddtionCompletedEventHandler(object sender, UpdateCertAddtionCompletedEventArgs e);
    public partial class UpdateCertAddtionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCertAddtion args: the bool at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateCertAddtionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetAddtionDetailDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAddtionDetailDataSet args: bytes at 0, message at 1.
        /// </summary>
        private object[] results;
        internal GetAddtionDetailDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ModifyCorpAndCertBasicInfo_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCorpAndCertBasicInfo_New args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ModifyCorpAndCertBasicInfo_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExportZHCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExportZHCertInfo args: exported bytes at slot 0, strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal ExportZHCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateZHJiaJiCertInfoForDownload completions.
    /// </summary>
    public delegate void UpdateZHJiaJiCertInfoForDownloadCompletedEventHandler(object sender, UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs e);
    public partial class UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Unlike UpdateZHJiaJiCertInfoForUpload, these args hold only two slots, with no DataSet,
        /// so strErrMsg is at slot 1 here.
        /// </summary>
        private object[] results;
        internal UpdateZHJiaJiCertInfoForDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExportZHYiJiCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExportZHYiJiCertInfo args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ExportZHYiJiCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExportZHJiaJiCertModifyInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExportZHJiaJiCertModifyInfo args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ExportZHJiaJiCertModifyInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertPrintInfo completions.
    /// </summary>
    public delegate void UpdateCertPrintInfoCompletedEventHandler(object sender, UpdateCertPrintInfoCompletedEventArgs e);
    public partial class UpdateCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCertPrintInfo args: a bool at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertCopyPrintInfo completions.
    /// </summary>
    public delegate void UpdateCertCopyPrintInfoCompletedEventHandler(object sender, UpdateCertCopyPrintInfoCompletedEventArgs e);
    public partial class UpdateCertCopyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCertCopyPrintInfo args: a bool and a message, slots 0 and 1.
        /// </summary>
        private object[] results;
        internal UpdateCertCopyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertCopyPrintInfoNew, separate from the handler above.
    /// </summary>
    public delegate void UpdateCertCopyPrintInfoNewCompletedEventHandler(object sender, UpdateCertCopyPrintInfoNewCompletedEventArgs e);
    public partial class UpdateCertCopyPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Same two-slot bool-plus-message layout as UpdateCertCopyPrintInfo.
        /// </summary>
        private object[] results;
        internal UpdateCertCopyPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertModifyPrintInfo completions.
    /// </summary>
    public delegate void UpdateCertModifyPrintInfoCompletedEventHandler(object sender, UpdateCertModifyPrintInfoCompletedEventArgs e);
    public partial class UpdateCertModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCertModifyPrintInfo args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal UpdateCertModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for AppendCertModifyPrintInfo completions.
    /// </summary>
    public delegate void AppendCertModifyPrintInfoCompletedEventHandler(object sender, AppendCertModifyPrintInfoCompletedEventArgs e);
    public partial class AppendCertModifyPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AppendCertModifyPrintInfo args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal AppendCertModifyPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class BlankOutCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// BlankOutCertPrintInfo args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal BlankOutCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class BlankOutCertPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// BlankOutCertPrintInfoNew args repeat the BlankOutCertPrintInfo layout under their own
        /// type.
        /// </summary>
        private object[] results;
        internal BlankOutCertPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class InsteadCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// InsteadCertPrintInfo args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal InsteadCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class LoseCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// LoseCertPrintInfo args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal LoseCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class LoseCertPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// LoseCertPrintInfoNew args share the two-slot layout of LoseCertPrintInfo.
        /// </summary>
        private object[] results;
        internal LoseCertPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageUserInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageUserInfoDataSet args: bytes at 0, message at 1.
        /// </summary>
        private object[] results;
        internal GetManageUserInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for AppendCertPrintInfo completions.
    /// </summary>
    public delegate void AppendCertPrintInfoCompletedEventHandler(object sender, AppendCertPrintInfoCompletedEventArgs e);
    public partial class AppendCertPrintInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AppendCertPrintInfo args: a bool at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal AppendCertPrintInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for AppendCertPrintInfoNew, separate from the AppendCertPrintInfo handler.
    /// </summary>
    public delegate void AppendCertPrintInfoNewCompletedEventHandler(object sender, AppendCertPrintInfoNewCompletedEventArgs e);
    public partial class AppendCertPrintInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AppendCertPrintInfoNew args: a bool and a message, slots 0 and 1.
        /// </summary>
        private object[] results;
        internal AppendCertPrintInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetBlankOutCertPrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetBlankOutCertPrintNumberDataSet args: five paging slots, with bytes at 0 and the
        /// message at 4.
        /// </summary>
        private object[] results;
        internal GetBlankOutCertPrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// nRecordSetCount is unboxed from slot 2 as int.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class GetZHCertPrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetZHCertPrintNumberDataSet args, built by
        /// OnGetZHCertPrintNumberDataSetOperationCompleted from InvokeCompletedEventArgs.Results.
        /// They use the five-slot paging layout.
        /// </summary>
        private object[] results;
        internal GetZHCertPrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// Slot 2 carries nRecordSetCount, so nPageCount is read from slot 3 and strErrMsg from
        /// slot 4.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Handlers of this type get a plain AsyncCompletedEventArgs. They learn only whether the call
    /// failed or was cancelled and which userState it carried; no result values reach them through
    /// this signature.
    /// </summary>
    public delegate void AppendZHPrintNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteZHPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteZHPrintNumber args keep the results array only in this private field. Outside code
        /// can read just Error, Cancelled and UserState from the base class.
        /// </summary>
        private object[] results;
        internal DeleteZHPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetBlankOutCertPrintNumberDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetBlankOutCertPrintNumberDataSet2 args store results privately. Readers see only the
        /// inherited Error, Cancelled and UserState.
        /// </summary>
        private object[] results;
        internal GetBlankOutCertPrintNumberDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class BlankOutCertPrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// BlankOutCertPrintNumber args: the constructor passes exception, cancelled and userState
        /// to the base and holds results here.
        /// </summary>
        private object[] results;
        internal BlankOutCertPrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetDispensePrintNumberDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetDispensePrintNumberDataSet args expose only the inherited completion state; results
        /// stay in this field.
        /// </summary>
        private object[] results;
        internal GetDispensePrintNumberDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetPrintNumberListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetPrintNumberList args hold the array privately, so outside code works from Error,
        /// Cancelled and UserState.
        /// </summary>
        private object[] results;
        internal GetPrintNumberListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DispensePrintNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DispensePrintNumber args: only the base class's completion state is readable.
        /// </summary>
        private object[] results;
        internal DispensePrintNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLogInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetLogInfoDataSet args keep results in this field, and no property of this type returns
        /// them.
        /// </summary>
        private object[] results;
        internal GetLogInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetLogDicDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetLogDicDataSet args follow the same pattern, with just the inherited completion state
        /// readable.
        /// </summary>
        private object[] results;
        internal GetLogDicDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCertLogInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertLogInfoDataSet args: results are kept privately next to the base class's Error,
        /// Cancelled and UserState.
        /// </summary>
        private object[] results;
        internal GetCertLogInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUnReadMessageCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetUnReadMessageCount args keep their array here. Callers of this type see only the base
        /// completion state.
        /// </summary>
        private object[] results;
        internal GetUnReadMessageCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handlers of this type receive the base AsyncCompletedEventArgs only, so an
    /// UpdateMessageReadStatus handler can tell success, failure or cancel but reads no returned
    /// values.
    /// </summary>
    public delegate void UpdateMessageReadStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class GetMessageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetMessageDataSet args: the results array is held in this private field.
        /// </summary>
        private object[] results;
        internal GetMessageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handlers of this type take a plain AsyncCompletedEventArgs, so an UpdateMessageInfo handler
    /// reads only Error, Cancelled and UserState.
    /// </summary>
    public delegate void UpdateMessageInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteMessageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteMessageInfo args keep the results privately, with the inherited completion state
        /// as the readable part.
        /// </summary>
        private object[] results;
        internal DeleteMessageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSingleMessageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetSingleMessageDetails args hold results in this field.
        /// </summary>
        private object[] results;
        internal GetSingleMessageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSingleMessageAffixDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetSingleMessageAffixDetails args hold results in this field. Readers see the base
        /// completion state.
        /// </summary>
        private object[] results;
        internal GetSingleMessageAffixDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetSystemLexicalDicDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetSystemLexicalDicDataSet args: the array stays private.
        /// </summary>
        private object[] results;
        internal GetSystemLexicalDicDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handlers of this type get the plain base args, so an UpdateSystemLexicalDic handler checks
    /// e.Error and e.Cancelled and reads no results.
    /// </summary>
    public delegate void UpdateSystemLexicalDicCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteSystemLexicalDicCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteSystemLexicalDic args keep results privately.
        /// </summary>
        private object[] results;
        internal DeleteSystemLexicalDicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertDictionaryDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAddCertDictionaryDataSet args hold results in this private field.
        /// </summary>
        private object[] results;
        internal GetAddCertDictionaryDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertDictionaryDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAddCertDictionaryDataSetNew args follow the same pattern as
        /// GetAddCertDictionaryDataSet.
        /// </summary>
        private object[] results;
        internal GetAddCertDictionaryDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertBasicInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAddCertBasicInfoDataSet args keep the array here, and only base properties are
        /// readable.
        /// </summary>
        private object[] results;
        internal GetAddCertBasicInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// This and the five handler types after it take plain AsyncCompletedEventArgs, so their
    /// handlers see only Error, Cancelled and UserState for the TestCorpValid call.
    /// </summary>
    public delegate void TestCorpValidCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// RequisitionCertCode handlers receive only the base completion state.
    /// </summary>
    public delegate void RequisitionCertCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// RequisitionCertCodeNew handlers take the same base signature as RequisitionCertCode.
    /// </summary>
    public delegate void RequisitionCertCodeNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// AppendCorpAndCertBasicInfo handlers get the plain base args.
    /// </summary>
    public delegate void AppendCorpAndCertBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// AppendOldSGCorpAndCertBasicInfo handlers get the plain base args.
    /// </summary>
    public delegate void AppendOldSGCorpAndCertBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// AppendCorpAndCertBasicInfoNew handlers get the plain base args as well.
    /// </summary>
    public delegate void AppendCorpAndCertBasicInfoNewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class GetCertPrimaryKeyValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrimaryKeyValue args hold results privately.
        /// </summary>
        private object[] results;
        internal GetCertPrimaryKeyValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ModifyCorpAndCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCorpAndCertBasicInfo args keep the array in this field, unlike
        /// ModifyCorpAndCertBasicInfo_New above, which exposes Result and strErrMsg.
        /// </summary>
        private object[] results;
        internal ModifyCorpAndCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ModifyCorpAndCertBasicInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyCorpAndCertBasicInfoNew args hold results privately.
        /// </summary>
        private object[] results;
        internal ModifyCorpAndCertBasicInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteCertInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteCertInfoNew args: only the inherited completion state is readable.
        /// </summary>
        private object[] results;
        internal DeleteCertInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteCertInfo args store results here next to the base state.
        /// </summary>
        private object[] results;
        internal DeleteCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteTempCertInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteTempCertInfo args keep results privately.
        /// </summary>
        private object[] results;
        internal DeleteTempCertInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class DeleteTempCertInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteTempCertInfoNew args follow the DeleteTempCertInfo pattern.
        /// </summary>
        private object[] results;
        internal DeleteTempCertInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertBasicInfoDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAddCertBasicInfoDataSet2 args hold the array in this private field.
        /// </summary>
        private object[] results;
        internal GetAddCertBasicInfoDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetAddCertBasicInfoDataSetNew2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAddCertBasicInfoDataSetNew2 args hold three slots: bytes at 0, the bool
        /// IsAllowEditCorpBasicInfo at 1, and strErrMsg at 2.
        /// </summary>
        private object[] results;
        internal GetAddCertBasicInfoDataSetNew2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Unboxed from slot 1 as bool. A null there throws NullReferenceException, and the flag
        /// pushes the message to slot 2.
        /// </summary>
        public bool IsAllowEditCorpBasicInfo { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertTradeTypeBoundDetailsDataSet args: bytes at 0, message at 1.
        /// </summary>
        private object[] results;
        internal GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertTradeTypeBoundDetail completions.
    /// </summary>
    public delegate void UpdateCertTradeTypeBoundDetailCompletedEventHandler(object sender, UpdateCertTradeTypeBoundDetailCompletedEventArgs e);
    public partial class UpdateCertTradeTypeBoundDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCertTradeTypeBoundDetail args: a bool at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateCertTradeTypeBoundDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class LogoutCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// LogoutCertificateInfo args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal LogoutCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CancelLogoutCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CancelLogoutCertificateInfo args: the same two slots as LogoutCertificateInfo under
        /// their own type.
        /// </summary>
        private object[] results;
        internal CancelLogoutCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class LogoutCertificateInfo_BJXFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// LogoutCertificateInfo_BJXF args: a bool and a message, slots 0 and 1.
        /// </summary>
        private object[] results;
        internal LogoutCertificateInfo_BJXFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class IssueCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// IssueCertificateInfo args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal IssueCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class CanceIssueCertificateInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// CanceIssueCertificateInfo args: a bool at 0 and a message at 1. The name is used as it
        /// stands.
        /// </summary>
        private object[] results;
        internal CanceIssueCertificateInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertBasicInfoCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertBasicInfoCount args: an int count at slot 0 and the message at slot 1.
        /// </summary>
        private object[] results;
        internal GetCertBasicInfoCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxed as int. A cancelled call throws InvalidOperationException instead of returning
        /// 0, so a handler should check e.Cancelled first.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExchangeCertBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExchangeCertBasicInfo args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ExchangeCertBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExchangeCertBasicInfoNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExchangeCertBasicInfoNew args share the ExchangeCertBasicInfo layout.
        /// </summary>
        private object[] results;
        internal ExchangeCertBasicInfoNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExchangeCertBasicInfo_QmsdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExchangeCertBasicInfo_Qmsd args: a bool at 0 and strErrMsg at 1, like the _QmsdNew type
        /// earlier.
        /// </summary>
        private object[] results;
        internal ExchangeCertBasicInfo_QmsdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for ValidityUser completions. Its args carry fourteen slots of user and
    /// department values.
    /// </summary>
    public delegate void ValidityUserCompletedEventHandler(object sender, ValidityUserCompletedEventArgs e);
    public partial class ValidityUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Fourteen slots: the bool result at 0; strings for user, department, login, state and
        /// city at 1 through 10; IsAdmin at 11; PowerValue at 12; and strErrMsg at 13.
        /// </summary>
        private object[] results;
        internal ValidityUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
        /// IsAdmin is unboxed from slot 11 as bool. A null there throws NullReferenceException when
        /// read.
        /// </summary>
        public bool IsAdmin { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[11])); } }
        /// <summary>
        /// PowerValue is cast to DataSet from slot 12. A null passes through, so a handler checks
        /// it before reading tables.
        /// </summary>
        public System.Data.DataSet PowerValue { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[12])); } }
        /// <summary>
        /// strErrMsg is the last slot, at index 13.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[13])); } }
    }
    /// <summary>
    /// Handler type for ValidityUser_New completions. Its args hold one more slot than
    /// ValidityUser.
    /// </summary>
    public delegate void ValidityUser_NewCompletedEventHandler(object sender, ValidityUser_NewCompletedEventArgs e);
    public partial class ValidityUser_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Fifteen slots. strAdminAreaNum at 11 shifts IsAdmin to 12, PowerValue to 13 and
        /// strErrMsg to 14, so the two ValidityUser args types cannot share index code.
        /// </summary>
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
        /// The extra string at slot 11; every slot after it sits one higher than in
        /// ValidityUserCompletedEventArgs.
        /// </summary>
        public string strAdminAreaNum { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[11])); } }
        public bool IsAdmin { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[12])); } }
        public System.Data.DataSet PowerValue { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[13])); } }
        /// <summary>
        /// With fifteen slots, the message index is 14.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[14])); } }
    }
    /// <summary>
    /// Handler type for ModifyUserPassword completions.
    /// </summary>
    public delegate void ModifyUserPasswordCompletedEventHandler(object sender, ModifyUserPasswordCompletedEventArgs e);
    public partial class ModifyUserPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ModifyUserPassword args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ModifyUserPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetUserPrintlevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetUserPrintlevel args: an int at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal GetUserPrintlevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes slot 0 as int, so the slot must hold a boxed Int32.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageDeptTypeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageDeptTypeDataSet args: bytes at 0, message at 1.
        /// </summary>
        private object[] results;
        internal GetManageDeptTypeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateManageDeptType completions.
    /// </summary>
    public delegate void UpdateManageDeptTypeCompletedEventHandler(object sender, UpdateManageDeptTypeCompletedEventArgs e);
    public partial class UpdateManageDeptTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateManageDeptType args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateManageDeptTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteManageDeptTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteManageDeptType args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal DeleteManageDeptTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageDepartDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageDepartDataSet args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetManageDepartDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageDepartListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageDepartList args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetManageDepartListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageDepartInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageDepartInfo args: bytes at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetManageDepartInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateManageDepart completions. Its args return an id string besides the
    /// bool.
    /// </summary>
    public delegate void UpdateManageDepartCompletedEventHandler(object sender, UpdateManageDepartCompletedEventArgs e);
    public partial class UpdateManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Three slots for UpdateManageDepart: the bool at 0, strID at 1 and strErrMsg at 2.
        /// </summary>
        private object[] results;
        internal UpdateManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// strID sits at slot 1, so strErrMsg moves to slot 2.
        /// </summary>
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    public partial class DeleteManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteManageDepart args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal DeleteManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetAdminAreaNumByCityNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetAdminAreaNumByCityNum args: a string result at slot 0 and the message at slot 1.
        /// </summary>
        private object[] results;
        internal GetAdminAreaNumByCityNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetManageDepartDataSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageDepartDataSet2 args share the two-slot byte layout of GetManageDepartDataSet.
        /// </summary>
        private object[] results;
        internal GetManageDepartDataSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetUserInfoByManageDepartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// These are the args that OnGetUserInfoByManageDepartOperationCompleted builds for calls
        /// started by GetUserInfoByManageDepartAsync.
        /// </summary>
        private object[] results;
        internal GetUserInfoByManageDepartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Slot 0 holds the bytes the call returned. Reading it after a failed call rethrows the
        /// error wrapped in TargetInvocationException.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetUserInfo args hold results privately, and only the inherited completion state is
        /// readable.
        /// </summary>
        private object[] results;
        internal GetUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handlers of this type take a plain AsyncCompletedEventArgs, so an UpdateUserInfo handler
    /// reads only Error, Cancelled and UserState.
    /// </summary>
    public delegate void UpdateUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteUserInfo args keep the array in this field.
        /// </summary>
        private object[] results;
        internal DeleteUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetManageCertTypePowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageCertTypePowerInfo args hold results privately.
        /// </summary>
        private object[] results;
        internal GetManageCertTypePowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetManageCertTypePowerInfoByUserIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageCertTypePowerInfoByUserID args follow the same pattern.
        /// </summary>
        private object[] results;
        internal GetManageCertTypePowerInfoByUserIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// SaveManageCertTypePowerInfo handlers get only the base completion state.
    /// </summary>
    public delegate void SaveManageCertTypePowerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class GetManageUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetManageUserInfo args keep results in this private field.
        /// </summary>
        private object[] results;
        internal GetManageUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetUserPowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetUserPowerInfo args hold the array here.
        /// </summary>
        private object[] results;
        internal GetUserPowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// SaveUserPowerInfo handlers take the plain base args and so see no returned values.
    /// </summary>
    public delegate void SaveUserPowerInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class GetSelectUserInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetSelectUserInfoDataSet args keep results privately.
        /// </summary>
        private object[] results;
        internal GetSelectUserInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCertTypeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertTypeDataSet args hold results in this field.
        /// </summary>
        private object[] results;
        internal GetCertTypeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// UpdateCertType handlers receive a plain AsyncCompletedEventArgs, with no typed results.
    /// </summary>
    public delegate void UpdateCertTypeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public partial class DeleteCertTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteCertType args keep the array privately.
        /// </summary>
        private object[] results;
        internal DeleteCertTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetCorpBasicInfoFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCorpBasicInfoFieldDataSet args hold results in this private field.
        /// </summary>
        private object[] results;
        internal GetCorpBasicInfoFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    /// <summary>
    /// Handler type for UpdateCorpBasicInfoField. Unlike the handlers just above, it is typed to
    /// args that expose results.
    /// </summary>
    public delegate void UpdateCorpBasicInfoFieldCompletedEventHandler(object sender, UpdateCorpBasicInfoFieldCompletedEventArgs e);
    public partial class UpdateCorpBasicInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCorpBasicInfoField args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateCorpBasicInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteCorpBasicInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteCorpBasicInfoField args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal DeleteCorpBasicInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for TestCorpBasicInfoFieldIsEdit completions.
    /// </summary>
    public delegate void TestCorpBasicInfoFieldIsEditCompletedEventHandler(object sender, TestCorpBasicInfoFieldIsEditCompletedEventArgs e);
    public partial class TestCorpBasicInfoFieldIsEditCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// TestCorpBasicInfoFieldIsEdit args: a bool answer at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal TestCorpBasicInfoFieldIsEditCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The bool is unboxed from slot 0. A stored error or cancel throws here instead of
        /// yielding false.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertificateInfoFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertificateInfoFieldDataSet args: bytes at 0, message at 1.
        /// </summary>
        private object[] results;
        internal GetCertificateInfoFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateCertificateInfoField completions.
    /// </summary>
    public delegate void UpdateCertificateInfoFieldCompletedEventHandler(object sender, UpdateCertificateInfoFieldCompletedEventArgs e);
    public partial class UpdateCertificateInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateCertificateInfoField args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal UpdateCertificateInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeleteCertificateInfoFieldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeleteCertificateInfoField args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal DeleteCertificateInfoFieldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCorpBasicAndCertificateFieldDataSet args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdateReportAndFormManage completions.
    /// </summary>
    public delegate void UpdateReportAndFormManageCompletedEventHandler(object sender, UpdateReportAndFormManageCompletedEventArgs e);
    public partial class UpdateReportAndFormManageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdateReportAndFormManage args: a bool at slot 0 and a message at slot 1.
        /// </summary>
        private object[] results;
        internal UpdateReportAndFormManageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetReportAndFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetReportAndFormManageDetails args: bytes at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetReportAndFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetReportAndFormManageDetailsVerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetReportAndFormManageDetailsVer args return a string at slot 0 rather than bytes, plus
        /// the message at slot 1.
        /// </summary>
        private object[] results;
        internal GetReportAndFormManageDetailsVerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintDictInfoDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintDictInfoDataSet args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetCertPrintDictInfoDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintDataSet args use the five-slot paging layout: bytes, nPageIndex,
        /// nRecordSetCount, nPageCount and strErrMsg.
        /// </summary>
        private object[] results;
        internal GetCertPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// nPageCount is read from slot 3, after the record count at slot 2.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class GetCertCopyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertCopyPrintDataSet args: two slots, bytes then message, with no paging values.
        /// </summary>
        private object[] results;
        internal GetCertCopyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertModifyPrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertModifyPrintDataSet args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetCertModifyPrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for AddCertCopyCountForm completions.
    /// </summary>
    public delegate void AddCertCopyCountFormCompletedEventHandler(object sender, AddCertCopyCountFormCompletedEventArgs e);
    public partial class AddCertCopyCountFormCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AddCertCopyCountForm args: a bool at 0 and strErrMsg at 1.
        /// </summary>
        private object[] results;
        internal AddCertCopyCountFormCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertificateCopyPrintDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertificateCopyPrintDetails args: bytes at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetCertificateCopyPrintDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertAndCorpPrintDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertAndCorpPrintDetailsDataSet args: a byte[] at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetCertAndCorpPrintDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertAndCorpPrintDetailsDataSetNew args share that two-slot layout under their own
        /// type.
        /// </summary>
        private object[] results;
        internal GetCertAndCorpPrintDetailsDataSetNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetBackCertAndCorpPrintDetailsDataSet args: bytes at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal GetBackCertAndCorpPrintDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCorpAndCertFormManageDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCorpAndCertFormManageDetails args hold four slots: the bool at 0, CorpFormBuf at 1,
        /// CertFormBuf at 2 and strErrMsg at 3.
        /// </summary>
        private object[] results;
        internal GetCorpAndCertFormManageDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Two separate byte arrays sit in slots 1 and 2. Either one may be null, since the
        /// reference cast lets null through.
        /// </summary>
        public byte[] CorpFormBuf { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
        public byte[] CertFormBuf { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[2])); } }
        /// <summary>
        /// After the two buffers, the message is at index 3.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    public partial class GetCertPrintNumberApplyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintNumberApplyDataSet args use the five-slot paging layout, with the message at
        /// slot 4.
        /// </summary>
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
    public partial class GetCertPrintNumberAuditingDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintNumberAuditingDataSet args follow the same five-slot paging layout.
        /// </summary>
        private object[] results;
        internal GetCertPrintNumberAuditingDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// nPageCount is unboxed from slot 3 as int.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    public partial class GetCertPrintNumberMinValueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintNumberMinValue args: a string at slot 0 and the message at slot 1.
        /// </summary>
        private object[] results;
        internal GetCertPrintNumberMinValueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintNumberMinValueListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintNumberMinValueList args return a string[] at slot 0. A null array passes the
        /// cast, so a handler checks it before reading Length.
        /// </summary>
        private object[] results;
        internal GetCertPrintNumberMinValueListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string[] Result { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class GetCertPrintNumberMinValue2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// GetCertPrintNumberMinValue2 args: a string result and a message, like
        /// GetCertPrintNumberMinValue.
        /// </summary>
        private object[] results;
        internal GetCertPrintNumberMinValue2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for TestCertPrintNumberIsValid completions.
    /// </summary>
    public delegate void TestCertPrintNumberIsValidCompletedEventHandler(object sender, TestCertPrintNumberIsValidCompletedEventArgs e);
    public partial class TestCertPrintNumberIsValidCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// TestCertPrintNumberIsValid args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal TestCertPrintNumberIsValidCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class ExportCertPrintNumberApplyDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// ExportCertPrintNumberApplyDataSet args: exported bytes at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal ExportCertPrintNumberApplyDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for AppendPrintNumberApply completions.
    /// </summary>
    public delegate void AppendPrintNumberApplyCompletedEventHandler(object sender, AppendPrintNumberApplyCompletedEventArgs e);
    public partial class AppendPrintNumberApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// AppendPrintNumberApply args: a bool at slot 0 and strErrMsg at slot 1.
        /// </summary>
        private object[] results;
        internal AppendPrintNumberApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public partial class DeletePrintNumberApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// DeletePrintNumberApply args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal DeletePrintNumberApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdatePrintNumberApplyAuditingStatus completions.
    /// </summary>
    public delegate void UpdatePrintNumberApplyAuditingStatusCompletedEventHandler(object sender, UpdatePrintNumberApplyAuditingStatusCompletedEventArgs e);
    public partial class UpdatePrintNumberApplyAuditingStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdatePrintNumberApplyAuditingStatus args: a bool at 0 and a message at 1.
        /// </summary>
        private object[] results;
        internal UpdatePrintNumberApplyAuditingStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handler type for UpdatePrintNumberApplyAuditingStatus1, kept apart from the one above so
    /// each event is typed to its own call.
    /// </summary>
    public delegate void UpdatePrintNumberApplyAuditingStatus1CompletedEventHandler(object sender, UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs e);
    public partial class UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// UpdatePrintNumberApplyAuditingStatus1 args: the same two slots, a bool then strErrMsg.
        /// </summary>
        private object[] results;
        internal UpdatePrintNumberApplyAuditingStatus1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Like every other accessor here, this rethrows a stored error or cancel before reading
        /// slot 1.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
}
