// Client proxy of the ClientService web service (its generated code was missing): the web methods that this client
// calls, SOAP 1.1 document/literal.
using System;
using System.ComponentModel;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WelnoRio.ClientService
{
    /// <summary>
    /// Binding used by every call below. The class sets no Url, so the caller must assign Url
    /// before invoking any method. With parameterless SoapDocumentMethod attributes, each
    /// SOAPAction defaults to this namespace followed by the method name.
    /// </summary>
    [WebServiceBinding(Name = "ClientServiceSoap", Namespace = "http://tempuri.org/ClientService/")]
    public class ClientService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each method marked with SoapHeader("AuthenticationHeaderValue") serializes this object
        /// into the request header, so set UserName and Password on it before calling; the
        /// attribute string must match this field's name exactly.
        /// </summary>
        public AuthenticationHeader AuthenticationHeaderValue;

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool ActivateProduct(string strRegInfo, string strUserType, DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // Invoke reflects on the method named by its first argument, so that string must equal
            // this method's name. The result array holds the return value at index 0 and then the
            // out values in declaration order; here r[1] is strCorpId and r[7] is strErrMsg.
            object[] r = Invoke("ActivateProduct", new object[] { strRegInfo, strUserType, ds });
            strCorpId = (string)r[1];
            strBeginDate = (string)r[2];
            strEndDate = (string)r[3];
            strBeginDate2 = (string)r[4];
            strEndDate2 = (string)r[5];
            strHPhoneCount = (string)r[6];
            strErrMsg = (string)r[7];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool AutoActivateProduct(string strUserType, DataSet ds, out string strRegInfo, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // strRegInfo comes back first at r[1], so every later index is one higher than in
            // ActivateProduct, and strErrMsg is at r[8].
            object[] r = Invoke("AutoActivateProduct", new object[] { strUserType, ds });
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

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool UpdateManageDepartInfo(DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // Sends only the DataSet; the seven out values use ActivateProduct's layout, from r[1]
            // strCorpId to r[7] strErrMsg.
            object[] r = Invoke("UpdateManageDepartInfo", new object[] { ds });
            strCorpId = (string)r[1];
            strBeginDate = (string)r[2];
            strEndDate = (string)r[3];
            strBeginDate2 = (string)r[4];
            strEndDate2 = (string)r[5];
            strHPhoneCount = (string)r[6];
            strErrMsg = (string)r[7];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool UpdateCorpBasicInfoInfo(DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // Same layout as UpdateManageDepartInfo; only the method name given to Invoke differs.
            object[] r = Invoke("UpdateCorpBasicInfoInfo", new object[] { ds });
            strCorpId = (string)r[1];
            strBeginDate = (string)r[2];
            strEndDate = (string)r[3];
            strBeginDate2 = (string)r[4];
            strEndDate2 = (string)r[5];
            strHPhoneCount = (string)r[6];
            strErrMsg = (string)r[7];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool UpdateCorpPeopleInfo(DataSet ds, out string strCorpId, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // The third method with this seven-value layout; the three differ only in the name
            // Invoke sends.
            object[] r = Invoke("UpdateCorpPeopleInfo", new object[] { ds });
            strCorpId = (string)r[1];
            strBeginDate = (string)r[2];
            strEndDate = (string)r[3];
            strBeginDate2 = (string)r[4];
            strEndDate2 = (string)r[5];
            strHPhoneCount = (string)r[6];
            strErrMsg = (string)r[7];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] ReadRegisterInfo(out string strErrMsg)
        {
            // A byte[] result travels base64-encoded in the XML and arrives here as a plain array
            // at r[0]; decoding it into rows is up to the caller.
            object[] r = Invoke("ReadRegisterInfo", new object[0]);
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetReceiveMessageManageDataSet2(string strMsgIDList, out string strErrMsg)
        {
            // Synchronous form of the request that GetReceiveMessageManageDataSet2Async also
            // makes; both put the bytes at index 0 and the error text at index 1.
            object[] r = Invoke("GetReceiveMessageManageDataSet2", new object[] { strMsgIDList });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        /// <summary>
        /// Raised once for each GetReceiveMessageManageDataSet2Async call, including failed or
        /// cancelled ones, with the outcome carried in the event args.
        /// </summary>
        public event GetReceiveMessageManageDataSet2CompletedEventHandler GetReceiveMessageManageDataSet2Completed;

        public void GetReceiveMessageManageDataSet2Async(string strMsgIDList, object userState)
        {
            // InvokeAsync uses the attributes of the synchronous method with this name, so the
            // authentication header is sent here too. The callback is posted through the
            // SynchronizationContext captured when this method was called, so a call made on the
            // UI thread raises the event on that thread.
            InvokeAsync("GetReceiveMessageManageDataSet2", new object[] { strMsgIDList }, a =>
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)a;
                // With no subscriber, the result is dropped.
                if (GetReceiveMessageManageDataSet2Completed != null)
                    GetReceiveMessageManageDataSet2Completed(this, new GetReceiveMessageManageDataSet2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool UpdateReceiveMessageStatus(string strLists, string strUserName, out string strErrMsg)
        {
            // strLists and strUserName are sent in that order; only a success flag and the error
            // text come back.
            object[] r = Invoke("UpdateReceiveMessageStatus", new object[] { strLists, strUserName });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetMessageInfoDataSet(out string strErrMsg)
        {
            // Takes no inputs and has the same two-slot result as ReadRegisterInfo.
            object[] r = Invoke("GetMessageInfoDataSet", new object[0]);
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetSubScibeManagerDataSet(string strUserType, out int nHPhoneCount, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strErrMsg)
        {
            object[] r = Invoke("GetSubScibeManagerDataSet", new object[] { strUserType });
            // Here the count arrives as an int at r[1], unlike the string strHPhoneCount of the
            // other methods; the four dates follow at r[2] to r[5].
            nHPhoneCount = (int)r[1];
            strBeginDate = (string)r[2];
            strEndDate = (string)r[3];
            strBeginDate2 = (string)r[4];
            strEndDate2 = (string)r[5];
            strErrMsg = (string)r[6];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public string GetPhoneListInfoByMsgNum(string strUserType, string strMsgNum, out string strErrMsg)
        {
            // Returns text rather than bytes: r[0] is the string result and r[1] is the error.
            object[] r = Invoke("GetPhoneListInfoByMsgNum", new object[] { strUserType, strMsgNum });
            strErrMsg = (string)r[1];
            return (string)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool UpdatetbP2pSubscribeManageInfo(string strUserType, DataSet ds, out string strErrMsg)
        {
            // strUserType precedes the DataSet in the request; a bool and the error text come
            // back.
            object[] r = Invoke("UpdatetbP2pSubscribeManageInfo", new object[] { strUserType, ds });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool TestCorpBasicInfoHPhoneIsValid(string strCorpName, string strCorpCode, string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, out string strErrMsg)
        {
            // The five inputs go in declaration order, with nCorpBasicInfoTypeNum sent as an int
            // element.
            object[] r = Invoke("TestCorpBasicInfoHPhoneIsValid", new object[] { strCorpName, strCorpCode, strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool SendCorpBasicInfoHPhone(string strSendUserName, string strCorpName, string strCorpCode, string strFullCorpCode, int nCorpBasicInfoTypeNum, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            // Seven string and int inputs in declaration order, with the usual bool and error
            // result.
            object[] r = Invoke("SendCorpBasicInfoHPhone", new object[] { strSendUserName, strCorpName, strCorpCode, strFullCorpCode, nCorpBasicInfoTypeNum, strMsgNum, strPHoneMark });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool SendRePeopleHPhone(string strSendUserName, string strPeopleName, string strIDCard, string strPhone, string strMsgNum, string strPHoneMark, out string strErrMsg)
        {
            // Six inputs in declaration order; r[0] is the success flag and r[1] is the error
            // text.
            object[] r = Invoke("SendRePeopleHPhone", new object[] { strSendUserName, strPeopleName, strIDCard, strPhone, strMsgNum, strPHoneMark });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] ReadSearchEbillingDataTable(string strUserType, string strMsgType, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // The three ref values are sent as the last three inputs and replaced by what the
            // server returns at r[1] to r[3]. The remaining outs follow from r[4], with strErrMsg
            // at r[9]; nPageSize is input only.
            object[] r = Invoke("ReadSearchEbillingDataTable", new object[] { strUserType, strMsgType, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strBeginDate = (string)r[4];
            strEndDate = (string)r[5];
            strBeginDate2 = (string)r[6];
            strEndDate2 = (string)r[7];
            strHPhoneCount = (string)r[8];
            strErrMsg = (string)r[9];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] ReadCorpDotCountDetailsDataSet(string strUserType, string strFilter, string strOrder, out string strBeginDate, out string strEndDate, out string strBeginDate2, out string strEndDate2, out string strHPhoneCount, out string strErrMsg)
        {
            // No paging here: the six outs run from r[1] strBeginDate to r[6] strErrMsg.
            object[] r = Invoke("ReadCorpDotCountDetailsDataSet", new object[] { strUserType, strFilter, strOrder });
            strBeginDate = (string)r[1];
            strEndDate = (string)r[2];
            strBeginDate2 = (string)r[3];
            strEndDate2 = (string)r[4];
            strHPhoneCount = (string)r[5];
            strErrMsg = (string)r[6];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetBeiAnMessageManageDataSet(string strProvinceNum, string strOwnerCityName, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Same paging exchange as ReadSearchEbillingDataTable, but only strErrMsg follows the
            // three page values, at r[4].
            object[] r = Invoke("GetBeiAnMessageManageDataSet", new object[] { strProvinceNum, strOwnerCityName, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strErrMsg = (string)r[4];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetSendMessageInfoDiscDataSet(out string strErrMsg)
        {
            object[] r = Invoke("GetSendMessageInfoDiscDataSet", new object[0]);
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetSendMessageManageDataSet(string strUserType, string strReceiveType, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paging layout as in GetBeiAnMessageManageDataSet: r[1] page index, r[2] record
            // count, r[3] page count, r[4] error.
            object[] r = Invoke("GetSendMessageManageDataSet", new object[] { strUserType, strReceiveType, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strErrMsg = (string)r[4];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetSendMessageDetailsManageDataSet(string strSendMessageID, string strReceiveType, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Same paged layout again, keyed by strSendMessageID.
            object[] r = Invoke("GetSendMessageDetailsManageDataSet", new object[] { strSendMessageID, strReceiveType, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strErrMsg = (string)r[4];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool SendMessage(string strUserType, string strCorpType, string strRecvFilter, string strFilter, string strGroupID, string strSignName, string strHPhoneMark, string strMark, string strUserID, string strUserName, int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, out string strErrMsg)
        {
            // Fifteen inputs are sent in declaration order, with the three int flags as int
            // elements and buf as base64 data; the result keeps the bool and error layout.
            object[] r = Invoke("SendMessage", new object[] { strUserType, strCorpType, strRecvFilter, strFilter, strGroupID, strSignName, strHPhoneMark, strMark, strUserID, strUserName, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        public event SendMessageCompletedEventHandler SendMessageCompleted;

        /// <summary>
        /// Sends the same fifteen inputs as SendMessage and reports through SendMessageCompleted;
        /// userState comes back in the event args so concurrent calls can be told apart.
        /// </summary>
        public void SendMessageAsync(string strUserType, string strCorpType, string strRecvFilter, string strFilter, string strGroupID, string strSignName, string strHPhoneMark, string strMark, string strUserID, string strUserName, int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, object userState)
        {
            InvokeAsync("SendMessage", new object[] { strUserType, strCorpType, strRecvFilter, strFilter, strGroupID, strSignName, strHPhoneMark, strMark, strUserID, strUserName, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf }, a =>
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)a;
                if (SendMessageCompleted != null)
                    SendMessageCompleted(this, new SendMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool SendMessage2(string strUserType, string strCorpType, string strRecvFilter, string strFilter, string strGroupNo, string strSignName, string strHPhoneMark, string strMark, string strUserID, string strUserName, int IsHandShortMessage, int IsMsg, int IsColorMsg, string strFileName, byte[] buf, out string strErrMsg)
        {
            // Same layout as SendMessage, but the fifth input is strGroupNo, and with wrapped
            // literal parameters the element name sent follows that parameter name.
            object[] r = Invoke("SendMessage2", new object[] { strUserType, strCorpType, strRecvFilter, strFilter, strGroupNo, strSignName, strHPhoneMark, strMark, strUserID, strUserName, IsHandShortMessage, IsMsg, IsColorMsg, strFileName, buf });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetAffixDetails(string strFileName, out string strErrMsg)
        {
            // Returns the bytes for strFileName at r[0] and the error text at r[1].
            object[] r = Invoke("GetAffixDetails", new object[] { strFileName });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetManageDepartInfoDiscDataSet(out string strErrMsg)
        {
            object[] r = Invoke("GetManageDepartInfoDiscDataSet", new object[0]);
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GettbP2pManageDepartInfoManageDataSet(string strFilter, string strSort, out string strErrMsg)
        {
            // Filter and sort strings go in that order; bytes come back at r[0].
            object[] r = Invoke("GettbP2pManageDepartInfoManageDataSet", new object[] { strFilter, strSort });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetCorpBasicInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            // Paged like the others: the ref values are sent as the fourth to sixth inputs and
            // come back at r[1] to r[3], with the error at r[4].
            object[] r = Invoke("GetCorpBasicInfoManageDataSet", new object[] { strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount });
            nPageIndex = (int)r[1];
            nRecordSetCount = (int)r[2];
            nPageCount = (int)r[3];
            strErrMsg = (string)r[4];
            return (byte[])r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public byte[] GetSendShortMessageStatus(string strSequenceIDs, out string strErrMsg)
        {
            // Also callable asynchronously through GetSendShortMessageStatusAsync below, with the
            // same two-slot result.
            object[] r = Invoke("GetSendShortMessageStatus", new object[] { strSequenceIDs });
            strErrMsg = (string)r[1];
            return (byte[])r[0];
        }

        public event GetSendShortMessageStatusCompletedEventHandler GetSendShortMessageStatusCompleted;

        public void GetSendShortMessageStatusAsync(string strSequenceIDs, object userState)
        {
            // Like GetReceiveMessageManageDataSet2Async, the completion event is raised through
            // the SynchronizationContext captured at call time.
            InvokeAsync("GetSendShortMessageStatus", new object[] { strSequenceIDs }, a =>
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)a;
                if (GetSendShortMessageStatusCompleted != null)
                    GetSendShortMessageStatusCompleted(this, new GetSendShortMessageStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool SendHPhoneMessageInfo(DataSet ds, string strSequenceID, string strUserType, string strUserID, string strUserName, string strHPhoneMark, string IsPlanSend, string strPlanDate, out string strErrMsg)
        {
            // IsPlanSend and strPlanDate are sent as strings, after the DataSet and the four
            // identifying strings.
            object[] r = Invoke("SendHPhoneMessageInfo", new object[] { ds, strSequenceID, strUserType, strUserID, strUserName, strHPhoneMark, IsPlanSend, strPlanDate });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }

        public event SendHPhoneMessageInfoCompletedEventHandler SendHPhoneMessageInfoCompleted;

        public void SendHPhoneMessageInfoAsync(DataSet ds, string strSequenceID, string strUserType, string strUserID, string strUserName, string strHPhoneMark, string IsPlanSend, string strPlanDate, object userState)
        {
            // Same eight inputs as SendHPhoneMessageInfo; the outcome comes through
            // SendHPhoneMessageInfoCompleted.
            InvokeAsync("SendHPhoneMessageInfo", new object[] { ds, strSequenceID, strUserType, strUserID, strUserName, strHPhoneMark, IsPlanSend, strPlanDate }, a =>
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)a;
                if (SendHPhoneMessageInfoCompleted != null)
                    SendHPhoneMessageInfoCompleted(this, new SendHPhoneMessageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public int NewTestIsViald(string strCorpCode, string strRegCode, string strFullCorpCode, out string strList, out string strErrMsg)
        {
            // An int result at r[0], with strList at r[1] and strErrMsg at r[2].
            object[] r = Invoke("NewTestIsViald", new object[] { strCorpCode, strRegCode, strFullCorpCode });
            strList = (string)r[1];
            strErrMsg = (string)r[2];
            return (int)r[0];
        }

        [SoapHeader("AuthenticationHeaderValue")] [SoapDocumentMethod]
        public bool SendHPhoneAlertMessageInfo(DataSet ds, string strMsgNum, out string strErrMsg)
        {
            // ds and strMsgNum are sent in that order; a bool and the error text come back.
            object[] r = Invoke("SendHPhoneAlertMessageInfo", new object[] { ds, strMsgNum });
            strErrMsg = (string)r[1];
            return (bool)r[0];
        }
    }

    /// <summary>
    /// Serialized as the SOAP header element; its public fields become child elements, so renaming
    /// a field changes what the server receives.
    /// </summary>
    public class AuthenticationHeader : SoapHeader
    {
        public string UserName;
        public string Password;
    }

    /// <summary>
    /// Handler shape for the completion event of GetReceiveMessageManageDataSet2Async.
    /// </summary>
    public delegate void GetReceiveMessageManageDataSet2CompletedEventHandler(object sender, GetReceiveMessageManageDataSet2CompletedEventArgs e);

    public class GetReceiveMessageManageDataSet2CompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw result array from InvokeCompletedEventArgs, laid out as Invoke's: return value
        /// at 0, out values after it.
        /// </summary>
        private readonly object[] results;

        internal GetReceiveMessageManageDataSet2CompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Both getters call RaiseExceptionIfNecessary first, so reading them after a failed call
        /// throws a TargetInvocationException wrapping Error, and after a cancelled call an
        /// InvalidOperationException; check Error and Cancelled first.
        /// </summary>
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
        public string strErrMsg { get { RaiseExceptionIfNecessary(); return (string)results[1]; } }
    }

    /// <summary>
    /// Handler shape for SendMessageCompleted.
    /// </summary>
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    public class SendMessageCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SendMessageCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// Same guard as the other event args; Result is SendMessage's success flag at index 0.
        /// </summary>
        public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } }
        public string strErrMsg { get { RaiseExceptionIfNecessary(); return (string)results[1]; } }
    }

    /// <summary>
    /// Handler shape for GetSendShortMessageStatusCompleted.
    /// </summary>
    public delegate void GetSendShortMessageStatusCompletedEventHandler(object sender, GetSendShortMessageStatusCompletedEventArgs e);

    public class GetSendShortMessageStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetSendShortMessageStatusCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// The bytes from GetSendShortMessageStatus at index 0, guarded like the others.
        /// </summary>
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
        public string strErrMsg { get { RaiseExceptionIfNecessary(); return (string)results[1]; } }
    }

    /// <summary>
    /// Handler shape for SendHPhoneMessageInfoCompleted.
    /// </summary>
    public delegate void SendHPhoneMessageInfoCompletedEventHandler(object sender, SendHPhoneMessageInfoCompletedEventArgs e);

    public class SendHPhoneMessageInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal SendHPhoneMessageInfoCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            this.results = results;
        }

        /// <summary>
        /// SendHPhoneMessageInfo's success flag; results[1] holds its error text.
        /// </summary>
        public bool Result { get { RaiseExceptionIfNecessary(); return (bool)results[0]; } }
        public string strErrMsg { get { RaiseExceptionIfNecessary(); return (string)results[1]; } }
    }
}
