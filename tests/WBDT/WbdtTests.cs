/*
 * Runs the check-service, certificate and application/publicity clients against an in-process host
 * started on a free loopback port for each test. The check and application tests first rewrite the
 * name server's NS_ServiceUrl rows to that host, then resolve every service address through
 * NameServerProxy, so the calls take the same lookup path the client takes. Row values carry
 * GUID-derived tags, so assertions match only this run's data. The certificate test deletes its
 * rows in a finally block, and the collection turns off parallel runs because those rows are
 * visible to other test classes while they exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Sockets;
using BELRALIN.WBDT.CCServer;
using BELRALIN.WBDT.Data;
using BELRALIN.WBDT.KCSJCCServer;
using BELRALIN.WBDT.NameServer;
using BELRALIN.WBDT.SCServer;
using EcaClientCSFramework;
using KCSJ.Common;
using Xunit;
using Db = global::ServiceHost.Db;

namespace Tests.WBDT
{
    /// <summary>Run apart from the other classes: the certificate test adds rows to the server tables that 006's tests count.</summary>
    [CollectionDefinition("WBDT", DisableParallelization = true)]
    public class WbdtCollection { }

    /// <summary>The maker's check-service clients against the stand-ins, their addresses from the name server.</summary>
    [Collection("WBDT")]
    public class WbdtTests
    {

        [Fact]
        public void DuplicatePersonIsFoundByTheCheckServices()
        {
            // The host stays up only inside the using block; disposing it at the end stops the
            // services the proxies below call.
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.CCServer).Assembly))
            {
                // Without this update the name server would hand out whatever URL the table
                // already holds, so both check services are pointed at this run's port and .asmx
                // path.
                foreach (string name in new[] { "CCServer", "KCSJCCService" })
                    Db.Execute("UPDATE NS_ServiceUrl SET Url=@p0 WHERE ServiceName=@p1", "http://127.0.0.1:" + port + "/" + name + ".asmx", name);
                // A 12-character slice of a GUID makes the ID cards and corporation names unique,
                // so rows left by earlier runs can never match the checks below.
                string tag = Guid.NewGuid().ToString("N").Substring(0, 12);
                string a = "A" + tag, b = "B" + tag, corp = "甲" + tag, other = "乙" + tag;
                // Seed: card a is a case person in both corp and other and is registered in other;
                // card b is registered only in corp. This gives one duplicate and one clean person
                // for the first check, and one person registered elsewhere and one registered at
                // home for the second.
                Db.Execute("INSERT INTO CC_CasePerson (CorpName, UserName, IDCard) VALUES (@p0, N'张三', @p1)", corp, a);
                Db.Execute("INSERT INTO CC_CasePerson (CorpName, UserName, IDCard) VALUES (@p0, N'张三', @p1)", other, a);
                Db.Execute("INSERT INTO CC_RegPerson (CorpName, UserName, IDCard) VALUES (@p0, N'张三', @p1)", other, a);
                Db.Execute("INSERT INTO CC_RegPerson (CorpName, UserName, IDCard) VALUES (@p0, N'李四', @p1)", corp, b);

                // As frmAC_JSJCS and DynamicCheckCheckUser join them.
                var ns = new NameServerProxy("http://127.0.0.1:" + port + "/NameServer.asmx", null);
                // The name server resolves the service URL from the two codes passed here, which
                // select the KCSJCCService row updated above.
                var kcsj = new KCSJCCServerProxy(ns.getKCSJCCServiceURL("2", "11"), null);
                (kcsj.KCSJccServerCtrl as KCSJCCServerWSWrapper).Timeout = 30 * 60 * 1000;
                var tech = new List<CCPackage> { new CCPackage { PersonGUID = "1", UserName = "张三", IDCard = a, CorpName = corp } };
                var reg = new List<CCPackage> { new CCPackage { PersonGUID = "2", UserName = "李四", IDCard = b, CorpName = corp } };
                int techStatus = 0, regStatus = 0;
                string msg = "";
                // The lists go by ref, and the service writes KCSJResult and IsCaseUser into their
                // packages. The expected statuses are 0 for the technical list, which holds a
                // duplicate, and 1 for the registered list, which holds none.
                Assert.True(kcsj.CheckCaseUser(1, corp, ref tech, ref reg, ref techStatus, ref regStatus, ref msg));
                // Only other is named, so a's case-person row under corp itself is not counted as
                // a duplicate of the corp being checked.
                Assert.Equal("与" + other + "重复", tech[0].KCSJResult);
                Assert.Equal("是", tech[0].IsCaseUser);
                Assert.Equal(new[] { "没有重复", "否" }, new[] { reg[0].KCSJResult, reg[0].IsCaseUser });
                Assert.Equal(new[] { 0, 1 }, new[] { techStatus, regStatus });

                // Same name-server lookup, here for the registered-person check service with an
                // empty third argument.
                var cc = new CCServerProxy(ns.getRYCCServiceURL("2", "11", ""), null);
                var people = new List<PersonListPackage> {
                    new PersonListPackage { PersonGUID = "1", PersonCard18 = a },
                    new PersonListPackage { PersonGUID = "2", PersonCard15 = b },
                    new PersonListPackage { PersonGUID = "3", PersonCard18 = "C" + tag } };
                List<ConfirmDataPackage> result = null;
                // result goes in as null and comes back through ref with one package per person,
                // in input order.
                Assert.True(cc.checkRegPerson(corp, people, ref result));
                // a is registered at other; b, passed as a 15-digit card, is registered at corp
                // itself and gets an empty message; the C-tagged card matches nothing.
                Assert.Equal(new[] { "已在" + other + "注册", "", "非注册人员" }, result.ConvertAll(r => r.ErrMsg).ToArray());
                // The GUID is carried back so each result can be matched to its person, here
                // person "3".
                Assert.Equal("3", result[2].GUID);
            }
        }

        [Fact]
        public void CertificateIsIssuedAndLoggedOutThroughCertProxy()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.CCServer).Assembly))
            {
                // The shared "CertPrint" object as the main client registers it; CertPrint reaches the server through CertProxy.
                if (ECAPublicModule.ECAPublic == null) ECAPublicModule.ECAPublic = new EcaPublic(null);
                // The password string is passed exactly as shown; the later wrong-password call
                // shows the server checks it.
                var cp = new CertPrint { ServerIP = "http://127.0.0.1:" + port + "/", UserName = "kcsj", PassWord = "4QqnMZn3Vlg+UvFS2j+HGu==" };
                ECAPublicModule.ECAPublic.AddObject("CertPrint", cp);
                // corpName and corpCode are unique per run; corpID and err are filled by the calls
                // that follow.
                string corpName = "设计院" + Guid.NewGuid().ToString("N"), corpCode = "C" + Guid.NewGuid().ToString("N").Substring(0, 8), corpID, err;
                // Returns the new certificate's ID and passes the server-assigned corporation ID
                // out through corpID; the cleanup parses that ID as an int.
                string certID = cp.RequisitionCertCode("2", "11", corpName, corpCode, false, out corpID, out err);
                // The enddate element of the certificate XML is what lands in the EndDate column
                // that is checked below.
                Assert.True(cp.AppendCorpAndCertBasicInfo("2", certID, "<CorpBasicInfo><corpname>" + corpName + "</corpname><legalman>王立</legalman></CorpBasicInfo>",
                    "<CertBasicInfo><enddate>2030-01-09</enddate><aptitudebound><Item grade=\"甲\" /></aptitudebound></CertBasicInfo>", out err), err);
                // The row is read once for its fixed fields; state() queries CertStateID again on
                // each call, so every transition below is seen.
                DataRow cert = Db.Query("SELECT * FROM tbCertificateInfo WHERE CertID=@p0", certID).Tables[0].Rows[0];
                object id = cert["ID"];
                Func<string> state = () => Db.Query("SELECT CertStateID FROM tbCertificateInfo WHERE ID=@p0", id).Tables[0].Rows[0][0].ToString();
                try
                {
                    Assert.Equal(corpCode, cp.ReadCorpCode("2", corpName, out err));
                    Assert.Equal(corpID, cert["CorpID"].ToString());
                    Assert.Equal(new DateTime(2030, 1, 9), Convert.ToDateTime(cert["EndDate"]));
                    // State goes 1 after the application, 2 after issue, 3 after logout. A second
                    // issue from state 2 is refused with the state-not-allowed message, and logout
                    // writes exactly one state-3 log row.
                    Assert.Equal("1", state());

                    Assert.True(cp.IssueCertificateInfo("2", corpCode, certID, out err), err);
                    Assert.Equal("2", state());
                    Assert.False(cp.IssueCertificateInfo("2", corpCode, certID, out err));
                    Assert.Equal("证书状态不允许此操作！", err);
                    Assert.True(cp.LogoutCertificateInfo("2", corpCode, certID, out err), err);
                    Assert.Equal("3", state());
                    Assert.Equal("1", Db.Query("SELECT count(*) FROM tbCertStateLog WHERE CertNum=@p0 AND CertStateID=3", id).Tables[0].Rows[0][0].ToString());

                    // The refused cancel leaves the state at 3, so the credential check runs
                    // before anything changes.
                    cp.PassWord = "wrong";
                    Assert.False(cp.CancelLogoutCertificateInfo("2", corpCode, certID, out err));
                    Assert.Equal("用户名或密码错误！", err);
                    Assert.Equal("3", state());
                }
                finally
                {
                    // Each string holds a table and its key column, so one DELETE template serves
                    // all three. The corporation table is keyed by corpID parsed as an int, and
                    // the other two by the certificate row's ID. Running in finally removes the
                    // rows even when an assertion fails.
                    foreach (string table in new[] { "tbCertificateInfo WHERE ID", "tbCaseCorpBasicInfo WHERE CorpID", "tbCertStateLog WHERE CertNum" })
                        Db.Execute("DELETE FROM " + table + "=@p0", table.StartsWith("tbCase") ? int.Parse(corpID) : id);
                }
            }
        }

        [Fact]
        public void ApplicationAndPublicityStatesAreRecordedByTheScService()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.SCServer).Assembly))
            {
                // Only the SCServer URL row is pointed at this host.
                Db.Execute("UPDATE NS_ServiceUrl SET Url=@p0 WHERE ServiceName='SCServer'", "http://127.0.0.1:" + port + "/SCServer.asmx");
                var ns = new NameServerProxy("http://127.0.0.1:" + port + "/NameServer.asmx", null);
                var sc = new SCServerProxy(ns.getSCServiceURL("1", "11", ""), null);
                // A full GUID serves as the application key, so the unknown key "x" + g can never
                // exist.
                string g = Guid.NewGuid().ToString();

                // As frmBtchAccpt sends them: the state goes in ErrMsg, an unknown application is reported.
                var list = new List<ConfirmDataPackage> { new ConfirmDataPackage { GUID = g, ErrMsg = "受理" } };
                // The state text travels in ErrMsg on the way in, as the client sends it.
                sc.updateSQInfo(ref list);
                var ask = new List<ConfirmDataPackage> { new ConfirmDataPackage { GUID = g }, new ConfirmDataPackage { GUID = "x" + g } };
                // ConfirmSQInfo writes an answer into each package's ErrMsg: the stored state for
                // g, and the not-found message for the unknown key.
                sc.ConfirmSQInfo(ref ask);
                Assert.Equal(new[] { "受理", "申请不存在" }, ask.ConvertAll(p => p.ErrMsg).ToArray());

                // As frmZZGSGGSP sets a publicity and frmZZGSList withdraws it.
                var gs = new List<AnnounceDataPackage> { new AnnounceDataPackage { GUID = g, Advice = "同意", BeginDate = "2026-01-01", EndDate = "2026-01-10", State = "35" } };
                // With mode 1 the publicity is stored as Kind GS and no GG row is written; mode 2
                // at the next call removes the GS row again.
                sc.updateGSInfo(gs, 1);
                // Counts only rows in state 35 for this GUID, so the assertions are unaffected by
                // other data.
                Func<string, string> count = kind => Db.Query("SELECT count(*) FROM SC_AnnounceInfo WHERE Kind=@p0 AND GUID=@p1 AND State='35'", kind, g).Tables[0].Rows[0][0].ToString();
                Assert.Equal(new[] { "1", "0" }, new[] { count("GS"), count("GG") });
                sc.updateGSInfo(gs, 2);
                Assert.Equal("0", count("GS"));
            }
        }
    }
}
