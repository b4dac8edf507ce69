// The maker's clients of the name, check and SC services (BELRALIN.WBDT.*): each proxy wraps a SOAP client of its
// service at the address it is given (the name server hands out the others' addresses).
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using System.Web.Services.Protocols;
using BELRALIN.WBDT.Data;
using EcaClientCSFramework;
using WireCCPackage = BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage;

namespace BELRALIN.WBDT.NameServer
{
    /// <summary>
    /// SOAP client of the name server. Each method passes its arguments to Invoke in parameter
    /// order and casts element 0 of the results, which holds the return value.
    /// </summary>
    [WebServiceBinding(Name = "NameServerSoap", Namespace = "http://tempuri.org/NameServer/")]
    public class NameServerWS : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/NameServer/getRYCCServiceURL", RequestNamespace = "http://tempuri.org/NameServer/", ResponseNamespace = "http://tempuri.org/NameServer/")]
        public string getRYCCServiceURL(string strAgency, string strPlatform, string strOperate) { return (string)Invoke("getRYCCServiceURL", new object[] { strAgency, strPlatform, strOperate })[0]; }

        [SoapDocumentMethod("http://tempuri.org/NameServer/getKCSJCCServiceURL", RequestNamespace = "http://tempuri.org/NameServer/", ResponseNamespace = "http://tempuri.org/NameServer/")]
        public string getKCSJCCServiceURL(string strAgency, string strPlatform) { return (string)Invoke("getKCSJCCServiceURL", new object[] { strAgency, strPlatform })[0]; }

        [SoapDocumentMethod("http://tempuri.org/NameServer/getSCServiceURL", RequestNamespace = "http://tempuri.org/NameServer/", ResponseNamespace = "http://tempuri.org/NameServer/")]
        public string getSCServiceURL(string strSQLX, string strStateNum, string strOperate) { return (string)Invoke("getSCServiceURL", new object[] { strSQLX, strStateNum, strOperate })[0]; }

        [SoapDocumentMethod("http://tempuri.org/NameServer/getConfigUrl", RequestNamespace = "http://tempuri.org/NameServer/", ResponseNamespace = "http://tempuri.org/NameServer/")]
        public string getConfigUrl(int nType, string strParam1, string strParam2) { return (string)Invoke("getConfigUrl", new object[] { nType, strParam1, strParam2 })[0]; }
    }

    /// <summary>The name server: the addresses of the other services.</summary>
    public class NameServerProxy
    {
        private readonly NameServerWS ws;

        public NameServerProxy(string url, NetworkConfig config) { ws = new NameServerWS { Url = url }; }

        /// <summary>
        /// Each method forwards its arguments unchanged, so a SOAP fault or a network failure
        /// reaches the caller as the SOAP client's exception.
        /// </summary>
        public string getRYCCServiceURL(string strAgency, string strPlatform, string strOperate) { return ws.getRYCCServiceURL(strAgency, strPlatform, strOperate); }
        public string getKCSJCCServiceURL(string strAgency, string strPlatform) { return ws.getKCSJCCServiceURL(strAgency, strPlatform); }
        public string getSCServiceURL(string strSQLX, string strStateNum, string strOperate) { return ws.getSCServiceURL(strSQLX, strStateNum, strOperate); }
        public string getConfigUrl(int nType, string strParam1, string strParam2) { return ws.getConfigUrl(nType, strParam1, strParam2); }
    }
}

namespace BELRALIN.WBDT.CCServer
{
    /// <summary>
    /// SOAP client of the registered-person check service.
    /// </summary>
    [WebServiceBinding(Name = "CCServerSoap", Namespace = "http://tempuri.org/")]
    public class CCServerWS : SoapHttpClientProtocol
    {
        [SoapDocumentMethod("http://tempuri.org/checkRegPerson")]
        public bool checkRegPerson(string strCorpName, PersonListPackage[] PersonList, ref ConfirmDataPackage[] CheckResult)
        {
            // The ref array is sent as an argument and comes back as element 1 of the results,
            // after the bool return value at 0. The order of the results follows the parameter
            // order.
            object[] results = Invoke("checkRegPerson", new object[] { strCorpName, PersonList, CheckResult });
            CheckResult = (ConfirmDataPackage[])results[1];
            return (bool)results[0];
        }
    }

    /// <summary>The registered-person check: one answer per person, "" when registered with this firm alone.</summary>
    public class CCServerProxy
    {
        private readonly CCServerWS ws;

        public CCServerProxy(string url, NetworkConfig config) { ws = new CCServerWS { Url = url }; }

        /// <summary>
        /// The lists become arrays for the wire and are turned back into lists afterwards. A null
        /// CheckResult is sent as null, and a null answer gives null, not an empty list.
        /// </summary>
        public bool checkRegPerson(string strCorpName, List<PersonListPackage> PersonList, ref List<ConfirmDataPackage> CheckResult)
        {
            ConfirmDataPackage[] result = CheckResult == null ? null : CheckResult.ToArray();
            bool ok = ws.checkRegPerson(strCorpName, PersonList.ToArray(), ref result);
            CheckResult = result == null ? null : result.ToList();
            return ok;
        }
    }
}

namespace BELRALIN.WBDT.KCSJCCServer
{
    /// <summary>The SOAP client of the KCSJCC check service: 003's generated client and the submit check.</summary>
    public class KCSJCCServerWSWrapper : BELRALIN.MI.OperationLogic.KCSJCCService.KCSJCCService
    {
        /// <summary>
        /// Added to the generated client. The three ref values are sent in and read back from
        /// results 1 to 3 in declaration order, with the return value at 0.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CheckUserInfoBeforeSubmit_LocalCompanySoft", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool CheckUserInfoBeforeSubmit_LocalCompanySoft(string strXML, int iType, ref int iRegCode, ref int iAptechUser, ref string strErrMsg)
        {
            object[] results = Invoke("CheckUserInfoBeforeSubmit_LocalCompanySoft", new object[] { strXML, iType, iRegCode, iAptechUser, strErrMsg });
            iRegCode = (int)results[1];
            iAptechUser = (int)results[2];
            strErrMsg = (string)results[3];
            return (bool)results[0];
        }
    }

    /// <summary>The duplicate check of filed staff (KCSJCC service), over lists of the screens' packages.</summary>
    public class KCSJCCServerProxy
    {
        /// <summary>
        /// The client is exposed as the base SoapHttpClientProtocol, so callers can set the
        /// address, timeout or credentials without the wrapper type. WS casts it back for the
        /// calls.
        /// </summary>
        public KCSJCCServerProxy(string url, NetworkConfig config) { KCSJccServerCtrl = new KCSJCCServerWSWrapper { Url = url }; }

        public SoapHttpClientProtocol KCSJccServerCtrl { get; private set; }

        private KCSJCCServerWSWrapper WS { get { return (KCSJCCServerWSWrapper)KCSJccServerCtrl; } }

        /// <summary>
        /// The packages are copied property by property into the generated type and sent by
        /// reference. The answers are copied back into new CCPackage objects, so the caller's lists
        /// are replaced, not updated in place. The status counts and the message come back as out
        /// parameters.
        /// </summary>
        public bool CheckCaseUser(int iType, string CorpName, ref List<CCPackage> ccTechManPkg, ref List<CCPackage> ccRegPkg, ref int intNotRegUserStatus, ref int intRegUserStatus, ref string strErrMsg)
        {
            WireCCPackage[] tech = ToWire(ccTechManPkg), reg = ToWire(ccRegPkg);
            bool ok = WS.CheckCaseUser(iType, CorpName, ref tech, ref reg, out intNotRegUserStatus, out intRegUserStatus, out strErrMsg);
            ccTechManPkg = FromWire(tech);
            ccRegPkg = FromWire(reg);
            return ok;
        }

        /// <summary>
        /// The same round trip as CheckCaseUser, without the check type.
        /// </summary>
        public bool CheckRegUser(string CorpName, ref List<CCPackage> ccTechManPkg, ref List<CCPackage> ccRegPkg, ref int intNotRegUserStatus, ref int intRegUserStatus, ref string strErrMsg)
        {
            WireCCPackage[] tech = ToWire(ccTechManPkg), reg = ToWire(ccRegPkg);
            bool ok = WS.CheckRegUser(CorpName, ref tech, ref reg, out intNotRegUserStatus, out intRegUserStatus, out strErrMsg);
            ccTechManPkg = FromWire(tech);
            ccRegPkg = FromWire(reg);
            return ok;
        }

        public bool CheckUserInfoBeforeSubmit_LocalCompanySoft(string strXML, int iType, ref int iRegCode, ref int iAptechUser, ref string strErrMsg)
        {
            return WS.CheckUserInfoBeforeSubmit_LocalCompanySoft(strXML, iType, ref iRegCode, ref iAptechUser, ref strErrMsg);
        }

        /// <summary>
        /// Copy carries every public property of the generated package, so a property added to that
        /// type crosses without a change here.
        /// </summary>
        private static WireCCPackage[] ToWire(List<CCPackage> list)
        {
            return list.Select(p => CCPackage.Copy<WireCCPackage>(p)).ToArray();
        }

        private static List<CCPackage> FromWire(WireCCPackage[] list)
        {
            // A null array from the service gives an empty list.
            return (list ?? new WireCCPackage[0]).Select(p => CCPackage.Copy<CCPackage>(p)).ToList();
        }
    }
}

namespace BELRALIN.WBDT.SCServer
{
    /// <summary>
    /// SOAP client of the SC service, which holds the states of applications, publicities and
    /// announcements.
    /// </summary>
    [WebServiceBinding(Name = "SCServerSoap", Namespace = "http://tempuri.org/")]
    public class SCServerWS : SoapHttpClientProtocol
    {
        // These two answer success besides the list: Mono's XmlSerializer refuses a request and a response of the very same members.
        [SoapDocumentMethod("http://tempuri.org/ConfirmSQInfo")]
        public bool ConfirmSQInfo(ref ConfirmDataPackage[] SQList) { return Answer(Invoke("ConfirmSQInfo", new object[] { SQList }), out SQList); }

        [SoapDocumentMethod("http://tempuri.org/updateSQInfo")]
        public bool updateSQInfo(ref ConfirmDataPackage[] SQList) { return Answer(Invoke("updateSQInfo", new object[] { SQList }), out SQList); }

        /// <summary>
        /// Element 0 of the results is the bool reply and element 1 is the list sent back. That
        /// list replaces the array the caller passed.
        /// </summary>
        private static bool Answer(object[] results, out ConfirmDataPackage[] SQList)
        {
            SQList = (ConfirmDataPackage[])results[1];
            return (bool)results[0];
        }

        /// <summary>
        /// The void methods discard what Invoke returns; only a fault comes through, as an
        /// exception.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/updateGSInfo")]
        public void updateGSInfo(AnnounceDataPackage[] GSInfo, int iOperateType) { Invoke("updateGSInfo", new object[] { GSInfo, iOperateType }); }

        [SoapDocumentMethod("http://tempuri.org/updateGGInfo")]
        public void updateGGInfo(AnnounceDataPackage[] GGInfo, int iOperateType) { Invoke("updateGGInfo", new object[] { GGInfo, iOperateType }); }
    }

    /// <summary>The SC service: states of applications (申请) and of publicities and announcements.</summary>
    public class SCServerProxy
    {
        private readonly SCServerWS ws;

        public SCServerProxy(string url, NetworkConfig config) { ws = new SCServerWS { Url = url }; }

        /// <summary>
        /// The returned list replaces the caller's list. The service's bool reply is not passed on
        /// to the caller.
        /// </summary>
        public void ConfirmSQInfo(ref List<ConfirmDataPackage> SQList)
        {
            ConfirmDataPackage[] list = SQList.ToArray();
            ws.ConfirmSQInfo(ref list);
            SQList = list.ToList();
        }

        /// <summary>
        /// The same round trip as ConfirmSQInfo, here for updating the applications.
        /// </summary>
        public void updateSQInfo(ref List<ConfirmDataPackage> SQList)
        {
            ConfirmDataPackage[] list = SQList.ToArray();
            ws.updateSQInfo(ref list);
            SQList = list.ToList();
        }

        /// <summary>iOperateType 1 sets the publicities, 2 withdraws them.</summary>
        public void updateGSInfo(List<AnnounceDataPackage> GSInfo, int iOperateType) { ws.updateGSInfo(GSInfo.ToArray(), iOperateType); }

        /// <summary>iOperateType 1 sets the announcements, 2 withdraws them.</summary>
        public void updateGGInfo(List<AnnounceDataPackage> GGInfo, int iOperateType) { ws.updateGGInfo(GGInfo.ToArray(), iOperateType); }
    }
}
