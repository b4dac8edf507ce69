// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace BELRALIN.MI.OperationLogic.HNCaseWebService {
    public partial class HNCaseWebService {
        /// <summary>
        /// Hides the inherited CancelAsync with "new" rather than overriding it, and forwards the
        /// same userState unchanged. The result is the same whether callers hold this type or the
        /// base type: the pending asynchronous call registered under that userState object is
        /// cancelled. Its completed event then reports Cancelled as true, and reading any result
        /// property throws.
        /// </summary>
        public new void CancelAsync(object userState) {
            // Cancellation goes by the userState object, so a caller that started several
            // asynchronous calls has to pass the exact state object it gave the one it wants to
            // stop.
            base.CancelAsync(userState);
        }
        private bool IsLocalFileSystemWebService(string url) {
            // Null and the empty string both return false before a Uri is built, because the Uri
            // constructor would throw on either of them.
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // Any other string must be an absolute URI. A relative path or malformed text makes
            // the Uri constructor throw UriFormatException out of this method instead of returning
            // false.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold. Port is taken from the URI, so an explicit ":1024" passes
            // the first test and ":1023" fails it. OrdinalIgnoreCase compares characters without
            // culture rules, so "LOCALHOST" matches.
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Reached for any absolute URI whose host differs from localhost, or whose port is
            // below 1024.
            return false;
        }
        /// <summary>
        /// Calls the ReadHNPrjImageInfo operation synchronously with two strings and returns a byte
        /// array together with the service's message string. The attribute fixes the SOAP action,
        /// the request and response namespaces, literal use and wrapped style. The request body is
        /// therefore one element named after the operation, with a child per in parameter named
        /// after the C# parameter. Renaming sTateNum or ServerPrjImageNum changes the element names
        /// the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNPrjImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNPrjImageInfo(string sTateNum, string ServerPrjImageNum, out string strErrMsg) {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // C# method name exactly. The array carries only the in parameters, in signature
            // order; the out strErrMsg is not sent. The call blocks until the response is read. A
            // SOAP fault or transport error is thrown from here, before either out value is
            // assigned.
            object[] results = this.Invoke("ReadHNPrjImageInfo", new object[] {sTateNum, ServerPrjImageNum});
            // The response array holds the return value at index 0 and then each out or ref value
            // in declaration order, so strErrMsg sits at index 1. A null element casts to a null
            // string without throwing.
            strErrMsg = ((string)(results[1]));
            // The byte array travels as base64 text inside the literal body and arrives decoded. A
            // null element gives a null array, so callers have to check before reading Length.
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends two strings to the ReadUserIDCard operation and returns a byte array plus a
        /// message. The array order strUserName then strIDCard must match the parameter order.
        /// Swapping the two values in the array, without also swapping them in the signature, would
        /// put each value under the other's element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadUserIDCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadUserIDCard(string strUserName, string strIDCard, out string strErrMsg) {
            // Blocks until the service answers. An exception thrown here leaves strErrMsg
            // unassigned from the caller's point of view, so callers cannot rely on it after a
            // failure.
            object[] results = this.Invoke("ReadUserIDCard", new object[] {strUserName, strIDCard});
            // Index 1 holds the out message, placed after the return value at index 0.
            strErrMsg = ((string)(results[1]));
            // A null element yields a null array rather than an empty one.
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Posts a DataTable together with a string key to the SaveUserIDCardInfo operation and
        /// returns a success flag. The table is written into the request through its own XML
        /// serialization, which includes its schema. A table whose TableName is empty cannot be
        /// written, so the call fails before anything goes over the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveUserIDCardInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveUserIDCardInfo(string strServerUserNum, System.Data.DataTable dt, out string strErrMsg) {
            // The table reference is placed in the array as it is. Serialization reads its current
            // rows when Invoke writes the request, so changes made to the table before this line
            // are sent.
            object[] results = this.Invoke("SaveUserIDCardInfo", new object[] {strServerUserNum, dt});
            strErrMsg = ((string)(results[1]));
            // Unboxing to bool needs a real boolean in the array. A null element throws
            // NullReferenceException instead of reading as false, so an answer without a value
            // surfaces as an exception.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable and a status string to UserLeaveGoBack and returns an integer. Here
        /// the table comes first in the signature, so it also comes first in the array. The meaning
        /// of the returned number and of strErrMsg is decided by the service; this method passes
        /// both through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserLeaveGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserLeaveGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // The two in values follow the signature order dt, strCaseStatusNum. Reversing them
            // would send the string where the service expects the table element.
            object[] results = this.Invoke("UserLeaveGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            // Unboxing to int throws NullReferenceException on a null element and
            // InvalidCastException on a boxed value of another type. No default value is
            // substituted.
            return ((int)(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNUserLeaveInfoManageDataSet. The filter and order strings, the
        /// page size and the three ref counters are sent, and the counters are then overwritten
        /// with the service's values. For example, a caller passing nPageSize 20, nPageIndex 1,
        /// nRecordSetCount 0 and nPageCount 0 sends all four numbers. Afterwards its three ref
        /// variables hold whatever index, total and page count came back, while nPageSize stays as
        /// passed because it is in-only.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNUserLeaveInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNUserLeaveInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The ref parameters are copied into the request by value at this moment. Their
            // current values go to the service, and the caller's variables change only when the
            // assignments below run.
            object[] results = this.Invoke("GetHNUserLeaveInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // The response array is laid out as return value, then nPageIndex, nRecordSetCount,
            // nPageCount, strErrMsg. That is the order of the ref and out parameters in the
            // signature, so the index of each assignment is tied to that order.
            nPageIndex = ((int)(results[1]));
            // Unboxing throws if the service returned no value here, and in that case nPageIndex
            // has already been updated by the line above. A failure part way leaves the caller
            // with a mix of new and old counter values.
            nRecordSetCount = ((int)(results[2]));
            // nPageCount is taken from the service and not computed here. For example, 45 records
            // at 20 per page comes back as whatever page count the service reports; nothing checks
            // that it is 3.
            nPageCount = ((int)(results[3]));
            // The message is the last element, at index 4, because it is the last out parameter
            // after the three ref counters.
            strErrMsg = ((string)(results[4]));
            // The page contents come back as bytes; how they decode into rows is left to the
            // caller.
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends one DataTable to CityReportHNUserLeaveData and returns an integer with a message.
        /// The table is the only in value, so the request element has a single child named dt.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportHNUserLeaveData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportHNUserLeaveData(System.Data.DataTable dt, out string strErrMsg) {
            // A one-element array: the out message is not part of the request.
            object[] results = this.Invoke("CityReportHNUserLeaveData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            // The int is unboxed from index 0. Its meaning comes from the service and is not
            // checked here.
            return ((int)(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from ReadHNUserLeaveDetails for one string key. The key is passed
        /// through as it is: an empty string is sent as an empty element, and null is sent
        /// according to the serializer's handling of a missing string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNUserLeaveDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNUserLeaveDetails(string strServerUserNum, out string strErrMsg) {
            // The single key is the only request element.
            object[] results = this.Invoke("ReadHNUserLeaveDetails", new object[] {strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a DataTable with three strings and an int to CensorHNUserLeaveData and returns an
        /// integer. The order dt, strCensorUserID, strCaseAdvice, strUserRole, iType in the array
        /// must equal the signature order. Invoke pairs array positions with the parameter
        /// metadata, not with names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNUserLeaveData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNUserLeaveData(System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            // iType is boxed into the array and written as an integer element. No range check on
            // it happens on this side.
            object[] results = this.Invoke("CensorHNUserLeaveData", new object[] {dt, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            // The message sits at index 1 even though five values were sent, because only out
            // values appear in the response array after the return.
            return ((int)(results[0]));
        }
        /// <summary>
        /// Two-argument counterpart of CensorHNUserLeaveData that sends only the table and
        /// strCensorUserID to the CensorHNUserLeaveData2 operation. It returns an integer and a
        /// message in the same layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNUserLeaveData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNUserLeaveData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            // Two in values in signature order; the out message is not sent.
            object[] results = this.Invoke("CensorHNUserLeaveData2", new object[] {dt, strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Calls DeleteHNUserInfo with the login user name and a server-side user key and returns a
        /// success flag. A false return and a non-empty message are both only passed back; the
        /// method throws only for SOAP or transport failures, or when the boolean cannot be
        /// unboxed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteHNUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteHNUserInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg) {
            // The user name goes first, then the key, as in the signature.
            object[] results = this.Invoke("DeleteHNUserInfo", new object[] {strLoginUserName, strServerUserNum});
            strErrMsg = ((string)(results[1]));
            // Unboxing a null element throws rather than reporting false.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Asks GetHNCorpCaseDayDetail for a byte array by city string and end date. strEndDate is
        /// sent as plain text with no parsing or format check here, so the caller must format the
        /// date the way the service reads it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCorpCaseDayDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCorpCaseDayDetail(string strOwnerCity, string strEndDate, out string strErrMsg) {
            // Both values are strings and go out in signature order.
            object[] results = this.Invoke("GetHNCorpCaseDayDetail", new object[] {strOwnerCity, strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Variant that sends only strEndDate to GetHNCorpCaseDayDetail2, without the city
        /// argument, and returns a byte array and message in the same layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCorpCaseDayDetail2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCorpCaseDayDetail2(string strEndDate, out string strErrMsg) {
            // A single in value; the request element has one child.
            object[] results = this.Invoke("GetHNCorpCaseDayDetail2", new object[] {strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Calls DeleteHNCreditData with a table-name string and an integer id and returns a
        /// success flag. Unlike ReadHNCreditDetails, which takes its id as a string, ServerId here
        /// is an int and is written as an integer element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteHNCreditData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteHNCreditData(string strTableName, int ServerId, out string strErrMsg) {
            // ServerId is boxed into the object array. Zero or negative values are sent as they
            // are, with no check on this side.
            object[] results = this.Invoke("DeleteHNCreditData", new object[] {strTableName, ServerId});
            strErrMsg = ((string)(results[1]));
            // bool unboxing throws on a null element.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCaseCorpManageDataSet with the same request and response layout
        /// as GetHNUserLeaveInfoManageDataSet. Filter, order and page size go out with the current
        /// ref counters, and the counters are replaced from response indices 1 to 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseCorpManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The counters are sent with their current values, so a caller can pass a requested
            // page number in nPageIndex.
            object[] results = this.Invoke("GetHNCaseCorpManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // After this line the caller's nPageIndex holds the service's value, which may differ
            // from the one requested.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // Index 4 holds the message after the three counters.
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCorpGoodCreditInfoManageDataSet. It sends filter, order, page
        /// size and three ref counters, and reads back a byte array, the three counters at indices
        /// 1 to 3 and the message at 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCorpGoodCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCorpGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Six in values: the two strings, the page size, then the three ref counters in
            // signature order.
            object[] results = this.Invoke("GetHNCorpGoodCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // Overwrites the caller's page index with the returned one.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCorpBadCreditInfoManageDataSet, laid out exactly as the
        /// good-credit query above: same parameter order, same response indices.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCorpBadCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCorpBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The ref counters are sent before being replaced, so stale values from an earlier
            // page are what the service receives.
            object[] results = this.Invoke("GetHNCorpBadCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            // The message follows the counters at index 4.
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNUserGoodCreditInfoManageDataSet. Filter, order and size are
        /// in-only; nPageIndex, nRecordSetCount and nPageCount are sent and then replaced from the
        /// response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNUserGoodCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNUserGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Array order must match the signature so each value lands under its own element name.
            object[] results = this.Invoke("GetHNUserGoodCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            // Returns the page body from index 0, which may be null.
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNUserBadCreditInfoManageDataSet with the same six in values and
        /// the same five-element response layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNUserBadCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNUserBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Blocks until the page arrives; a fault is thrown here and leaves the ref counters
            // unchanged.
            object[] results = this.Invoke("GetHNUserBadCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a DataTable, three strings and an int to CensorHNCorpBasicInfoData. It returns an
        /// integer and two out values: a DataTable and a message. Because two out parameters follow
        /// the return, their response indices are 1 for outdt and 2 for strErrMsg, unlike the
        /// single-out methods where the message is at 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNCorpBasicInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNCorpBasicInfoData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            // Five in values in signature order. The out table is not sent, and its name outdt is
            // only the response element name.
            object[] results = this.Invoke("CensorHNCorpBasicInfoData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            // outdt is built from the response XML, so it is a separate object from dt even when
            // the service echoes the same rows. It is null when the element is missing.
            outdt = ((System.Data.DataTable)(results[1]));
            // The message is at index 2 here. Reading index 1 as a string would fail, because that
            // slot holds a DataTable.
            strErrMsg = ((string)(results[2]));
            // The integer return is at index 0 and is unboxed last, after both out values have
            // been assigned.
            return ((int)(results[0]));
        }
        /// <summary>
        /// Two-argument counterpart sending only dt and strCensorUserID to
        /// CensorHNCorpBasicInfoData2. It returns an integer, an out DataTable at index 1 and the
        /// message at index 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNCorpBasicInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNCorpBasicInfoData2(System.Data.DataTable dt, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            // Two in values; the two outs are filled only from the response.
            object[] results = this.Invoke("CensorHNCorpBasicInfoData2", new object[] {dt, strCensorUserID});
            // A fresh table deserialized from the response, independent of dt.
            outdt = ((System.Data.DataTable)(results[1]));
            // As in the five-argument version, the message sits after the out table.
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends one DataTable to CityReportHNCorpBasicInfoData and returns an integer and message.
        /// The table needs a TableName for its XML serialization to succeed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportHNCorpBasicInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportHNCorpBasicInfoData(System.Data.DataTable dt, out string strErrMsg) {
            // The table is the only request child.
            object[] results = this.Invoke("CityReportHNCorpBasicInfoData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable, three strings and an int to CensorHNTechUserInfoData. It returns an
        /// integer and a message at indices 0 and 1; unlike CensorHNCorpBasicInfoData, no out table
        /// comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNTechUserInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNTechUserInfoData(System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            // Five in values in signature order.
            object[] results = this.Invoke("CensorHNTechUserInfoData", new object[] {dt, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable and strCensorUserID to CensorHNUserInfoData2 and returns an integer
        /// and message. It has the same two-argument shape as CensorHNUserLeaveData2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNUserInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNUserInfoData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            // Table first, then the user id string.
            object[] results = this.Invoke("CensorHNUserInfoData2", new object[] {dt, strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends one DataTable to CityReportHNTechUserInfoData and returns an integer and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportHNTechUserInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportHNTechUserInfoData(System.Data.DataTable dt, out string strErrMsg) {
            // A single in value, the table.
            object[] results = this.Invoke("CityReportHNTechUserInfoData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable, three strings and an int to CensorHNCensorPrjInfoData and returns an
        /// integer and message. Invoke writes the five values under the element names taken from
        /// the C# parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNCensorPrjInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNCensorPrjInfoData(System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            // Array order dt, strCensorUserID, strCaseAdvice, strUserRole, iType follows the
            // signature.
            object[] results = this.Invoke("CensorHNCensorPrjInfoData", new object[] {dt, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Two-argument counterpart of CensorHNCensorPrjInfoData, calling
        /// CensorHNCensorPrjInfoData2 with only the table and user id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNCensorPrjInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNCensorPrjInfoData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            // Two in values; the message returns at index 1.
            object[] results = this.Invoke("CensorHNCensorPrjInfoData2", new object[] {dt, strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a table-name string, a DataTable, two strings, a role string and an int to
        /// CensorHNCreditInfoData. Here strTableName comes before dt, so it is first in the array.
        /// The integer result and the message come back at indices 0 and 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorHNCreditInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorHNCreditInfoData(string strTableName, System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            // Six in values. The first is the table-name string, not the DataTable, unlike the
            // other Censor calls.
            object[] results = this.Invoke("CensorHNCreditInfoData", new object[] {strTableName, dt, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a table-name string and a DataTable to CityReportHNCreditInfoData and returns an
        /// integer and message. The string is just a value sent to the service; it is not compared
        /// against dt.TableName here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportHNCreditInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportHNCreditInfoData(string strTableName, System.Data.DataTable dt, out string strErrMsg) {
            // strTableName then dt, matching the signature.
            object[] results = this.Invoke("CityReportHNCreditInfoData", new object[] {strTableName, dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends one DataTable to CityReportHNCensorPrjInfoData and returns an integer and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportHNCensorPrjInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportHNCensorPrjInfoData(System.Data.DataTable dt, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("CityReportHNCensorPrjInfoData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable and a status string to PrjGoBack and returns an integer and message,
        /// in the same shape as UserLeaveGoBack.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PrjGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int PrjGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // dt is first and the status string second, as in the signature.
            object[] results = this.Invoke("PrjGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable and a status string to UserGoBack. It has the same layout as PrjGoBack
        /// and CorpGoBack, differing only in the operation name and action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // The operation name string must match this method's name for Invoke to find its
            // metadata.
            object[] results = this.Invoke("UserGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a DataTable and a status string to CorpGoBack and returns an integer and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CorpGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CorpGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            // Two in values in signature order.
            object[] results = this.Invoke("CorpGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Calls ReadHNCorpDicInfo with no in parameters and returns a byte array and a message.
        /// The request element is sent with no children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNCorpDicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNCorpDicInfo(out string strErrMsg) {
            // An empty array, because the only parameter is an out value.
            object[] results = this.Invoke("ReadHNCorpDicInfo", new object[] {});
            // The message is still at index 1, after the return value.
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Calls ReadHNCreditDicInfo with no in parameters and returns bytes and a message, with
        /// the same layout as ReadHNCorpDicInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNCreditDicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNCreditDicInfo(out string strErrMsg) {
            // An empty argument array.
            object[] results = this.Invoke("ReadHNCreditDicInfo", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from ReadHNCorpInfoDetails for one corporation id string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNCorpInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNCorpInfoDetails(string strCorpId, out string strErrMsg) {
            // The id string is the single request child.
            object[] results = this.Invoke("ReadHNCorpInfoDetails", new object[] {strCorpId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from ReadHNCreditDetails by table-name string and id. The id here
        /// is a string, while DeleteHNCreditData takes it as an int, so callers convert between the
        /// two forms themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNCreditDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNCreditDetails(string strTableName, string strServerId, out string strErrMsg) {
            // strTableName then strServerId.
            object[] results = this.Invoke("ReadHNCreditDetails", new object[] {strTableName, strServerId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from ReadHNCaseCorpInfoDetails for one corporation id string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNCaseCorpInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNCaseCorpInfoDetails(string strCorpId, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("ReadHNCaseCorpInfoDetails", new object[] {strCorpId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Calls ReadHNUserDicInfo with no in parameters and returns bytes and a message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNUserDicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNUserDicInfo(out string strErrMsg) {
            // An empty argument array; the request element has no children.
            object[] results = this.Invoke("ReadHNUserDicInfo", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from ReadHNUserInfoDetails_New for one server-side user key. The
        /// underscore and suffix are part of the operation name and SOAP action, so they must stay
        /// as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNUserInfoDetails_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNUserInfoDetails_New(string strServerUserNum, out string strErrMsg) {
            // The name string carries the same suffix so Invoke can match this method.
            object[] results = this.Invoke("ReadHNUserInfoDetails_New", new object[] {strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches image data as a byte array from ReadHNUserImageInfo by one image key string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNUserImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNUserImageInfo(string ServerUserImageNum, out string strErrMsg) {
            // The key is sent under the element name ServerUserImageNum, taken from the parameter.
            object[] results = this.Invoke("ReadHNUserImageInfo", new object[] {ServerUserImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches image data as a byte array from ReadHNCorpImageInfo by one image key string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadHNCorpImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadHNCorpImageInfo(string ServerCorpImageNum, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("ReadHNCorpImageInfo", new object[] {ServerCorpImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a user name, an id-card string and a corporation name to CheckUserRepeat. It
        /// returns a string, not a byte array or number, plus the message. Both strings come from
        /// the response as they are, and either may be null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckUserRepeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg) {
            // Three in values in signature order.
            object[] results = this.Invoke("CheckUserRepeat", new object[] {strUserName, strIDCard, strCorpName});
            strErrMsg = ((string)(results[1]));
            // A string cast on index 0, so a missing value becomes null rather than throwing.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Calls GetHNCaseDictionaryDataSet with no in parameters and returns bytes and a message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseDictionaryDataSet(out string strErrMsg) {
            // An empty argument array.
            object[] results = this.Invoke("GetHNCaseDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCaseCorpBasicInfoManageDataSet with an extra leading
        /// strStateNum. Seven values go out, but the response indices stay at 1 to 4, because
        /// strStateNum is in-only and does not appear in the response array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseCorpBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // strStateNum first, then filter, order, size and the three ref counters.
            object[] results = this.Invoke("GetHNCaseCorpBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // As in the other paged calls, the caller's counters are replaced from the response.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCorpBasicInfoManageDataSet_Temp without a state argument. It
        /// has the six-value request and five-element response of the other filter-and-order pages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCorpBasicInfoManageDataSet_Temp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The suffix in the name string matches the method name, so Invoke can find it.
            object[] results = this.Invoke("GetHNCorpBasicInfoManageDataSet_Temp", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCaseUserInfoBasicInfoManageDataSet, taking strStateNum before
        /// the filter. It has the same seven-value request as GetHNCaseCorpBasicInfoManageDataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseUserInfoBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Seven in values in signature order.
            object[] results = this.Invoke("GetHNCaseUserInfoBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNTechUserInfoBasicInfoManageDataSet_Temp with filter, order,
        /// size and three ref counters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNTechUserInfoBasicInfoManageDataSet_Temp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Six in values; the counters are sent as they stand and then overwritten.
            object[] results = this.Invoke("GetHNTechUserInfoBasicInfoManageDataSet_Temp", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from GetHNCaseCorpUserInfoBasicDetailsDataSet using three strings:
        /// id, name and full code. All three are sent even when some are empty, and each goes under
        /// its own parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseCorpUserInfoBasicDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg) {
            // Three in values in signature order.
            object[] results = this.Invoke("GetHNCaseCorpUserInfoBasicDetailsDataSet", new object[] {strCorpID, strCorpName, strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from GetHNCaseCorpUserWorkAchDataSet for one server-side user key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseCorpUserWorkAchDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseCorpUserWorkAchDataSet(string strServerUserNum, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("GetHNCaseCorpUserWorkAchDataSet", new object[] {strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCaseProjectBasicInfoManageDataSet with a leading state string,
        /// following the seven-value request and five-element response pattern.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseProjectBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseProjectBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // strStateNum first, then the usual six values.
            object[] results = this.Invoke("GetHNCaseProjectBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from GetHNCaseProjectUserDetailsDataSet for one project key string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseProjectUserDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseProjectUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("GetHNCaseProjectUserDetailsDataSet", new object[] {strServerPrjNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Paged query against GetHNCaseBargainPrjInfoManageDataSet with a leading state string. It
        /// has the same layout as the project query above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseBargainPrjInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseBargainPrjInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Seven in values; the counters are replaced from response indices 1 to 3.
            object[] results = this.Invoke("GetHNCaseBargainPrjInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from GetHNCaseBargainUserDetailsDataSet for one project key string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHNCaseBargainUserDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetHNCaseBargainUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("GetHNCaseBargainUserDetailsDataSet", new object[] {strServerPrjNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Calls GettbOpTypeDicDataSet with no in parameters and returns bytes and a message. The
        /// lower-case "tb" is part of the operation name and must stay as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbOpTypeDicDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GettbOpTypeDicDataSet(out string strErrMsg) {
            // An empty argument array.
            object[] results = this.Invoke("GettbOpTypeDicDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Fetches a byte array from ReadCensorPrjInfo001 for one id string. The 002 and 003
        /// methods below have the identical shape and differ only in operation name and action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo001", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo001(string strID, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("ReadCensorPrjInfo001", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Same call as ReadCensorPrjInfo001 against the ReadCensorPrjInfo002 operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo002", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo002(string strID, out string strErrMsg) {
            // A single in value; the message returns at index 1.
            object[] results = this.Invoke("ReadCensorPrjInfo002", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Same call against the ReadCensorPrjInfo003 operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo003", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo003(string strID, out string strErrMsg) {
            // A single in value.
            object[] results = this.Invoke("ReadCensorPrjInfo003", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a DataTable and a boolean flag to UpdateHNCreditInfo and returns a success flag
        /// and message. IsAdd is boxed and written as an XML boolean. Whether it selects insert or
        /// update is decided by the service, not here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateHNCreditInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateHNCreditInfo(System.Data.DataTable dt, bool IsAdd, out string strErrMsg) {
            // dt then IsAdd, as in the signature.
            object[] results = this.Invoke("UpdateHNCreditInfo", new object[] {dt, IsAdd});
            strErrMsg = ((string)(results[1]));
            // A null element throws on unboxing instead of reading as false.
            return ((bool)(results[0]));
        }
    }
    /// <summary>
    /// Handler types from here to the next results class take the plain AsyncCompletedEventArgs. A
    /// subscriber sees only Error, Cancelled and UserState, with no result or out values. Any
    /// operation data has to be fetched by another call.
    /// </summary>
    public delegate void GetOutHNUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateOutHNUserDynamicRegulationInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteOutHNUserDynamicRegulationInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadOutHNRagulationDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNRenewCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CensorOutHNRenewCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNRenewCheckUserDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadOutHNRenewCorpCertCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNRenewRegPeopleDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadOutHNRenewCorpInfoDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNIntoCityRegInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CensorOutHNIntoCityRegInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Same plain signature. The delegate's name is the name by which code refers to it, so it
    /// stays as written.
    /// </summary>
    public delegate void GetOuyHNCaseCorpManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CensorHNCorpBasicAlterDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CorpAlterGoBackCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetHNCorpBasicInfoManageDataSet_AlterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Handler for the completion of an asynchronous ReadHNPrjImageInfo call. Its args class below
    /// exposes the same values the synchronous method returns.
    /// </summary>
    public delegate void ReadHNPrjImageInfoCompletedEventHandler(object sender, ReadHNPrjImageInfoCompletedEventArgs e);
    public partial class ReadHNPrjImageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the response array in the synchronous layout: the return value at index 0, then
        /// the out values in declaration order.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly can build these args. The
        /// exception, cancelled flag and user state go to the base class, which the properties
        /// consult before touching the array.
        /// </summary>
        internal ReadHNPrjImageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// RaiseExceptionIfNecessary runs first. If the call failed, it throws
        /// TargetInvocationException with Error as the inner exception, and if the call was
        /// cancelled it throws InvalidOperationException, so the array is read only after a
        /// successful call.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The message comes from index 1, behind the same guard as Result.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadUserIDCard; the args carry a byte array and a message.
    /// </summary>
    public delegate void ReadUserIDCardCompletedEventHandler(object sender, ReadUserIDCardCompletedEventArgs e);
    public partial class ReadUserIDCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array, with the return at index 0 and the message at 1.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only this assembly can create the args.
        /// </summary>
        internal ReadUserIDCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Throws instead of returning when the call faulted or was cancelled.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// Guarded like Result; on a failed call this throws rather than giving null.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for SaveUserIDCardInfo; the args expose a bool and a message.
    /// </summary>
    public delegate void SaveUserIDCardInfoCompletedEventHandler(object sender, SaveUserIDCardInfoCompletedEventArgs e);
    public partial class SaveUserIDCardInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array for the save call.
        /// </summary>
        private object[] results;
        internal SaveUserIDCardInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The bool is unboxed from index 0 after the guard. A null element would throw
        /// NullReferenceException.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// The message at index 1.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handlers from here to HNUserLeave take the plain args type and give no access to result
    /// values, only to Error, Cancelled and UserState.
    /// </summary>
    public delegate void UpdateXczyPeopleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteXczyPeopleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownOutHNCorpUserDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpUserInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpUserInfoAddDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpUserInfoAlterDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpPrjInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNCorpCaseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNCorpFirstPassInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteOutHNPrjInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteOutHNUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveHNTechUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveHNUserAlterInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveOutHNRenewRecordInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveOutHNInCityRecordInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowEIUploadRenewDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowEIUploadIntoCityDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowEIPrintRenewDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowEIPrintInCityDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveOutHNTechUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteCenterCaseUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveHNRegUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveOutHNRegUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsHNCorpBasicInfoCensorPassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsUploadHNCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsUploadOutHNCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNCorpCaseStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SendOutHNCorpCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowOutHNCorpModifyDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowEIPrintBarCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsExistCorpPunishInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowUploadHNCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void IsAllowUploadOutHNCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveHNCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveHNCorpBasicAlterInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UploadCaseCorpBasicAndUserInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetHNCaseCorpBasicInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void HNUserLeaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for UserLeaveGoBack; the args carry an integer and a message.
    /// </summary>
    public delegate void UserLeaveGoBackCompletedEventHandler(object sender, UserLeaveGoBackCompletedEventArgs e);
    public partial class UserLeaveGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array, with the int at 0 and the message at 1.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal constructor; the error and cancel state go to the base class for the property
        /// guards.
        /// </summary>
        internal UserLeaveGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guard throws on error or cancellation. After that, unboxing needs a real int at
        /// index 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// The message at index 1.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNUserLeaveInfoManageDataSet call. Its args give the
    /// page bytes and the three counters that the synchronous method writes back through ref
    /// parameters.
    /// </summary>
    public delegate void GetHNUserLeaveInfoManageDataSetCompletedEventHandler(object sender, GetHNUserLeaveInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNUserLeaveInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The five-element response: bytes, page index, record count, page count, message.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal constructor taking the array as received.
        /// </summary>
        internal GetHNUserLeaveInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Page bytes from index 0 after the guard.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The page index the service returned. An asynchronous caller reads it here, because no
        /// ref variable is updated.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// Total record count from index 2.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// Page count from index 3.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message at index 4, the last slot.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for CityReportHNUserLeaveData; the args give an int and a message.
    /// </summary>
    public delegate void CityReportHNUserLeaveDataCompletedEventHandler(object sender, CityReportHNUserLeaveDataCompletedEventArgs e);
    public partial class CityReportHNUserLeaveDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the report call.
        /// </summary>
        private object[] results;
        internal CityReportHNUserLeaveDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int from index 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// The guarded message from index 1.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNUserLeaveDetails; the args give bytes and a message.
    /// </summary>
    public delegate void ReadHNUserLeaveDetailsCompletedEventHandler(object sender, ReadHNUserLeaveDetailsCompletedEventArgs e);
    public partial class ReadHNUserLeaveDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the details call.
        /// </summary>
        private object[] results;
        internal ReadHNUserLeaveDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Guarded byte array; it may be null when the service sent none.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNUserLeaveData; the args give an int and a message.
    /// </summary>
    public delegate void CensorHNUserLeaveDataCompletedEventHandler(object sender, CensorHNUserLeaveDataCompletedEventArgs e);
    public partial class CensorHNUserLeaveDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array; only out values and the return appear, not the five in values.
        /// </summary>
        private object[] results;
        internal CensorHNUserLeaveDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The int from index 0, after the error and cancel check.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNUserLeaveData2, with the same int-and-message payload as the
    /// five-argument version.
    /// </summary>
    public delegate void CensorHNUserLeaveData2CompletedEventHandler(object sender, CensorHNUserLeaveData2CompletedEventArgs e);
    public partial class CensorHNUserLeaveData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the two-argument call.
        /// </summary>
        private object[] results;
        internal CensorHNUserLeaveData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int result.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Plain-args handlers: the subscriber learns only whether the call failed or was cancelled,
    /// and its user state.
    /// </summary>
    public delegate void UpdateCorpUserRelation_CenterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteHNCorpAlterInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for DeleteHNUserInfo; the args give a bool and a message.
    /// </summary>
    public delegate void DeleteHNUserInfoCompletedEventHandler(object sender, DeleteHNUserInfoCompletedEventArgs e);
    public partial class DeleteHNUserInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the delete call.
        /// </summary>
        private object[] results;
        internal DeleteHNUserInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded bool; a null element throws on unboxing.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// The message at index 1.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Handlers from here to CheckOutHNUserDynamicRepeat take the plain args type with no result
    /// properties.
    /// </summary>
    public delegate void DeleteHNUserAlterInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CheckHNUserRepeatCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpCaseUserInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpCaseInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void HelpCheckOutHNCorpBasicInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CensorOutHNCorpBasicInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetHN_OutCaseCertPrintDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GenerateOutHNCaseCertCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateOutHNPrintStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateOutHNPrintCertInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CancelOutHNCaseCertInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNCertPrintDetailsDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CalcHNNotDeclareCorpInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetHNNotDeclareCorpManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetHNNotDeclareRegUserManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNCheckUserDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveOutHNCheckPersonResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNCorpDynamicRegulationInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CheckOutHNCorpDynamicRepeatCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateOutHNCorpDynamicRegulationInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DeleteOutHNCorpDynamicRegulationInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNUserDynamicRegulationInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void CheckOutHNUserDynamicRepeatCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for GetHNCorpCaseDayDetail; the args give bytes and a message.
    /// </summary>
    public delegate void GetHNCorpCaseDayDetailCompletedEventHandler(object sender, GetHNCorpCaseDayDetailCompletedEventArgs e);
    public partial class GetHNCorpCaseDayDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the day-detail call.
        /// </summary>
        private object[] results;
        internal GetHNCorpCaseDayDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array from index 0.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for GetHNCorpCaseDayDetail2, with the same payload as the city-specific
    /// version.
    /// </summary>
    public delegate void GetHNCorpCaseDayDetail2CompletedEventHandler(object sender, GetHNCorpCaseDayDetail2CompletedEventArgs e);
    public partial class GetHNCorpCaseDayDetail2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the variant call.
        /// </summary>
        private object[] results;
        internal GetHNCorpCaseDayDetail2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for DeleteHNCreditData; the args give a bool and a message.
    /// </summary>
    public delegate void DeleteHNCreditDataCompletedEventHandler(object sender, DeleteHNCreditDataCompletedEventArgs e);
    public partial class DeleteHNCreditDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the credit delete.
        /// </summary>
        private object[] results;
        internal DeleteHNCreditDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded bool from index 0.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNCaseCorpManageDataSet call; the args expose page
    /// bytes, three counters and a message at indices 0 to 4.
    /// </summary>
    public delegate void GetHNCaseCorpManageDataSetCompletedEventHandler(object sender, GetHNCaseCorpManageDataSetCompletedEventArgs e);
    public partial class GetHNCaseCorpManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The five-element paged response.
        /// </summary>
        private object[] results;
        internal GetHNCaseCorpManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The returned page index, replacing the ref write-back of the synchronous form.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message at index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNCorpGoodCreditInfoManageDataSet call, with the same
    /// five-value layout.
    /// </summary>
    public delegate void GetHNCorpGoodCreditInfoManageDataSetCompletedEventHandler(object sender, GetHNCorpGoodCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNCorpGoodCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNCorpGoodCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes after the guard.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The returned page index.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// The returned record total.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// The returned page count.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNCorpBadCreditInfoManageDataSet call.
    /// </summary>
    public delegate void GetHNCorpBadCreditInfoManageDataSetCompletedEventHandler(object sender, GetHNCorpBadCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNCorpBadCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNCorpBadCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// The page count from index 3, as sent by the service and not recomputed.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNUserGoodCreditInfoManageDataSet call.
    /// </summary>
    public delegate void GetHNUserGoodCreditInfoManageDataSetCompletedEventHandler(object sender, GetHNUserGoodCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNUserGoodCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNUserGoodCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message at index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNUserBadCreditInfoManageDataSet call.
    /// </summary>
    public delegate void GetHNUserBadCreditInfoManageDataSetCompletedEventHandler(object sender, GetHNUserBadCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNUserBadCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNUserBadCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// The returned page count.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNCorpBasicInfoData. Its args expose the int result, the out
    /// DataTable and the message, in that array order.
    /// </summary>
    public delegate void CensorHNCorpBasicInfoDataCompletedEventHandler(object sender, CensorHNCorpBasicInfoDataCompletedEventArgs e);
    public partial class CensorHNCorpBasicInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// A three-element response: int, table, message.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal constructor taking the array as received.
        /// </summary>
        internal CensorHNCorpBasicInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int from index 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// The out table from index 1, which is null if the service sent none.
        /// </summary>
        public System.Data.DataTable outdt { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[1])); } }
        /// <summary>
        /// The message at index 2, not 1, because the table sits between it and the result.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNCorpBasicInfoData2, with the same int, table and message
    /// layout.
    /// </summary>
    public delegate void CensorHNCorpBasicInfoData2CompletedEventHandler(object sender, CensorHNCorpBasicInfoData2CompletedEventArgs e);
    public partial class CensorHNCorpBasicInfoData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The three-element response array.
        /// </summary>
        private object[] results;
        internal CensorHNCorpBasicInfoData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// The out table at index 1.
        /// </summary>
        public System.Data.DataTable outdt { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[1])); } }
        /// <summary>
        /// The message at index 2.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// A plain-args handler, with no result properties.
    /// </summary>
    public delegate void CensorHNCorpBasicAlterData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for CityReportHNCorpBasicInfoData; the args give an int and a message.
    /// </summary>
    public delegate void CityReportHNCorpBasicInfoDataCompletedEventHandler(object sender, CityReportHNCorpBasicInfoDataCompletedEventArgs e);
    public partial class CityReportHNCorpBasicInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array of the report call.
        /// </summary>
        private object[] results;
        internal CityReportHNCorpBasicInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int from index 0.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A plain-args handler.
    /// </summary>
    public delegate void CityReportHNCorpBasicAlterInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for CensorHNTechUserInfoData; the args give an int and a message, with no
    /// out table.
    /// </summary>
    public delegate void CensorHNTechUserInfoDataCompletedEventHandler(object sender, CensorHNTechUserInfoDataCompletedEventArgs e);
    public partial class CensorHNTechUserInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The two-value response array.
        /// </summary>
        private object[] results;
        internal CensorHNTechUserInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A plain-args handler.
    /// </summary>
    public delegate void CensorHNUserAlterInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for CensorHNUserInfoData2; the args give an int and a message.
    /// </summary>
    public delegate void CensorHNUserInfoData2CompletedEventHandler(object sender, CensorHNUserInfoData2CompletedEventArgs e);
    public partial class CensorHNUserInfoData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CensorHNUserInfoData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A plain-args handler.
    /// </summary>
    public delegate void CensorHNUserAlterData2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for CityReportHNTechUserInfoData; the args give an int and a message.
    /// </summary>
    public delegate void CityReportHNTechUserInfoDataCompletedEventHandler(object sender, CityReportHNTechUserInfoDataCompletedEventArgs e);
    public partial class CityReportHNTechUserInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CityReportHNTechUserInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNCensorPrjInfoData; the args give an int and a message.
    /// </summary>
    public delegate void CensorHNCensorPrjInfoDataCompletedEventHandler(object sender, CensorHNCensorPrjInfoDataCompletedEventArgs e);
    public partial class CensorHNCensorPrjInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CensorHNCensorPrjInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNCensorPrjInfoData2.
    /// </summary>
    public delegate void CensorHNCensorPrjInfoData2CompletedEventHandler(object sender, CensorHNCensorPrjInfoData2CompletedEventArgs e);
    public partial class CensorHNCensorPrjInfoData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CensorHNCensorPrjInfoData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CensorHNCreditInfoData; the args give an int and a message.
    /// </summary>
    public delegate void CensorHNCreditInfoDataCompletedEventHandler(object sender, CensorHNCreditInfoDataCompletedEventArgs e);
    public partial class CensorHNCreditInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CensorHNCreditInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CityReportHNCreditInfoData.
    /// </summary>
    public delegate void CityReportHNCreditInfoDataCompletedEventHandler(object sender, CityReportHNCreditInfoDataCompletedEventArgs e);
    public partial class CityReportHNCreditInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CityReportHNCreditInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CityReportHNCensorPrjInfoData.
    /// </summary>
    public delegate void CityReportHNCensorPrjInfoDataCompletedEventHandler(object sender, CityReportHNCensorPrjInfoDataCompletedEventArgs e);
    public partial class CityReportHNCensorPrjInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CityReportHNCensorPrjInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for PrjGoBack; the args give an int and a message.
    /// </summary>
    public delegate void PrjGoBackCompletedEventHandler(object sender, PrjGoBackCompletedEventArgs e);
    public partial class PrjGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal PrjGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for UserGoBack.
    /// </summary>
    public delegate void UserGoBackCompletedEventHandler(object sender, UserGoBackCompletedEventArgs e);
    public partial class UserGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal UserGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for CorpGoBack.
    /// </summary>
    public delegate void CorpGoBackCompletedEventHandler(object sender, CorpGoBackCompletedEventArgs e);
    public partial class CorpGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CorpGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded int.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNCorpDicInfo; the args give bytes and a message.
    /// </summary>
    public delegate void ReadHNCorpDicInfoCompletedEventHandler(object sender, ReadHNCorpDicInfoCompletedEventArgs e);
    public partial class ReadHNCorpDicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNCorpDicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNCreditDicInfo.
    /// </summary>
    public delegate void ReadHNCreditDicInfoCompletedEventHandler(object sender, ReadHNCreditDicInfoCompletedEventArgs e);
    public partial class ReadHNCreditDicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNCreditDicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNCorpInfoDetails.
    /// </summary>
    public delegate void ReadHNCorpInfoDetailsCompletedEventHandler(object sender, ReadHNCorpInfoDetailsCompletedEventArgs e);
    public partial class ReadHNCorpInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNCorpInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Plain-args handlers down to ReadOutHNCorpCertCode, exposing only the error, cancel and
    /// user-state information.
    /// </summary>
    public delegate void ReadHNCorpInfoDetails_AlterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetOutHNRegPeopleDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void UpdateOutHNUserIsMarkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadOutHNCorpInfoDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void ReadOutHNCorpCertCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for ReadHNCreditDetails; the args give bytes and a message.
    /// </summary>
    public delegate void ReadHNCreditDetailsCompletedEventHandler(object sender, ReadHNCreditDetailsCompletedEventArgs e);
    public partial class ReadHNCreditDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNCreditDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNCaseCorpInfoDetails.
    /// </summary>
    public delegate void ReadHNCaseCorpInfoDetailsCompletedEventHandler(object sender, ReadHNCaseCorpInfoDetailsCompletedEventArgs e);
    public partial class ReadHNCaseCorpInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNCaseCorpInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNUserDicInfo.
    /// </summary>
    public delegate void ReadHNUserDicInfoCompletedEventHandler(object sender, ReadHNUserDicInfoCompletedEventArgs e);
    public partial class ReadHNUserDicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNUserDicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A plain-args handler; the _New variant below is the one whose args carry results.
    /// </summary>
    public delegate void ReadHNUserInfoDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for ReadHNUserInfoDetails_New; the args give bytes and a message.
    /// </summary>
    public delegate void ReadHNUserInfoDetails_NewCompletedEventHandler(object sender, ReadHNUserInfoDetails_NewCompletedEventArgs e);
    public partial class ReadHNUserInfoDetails_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNUserInfoDetails_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A plain-args handler.
    /// </summary>
    public delegate void ReadHNUserAlterInfoDetailsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for ReadHNUserImageInfo; the args give the image bytes and a message.
    /// </summary>
    public delegate void ReadHNUserImageInfoCompletedEventHandler(object sender, ReadHNUserImageInfoCompletedEventArgs e);
    public partial class ReadHNUserImageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNUserImageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded image bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for ReadHNCorpImageInfo.
    /// </summary>
    public delegate void ReadHNCorpImageInfoCompletedEventHandler(object sender, ReadHNCorpImageInfoCompletedEventArgs e);
    public partial class ReadHNCorpImageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal ReadHNCorpImageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded image bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A plain-args handler.
    /// </summary>
    public delegate void ReadHNCorpImageInfo_AlterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for CheckUserRepeat; Result is a string here, not bytes.
    /// </summary>
    public delegate void CheckUserRepeatCompletedEventHandler(object sender, CheckUserRepeatCompletedEventArgs e);
    public partial class CheckUserRepeatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal CheckUserRepeatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A guarded string cast; a null element gives null.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for GetHNCaseDictionaryDataSet; the args give bytes and a message.
    /// </summary>
    public delegate void GetHNCaseDictionaryDataSetCompletedEventHandler(object sender, GetHNCaseDictionaryDataSetCompletedEventArgs e);
    public partial class GetHNCaseDictionaryDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The response array.
        /// </summary>
        private object[] results;
        internal GetHNCaseDictionaryDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The guarded byte array.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNCaseCorpBasicInfoManageDataSet call. The leading state
    /// string was in-only, so the five-value layout is unchanged.
    /// </summary>
    public delegate void GetHNCaseCorpBasicInfoManageDataSetCompletedEventHandler(object sender, GetHNCaseCorpBasicInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNCaseCorpBasicInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNCaseCorpBasicInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The returned page index.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message at index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNCorpBasicInfoManageDataSet_Temp call.
    /// </summary>
    public delegate void GetHNCorpBasicInfoManageDataSet_TempCompletedEventHandler(object sender, GetHNCorpBasicInfoManageDataSet_TempCompletedEventArgs e);
    public partial class GetHNCorpBasicInfoManageDataSet_TempCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNCorpBasicInfoManageDataSet_TempCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <summary>
        /// The returned page count.
        /// </summary>
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNCaseUserInfoBasicInfoManageDataSet call.
    /// </summary>
    public delegate void GetHNCaseUserInfoBasicInfoManageDataSetCompletedEventHandler(object sender, GetHNCaseUserInfoBasicInfoManageDataSetCompletedEventArgs e);
    public partial class GetHNCaseUserInfoBasicInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNCaseUserInfoBasicInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        /// <summary>
        /// The returned record total.
        /// </summary>
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion handler for the paged GetHNTechUserInfoBasicInfoManageDataSet_Temp call.
    /// </summary>
    public delegate void GetHNTechUserInfoBasicInfoManageDataSet_TempCompletedEventHandler(object sender, GetHNTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs e);
    public partial class GetHNTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The paged response array.
        /// </summary>
        private object[] results;
        internal GetHNTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The page bytes.
        /// </summary>
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <summary>
        /// The message at index 4.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// A plain-args handler; a subscriber gets no page data or counters from it, only the error,
    /// cancel and user-state information.
    /// </summary>
    public delegate void GetHNUserInfoBasicInfoManageDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
