// Client proxy of the MessageInfoService web service (its generated code was missing): the web methods that this client
// calls, SOAP 1.1 document/literal.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WelnoRio.MessageInfoService
{
    /// <summary>
    /// Every web method below follows one pattern. Invoke gets the method's own name, which must
    /// match a method of this class marked SoapDocumentMethod, and an array of the by-value and ref
    /// arguments in signature order; out arguments are never sent. Invoke answers with an array
    /// whose entry 0 is the return value and whose later entries are the ref and out values in
    /// signature order. Parameter names become the element names of the request, so renaming one
    /// changes the message the service receives.
    /// </summary>
    [WebServiceBinding(Name = "MessageInfoServiceSoap", Namespace = "http://tempuri.org/MessageInfoService/")]
    public class MessageInfoService : SoapHttpClientProtocol
    {
        /// <summary>
        /// This is a paging round trip. nPageSize goes out only. nPageIndex, nRecordSetCount and
        /// nPageCount go out with the caller's values and are overwritten by what the service
        /// returns, so afterwards the caller sees the service's numbers, not its own.
        /// </summary>
        [SoapDocumentMethod]
        public byte[] ReadRecvMessageDataTable(string strRowID, bool IsSystemUser, string strUserID, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Nine values are sent but five come back: r[0] the returned bytes, r[1] to r[3] the
            // three ref ints in signature order, and r[4] the error text. strErrMsg is not in the
            // request because it is out.
            object[] r = Invoke("ReadRecvMessageDataTable", new object[] { strRowID, IsSystemUser, strUserID, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            // These assignments run only after Invoke returns. If the call throws (a SOAP fault
            // arrives as SoapException), the ref ints still hold the caller's inputs.
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strErrMsg = (string)r[4];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public byte[] ReadRecvMessageDataDetailsTable(string strRowID, string strID, out string strErrMsg)
        {
            // Only the two by-value arguments go out. The answer has two entries: r[0] the bytes
            // and r[1] the out error text. DeleteRecvMessageInfo and UpdateRecvMessageIsLook below
            // have the same shape, with a bool in r[0].
            object[] r = Invoke("ReadRecvMessageDataDetailsTable", new object[] { strRowID, strID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public bool DeleteRecvMessageInfo(string strRowID, string strID, out string strErrMsg)
        {
            object[] r = Invoke("DeleteRecvMessageInfo", new object[] { strRowID, strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool ActivateProduct(string strRegInfo, string strUserType, string strCorpGuid, DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // The DataSet travels inside the SOAP body through its own XML serialization (schema
            // plus data), so its tables and rows reach the service, not the object. The answer has
            // eight entries: r[0] the success flag, r[1] to r[6] the six out strings from
            // strCorpId to strHPhoneCount, and r[7] the error text.
            object[] r = Invoke("ActivateProduct", new object[] { strRegInfo, strUserType, strCorpGuid, ds });
            strCorpId = (string)r[1];
            strBeginDate = (string)r[2];
            strEndDate = (string)r[3];
            strBeginDate2 = (string)r[4];
            strEndDate2 = (string)r[5];
            strHPhoneCount = (string)r[6];
            strErrMsg = (string)r[7];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool AutoActivateProduct(string strUserType, DataSet ds, string strCorpGuid, out string strRegInfo, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // Unlike ActivateProduct, ds comes before strCorpGuid in the request and strRegInfo is
            // an out value. Every later out string therefore sits one index higher: strCorpId is
            // r[2] here but r[1] there, and strErrMsg is r[8].
            object[] r = Invoke("AutoActivateProduct", new object[] { strUserType, ds, strCorpGuid });
            strRegInfo = (string)r[1];
            strCorpId = (string)r[2];
            strBeginDate = (string)r[3];
            strEndDate = (string)r[4];
            strBeginDate2 = (string)r[5];
            strEndDate2 = (string)r[6];
            strHPhoneCount = (string)r[7];
            strErrMsg = (string)r[8];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateRecvMessageIsLook(string strRowID, string strID, out string strErrMsg)
        {
            object[] r = Invoke("UpdateRecvMessageIsLook", new object[] { strRowID, strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool ReadRecvMessageDataForServer(string strRowID, bool IsSystemUser, string strUserID, string strUserName, out int nRecordSetCount, out int nMessageCount, out string strErrMsg)
        {
            // Only the four inputs go out. Both counts are out values, filled from r[1] and r[2].
            object[] r = Invoke("ReadRecvMessageDataForServer", new object[] { strRowID, IsSystemUser, strUserID, strUserName });
            nRecordSetCount = (int)r[1];
            nMessageCount = (int)r[2];
            strErrMsg = (string)r[3];
            return (bool)r[0];
        }

        /// <summary>
        /// Raised from the completion callback of ReadRecvMessageDataForServerAsync. With no
        /// handler attached, the result and any error are dropped.
        /// </summary>
        public event ReadRecvMessageDataForServerCompletedEventHandler ReadRecvMessageDataForServerCompleted;

        /// <summary>
        /// Starts the same web call without blocking and returns at once; the answer arrives
        /// through ReadRecvMessageDataForServerCompleted. InvokeAsync posts the completion to the
        /// synchronization context that was current when it was called, so a call made on a
        /// WinForms UI thread has its handler run on that thread.
        /// </summary>
        public void ReadRecvMessageDataForServerAsync(string strRowID, bool IsSystemUser, string strUserID, string strUserName, object userState)
        {
            // The name must be the synchronous ReadRecvMessageDataForServer, whose signature and
            // attribute describe the message. The results handed to the callback therefore have
            // the same layout as r there: a bool, two ints, then the error text.
            InvokeAsync("ReadRecvMessageDataForServer", new object[] { strRowID, IsSystemUser, strUserID, strUserName }, a =>
            {
                // InvokeAsync hands the callback its event args as a plain object. The cast
                // exposes Results together with Error, Cancelled and UserState.
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)a;
                // The null check avoids a NullReferenceException when nobody subscribed. Errors
                // are not thrown here; they travel inside the event args.
                if (ReadRecvMessageDataForServerCompleted != null)
                    ReadRecvMessageDataForServerCompleted(this, new ReadRecvMessageDataForServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapDocumentMethod]
        public byte[] GetManageDetailDataSet(string strUserID, out string strErrMsg)
        {
            object[] r = Invoke("GetManageDetailDataSet", new object[] { strUserID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetHandMessageGroupManageDataSet(string strRowID, out string strErrMsg)
        {
            object[] r = Invoke("GetHandMessageGroupManageDataSet", new object[] { strRowID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateHandMessageGroupInfo(string strRowID, ref string strID, string strName, string strParentID, int IsPublic, string strUserID, out string strErrMsg)
        {
            // strID goes out with the caller's value and comes back in r[1], so the caller's
            // variable ends up holding whatever identifier the service returns. IsPublic is sent
            // as an int.
            object[] r = Invoke("UpdateHandMessageGroupInfo", new object[] { strRowID, strID, strName, strParentID, IsPublic, strUserID });
            strID = (string)r[1];
            strErrMsg = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateHandMessageGroupIndex(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            object[] r = Invoke("UpdateHandMessageGroupIndex", new object[] { strID1, strID2, strName1, strName2 });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool DeleteHandMessageGroupInfo(string strID, out string strErrMsg)
        {
            object[] r = Invoke("DeleteHandMessageGroupInfo", new object[] { strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetLinkManManageDictionaryDataSet(out string strErrMsg)
        {
            // With no inputs an empty array is passed and the request carries no parameters. The
            // answer still has the bytes in r[0] and the error text in r[1].
            object[] r = Invoke("GetLinkManManageDictionaryDataSet", new object[0]);
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetLinkManManageManageDataSet(string strRowID, string strGroupID, string strFilter, int IsPublic, string strUserID, out string strErrMsg)
        {
            object[] r = Invoke("GetLinkManManageManageDataSet", new object[] { strRowID, strGroupID, strFilter, IsPublic, strUserID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetLinkManSpecDateDataSet(string strID, out string strErrMsg)
        {
            object[] r = Invoke("GetLinkManSpecDateDataSet", new object[] { strID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateKeHuLinkManInfo(string strRowID, ref string strKeyID, DataSet ds, DataSet specds, string strUserID, bool bInsert, out string strErrMsg)
        {
            // Both DataSets go out as XML. Of the six inputs, only strKeyID comes back, in r[1],
            // replacing the caller's value.
            object[] r = Invoke("UpdateKeHuLinkManInfo", new object[] { strRowID, strKeyID, ds, specds, strUserID, bInsert });
            strKeyID = (string)r[1];
            strErrMsg = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool BatchSaveKeHuLinkManInfo(string strRowID, ref DataSet ds, string strGroupID, string strUserID, out string strErrMsg)
        {
            // ds is ref, so it goes out and a DataSet built from the answer's XML comes back in
            // r[1]. The caller's variable then refers to that new object, and other references to
            // the DataSet passed in see none of the service's changes.
            object[] r = Invoke("BatchSaveKeHuLinkManInfo", new object[] { strRowID, ds, strGroupID, strUserID });
            ds = (DataSet)r[1];
            strErrMsg = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool UpdloadImportOutLookLinkManInfo(string strRowID, DataSet ds, string strGroupID, string strUserID, out string strErrMsg)
        {
            // The request has the same shape as BatchSaveKeHuLinkManInfo, but ds is passed by
            // value, so the service's version of it is not returned.
            object[] r = Invoke("UpdloadImportOutLookLinkManInfo", new object[] { strRowID, ds, strGroupID, strUserID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool DeleteKeHuLinkManInfo(string strID, out string strErrMsg)
        {
            object[] r = Invoke("DeleteKeHuLinkManInfo", new object[] { strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool ChangeKeHuLinkManGroupInfo(string strID, string strGroupID, int nFlag, out string strErrMsg)
        {
            object[] r = Invoke("ChangeKeHuLinkManGroupInfo", new object[] { strID, strGroupID, nFlag });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetShortMessageGroupManageDataSet(string strRowID, out string strErrMsg)
        {
            object[] r = Invoke("GetShortMessageGroupManageDataSet", new object[] { strRowID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateShortMessageGroupInfo(string strRowID, ref string strID, string strUserID, string strName, string strParentID, out string strErrMsg)
        {
            // The argument order differs from UpdateHandMessageGroupInfo: strUserID comes before
            // strName and there is no IsPublic, so code copied between the two must reorder its
            // arguments. strID comes back in r[1].
            object[] r = Invoke("UpdateShortMessageGroupInfo", new object[] { strRowID, strID, strUserID, strName, strParentID });
            strID = (string)r[1];
            strErrMsg = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateShortMessageGroupIndex(string strID1, string strID2, string strName1, string strName2, out string strErrMsg)
        {
            object[] r = Invoke("UpdateShortMessageGroupIndex", new object[] { strID1, strID2, strName1, strName2 });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool DeleteShortMessageGroupInfo(string strID, out string strErrMsg)
        {
            object[] r = Invoke("DeleteShortMessageGroupInfo", new object[] { strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetCommonShortMessageManageDataSet(string strRowID, string strUserID, string strGroupID, string strFilter, out string strErrMsg)
        {
            object[] r = Invoke("GetCommonShortMessageManageDataSet", new object[] { strRowID, strUserID, strGroupID, strFilter });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public bool UpdateCommonShortMessageManageInfo(string strRowID, ref string strID, string strUserID, string strGroupID, string strMark, bool IsNew, out string strErrMsg)
        {
            // strID is replaced by r[1] and the error text is r[2]; strMark and IsNew go out only.
            object[] r = Invoke("UpdateCommonShortMessageManageInfo", new object[] { strRowID, strID, strUserID, strGroupID, strMark, IsNew });
            strID = (string)r[1];
            strErrMsg = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool BatchSaveCommonShortMessageManageInfo(string strRowID, ref DataSet ds, string strGroupID, string strUserID, out string strErrMsg)
        {
            // As in BatchSaveKeHuLinkManInfo, the caller's DataSet variable is replaced by a new
            // object built from r[1].
            object[] r = Invoke("BatchSaveCommonShortMessageManageInfo", new object[] { strRowID, ds, strGroupID, strUserID });
            ds = (DataSet)r[1];
            strErrMsg = (string)r[2];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool DeleteCommonShortMessageManageInfo(string strID, out string strErrMsg)
        {
            object[] r = Invoke("DeleteCommonShortMessageManageInfo", new object[] { strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool ChangeCommonShortMessageManageGroupInfo(string strID, string strGroupID, out string strErrMsg)
        {
            object[] r = Invoke("ChangeCommonShortMessageManageGroupInfo", new object[] { strID, strGroupID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetAllSendLinkManManageDataSet(string strRowID, string strUserID, out string strErrMsg)
        {
            object[] r = Invoke("GetAllSendLinkManManageDataSet", new object[] { strRowID, strUserID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public byte[] GetSendHphoneManageDataSet(string strRowID, string strUserID, string IsPlanSend, string strStatus, string strFilter, string strSort, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // This is the same paging round trip as ReadRecvMessageDataTable, with six leading
            // inputs instead of five. The ten sent values end with the three ref ints. The answer
            // is r[0] the bytes, r[1] to r[3] page index, record count and page count, and r[4]
            // the error text. IsPlanSend is a string here, not a bool.
            object[] r = Invoke("GetSendHphoneManageDataSet", new object[] { strRowID, strUserID, IsPlanSend, strStatus, strFilter, strSort, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strErrMsg = (string)r[4];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public byte[] ReadCheckUserResultInfo(string strRowID, out string strErrMsg)
        {
            object[] r = Invoke("ReadCheckUserResultInfo", new object[] { strRowID });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapDocumentMethod]
        public bool DeleteCheckUserResultInfo(string strID, out string strErrMsg)
        {
            object[] r = Invoke("DeleteCheckUserResultInfo", new object[] { strID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapDocumentMethod]
        public bool ClearCheckUserResultInfo(string strRowID, out string strErrMsg)
        {
            // A false return comes only from an answer the service actually sent. Transport
            // failures and SOAP faults never reach the cast, because Invoke throws them instead.
            object[] r = Invoke("ClearCheckUserResultInfo", new object[] { strRowID });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }
    }

    public delegate void ReadRecvMessageDataForServerCompletedEventHandler(object sender, ReadRecvMessageDataForServerCompletedEventArgs e);

    /// <summary>
    /// Carries the outcome of ReadRecvMessageDataForServerAsync. Each typed property reads one slot
    /// of the raw results array.
    /// </summary>
    public class ReadRecvMessageDataForServerCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Has the same layout as the synchronous answer: [0] the bool, [1] the record count, [2]
        /// the message count, [3] the error text.
        /// </summary>
        private readonly object[] results;

        internal ReadRecvMessageDataForServerCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when the
        /// call failed, and an InvalidOperationException when it was cancelled. A handler must
        /// check Error and Cancelled before reading any of these four properties.
        /// </summary>
        public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } }
        public int nRecordSetCount { get { RaiseExceptionIfNecessary(); return (int)results[1]; } }
        public int nMessageCount { get { RaiseExceptionIfNecessary(); return (int)results[2]; } }
        public string strErrMsg { get { RaiseExceptionIfNecessary(); return (string)results[3]; } }
    }
}
