// Generated parts of this proxy that no piece of the first commit holds, in wsdl.exe's form.
namespace BELRALIN.MI.OperationLogic.GXCaseWebService {
    public partial class GXCaseWebService {
        /// <summary>
        /// Records whether UseDefaultCredentials was chosen by a caller (true) or turned on by the
        /// constructor only because the endpoint looked local (false). The Url setter reads this
        /// flag to decide whether moving to a non-local endpoint may switch default credentials off
        /// again. Once it is true, the setter never changes the credential setting.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        /// <summary>
        /// Reads the endpoint from the application settings value and then picks the credential
        /// mode from that address. For a local address, meaning host localhost on port 1024 or
        /// higher, default credentials are turned on and the flag is left false, so a later move to
        /// a remote Url undoes that. For any other address the flag is set true, so later Url
        /// changes leave the credentials as they are.
        /// </summary>
        public GXCaseWebService() {
            // This assignment goes through the hiding Url setter below, not straight to base.Url.
            // If base.Url is still null or empty here, the setter's first check returns false, the
            // && chain stops, and the setter only stores the value.
            this.Url = global::BELRALIN.MI.OperationLogic.Properties.Settings.Default.BELRALIN_MI_OperationLogic_GXCaseWebService_GXCaseWebService;
            // The local test runs on the address just stored. A non-empty settings value that
            // System.Uri cannot parse as an absolute URI throws UriFormatException here, so the
            // proxy cannot be constructed with such a value.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through this class's own UseDefaultCredentials setter, which also sets
                // the flag to true. That is why the next line has to come after it. Swapping the
                // two lines would leave the flag true and make the automatic choice look like a
                // caller's decision.
                this.UseDefaultCredentials = true;
                // Resetting the flag to false marks the credentials as set automatically. Only in
                // this state will the Url setter later clear them when the endpoint moves off the
                // local machine.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // A remote, empty or null endpoint counts as an explicit choice from the start.
                // Later Url changes then never alter UseDefaultCredentials; only a caller's direct
                // assignment does.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        /// <summary>
        /// Hides the base Url so that changing the endpoint can also undo credentials that the
        /// constructor switched on by itself. Code that holds the proxy through a base-class
        /// reference calls the base property directly and skips this logic.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must hold: the current address is local, the credentials were
                // switched on automatically, and the new address is not local. Example: the
                // current host is localhost on port 8080, the flag is false, and the new address
                // names another host, so true && true && true drops default credentials. The chain
                // short-circuits left to right, so the new value is parsed only when the first two
                // tests pass. A malformed new value then throws UriFormatException before anything
                // is stored.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) && (this.useDefaultCredentialsSetExplicitly == false)) && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes base.UseDefaultCredentials rather than the hiding property so
                    // the flag stays false. Going through this class's setter would mark the
                    // choice as explicit. Moving back to a local address later does not switch
                    // default credentials on again; only the constructor does that.
                    base.UseDefaultCredentials = false;
                }
                // The value is stored after the credential check because the check needs the old
                // address, still in base.Url, for its first test.
                base.Url = value;
            }
        }
        /// <summary>
        /// Hides the base property so that any assignment by a caller, true or false, marks the
        /// credential choice as explicit and shields it from later Url changes.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // The flag is set after the base value is written. From then on, the Url setter
                // leaves credentials alone, even on a move from a local to a remote endpoint.
                // There is no way to return to the automatic state short of building a new proxy.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        /// <summary>
        /// Passes the caller's userState token to the base implementation unchanged. The token must
        /// be the same object that was given when the asynchronous call started for the base class
        /// to match it.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        /// <summary>
        /// Decides whether an endpoint counts as local. The address must parse as an absolute URI,
        /// name the host localhost in any letter case, and use port 1024 or above. Both the
        /// constructor and the Url setter depend on this single test.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty addresses count as not local and are never parsed. This lets the
            // constructor and the setter run while no address has been set yet.
            if (((url == null) || (url == string.Empty))) {
                return false;
            }
            // System.Uri throws UriFormatException for a relative or malformed string. For such
            // input this method throws instead of returning false, and the exception reaches
            // whichever constructor or setter asked.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The attribute's first string is sent as the SOAP action, and RequestNamespace and
        /// ResponseNamespace name the namespaces of the request and response wrapper elements.
        /// Literal use with the Wrapped style puts each argument as a child element of one element
        /// named after the operation, as plain XML. These strings must agree with the service's
        /// description, or the request is not matched to the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCensorPrjInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCensorPrjInfoData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out string strErrMsg) {
            // Invoke uses this string to find this method and read its attribute, so the string
            // has to equal the method's own name. The object array gives the order of the values
            // matched to the parameters. Reordering the array without reordering the parameters
            // sends values under the wrong element names.
            object[] results = this.Invoke("CensorGXCensorPrjInfoData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            // The reply array holds the return value at slot 0 and the out value at slot 1. If
            // Invoke throws, neither assignment runs, the exception propagates, and the caller's
            // strErrMsg variable keeps its old contents.
            strErrMsg = ((string)(results[1]));
            // Unboxing to int needs a boxed int in slot 0. Any other type there throws
            // InvalidCastException, and a null throws NullReferenceException. A string cast such
            // as the one for strErrMsg accepts null instead.
            return ((int)(results[0]));
        }
        private System.Threading.SendOrPostCallback CensorGXCensorPrjInfoDataOperationCompleted;
        /// <summary>
        /// Starts the same operation without blocking by passing every argument on to the
        /// six-argument overload, with null as the user state. There is no out parameter here; the
        /// status and message are read later from the completion event's arguments.
        /// </summary>
        public void CensorGXCensorPrjInfoDataAsync(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType) {
            this.CensorGXCensorPrjInfoDataAsync(dt, strCensorUserID, strCensorAdvice, strUserRole, iType, null);
        }
        private System.Threading.SendOrPostCallback CensorGXCensorPrjInfoData2OperationCompleted;
        /// <summary>
        /// Sends five values and reads three back: the int result at slot 0, a DataTable at slot 1
        /// and the message at slot 2. The service's table reaches the caller only through outdt;
        /// the dt argument is only serialized into the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCorpBasicInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCorpBasicInfoData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXCorpBasicInfoData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType});
            // A null in slot 1 passes the DataTable cast without error and leaves outdt null.
            // Callers need a null check before reading rows.
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// A shorter form that sends only the table and the censor user ID. It uses the same
        /// three-slot reply as CensorGXCorpBasicInfoData: int result, DataTable, then the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCorpBasicInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCorpBasicInfoData2(System.Data.DataTable dt, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXCorpBasicInfoData2", new object[] {dt, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        private System.Threading.SendOrPostCallback CensorGXCreditInfoDataOperationCompleted;
        /// <summary>
        /// Takes the same kinds of arguments as CensorGXCensorPrjInfoData, with the third string
        /// named strCaseAdvice. The reply carries no table, only the int at slot 0 and the message
        /// at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXTechUserInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXTechUserInfoData(System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXTechUserInfoData", new object[] {dt, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Returns bool instead of int and adds strUserShowName as the sixth argument sent. The
        /// result cast expects a boxed bool, so the declared return type has to match what the
        /// reply is deserialized into.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXUserAlterInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CensorGXUserAlterInfoData(System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, string strUserShowName, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXUserAlterInfoData", new object[] {dt, strCensorUserID, strCaseAdvice, strUserRole, iType, strUserShowName});
            strErrMsg = ((string)(results[1]));
            // The message is read before the result only because both out values must be assigned
            // before the return statement hands back slot 0.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// A two-argument form that sends the table and the censor user ID and returns the int
        /// status with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXUserInfoData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXUserInfoData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXUserInfoData2", new object[] {dt, strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends the user name, the ID number and the corporate name, in that order, and reads a
        /// string at slot 0 and the message at slot 1. Both are reference casts, so either can come
        /// back null without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckUserRepeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckUserRepeat(string strUserName, string strIDCard, string strCorpName, out string strErrMsg) {
            object[] results = this.Invoke("CheckUserRepeat", new object[] {strUserName, strIDCard, strCorpName});
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        private System.Threading.SendOrPostCallback CityReportGXCensorPrjInfoDataOperationCompleted;
        /// <summary>
        /// Sends only the DataTable. The reply is an int status at slot 0 and the message at slot
        /// 1; no table comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportGXCorpBasicInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportGXCorpBasicInfoData(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CityReportGXCorpBasicInfoData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        private System.Threading.SendOrPostCallback CityReportGXCreditInfoDataOperationCompleted;
        /// <summary>
        /// Uses the same one-table request and int-plus-message reply as
        /// CityReportGXCorpBasicInfoData, under its own action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportGXTechUserInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportGXTechUserInfoData(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CityReportGXTechUserInfoData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        private System.Threading.SendOrPostCallback CorpGoBackOperationCompleted;
        /// <summary>
        /// Sends a table name string and then an integer ServerId, and reads a bool at slot 0 and
        /// the message at slot 1. A failure reported by the service in strErrMsg reaches the caller
        /// only through that out value; this method raises no exception for it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGXCreditData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGXCreditData(string strTableName, int ServerId, out string strErrMsg) {
            object[] results = this.Invoke("DeleteGXCreditData", new object[] {strTableName, ServerId});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends the login user name and then the server user number as two strings, and gets a
        /// bool and the message back. The order of the two strings in the array fixes which element
        /// each value is sent under.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGXUserAlterInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGXUserAlterInfo(string strLoginUserName, string strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteGXUserAlterInfo", new object[] {strLoginUserName, strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// A paged query. The state number, filter, order text, page size and the caller's current
        /// paging counters are all sent, and the reply replaces nPageIndex, nRecordSetCount and
        /// nPageCount. The byte array is at slot 0, the three counters are at slots 1 to 3 in
        /// parameter order, and the message is at slot 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseBargainPrjInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseBargainPrjInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // The ref values go into the argument array as boxed copies, so the service sees the
            // caller's current counters. The caller's variables change only through the
            // assignments that follow.
            object[] results = this.Invoke("GetGXCaseBargainPrjInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // The three ref assignments run only after Invoke returns. If it throws, the counters
            // keep what the caller passed in. Example: calling with nPageIndex 3 and receiving 1
            // in slot 1 leaves the caller's variable at 1.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            // The byte array is returned as received, with no decoding here. The caller must know
            // the service's format to read it, and a null result passes the cast.
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A lookup by one string, strServerPrjNum, that returns bytes at slot 0 and the message at
        /// slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseBargainUserDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseBargainUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseBargainUserDetailsDataSet", new object[] {strServerPrjNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Follows the same paging rules and slot layout as GetGXCaseBargainPrjInfoManageDataSet:
        /// strStateNum is sent first, and the three counters go both ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseCorpBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseCorpBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseCorpBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // Slot 1 maps to nPageIndex, slot 2 to nRecordSetCount and slot 3 to nPageCount.
            // Swapping any two of these lines would silently swap the counters, because all three
            // are ints and every cast would still succeed.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A paged query without a state argument: six values go out, starting with strFilter. The
        /// reply layout stays the same, so the message is still at slot 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseCorpManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            // Six items here against seven in the state-filtered queries. The array lists exactly
            // the parameters that are sent, including the ref counters and excluding the out
            // message.
            object[] results = this.Invoke("GetGXCaseCorpManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends three corporate identifiers as strings, in the order ID, name, full code, and gets
        /// bytes and the message back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseCorpUserInfoBasicDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseCorpUserInfoBasicDetailsDataSet(string strCorpID, string strCorpName, string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseCorpUserInfoBasicDetailsDataSet", new object[] {strCorpID, strCorpName, strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends four strings in the order name, ID type, first ID and second ID. Each value goes
        /// out under its parameter's name, so mixing up strIDCard and strIDCard2 at the call site
        /// sends each under the wrong element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseCorpUserProjectDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseCorpUserProjectDetailsDataSet(string strUserName, string strIDTypeNum, string strIDCard, string strIDCard2, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseCorpUserProjectDetailsDataSet", new object[] {strUserName, strIDTypeNum, strIDCard, strIDCard2});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A lookup by strServerUserNum alone; the reply is bytes at slot 0, then the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseCorpUserWorkAchDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseCorpUserWorkAchDataSet(string strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseCorpUserWorkAchDataSet", new object[] {strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Takes no input. The empty argument array still produces a request with an empty wrapper
        /// element, and the reply is bytes at slot 0 with the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseDictionaryDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseDictionaryDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseDictionaryDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Has the same single-key shape as GetGXCaseBargainUserDetailsDataSet and is also keyed by
        /// strServerPrjNum, but it calls its own action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseProjectUserDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseProjectUserDetailsDataSet(string strServerPrjNum, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseProjectUserDetailsDataSet", new object[] {strServerPrjNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A state-filtered paged query. nPageSize is sent but never returned, so only the index,
        /// total record count and page count come back, at slots 1 to 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseUserInfoBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseUserInfoBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseUserInfoBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            // The counter slots match the other paged calls here. Keeping that layout matters
            // wherever callers handle several of these queries the same way.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A paged query with no state argument. The counters come back at slots 1 to 3 and the
        /// message at slot 4.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCorpBadCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCorpBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCorpBadCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A paged query that sends the bool BlOut last, after the ref counters. BlOut is a plain
        /// value parameter, so it is not echoed in the reply, and the reply keeps the usual five
        /// slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCorpBasicInfoManageDataSet_Temp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCorpBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, bool BlOut, out string strErrMsg) {
            // BlOut is the seventh element here. Its position in the array has to match its
            // position among the parameters, or it would be sent under the name of a counter.
            object[] results = this.Invoke("GetGXCorpBasicInfoManageDataSet_Temp", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, BlOut});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends strOwnerCity and then strEndDate, both as strings. The date text is sent exactly
        /// as given, without parsing, so its format is whatever the service accepts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCorpCaseDayDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCorpCaseDayDetail(string strOwnerCity, string strEndDate, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCorpCaseDayDetail", new object[] {strOwnerCity, strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Works like GetGXCorpCaseDayDetail without the city argument: only strEndDate is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCorpCaseDayDetail2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCorpCaseDayDetail2(string strEndDate, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCorpCaseDayDetail2", new object[] {strEndDate});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A paged query with no state argument. The counters come back at slots 1 to 3, the
        /// message at slot 4 and the bytes at slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCorpGoodCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCorpGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCorpGoodCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A paged query that takes no BlOut flag, unlike GetGXCorpBasicInfoManageDataSet_Temp, so
        /// six values go out in filter, order, size and counter order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXTechUserInfoBasicInfoManageDataSet_Temp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXTechUserInfoBasicInfoManageDataSet_Temp(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXTechUserInfoBasicInfoManageDataSet_Temp", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query. The counters pass both ways through the ref parameters and
        /// are overwritten only when Invoke returns normally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXUserBadCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXUserBadCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXUserBadCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Uses the same six-argument paging layout as GetGXUserBadCreditInfoManageDataSet, under
        /// its own action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXUserGoodCreditInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXUserGoodCreditInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXUserGoodCreditInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Here BlOut is the first parameter rather than the last, so the argument array starts
        /// with it. The reply still uses slots 1 to 3 for the counters and slot 4 for the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXUserInfoBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXUserInfoBasicInfoManageDataSet(bool BlOut, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXUserInfoBasicInfoManageDataSet", new object[] {BlOut, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Returns a DataTable directly instead of bytes. The table comes from slot 0 and can be
        /// null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserByNoIDCardImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUserByNoIDCardImage(string strCorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetUserByNoIDCardImage", new object[] {strCorpID});
            strErrMsg = ((string)(results[1]));
            // A reference cast that accepts null. A non-table object in slot 0 would throw
            // InvalidCastException.
            return ((System.Data.DataTable)(results[0]));
        }
        /// <summary>
        /// Takes no input and returns bytes with the message; the empty argument array produces an
        /// empty request wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GettbOpTypeDicDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GettbOpTypeDicDataSet(out string strErrMsg) {
            object[] results = this.Invoke("GettbOpTypeDicDataSet", new object[] {});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// The reply has three slots: a bool at 0, an int count at 1 and the message at 2. The
        /// count is unboxed, so a missing int throws, while the message cast accepts null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsExistIDCardImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsExistIDCardImage(string strServerUserNum, out int count, out string strErrMsg) {
            object[] results = this.Invoke("IsExistIDCardImage", new object[] {strServerUserNum});
            // The reads follow slot order. Both out values are assigned only on a normal return
            // from Invoke.
            count = ((int)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        private System.Threading.SendOrPostCallback PrjGoBackOperationCompleted;
        /// <summary>
        /// A lookup by strID that returns bytes at slot 0 and the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadBargainPrjInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadBargainPrjInfo(string strID, out string strErrMsg) {
            object[] results = this.Invoke("ReadBargainPrjInfo", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Has the same one-string lookup shape as ReadBargainPrjInfo, bound to the
        /// ReadCensorPrjInfo002 action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjInfo002", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadCensorPrjInfo002(string strID, out string strErrMsg) {
            object[] results = this.Invoke("ReadCensorPrjInfo002", new object[] {strID});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        private System.Threading.SendOrPostCallback ReadGXCaseCorpInfoDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback ReadGXCorpDicInfoOperationCompleted;
        /// <summary>
        /// Keyed by ServerCorpImageNum. The image bytes come back as received at slot 0, and the
        /// proxy does not decode them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCorpImageInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXCorpImageInfo(string ServerCorpImageNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCorpImageInfo", new object[] {ServerCorpImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Uses the same request and reply shape as ReadGXCorpImageInfo, under the _Alter operation
        /// name and action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCorpImageInfo_Alter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXCorpImageInfo_Alter(string ServerCorpImageNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCorpImageInfo_Alter", new object[] {ServerCorpImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        private System.Threading.SendOrPostCallback ReadGXCorpInfoDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback ReadGXCreditDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback ReadGXCreditDicInfoOperationCompleted;
        /// <summary>
        /// Keyed by _strServerUserNum. The leading underscore is part of the parameter name, so the
        /// request element carries that name exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserAlterInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXUserAlterInfoDetails(string _strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserAlterInfoDetails", new object[] {_strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        private System.Threading.SendOrPostCallback ReadGXUserDicInfoOperationCompleted;
        private System.Threading.SendOrPostCallback ReadGXUserImageInfoOperationCompleted;
        /// <summary>
        /// A completion callback. When a handler is attached, it casts its argument to
        /// InvokeCompletedEventArgs and raises ReadGXUserImageInfoCompleted with typed arguments
        /// that carry the same results, error, cancelled flag and user state.
        /// </summary>
        private void OnReadGXUserImageInfoOperationCompleted(object arg) {
            // The null test skips all work when no handler is subscribed, so the cast below never
            // runs in that case.
            if ((this.ReadGXUserImageInfoCompleted != null)) {
                // A direct cast: anything other than InvokeCompletedEventArgs passed to this
                // callback throws InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments keep a reference to the same results array. Reading Result
                // or strErrMsg from them first rethrows a stored error or reports cancellation,
                // before any slot is read.
                this.ReadGXUserImageInfoCompleted(this, new ReadGXUserImageInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// Keyed by ServerUserImageNum. It returns raw bytes at slot 0 and the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserImageInfoAlter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXUserImageInfoAlter(string ServerUserImageNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserImageInfoAlter", new object[] {ServerUserImageNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        private System.Threading.SendOrPostCallback ReadGXUserInfoDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback ReadGXUserInfoDetails_NewOperationCompleted;
        /// <summary>
        /// Sends strCorpId and gets bytes and the message. The bytes are returned as received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadOutGXCorpCertCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadOutGXCorpCertCode(string strCorpId, out string strErrMsg) {
            object[] results = this.Invoke("ReadOutGXCorpCertCode", new object[] {strCorpId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends the same strCorpId argument as ReadOutGXCorpCertCode but calls the
        /// ReadOutGXCorpInfoDetails operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadOutGXCorpInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadOutGXCorpInfoDetails(string strCorpId, out string strErrMsg) {
            object[] results = this.Invoke("ReadOutGXCorpInfoDetails", new object[] {strCorpId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends the user name and then the ID number, and reads bytes at slot 0 and the message at
        /// slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadUserIDCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadUserIDCard(string strUserName, string strIDCard, out string strErrMsg) {
            object[] results = this.Invoke("ReadUserIDCard", new object[] {strUserName, strIDCard});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends the key string first and the DataTable second, the reverse of the table-first
        /// methods elsewhere in this class. The result is a bool at slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveUserIDCardInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveUserIDCardInfo(string strServerUserNum, System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("SaveUserIDCardInfo", new object[] {strServerUserNum, dt});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// IsAdd is sent as a bool beside the table. This method only passes it through; it does
        /// not choose between adding and updating.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateGXCreditInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateGXCreditInfo(System.Data.DataTable dt, bool IsAdd, out string strErrMsg) {
            object[] results = this.Invoke("UpdateGXCreditInfo", new object[] {dt, IsAdd});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends the server user number and a mark type string and gets an int status with the
        /// message. The mark type is sent as text without being checked.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOutGXUserIsMark", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateOutGXUserIsMark(string strServerUserNum, string strMarkType, out string strErrMsg) {
            object[] results = this.Invoke("UpdateOutGXUserIsMark", new object[] {strServerUserNum, strMarkType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        private System.Threading.SendOrPostCallback UserGoBackOperationCompleted;
        /// <summary>
        /// Sends one table and reads an int status at slot 0 and the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CancelOutGXCaseCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CancelOutGXCaseCertInfo(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CancelOutGXCaseCertInfo", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends six values, ending with strUserShowName, and reads three: int result, DataTable
        /// and message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCorpBasicAlterData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCorpBasicAlterData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, string strUserShowName, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXCorpBasicAlterData", new object[] {dt, strCensorUserID, strCensorAdvice, strUserRole, iType, strUserShowName});
            // outdt is filled from slot 1 before the message at slot 2. A null table passes the
            // cast.
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// The two-argument form of CensorGXCorpBasicAlterData, with the same three-slot reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXCorpBasicAlterData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXCorpBasicAlterData2(System.Data.DataTable dt, string strCensorUserID, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXCorpBasicAlterData2", new object[] {dt, strCensorUserID});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends the table, the censor user ID and the display name, and reads an int status with
        /// the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXUserAlterData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXUserAlterData2(System.Data.DataTable dt, string strCensorUserID, string strUserShowName, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXUserAlterData2", new object[] {dt, strCensorUserID, strUserShowName});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Takes the same five-argument shape as CensorGXTechUserInfoData, including strCaseAdvice,
        /// and returns an int status with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXUserLeaveData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXUserLeaveData(System.Data.DataTable dt, string strCensorUserID, string strCaseAdvice, string strUserRole, int iType, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXUserLeaveData", new object[] {dt, strCensorUserID, strCaseAdvice, strUserRole, iType});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// The two-argument form of CensorGXUserLeaveData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorGXUserLeaveData2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorGXUserLeaveData2(System.Data.DataTable dt, string strCensorUserID, out string strErrMsg) {
            object[] results = this.Invoke("CensorGXUserLeaveData2", new object[] {dt, strCensorUserID});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Has no strUserRole argument: the int iType follows the advice directly. The reply is
        /// int, DataTable, then the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorOutGXCorpBasicInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorOutGXCorpBasicInfoData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorOutGXCorpBasicInfoData", new object[] {dt, strCensorUserID, strCensorAdvice, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Uses the same four-argument request and three-slot reply as
        /// CensorOutGXCorpBasicInfoData, under the CensorOutGXIntoCityRegInfo action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorOutGXIntoCityRegInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorOutGXIntoCityRegInfo(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorOutGXIntoCityRegInfo", new object[] {dt, strCensorUserID, strCensorAdvice, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Uses the same argument and reply layout as CensorOutGXIntoCityRegInfo, bound to its own
        /// operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CensorOutGXRenewCorpBasicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CensorOutGXRenewCorpBasicInfo(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, int iType, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("CensorOutGXRenewCorpBasicInfo", new object[] {dt, strCensorUserID, strCensorAdvice, iType});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a full corporate code string and reads a bool at slot 0 and the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckOutGXCorpDynamicRepeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckOutGXCorpDynamicRepeat(string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("CheckOutGXCorpDynamicRepeat", new object[] {strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends one ID string and reads a bool and the message. Unlike CheckUserRepeat, the answer
        /// is a bool rather than a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckOutGXUserDynamicRepeat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckOutGXUserDynamicRepeat(string idCard, out string strErrMsg) {
            object[] results = this.Invoke("CheckOutGXUserDynamicRepeat", new object[] {idCard});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends only the table and gets an int status with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportGXCorpBasicAlterInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportGXCorpBasicAlterInfoData(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CityReportGXCorpBasicAlterInfoData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Uses the same one-table, int-plus-message shape as CityReportGXCorpBasicAlterInfoData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CityReportGXUserLeaveData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CityReportGXUserLeaveData(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("CityReportGXUserLeaveData", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends the table with a status number string and reads an int status with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CorpAlterGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CorpAlterGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("CorpAlterGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends the login user name and then the alter ID, and reads a bool and the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGXCorpAlterInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGXCorpAlterInfo(string strLoginUserName, string strCorpAlterID, out string strErrMsg) {
            object[] results = this.Invoke("DeleteGXCorpAlterInfo", new object[] {strLoginUserName, strCorpAlterID});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends the login name and then the server user number. Its parameter is named
        /// strLoginName, not strLoginUserName, so its request element name differs from the one in
        /// DeleteGXUserAlterInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGXUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteGXUserInfo(string strLoginName, string strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("DeleteGXUserInfo", new object[] {strLoginName, strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Takes an int ServerId, sent as an XML integer. It returns a bool at slot 0 and the
        /// message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteOutGXCorpDynamicRegulationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteOutGXCorpDynamicRegulationInfo(int ServerId, out string strErrMsg) {
            object[] results = this.Invoke("DeleteOutGXCorpDynamicRegulationInfo", new object[] {ServerId});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Has the same int-keyed delete shape as DeleteOutGXCorpDynamicRegulationInfo, under its
        /// own action and operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteOutGXUserDynamicRegulationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteOutGXUserDynamicRegulationInfo(int ServerId, out string strErrMsg) {
            object[] results = this.Invoke("DeleteOutGXUserDynamicRegulationInfo", new object[] {ServerId});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends one table and reads four slots: the int result at 0, strCertCode at 1,
        /// strCertEffectDate at 2 and the message at 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateOutGXCaseCert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GenerateOutGXCaseCert(System.Data.DataTable dt, out string strCertCode, out string strCertEffectDate, out string strErrMsg) {
            object[] results = this.Invoke("GenerateOutGXCaseCert", new object[] {dt});
            // The out strings are read strictly by slot index, so the certificate code and the
            // effect date would swap without any error if these two lines did. The date arrives as
            // text and is not parsed.
            strCertCode = ((string)(results[1]));
            strCertEffectDate = ((string)(results[2]));
            strErrMsg = ((string)(results[3]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// A state-filtered paged query with the usual seven arguments and five-slot reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseProjectBasicInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseProjectBasicInfoManageDataSet(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCaseProjectBasicInfoManageDataSet", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Adds BlOut as the eighth argument, after the counters. It is sent but not returned, so
        /// the reply keeps the usual slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCaseProjectBasicInfoManageDataSet_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCaseProjectBasicInfoManageDataSet_New(string strStateNum, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, bool BlOut, out string strErrMsg) {
            // The state number is first and BlOut last. This differs from
            // GetGXUserInfoBasicInfoManageDataSet, where BlOut comes first.
            object[] results = this.Invoke("GetGXCaseProjectBasicInfoManageDataSet_New", new object[] {strStateNum, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, BlOut});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query, filter first, under the _Alter operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXCorpBasicInfoManageDataSet_Alter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXCorpBasicInfoManageDataSet_Alter(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXCorpBasicInfoManageDataSet_Alter", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query. The counters at slots 1 to 3 overwrite the caller's ref
        /// values on a normal return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGXUserLeaveInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGXUserLeaveInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGXUserLeaveInfoManageDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query bound to the GetGX_OutCaseCertPrintDataSet action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGX_OutCaseCertPrintDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetGX_OutCaseCertPrintDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetGX_OutCaseCertPrintDataSet", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends the print number, the full corporate code and an int named type, and reads bytes
        /// with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXCertPrintDetailsDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXCertPrintDetailsDataSet(string strPrintNum, string strFullCorpCode, int type, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXCertPrintDetailsDataSet", new object[] {strPrintNum, strFullCorpCode, type});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends the full corporate code, a record number and an int iType, and reads bytes and the
        /// message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXCheckUserDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXCheckUserDataSet(string strFullCorpCode, string strRecordNum, int iType, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXCheckUserDataSet", new object[] {strFullCorpCode, strRecordNum, iType});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query. It has the usual five-slot reply and the ref counters go
        /// both ways.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXCorpDynamicRegulationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXCorpDynamicRegulationInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXCorpDynamicRegulationInfo", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Uses the same paged layout as GetOutGXCorpDynamicRegulationInfo, bound to
        /// GetOutGXIntoCityRegInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXIntoCityRegInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXIntoCityRegInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXIntoCityRegInfo", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends the full corporate code alone and reads bytes with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXRegPeopleDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXRegPeopleDataSet(string strFullCorpCode, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXRegPeopleDataSet", new object[] {strFullCorpCode});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query, filter first. The counters are replaced only on a normal
        /// return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXRenewCorpBasicInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXRenewCorpBasicInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXRenewCorpBasicInfo", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a record number string and reads bytes with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXRenewRegPeopleDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXRenewRegPeopleDataSet(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXRenewRegPeopleDataSet", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A six-argument paged query. Slots 1 to 3 feed the three ref counters in declaration
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXUserDynamicRegulationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXUserDynamicRegulationInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXUserDynamicRegulationInfo", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Has the same paged shape as the other six-argument queries, bound to GetOutGXUserInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOutGXUserInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOutGXUserInfo(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetOutGXUserInfo", new object[] {strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends tbName first, ahead of the filter, so seven values go out. tbName is passed
        /// through as text without being checked.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOuyGXCaseCorpManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetOuyGXCaseCorpManageDataSet(string tbName, string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            object[] results = this.Invoke("GetOuyGXCaseCorpManageDataSet", new object[] {tbName, strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount});
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A bool query whose DataSet parameter is ref. The caller's DataSet is sent in the
        /// request, and the reply's DataSet at slot 1 replaces it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPrjDic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetPrjDic(ref System.Data.DataSet dsDic, out string strErrMsg) {
            object[] results = this.Invoke("GetPrjDic", new object[] {dsDic});
            // The caller's variable is rebound to whatever object slot 1 holds, possibly null.
            // Other references to the DataSet passed in are not updated by this line.
            dsDic = ((System.Data.DataSet)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends a project number string and reads bytes at slot 0 and the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectDetailInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetProjectDetailInfo(string strPrjNum, out string strErrMsg) {
            object[] results = this.Invoke("GetProjectDetailInfo", new object[] {strPrjNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Returns a string rather than bytes. Slot 0 holds the result text and slot 1 the message,
        /// and both casts accept null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZZCertCodeByCorpID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetZZCertCodeByCorpID(string CorpID, out string strErrMsg) {
            object[] results = this.Invoke("GetZZCertCodeByCorpID", new object[] {CorpID});
            strErrMsg = ((string)(results[1]));
            return ((string)(results[0]));
        }
        /// <summary>
        /// Sends an int iHelpCheckStatus as the fourth argument, after the advice. The reply is
        /// int, DataTable, then the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HelpCheckOutGXCorpBasicInfoData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int HelpCheckOutGXCorpBasicInfoData(System.Data.DataTable dt, string strCensorUserID, string strCensorAdvice, int iHelpCheckStatus, out System.Data.DataTable outdt, out string strErrMsg) {
            object[] results = this.Invoke("HelpCheckOutGXCorpBasicInfoData", new object[] {dt, strCensorUserID, strCensorAdvice, iHelpCheckStatus});
            outdt = ((System.Data.DataTable)(results[1]));
            strErrMsg = ((string)(results[2]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends strCorpAlterId and reads bytes with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXCorpInfoDetails_Alter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXCorpInfoDetails_Alter(string strCorpAlterId, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXCorpInfoDetails_Alter", new object[] {strCorpAlterId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// A lookup by server user number that returns bytes and the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadGXUserLeaveDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadGXUserLeaveDetails(string strServerUserNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadGXUserLeaveDetails", new object[] {strServerUserNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Takes the server id as a string. DeleteOutGXCorpDynamicRegulationInfo and
        /// DeleteOutGXUserDynamicRegulationInfo take it as an int, so callers moving between them
        /// must convert the value themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadOutGXRagulationDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadOutGXRagulationDetails(string strTableName, string strServerId, out string strErrMsg) {
            object[] results = this.Invoke("ReadOutGXRagulationDetails", new object[] {strTableName, strServerId});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a record number and reads bytes with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadOutGXRenewCorpCertCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadOutGXRenewCorpCertCode(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadOutGXRenewCorpCertCode", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Has the same record-number lookup shape as ReadOutGXRenewCorpCertCode, bound to
        /// ReadOutGXRenewCorpInfoDetails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadOutGXRenewCorpInfoDetails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ReadOutGXRenewCorpInfoDetails(string strRecordNum, out string strErrMsg) {
            object[] results = this.Invoke("ReadOutGXRenewCorpInfoDetails", new object[] {strRecordNum});
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Sends a byte array first. The XML serializer writes it as base64 text inside its
        /// element. Two strings and two ints follow, and the reply is a bool with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveOutGXCheckPersonResult", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveOutGXCheckPersonResult(byte[] btResult, string strRecordNum, string strFullCorpCode, int PCFirstCensorItemNum, int iStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("SaveOutGXCheckPersonResult", new object[] {btResult, strRecordNum, strFullCorpCode, PCFirstCensorItemNum, iStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends the table and an IsAdd flag, and reads a bool at slot 0 with the message at slot
        /// 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOutGXCorpDynamicRegulationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateOutGXCorpDynamicRegulationInfo(System.Data.DataTable dt, bool IsAdd, out string strErrMsg) {
            object[] results = this.Invoke("UpdateOutGXCorpDynamicRegulationInfo", new object[] {dt, IsAdd});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends one table and reads an int status with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOutGXPrintCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateOutGXPrintCertInfo(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("UpdateOutGXPrintCertInfo", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends a print number string and reads an int status with the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOutGXPrintStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateOutGXPrintStatus(string strPrintNum, out string strErrMsg) {
            object[] results = this.Invoke("UpdateOutGXPrintStatus", new object[] {strPrintNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Has the same table-plus-IsAdd shape as UpdateOutGXCorpDynamicRegulationInfo, bound to
        /// its own operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateOutGXUserDynamicRegulationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateOutGXUserDynamicRegulationInfo(System.Data.DataTable dt, bool IsAdd, out string strErrMsg) {
            object[] results = this.Invoke("UpdateOutGXUserDynamicRegulationInfo", new object[] {dt, IsAdd});
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Sends the table with a status number string. This is the same shape as CorpAlterGoBack
        /// under a separate action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserLeaveGoBack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserLeaveGoBack(System.Data.DataTable dt, string strCaseStatusNum, out string strErrMsg) {
            object[] results = this.Invoke("UserLeaveGoBack", new object[] {dt, strCaseStatusNum});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        /// <summary>
        /// Sends one table and reads an int status at slot 0 and the message at slot 1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/YanXuOutGXCertInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int YanXuOutGXCertInfo(System.Data.DataTable dt, out string strErrMsg) {
            object[] results = this.Invoke("YanXuOutGXCertInfo", new object[] {dt});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
    }
    /// <summary>
    /// The handler signature for CensorGXCensorPrjInfoData's completion event. The arguments class
    /// below exposes the two reply slots of that operation.
    /// </summary>
    public delegate void CensorGXCensorPrjInfoDataCompletedEventHandler(object sender, CensorGXCensorPrjInfoDataCompletedEventArgs e);
    public partial class CensorGXCensorPrjInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the reply array as received. Every getter indexes into it, so its layout must
        /// match the blocking method: int at 0, message at 1.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these. The error, cancelled flag and
        /// user state go to the base class, which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal CensorGXCensorPrjInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// RaiseExceptionIfNecessary runs before the array is read. After a failed call, reading
        /// Result throws TargetInvocationException wrapping Error; after a cancelled call, it
        /// throws InvalidOperationException. Check Error and Cancelled first to avoid the
        /// exception.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// Goes through the same guard as Result, so even the message cannot be read after a
        /// failure or cancellation.
        /// </summary>
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with the same int-plus-message layout as the CensorGXCensorPrjInfoData
    /// arguments above.
    /// </summary>
    public delegate void CensorGXCensorPrjInfoData2CompletedEventHandler(object sender, CensorGXCensorPrjInfoData2CompletedEventArgs e);
    public partial class CensorGXCensorPrjInfoData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXCensorPrjInfoData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with three slots: int result, DataTable and message, matching
    /// CensorGXCorpBasicInfoData.
    /// </summary>
    public delegate void CensorGXCorpBasicInfoDataCompletedEventHandler(object sender, CensorGXCorpBasicInfoDataCompletedEventArgs e);
    public partial class CensorGXCorpBasicInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXCorpBasicInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        /// <summary>
        /// Returns the table at slot 1 after the guard; a null table passes through.
        /// </summary>
        public System.Data.DataTable outdt { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// The three-slot arguments for CensorGXCorpBasicInfoData2: int, DataTable, message.
    /// </summary>
    public delegate void CensorGXCorpBasicInfoData2CompletedEventHandler(object sender, CensorGXCorpBasicInfoData2CompletedEventArgs e);
    public partial class CensorGXCorpBasicInfoData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXCorpBasicInfoData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public System.Data.DataTable outdt { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Completion arguments with an int at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void CensorGXCreditInfoDataCompletedEventHandler(object sender, CensorGXCreditInfoDataCompletedEventArgs e);
    public partial class CensorGXCreditInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXCreditInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for CensorGXTechUserInfoData: int status and message.
    /// </summary>
    public delegate void CensorGXTechUserInfoDataCompletedEventHandler(object sender, CensorGXTechUserInfoDataCompletedEventArgs e);
    public partial class CensorGXTechUserInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXTechUserInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for CensorGXUserAlterInfoData. Result is a bool here, matching that
    /// method's return type.
    /// </summary>
    public delegate void CensorGXUserAlterInfoDataCompletedEventHandler(object sender, CensorGXUserAlterInfoDataCompletedEventArgs e);
    public partial class CensorGXUserAlterInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXUserAlterInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes slot 0 as bool. An int stored there would throw InvalidCastException on read.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for CensorGXUserInfoData2: int status at slot 0 and the message at slot
    /// 1.
    /// </summary>
    public delegate void CensorGXUserInfoData2CompletedEventHandler(object sender, CensorGXUserInfoData2CompletedEventArgs e);
    public partial class CensorGXUserInfoData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CensorGXUserInfoData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for CheckUserRepeat, whose Result is a string.
    /// </summary>
    public delegate void CheckUserRepeatCompletedEventHandler(object sender, CheckUserRepeatCompletedEventArgs e);
    public partial class CheckUserRepeatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CheckUserRepeatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Both getters here use reference casts, so a null in either slot is returned rather than
        /// thrown.
        /// </summary>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with an int status and the message.
    /// </summary>
    public delegate void CityReportGXCensorPrjInfoDataCompletedEventHandler(object sender, CityReportGXCensorPrjInfoDataCompletedEventArgs e);
    public partial class CityReportGXCensorPrjInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CityReportGXCensorPrjInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for CityReportGXCorpBasicInfoData: int at 0, message at 1.
    /// </summary>
    public delegate void CityReportGXCorpBasicInfoDataCompletedEventHandler(object sender, CityReportGXCorpBasicInfoDataCompletedEventArgs e);
    public partial class CityReportGXCorpBasicInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CityReportGXCorpBasicInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with the common int-plus-message layout.
    /// </summary>
    public delegate void CityReportGXCreditInfoDataCompletedEventHandler(object sender, CityReportGXCreditInfoDataCompletedEventArgs e);
    public partial class CityReportGXCreditInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CityReportGXCreditInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for CityReportGXTechUserInfoData, int status then message.
    /// </summary>
    public delegate void CityReportGXTechUserInfoDataCompletedEventHandler(object sender, CityReportGXTechUserInfoDataCompletedEventArgs e);
    public partial class CityReportGXTechUserInfoDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CityReportGXTechUserInfoDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with an int result and the message; each read is guarded by
    /// RaiseExceptionIfNecessary.
    /// </summary>
    public delegate void CorpGoBackCompletedEventHandler(object sender, CorpGoBackCompletedEventArgs e);
    public partial class CorpGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CorpGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for DeleteGXCreditData, with a bool result.
    /// </summary>
    public delegate void DeleteGXCreditDataCompletedEventHandler(object sender, DeleteGXCreditDataCompletedEventArgs e);
    public partial class DeleteGXCreditDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteGXCreditDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes a bool; reading it after a failed call throws before the slot is touched.
        /// </summary>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for DeleteGXUserAlterInfo: bool at 0, message at 1.
    /// </summary>
    public delegate void DeleteGXUserAlterInfoCompletedEventHandler(object sender, DeleteGXUserAlterInfoCompletedEventArgs e);
    public partial class DeleteGXUserAlterInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteGXUserAlterInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// These two handler types take the base AsyncCompletedEventArgs, so subscribers get only
    /// Error, Cancelled and UserState and no reply values.
    /// </summary>
    public delegate void DownCorpCaseUserInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void DownCorpUserInfoDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion arguments for GetGXCaseBargainPrjInfoManageDataSet. The blocking call's ref
    /// counters appear here as read-only properties at slots 1 to 3.
    /// </summary>
    public delegate void GetGXCaseBargainPrjInfoManageDataSetCompletedEventHandler(object sender, GetGXCaseBargainPrjInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXCaseBargainPrjInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseBargainPrjInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        /// <summary>
        /// The counters come back only through these properties; in the non-blocking form, no
        /// caller variable is updated.
        /// </summary>
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion arguments with bytes at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void GetGXCaseBargainUserDetailsDataSetCompletedEventHandler(object sender, GetGXCaseBargainUserDetailsDataSetCompletedEventArgs e);
    public partial class GetGXCaseBargainUserDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseBargainUserDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Paged completion arguments for GetGXCaseCorpBasicInfoManageDataSet: bytes, three counters,
    /// message.
    /// </summary>
    public delegate void GetGXCaseCorpBasicInfoManageDataSetCompletedEventHandler(object sender, GetGXCaseCorpBasicInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXCaseCorpBasicInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseCorpBasicInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments with the same five slots as the blocking
    /// GetGXCaseCorpManageDataSet.
    /// </summary>
    public delegate void GetGXCaseCorpManageDataSetCompletedEventHandler(object sender, GetGXCaseCorpManageDataSetCompletedEventArgs e);
    public partial class GetGXCaseCorpManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseCorpManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion arguments for GetGXCaseCorpUserInfoBasicDetailsDataSet: bytes and message.
    /// </summary>
    public delegate void GetGXCaseCorpUserInfoBasicDetailsDataSetCompletedEventHandler(object sender, GetGXCaseCorpUserInfoBasicDetailsDataSetCompletedEventArgs e);
    public partial class GetGXCaseCorpUserInfoBasicDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseCorpUserInfoBasicDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with a byte array Result and the message.
    /// </summary>
    public delegate void GetGXCaseCorpUserProjectDetailsDataSetCompletedEventHandler(object sender, GetGXCaseCorpUserProjectDetailsDataSetCompletedEventArgs e);
    public partial class GetGXCaseCorpUserProjectDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseCorpUserProjectDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for GetGXCaseCorpUserWorkAchDataSet: bytes at 0, message at 1.
    /// </summary>
    public delegate void GetGXCaseCorpUserWorkAchDataSetCompletedEventHandler(object sender, GetGXCaseCorpUserWorkAchDataSetCompletedEventArgs e);
    public partial class GetGXCaseCorpUserWorkAchDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseCorpUserWorkAchDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for the no-argument GetGXCaseDictionaryDataSet: bytes and message.
    /// </summary>
    public delegate void GetGXCaseDictionaryDataSetCompletedEventHandler(object sender, GetGXCaseDictionaryDataSetCompletedEventArgs e);
    public partial class GetGXCaseDictionaryDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseDictionaryDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for GetGXCaseProjectUserDetailsDataSet, with the two-slot byte layout.
    /// </summary>
    public delegate void GetGXCaseProjectUserDetailsDataSetCompletedEventHandler(object sender, GetGXCaseProjectUserDetailsDataSetCompletedEventArgs e);
    public partial class GetGXCaseProjectUserDetailsDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseProjectUserDetailsDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Paged completion arguments. The message sits at slot 4, after the three counters.
    /// </summary>
    public delegate void GetGXCaseUserInfoBasicInfoManageDataSetCompletedEventHandler(object sender, GetGXCaseUserInfoBasicInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXCaseUserInfoBasicInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCaseUserInfoBasicInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments for GetGXCorpBadCreditInfoManageDataSet.
    /// </summary>
    public delegate void GetGXCorpBadCreditInfoManageDataSetCompletedEventHandler(object sender, GetGXCorpBadCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXCorpBadCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCorpBadCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments for the _Temp query. BlOut is not echoed, so the slots match the
    /// other paged calls.
    /// </summary>
    public delegate void GetGXCorpBasicInfoManageDataSet_TempCompletedEventHandler(object sender, GetGXCorpBasicInfoManageDataSet_TempCompletedEventArgs e);
    public partial class GetGXCorpBasicInfoManageDataSet_TempCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCorpBasicInfoManageDataSet_TempCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Completion arguments for GetGXCorpCaseDayDetail: bytes and message.
    /// </summary>
    public delegate void GetGXCorpCaseDayDetailCompletedEventHandler(object sender, GetGXCorpCaseDayDetailCompletedEventArgs e);
    public partial class GetGXCorpCaseDayDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCorpCaseDayDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for GetGXCorpCaseDayDetail2, with the same two-slot layout.
    /// </summary>
    public delegate void GetGXCorpCaseDayDetail2CompletedEventHandler(object sender, GetGXCorpCaseDayDetail2CompletedEventArgs e);
    public partial class GetGXCorpCaseDayDetail2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCorpCaseDayDetail2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Paged completion arguments for GetGXCorpGoodCreditInfoManageDataSet.
    /// </summary>
    public delegate void GetGXCorpGoodCreditInfoManageDataSetCompletedEventHandler(object sender, GetGXCorpGoodCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXCorpGoodCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXCorpGoodCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments for GetGXTechUserInfoBasicInfoManageDataSet_Temp.
    /// </summary>
    public delegate void GetGXTechUserInfoBasicInfoManageDataSet_TempCompletedEventHandler(object sender, GetGXTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs e);
    public partial class GetGXTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXTechUserInfoBasicInfoManageDataSet_TempCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments for GetGXUserBadCreditInfoManageDataSet.
    /// </summary>
    public delegate void GetGXUserBadCreditInfoManageDataSetCompletedEventHandler(object sender, GetGXUserBadCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXUserBadCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXUserBadCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments for GetGXUserGoodCreditInfoManageDataSet.
    /// </summary>
    public delegate void GetGXUserGoodCreditInfoManageDataSetCompletedEventHandler(object sender, GetGXUserGoodCreditInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXUserGoodCreditInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXUserGoodCreditInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// Paged completion arguments. The leading BlOut of the blocking call is an input only and has
    /// no slot here.
    /// </summary>
    public delegate void GetGXUserInfoBasicInfoManageDataSetCompletedEventHandler(object sender, GetGXUserInfoBasicInfoManageDataSetCompletedEventArgs e);
    public partial class GetGXUserInfoBasicInfoManageDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetGXUserInfoBasicInfoManageDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public int nPageIndex { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public int nRecordSetCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        public int nPageCount { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }
    /// <summary>
    /// A handler type using the base AsyncCompletedEventArgs, so it carries no reply values.
    /// </summary>
    public delegate void GetGXUserNumIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion arguments for GetUserByNoIDCardImage, whose Result is a DataTable.
    /// </summary>
    public delegate void GetUserByNoIDCardImageCompletedEventHandler(object sender, GetUserByNoIDCardImageCompletedEventArgs e);
    public partial class GetUserByNoIDCardImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserByNoIDCardImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A reference cast after the guard; a null table is returned as null.
        /// </summary>
        public System.Data.DataTable Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataTable)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for GettbOpTypeDicDataSet: bytes and message.
    /// </summary>
    public delegate void GettbOpTypeDicDataSetCompletedEventHandler(object sender, GettbOpTypeDicDataSetCompletedEventArgs e);
    public partial class GettbOpTypeDicDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GettbOpTypeDicDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for IsExistIDCardImage with three slots: bool, count, message.
    /// </summary>
    public delegate void IsExistIDCardImageCompletedEventHandler(object sender, IsExistIDCardImageCompletedEventArgs e);
    public partial class IsExistIDCardImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsExistIDCardImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <summary>
        /// Unboxes the count at slot 1; the message moves to slot 2 because of it.
        /// </summary>
        public int count { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[1])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }
    /// <summary>
    /// Completion arguments with an int status at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void PrjGoBackCompletedEventHandler(object sender, PrjGoBackCompletedEventArgs e);
    public partial class PrjGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PrjGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadBargainPrjInfo: bytes and message.
    /// </summary>
    public delegate void ReadBargainPrjInfoCompletedEventHandler(object sender, ReadBargainPrjInfoCompletedEventArgs e);
    public partial class ReadBargainPrjInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadBargainPrjInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadCensorPrjInfo002, with the two-slot byte layout.
    /// </summary>
    public delegate void ReadCensorPrjInfo002CompletedEventHandler(object sender, ReadCensorPrjInfo002CompletedEventArgs e);
    public partial class ReadCensorPrjInfo002CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadCensorPrjInfo002CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with a byte array Result and the message.
    /// </summary>
    public delegate void ReadGXCaseCorpInfoDetailsCompletedEventHandler(object sender, ReadGXCaseCorpInfoDetailsCompletedEventArgs e);
    public partial class ReadGXCaseCorpInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCaseCorpInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with bytes at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void ReadGXCorpDicInfoCompletedEventHandler(object sender, ReadGXCorpDicInfoCompletedEventArgs e);
    public partial class ReadGXCorpDicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCorpDicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadGXCorpImageInfo; the bytes are returned as received.
    /// </summary>
    public delegate void ReadGXCorpImageInfoCompletedEventHandler(object sender, ReadGXCorpImageInfoCompletedEventArgs e);
    public partial class ReadGXCorpImageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCorpImageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadGXCorpImageInfo_Alter: bytes and message.
    /// </summary>
    public delegate void ReadGXCorpImageInfo_AlterCompletedEventHandler(object sender, ReadGXCorpImageInfo_AlterCompletedEventArgs e);
    public partial class ReadGXCorpImageInfo_AlterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCorpImageInfo_AlterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with the common byte-plus-message layout.
    /// </summary>
    public delegate void ReadGXCorpInfoDetailsCompletedEventHandler(object sender, ReadGXCorpInfoDetailsCompletedEventArgs e);
    public partial class ReadGXCorpInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCorpInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with bytes at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void ReadGXCreditDetailsCompletedEventHandler(object sender, ReadGXCreditDetailsCompletedEventArgs e);
    public partial class ReadGXCreditDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCreditDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with a byte array Result and the message.
    /// </summary>
    public delegate void ReadGXCreditDicInfoCompletedEventHandler(object sender, ReadGXCreditDicInfoCompletedEventArgs e);
    public partial class ReadGXCreditDicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXCreditDicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadGXUserAlterInfoDetails: bytes and message.
    /// </summary>
    public delegate void ReadGXUserAlterInfoDetailsCompletedEventHandler(object sender, ReadGXUserAlterInfoDetailsCompletedEventArgs e);
    public partial class ReadGXUserAlterInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXUserAlterInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with the two-slot byte layout.
    /// </summary>
    public delegate void ReadGXUserDicInfoCompletedEventHandler(object sender, ReadGXUserDicInfoCompletedEventArgs e);
    public partial class ReadGXUserDicInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXUserDicInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// The type OnReadGXUserImageInfoOperationCompleted creates. It wraps the results array from
    /// InvokeCompletedEventArgs with bytes at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void ReadGXUserImageInfoCompletedEventHandler(object sender, ReadGXUserImageInfoCompletedEventArgs e);
    public partial class ReadGXUserImageInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXUserImageInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadGXUserImageInfoAlter: bytes and message.
    /// </summary>
    public delegate void ReadGXUserImageInfoAlterCompletedEventHandler(object sender, ReadGXUserImageInfoAlterCompletedEventArgs e);
    public partial class ReadGXUserImageInfoAlterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXUserImageInfoAlterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with bytes at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void ReadGXUserInfoDetailsCompletedEventHandler(object sender, ReadGXUserInfoDetailsCompletedEventArgs e);
    public partial class ReadGXUserInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXUserInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with the same two-slot byte layout.
    /// </summary>
    public delegate void ReadGXUserInfoDetails_NewCompletedEventHandler(object sender, ReadGXUserInfoDetails_NewCompletedEventArgs e);
    public partial class ReadGXUserInfoDetails_NewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadGXUserInfoDetails_NewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadOutGXCorpCertCode: bytes and message.
    /// </summary>
    public delegate void ReadOutGXCorpCertCodeCompletedEventHandler(object sender, ReadOutGXCorpCertCodeCompletedEventArgs e);
    public partial class ReadOutGXCorpCertCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadOutGXCorpCertCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadOutGXCorpInfoDetails, with the two-slot byte layout.
    /// </summary>
    public delegate void ReadOutGXCorpInfoDetailsCompletedEventHandler(object sender, ReadOutGXCorpInfoDetailsCompletedEventArgs e);
    public partial class ReadOutGXCorpInfoDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadOutGXCorpInfoDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for ReadUserIDCard: bytes and message.
    /// </summary>
    public delegate void ReadUserIDCardCompletedEventHandler(object sender, ReadUserIDCardCompletedEventArgs e);
    public partial class ReadUserIDCardCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ReadUserIDCardCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public byte[] Result { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// These four handler types take the base AsyncCompletedEventArgs, so subscribers see only
    /// Error, Cancelled and UserState.
    /// </summary>
    public delegate void SaveBargainPrjInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveCensorPrjInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveCensorPrjInfo_NewCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void SaveGXUserAlterInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion arguments for SaveUserIDCardInfo, with a bool Result and the message.
    /// </summary>
    public delegate void SaveUserIDCardInfoCompletedEventHandler(object sender, SaveUserIDCardInfoCompletedEventArgs e);
    public partial class SaveUserIDCardInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveUserIDCardInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments for UpdateGXCreditInfo: bool at slot 0, message at slot 1.
    /// </summary>
    public delegate void UpdateGXCreditInfoCompletedEventHandler(object sender, UpdateGXCreditInfoCompletedEventArgs e);
    public partial class UpdateGXCreditInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateGXCreditInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// A handler type using the base AsyncCompletedEventArgs with no reply values.
    /// </summary>
    public delegate void UpdateIDCardStatusCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion arguments for UpdateOutGXUserIsMark: int status and message.
    /// </summary>
    public delegate void UpdateOutGXUserIsMarkCompletedEventHandler(object sender, UpdateOutGXUserIsMarkCompletedEventArgs e);
    public partial class UpdateOutGXUserIsMarkCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateOutGXUserIsMarkCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
    /// <summary>
    /// Completion arguments with an int at slot 0 and the message at slot 1.
    /// </summary>
    public delegate void UserGoBackCompletedEventHandler(object sender, UserGoBackCompletedEventArgs e);
    public partial class UserGoBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UserGoBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Unboxes an int after the guard; a null in slot 0 would throw NullReferenceException on
        /// read.
        /// </summary>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
        public string strErrMsg { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }
}
