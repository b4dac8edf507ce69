// Stand-in for the KCSJCC check service (the server can't be had): duplicate checks of a firm's staff against the
// people other firms filed (CC_CasePerson) and the register of registered people (CC_RegPerson).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using System.Xml;
using System.Xml.Linq;

namespace ServiceHost.Services
{
    public class CCPackage
    {
        public string PersonGUID { get; set; }
        public string UserName { get; set; }
        public string IDCard { get; set; }
        public string StampNum { get; set; }
        public string IsCaseUser { get; set; }
        public string KCSJResult { get; set; }
        public string RegResult { get; set; }
        public string CorpName { get; set; }
    }

    [WebService(Namespace = "http://tempuri.org/")]
    public class KCSJCCService : WebService
    {
        /// <summary>Marks each person filed or not by this firm and names the other firms that filed the same ID card;
        /// a list's status is 1 when nobody in it is filed elsewhere.</summary>
        [WebMethod]
        public bool CheckCaseUser(int iType, string CorpName, ref CCPackage[] ccTechManPkg, ref CCPackage[] ccRegPkg, out int intNotRegUserStatus, out int intRegUserStatus, out string strErrMsg)
        {
            intNotRegUserStatus = CaseCheck(CorpName, ccTechManPkg);
            intRegUserStatus = CaseCheck(CorpName, ccRegPkg);
            strErrMsg = "";
            return true;
        }

        /// <summary>The registered-person check of both lists: the technical staff need not be registered, the
        /// registered people must be registered with this firm alone.</summary>
        [WebMethod]
        public bool CheckRegUser(string CorpName, ref CCPackage[] ccTechManPkg, ref CCPackage[] ccRegPkg, out int intNotRegUserStatus, out int intRegUserStatus, out string strErrMsg)
        {
            foreach (CCPackage p in (ccTechManPkg ?? new CCPackage[0]).Concat(ccRegPkg ?? new CCPackage[0]))
                p.RegResult = CCServer.RegCheck(CorpName, p.IDCard);
            intNotRegUserStatus = (ccTechManPkg ?? new CCPackage[0]).All(p => p.RegResult == "" || p.RegResult == "非注册人员") ? 1 : 0;
            intRegUserStatus = (ccRegPkg ?? new CCPackage[0]).All(p => p.RegResult == "") ? 1 : 0;
            strErrMsg = "";
            return true;
        }

        /// <summary>The check before the local firm software submits its package (strXML): iRegCode is 1 when it is a
        /// package (an element with its PackageSn), iAptechUser 1 when no person it carries (an element's IDCard) stands
        /// filed by a firm other than the package's (its CorpName).</summary>
        [WebMethod]
        public bool CheckUserInfoBeforeSubmit_LocalCompanySoft(string strXML, int iType, ref int iRegCode, ref int iAptechUser, ref string strErrMsg)
        {
            XElement package = null;
            try { package = XElement.Parse(strXML ?? ""); } catch (XmlException) { }
            iRegCode = package != null && package.Attribute("PackageSn") != null ? 1 : 0;
            if (iRegCode == 0) { strErrMsg = "数据包格式错误！"; return false; }
            List<string> dup = package.DescendantsAndSelf().Select(e => (string)e.Attribute("IDCard")).Where(c => !string.IsNullOrEmpty(c)).Distinct()
                .Where(c => Db.Query("SELECT ID FROM CC_CasePerson WHERE IDCard=@p0 AND coalesce(CorpName, '') <> @p1", c, (string)package.Attribute("CorpName") ?? "").Tables[0].Rows.Count > 0).ToList();
            iAptechUser = dup.Count == 0 ? 1 : 0;
            strErrMsg = dup.Count == 0 ? "" : "人员重复备案：" + string.Join("、", dup);
            return true;
        }

        private static int CaseCheck(string corpName, CCPackage[] list)
        {
            int status = 1;
            foreach (CCPackage p in list ?? new CCPackage[0])
            {
                List<string> corps = Db.Query("SELECT CorpName FROM CC_CasePerson WHERE IDCard=@p0", p.IDCard ?? "").Tables[0]
                    .Rows.Cast<DataRow>().Select(r => r[0].ToString()).Distinct().ToList();
                List<string> others = corps.Where(c => c != corpName).ToList();
                p.IsCaseUser = corps.Contains(corpName) ? "是" : "否";
                p.KCSJResult = others.Count == 0 ? "没有重复" : "与" + string.Join("、", others) + "重复";
                if (others.Count > 0) status = 0;
            }
            return status;
        }
    }
}
