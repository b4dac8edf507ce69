// Stand-in for the registered-person check service (the server can't be had): a person passes when the central
// database's register of registered people (CC_RegPerson) holds the ID card for this firm alone.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace ServiceHost.Services
{
    public class PersonListPackage
    {
        public string PersonGUID { get; set; }
        public string PersonName { get; set; }
        public string PersonCard15 { get; set; }
        public string PersonCard18 { get; set; }
    }

    public class ConfirmDataPackage
    {
        public string GUID { get; set; }
        public string ErrMsg { get; set; }
    }

    [WebService(Namespace = "http://tempuri.org/")]
    public class CCServer : WebService
    {
        [WebMethod]
        public bool checkRegPerson(string strCorpName, PersonListPackage[] PersonList, ref ConfirmDataPackage[] CheckResult)
        {
            CheckResult = (PersonList ?? new PersonListPackage[0]).Select(p => new ConfirmDataPackage
            {
                GUID = p.PersonGUID,
                ErrMsg = RegCheck(strCorpName, string.IsNullOrEmpty(p.PersonCard18) ? p.PersonCard15 : p.PersonCard18)
            }).ToArray();
            return true;
        }

        /// <summary>"" when the person is registered with this firm alone, "非注册人员" when not registered, else the
        /// other firms the person is registered with.</summary>
        internal static string RegCheck(string corpName, string idCard)
        {
            List<string> corps = Db.Query("SELECT CorpName FROM CC_RegPerson WHERE IDCard=@p0", idCard ?? "").Tables[0]
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            if (corps.Count == 0) return "非注册人员";
            List<string> others = corps.Where(c => c != corpName).Distinct().ToList();
            return others.Count == 0 ? "" : "已在" + string.Join("、", others) + "注册";
        }
    }
}
