// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace BELRALIN.MI.OperationLogic.NeiMengOutProRecordService {
    public partial class GetNMDynamicCheckUserDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Private, so only members of this class can read the reply values; the partial modifier
        /// lets another declaration of the class in this assembly add such members.
        /// </summary>
        private object[] results;
        /// <summary>
        /// No check is made: a null array, or one of any length, is stored as it comes, and the
        /// exception, cancel flag and user state go straight to AsyncCompletedEventArgs.
        /// </summary>
        internal GetNMDynamicCheckUserDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetNMDynamicCheckViewDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these arguments; outside code can
        /// only receive them.
        /// </summary>
        internal GetNMDynamicCheckViewDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetNeiMengCheckUserDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNeiMengCheckUserDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // The reference is stored, not a copy, so later writes to the same array by its
            // creator show through this field.
            this.results = results;
        }
    }
    public partial class GetNeiMengDanXiangAdviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Error, Cancelled and UserState are read from the base class, whose
        /// RaiseExceptionIfNecessary throws when Error is set or Cancelled is true.
        /// </summary>
        private object[] results;
        internal GetNeiMengDanXiangAdviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetNeiMengDanXiangManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A null exception means the base class reports no error through Error.
        /// </summary>
        internal GetNeiMengDanXiangManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetNeiMengDanXiangViewDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The field holds the whole reply as one object array, so a single class shape serves web
        /// methods whose replies differ in count and type.
        /// </summary>
        private object[] results;
        internal GetNeiMengDanXiangViewDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetNeiMengOutProRecordDictionaryDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// base(...) runs first and sets the outcome fields; then the body stores the reply array.
        /// </summary>
        internal GetNeiMengOutProRecordDictionaryDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetRegPeopleDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The field is not readonly, yet this declaration assigns it only in the constructor, so
        /// after construction it keeps the reference passed in unless another member of the class
        /// changes it.
        /// </summary>
        private object[] results;
        internal GetRegPeopleDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetServerTimeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The userState passed in goes to the base class untouched and comes back as UserState,
        /// which lets a caller match this completion to the call that started it.
        /// </summary>
        internal GetServerTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class GetTotalDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The cancelled flag goes to the base class as given; when it is true,
        /// RaiseExceptionIfNecessary throws InvalidOperationException.
        /// </summary>
        internal GetTotalDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class InserNM_ZZDTKH_RepeatUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Set once in the constructor below; the class adds no other state to what
        /// AsyncCompletedEventArgs holds.
        /// </summary>
        private object[] results;
        internal InserNM_ZZDTKH_RepeatUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class JudgeAttachIsUpload_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// When Error is set, RaiseExceptionIfNecessary wraps it in a TargetInvocationException, so
        /// the original exception is found as its InnerException.
        /// </summary>
        internal JudgeAttachIsUpload_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class JudgeProIsUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The internal constructor is out of reach of other assemblies, while the public class
        /// lets them receive instances.
        /// </summary>
        internal JudgeProIsUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class OpenSqlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The reply is held as a plain object array, so any element still has to be cast or
        /// unboxed to its real type before use.
        /// </summary>
        private object[] results;
        internal OpenSqlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ProReceiveNMDynamicCheckDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// C# runs base(...) before the body, so the outcome is already recorded when the reply
        /// array is stored.
        /// </summary>
        internal ProReceiveNMDynamicCheckDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReadAttachFileDataSet_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// An instance field, so each set of arguments keeps the array that was passed to its own
        /// constructor.
        /// </summary>
        private object[] results;
        internal ReadAttachFileDataSet_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReadFileImage_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// A null exception with cancelled false is the success case; the base class then lets
        /// readers through without throwing.
        /// </summary>
        internal ReadFileImage_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReadIsExistSCCorpNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This field is the only thing added to what the base class holds, so the full outcome is
        /// Error, Cancelled, UserState and this array.
        /// </summary>
        private object[] results;
        internal ReadIsExistSCCorpNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReadNeiMengPeolpeDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The constructor parameters map one to one: results to the field, and the other three to
        /// the base constructor in the same order.
        /// </summary>
        internal ReadNeiMengPeolpeDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReadNeiMengSinglePrintDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Because the field is an array, single reply values are picked by position, as slot 0,
        /// slot 1 and so on.
        /// </summary>
        private object[] results;
        internal ReadNeiMengSinglePrintDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReadUserIDCardInfo_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base class stores userState as object without inspecting it, so any value, including
        /// null, is accepted.
        /// </summary>
        internal ReadUserIDCardInfo_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class ReturnNMDynamicCheckDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Array covariance lets a string[] or other reference-type array be passed as object[],
        /// and it is stored as is; writing a value of the wrong type into that array then throws
        /// ArrayTypeMismatchException.
        /// </summary>
        private object[] results;
        internal ReturnNMDynamicCheckDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SaveAttachInfo_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveAttachInfo_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SaveAttachTypeInfo_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The outcome checks live in the base class, and the reply values stay boxed in this
        /// array.
        /// </summary>
        private object[] results;
        internal SaveAttachTypeInfo_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SaveNMDynamicCheckPersonResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Value-type reply values, such as a bool or an int, sit boxed in the array and must be
        /// unboxed to their exact type when read.
        /// </summary>
        internal SaveNMDynamicCheckPersonResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SaveNeiMengCheckPersonResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A cancelled call and a failed call are both recorded through the base constructor, and
        /// this field is stored either way.
        /// </summary>
        private object[] results;
        internal SaveNeiMengCheckPersonResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SaveUserIDCardInfo_NeiMengCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base constructor gets only the three outcome values, so the reply array never
        /// reaches AsyncCompletedEventArgs.
        /// </summary>
        internal SaveUserIDCardInfo_NeiMengCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SelectNMZZDTKHCorpRepeatUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Callers outside the class see only Error, Cancelled and UserState, plus any members that
        /// other declarations of this partial class add.
        /// </summary>
        private object[] results;
        internal SelectNMZZDTKHCorpRepeatUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SelectNM_ZZDTKH_RepeatUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SelectNM_ZZDTKH_RepeatUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SerachNMDetailCorpBasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The exception passed in is not thrown here; the base class keeps it in Error.
        /// </summary>
        private object[] results;
        internal SerachNMDetailCorpBasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class SerachNMTitleCorpbasicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SerachNMTitleCorpbasicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
    public partial class UpdateNM_SingleReceiveStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like the other classes in this namespace declaration, it passes the outcome to
        /// AsyncCompletedEventArgs and keeps the reply array unchanged.
        /// </summary>
        internal UpdateNM_SingleReceiveStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
    }
}
