// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace KCSJ.AnswerQuestionService {
    /// <summary>
    /// Handler type for the CreateDotCardInfo completion: sender is the object raising the event
    /// and e carries the outcome. Each delegate in this namespace has this (object sender, args)
    /// shape and pairs with the args class declared right after it, so a handler must take exactly
    /// that args type.
    /// </summary>
    public delegate void CreateDotCardInfoCompletedEventHandler(object sender, CreateDotCardInfoCompletedEventArgs e);
    public partial class CreateDotCardInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the returned values in a fixed order that the properties read by index: here slot
        /// 0 is the bool outcome and slot 1 the error text. Values are read from the array on every
        /// get and never cached.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build the args.
        /// exception, cancelled and userState pass to AsyncCompletedEventArgs, which exposes them
        /// as Error, Cancelled and UserState. The results array is kept by reference, not copied.
        /// </summary>
        internal CreateDotCardInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Every getter first calls RaiseExceptionIfNecessary, which throws a
        /// TargetInvocationException wrapping Error when the call failed and an
        /// InvalidOperationException when it was cancelled, so check Error and Cancelled before
        /// reading any property. The cast then unboxes slot 0: a null slot throws
        /// NullReferenceException, and a boxed value of another type throws InvalidCastException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// A string cast passes a null slot through as null rather than throwing. It throws
        /// InvalidCastException only when the slot holds a non-string object.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Same two-slot layout as CreateDotCardInfoCompletedEventArgs. With results {false, "msg"} and
    /// no error or cancellation, Result returns false and strErrMsg returns "msg".
    /// </summary>
    public delegate void DeleteBBSClassGroupInfoCompletedEventHandler(object sender, DeleteBBSClassGroupInfoCompletedEventArgs e);
    public partial class DeleteBBSClassGroupInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteBBSClassGroupInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Slot 0 must hold a boxed bool exactly. A boxed int 1 is not converted but throws
        /// InvalidCastException, since unboxing succeeds only for the exact value type.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    public delegate void DeleteBBSClassInfoCompletedEventHandler(object sender, DeleteBBSClassInfoCompletedEventArgs e);
    public partial class DeleteBBSClassInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Access is by index, so a results array shorter than two makes strErrMsg throw
        /// IndexOutOfRangeException. A null array makes every property throw NullReferenceException
        /// once the base check passes.
        /// </summary>
        internal DeleteBBSClassInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: the bool outcome at index 0 and the error text at index 1, both read after the
    /// same Error and Cancelled check.
    /// </summary>
    public delegate void DeleteDeptInfoCompletedEventHandler(object sender, DeleteDeptInfoCompletedEventArgs e);
    public partial class DeleteDeptInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteDeptInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The check runs inside each getter, so reading Result and then strErrMsg repeats it, and
        /// both throw when the call failed or was cancelled.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two-slot args again: Result at index 0 and strErrMsg at index 1, with the same null and type
    /// rules as the args above.
    /// </summary>
    public delegate void DeleteLogicServicesUserInfoCompletedEventHandler(object sender, DeleteLogicServicesUserInfoCompletedEventArgs e);
    public partial class DeleteLogicServicesUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// This is the array handed to the constructor. If its items change later, the next
        /// property get returns the new value, since nothing is copied or cached.
        /// </summary>
        private object[] results;
        internal DeleteLogicServicesUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots with the same reading rules: the bool outcome, then the error text.
    /// </summary>
    public delegate void DeleteManageQuestionInfoCompletedEventHandler(object sender, DeleteManageQuestionInfoCompletedEventArgs e);
    public partial class DeleteManageQuestionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteManageQuestionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: Result at index 0 and strErrMsg at index 1. A null slot 0 throws on unboxing,
    /// while a null slot 1 comes back as null.
    /// </summary>
    public delegate void DeleteServicesUserInfoCompletedEventHandler(object sender, DeleteServicesUserInfoCompletedEventArgs e);
    public partial class DeleteServicesUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteServicesUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Four slots: the bool outcome, two strings, then the error text, so here strErrMsg is at
    /// index 3 rather than 1.
    /// </summary>
    public delegate void DeliveredQuestionInfoCompletedEventHandler(object sender, DeliveredQuestionInfoCompletedEventArgs e);
    public partial class DeliveredQuestionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeliveredQuestionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Slots 1 and 2 are strings, so a null in either comes back as null instead of throwing.
        /// </summary>
        public string strManageUserID2 { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strManageUserName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <summary>
        /// The error text sits last, at index 3, after the two string values.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// Two slots, but slot 0 holds a byte array rather than a bool.
    /// </summary>
    public delegate void GetAffixDetailsCompletedEventHandler(object sender, GetAffixDetailsCompletedEventArgs e);
    public partial class GetAffixDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAffixDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// This is a reference cast, not an unbox: a null slot gives null instead of throwing. The
        /// caller receives the very array stored in slot 0, so writing into it changes what later
        /// reads of Result return.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five slots: a DataSet, three ints, then the error text at index 4. A handler reads all five
    /// from one array, each by its own index.
    /// </summary>
    public delegate void GetAnswerQuestionDatSetCompletedEventHandler(object sender, GetAnswerQuestionDatSetCompletedEventArgs e);
    public partial class GetAnswerQuestionDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAnswerQuestionDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        /// <summary>
        /// The three ints sit at indexes 1 to 3. With results {ds, 2, 45, 5, "msg"}, nPageIndex is
        /// 2, nRecordSetCount 45 and nPageCount 5. Each is an unbox, so a null or a boxed long in
        /// these slots throws instead of converting.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The error text comes after the three ints, at index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Two slots: a DataSet at index 0 and the error text at index 1. The DataSet is a reference
    /// cast, so a null slot yields null.
    /// </summary>
    public delegate void GetBBSClassDatSetCompletedEventHandler(object sender, GetBBSClassDatSetCompletedEventArgs e);
    public partial class GetBBSClassDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBBSClassDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Returns the same DataSet object on each read, so edits a handler makes to its tables are
        /// seen by every later reader of Result.
        /// </summary>
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet, then the error text, with the same Error and Cancelled check before
    /// each read.
    /// </summary>
    public delegate void GetBBSClassDatSet123CompletedEventHandler(object sender, GetBBSClassDatSet123CompletedEventArgs e);
    public partial class GetBBSClassDatSet123CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBBSClassDatSet123CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet at index 0 and the error text at index 1.
    /// </summary>
    public delegate void GetBBSClassDatSet2CompletedEventHandler(object sender, GetBBSClassDatSet2CompletedEventArgs e);
    public partial class GetBBSClassDatSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBBSClassDatSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The same DataSet and error-text pair, read by index after the base check.
    /// </summary>
    public delegate void GetBBSClassDatSet3CompletedEventHandler(object sender, GetBBSClassDatSet3CompletedEventArgs e);
    public partial class GetBBSClassDatSet3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBBSClassDatSet3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A DataSet at index 0 and the error text at index 1. Either may come back null if its slot is
    /// null.
    /// </summary>
    public delegate void GetBBSClassGroupDatSetCompletedEventHandler(object sender, GetBBSClassGroupDatSetCompletedEventArgs e);
    public partial class GetBBSClassGroupDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBBSClassGroupDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet, then the error text. A failed or cancelled call throws from both
    /// getters.
    /// </summary>
    public delegate void GetBaseInfoListCompletedEventHandler(object sender, GetBaseInfoListCompletedEventArgs e);
    public partial class GetBaseInfoListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetBaseInfoListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet and the error text, in that order.
    /// </summary>
    public delegate void GetConsumeDotCountMonthlyTotalDatSetCompletedEventHandler(object sender, GetConsumeDotCountMonthlyTotalDatSetCompletedEventArgs e);
    public partial class GetConsumeDotCountMonthlyTotalDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConsumeDotCountMonthlyTotalDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five slots, laid out like GetAnswerQuestionDatSetCompletedEventArgs: DataSet, nPageIndex,
    /// nRecordSetCount, nPageCount, strErrMsg.
    /// </summary>
    public delegate void GetCorpQueryDatSetCompletedEventHandler(object sender, GetCorpQueryDatSetCompletedEventArgs e);
    public partial class GetCorpQueryDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpQueryDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// This unboxes index 2, so a null or DBNull value there throws rather than giving zero.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Two slots: a DataSet at index 0 and the error text at index 1.
    /// </summary>
    public delegate void GetCorpQueryDetailsCompletedEventHandler(object sender, GetCorpQueryDetailsCompletedEventArgs e);
    public partial class GetCorpQueryDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCorpQueryDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five-slot layout: a DataSet, three ints at indexes 1 to 3, and the error text at index 4.
    /// </summary>
    public delegate void GetCropFillDotCardDatSetCompletedEventHandler(object sender, GetCropFillDotCardDatSetCompletedEventArgs e);
    public partial class GetCropFillDotCardDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCropFillDotCardDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Two slots: a DataSet, then the error text.
    /// </summary>
    public delegate void GetDeptDatSetCompletedEventHandler(object sender, GetDeptDatSetCompletedEventArgs e);
    public partial class GetDeptDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDeptDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five slots in the order DataSet, three ints, error text. Each int getter throws on a null
    /// slot.
    /// </summary>
    public delegate void GetDotCardManageDatSetCompletedEventHandler(object sender, GetDotCardManageDatSetCompletedEventArgs e);
    public partial class GetDotCardManageDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDotCardManageDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Same five-slot order as GetDotCardManageDatSetCompletedEventArgs, with nPageIndex at 1 and
    /// strErrMsg at 4.
    /// </summary>
    public delegate void GetDotCardManageDatSet2CompletedEventHandler(object sender, GetDotCardManageDatSet2CompletedEventArgs e);
    public partial class GetDotCardManageDatSet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDotCardManageDatSet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Two slots: a DataSet at index 0 and the error text at index 1.
    /// </summary>
    public delegate void GetDotCountSortTotalDatSetCompletedEventHandler(object sender, GetDotCountSortTotalDatSetCompletedEventArgs e);
    public partial class GetDotCountSortTotalDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDotCountSortTotalDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet, then the error text, both reference casts that pass null through.
    /// </summary>
    public delegate void GetDotCountTotalDatSetCompletedEventHandler(object sender, GetDotCountTotalDatSetCompletedEventArgs e);
    public partial class GetDotCountTotalDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDotCountTotalDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five slots: DataSet, nPageIndex, nRecordSetCount, nPageCount, strErrMsg.
    /// </summary>
    public delegate void GetLogInfoDatSetCompletedEventHandler(object sender, GetLogInfoDatSetCompletedEventArgs e);
    public partial class GetLogInfoDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLogInfoDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Two slots: a DataSet and the error text.
    /// </summary>
    public delegate void GetLogicServicesUserDatSetCompletedEventHandler(object sender, GetLogicServicesUserDatSetCompletedEventArgs e);
    public partial class GetLogicServicesUserDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetLogicServicesUserDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five slots, with the three ints at indexes 1 to 3 and the error text at index 4.
    /// </summary>
    public delegate void GetManageQuestionDatSetCompletedEventHandler(object sender, GetManageQuestionDatSetCompletedEventArgs e);
    public partial class GetManageQuestionDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageQuestionDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Four slots with no nPageIndex: the DataSet at 0, nRecordSetCount at 1, nPageCount at 2 and
    /// strErrMsg at 3. The indexes therefore differ from the five-slot args.
    /// </summary>
    public delegate void GetManageQuestionDetailsCompletedEventHandler(object sender, GetManageQuestionDetailsCompletedEventArgs e);
    public partial class GetManageQuestionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageQuestionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        /// <summary>
        /// This reads index 1 here, not 2 as in the five-slot args. With results {ds, 45, 5,
        /// "msg"}, nRecordSetCount is 45 and nPageCount is 5.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }
    /// <summary>
    /// Two slots: a DataSet at index 0 and the error text at index 1.
    /// </summary>
    public delegate void GetManageUserListCompletedEventHandler(object sender, GetManageUserListCompletedEventArgs e);
    public partial class GetManageUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetManageUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet, then the error text, read after the base check.
    /// </summary>
    public delegate void GetNotReplyTotalDatSetCompletedEventHandler(object sender, GetNotReplyTotalDatSetCompletedEventArgs e);
    public partial class GetNotReplyTotalDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNotReplyTotalDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet and the error text.
    /// </summary>
    public delegate void GetReplyQuestionDetailsCompletedEventHandler(object sender, GetReplyQuestionDetailsCompletedEventArgs e);
    public partial class GetReplyQuestionDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReplyQuestionDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Same two-slot layout as GetReplyQuestionDetailsCompletedEventArgs.
    /// </summary>
    public delegate void GetReplyQuestionDetails2CompletedEventHandler(object sender, GetReplyQuestionDetails2CompletedEventArgs e);
    public partial class GetReplyQuestionDetails2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetReplyQuestionDetails2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet at index 0 and the error text at index 1.
    /// </summary>
    public delegate void GetSendMsgTotalDatSetCompletedEventHandler(object sender, GetSendMsgTotalDatSetCompletedEventArgs e);
    public partial class GetSendMsgTotalDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSendMsgTotalDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a DataSet, then the error text.
    /// </summary>
    public delegate void GetServicesUserDatSetCompletedEventHandler(object sender, GetServicesUserDatSetCompletedEventArgs e);
    public partial class GetServicesUserDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetServicesUserDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Five slots: a DataSet, three ints at indexes 1 to 3, and the error text at index 4.
    /// </summary>
    public delegate void GettbCropDotManageDatSetCompletedEventHandler(object sender, GettbCropDotManageDatSetCompletedEventArgs e);
    public partial class GettbCropDotManageDatSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GettbCropDotManageDatSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Two slots: the bool outcome, then the error text. A null slot 0 throws on unboxing.
    /// </summary>
    public delegate void InserCropFillDotCardInfoCompletedEventHandler(object sender, InserCropFillDotCardInfoCompletedEventArgs e);
    public partial class InserCropFillDotCardInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InserCropFillDotCardInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a bool at index 0 and the error text at index 1.
    /// </summary>
    public delegate void PublicQuestionInfoCompletedEventHandler(object sender, PublicQuestionInfoCompletedEventArgs e);
    public partial class PublicQuestionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PublicQuestionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Six slots: a bool at 0, strID at 1, the int nDotCount at 2, two strings at 3 and 4, and the
    /// error text last at 5.
    /// </summary>
    public delegate void ReplyQuestionInfoCompletedEventHandler(object sender, ReplyQuestionInfoCompletedEventArgs e);
    public partial class ReplyQuestionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReplyQuestionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <summary>
        /// This is the only unboxed int in these args, so a null slot throws
        /// NullReferenceException, unlike the string slots around it.
        /// </summary>
        public int nDotCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public string strAnswerUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        public string strAnswerUserName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }
    /// <summary>
    /// Two slots: the bool outcome, then the error text.
    /// </summary>
    public delegate void SetQuestionDotCountCompletedEventHandler(object sender, SetQuestionDotCountCompletedEventArgs e);
    public partial class SetQuestionDotCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetQuestionDotCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a bool at index 0 and the error text at index 1.
    /// </summary>
    public delegate void UpdateAutoReplyConfigCompletedEventHandler(object sender, UpdateAutoReplyConfigCompletedEventArgs e);
    public partial class UpdateAutoReplyConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateAutoReplyConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Three slots: a bool at 0, strGroupID at 1, and the error text at 2.
    /// </summary>
    public delegate void UpdateBBSClassGroupInfoCompletedEventHandler(object sender, UpdateBBSClassGroupInfoCompletedEventArgs e);
    public partial class UpdateBBSClassGroupInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateBBSClassGroupInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strGroupID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Two slots: the bool outcome and the error text.
    /// </summary>
    public delegate void UpdateBBSClassInfoCompletedEventHandler(object sender, UpdateBBSClassInfoCompletedEventArgs e);
    public partial class UpdateBBSClassInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateBBSClassInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a bool at index 0 and the error text at index 1.
    /// </summary>
    public delegate void UpdateCropServiceNumberCompletedEventHandler(object sender, UpdateCropServiceNumberCompletedEventArgs e);
    public partial class UpdateCropServiceNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateCropServiceNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Three slots: a bool, strDeptID, then the error text at index 2.
    /// </summary>
    public delegate void UpdateDeptInfoCompletedEventHandler(object sender, UpdateDeptInfoCompletedEventArgs e);
    public partial class UpdateDeptInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDeptInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strDeptID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Three slots: a bool, strLogicServicesUserID, then the error text at index 2.
    /// </summary>
    public delegate void UpdateLogicServicesUserInfoCompletedEventHandler(object sender, UpdateLogicServicesUserInfoCompletedEventArgs e);
    public partial class UpdateLogicServicesUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateLogicServicesUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strLogicServicesUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Three slots: a bool, strID, then the error text at index 2.
    /// </summary>
    public delegate void UpdateManageQuestionInfoCompletedEventHandler(object sender, UpdateManageQuestionInfoCompletedEventArgs e);
    public partial class UpdateManageQuestionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateManageQuestionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Same three-slot layout as UpdateManageQuestionInfoCompletedEventArgs.
    /// </summary>
    public delegate void UpdateManageQuestionInfo2CompletedEventHandler(object sender, UpdateManageQuestionInfo2CompletedEventArgs e);
    public partial class UpdateManageQuestionInfo2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateManageQuestionInfo2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Three slots: a bool, strServicesUserID, then the error text at index 2.
    /// </summary>
    public delegate void UpdateServicesUserInfoCompletedEventHandler(object sender, UpdateServicesUserInfoCompletedEventArgs e);
    public partial class UpdateServicesUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateServicesUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strServicesUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Two slots: the bool outcome and the error text.
    /// </summary>
    public delegate void UpdateServicesUserPowerInfoCompletedEventHandler(object sender, UpdateServicesUserPowerInfoCompletedEventArgs e);
    public partial class UpdateServicesUserPowerInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateServicesUserPowerInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Two slots: a bool at index 0 and the error text at index 1.
    /// </summary>
    public delegate void UpdateUserPwdCompletedEventHandler(object sender, UpdateUserPwdCompletedEventArgs e);
    public partial class UpdateUserPwdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateUserPwdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Nine slots: a bool at 0, six strings at indexes 1 to 6, the int nPowerValue at 7, and the
    /// error text at 8.
    /// </summary>
    public delegate void ValidityUserCompletedEventHandler(object sender, ValidityUserCompletedEventArgs e);
    public partial class ValidityUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ValidityUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strUserID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        public string strUserShowName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        public string strDeptID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        public string strDeptName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        public string strRowID { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
        /// <summary>
        /// strLoginTime is read as a string and nothing here parses it, so a caller that needs a
        /// DateTime must convert it.
        /// </summary>
        public string strLoginTime { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        /// <summary>
        /// This is the only int slot in these args: a null or non-int value at index 7 throws on
        /// unboxing.
        /// </summary>
        public int nPowerValue { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[7])); } }
        /// <summary>
        /// The error text comes last, at index 8.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[8])); } }
    }
}
