/*
 * Checks that generated SOAP client proxies reach small web services served in this process. Each
 * test starts the host on a port from Loopback.FreePort with the test assembly, so the host serves
 * the probe classes below, and the using block disposes it. Each probe copies its inputs into its
 * return and out values, so the assertions show which parameters arrived and how ref and out
 * values travel back. The probes differ in their service namespace, which has to match the one its
 * proxy builds its SOAP action and elements from.
 */
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using Xunit;

namespace Tests.Proxies
{
    /// <summary>The merged SOAP client proxies against tiny services in the stand-in host: namespace, action, out/ref values.</summary>
    public class ProxyTests
    {
        [Fact]
        public void NewManageServiceProxiesOfThreePartsMeetOneServiceNamespace()
        {
            int port = Loopback.FreePort();
            string url = "http://127.0.0.1:" + port + "/NmsProbe.asmx";
            using (global::ServiceHost.Host.Start(port, typeof(NmsProbe).Assembly))
            {
                string err;
                // The three OpenSQL pieces were written under three SOAP namespaces (001 NMS2, 003 and 006 NewManageService.TotalsZongHouCorpsAndSql).
                Assert.Equal("sql", Encoding.UTF8.GetString(new KCSJ.NewManageService.NewManageService { Url = url }.OpenSQL("u1", "l", "sql", out err)));
                Assert.Equal("u1", err);
                // A proxy class from another namespace calls the same probe, and "u3" comes back
                // the same way.
                new BELRALIN.MI.OperationLogic.NewManageService.NewManageService { Url = url }.OpenSQL("u3", "l", "sql", out err);
                Assert.Equal("u3", err);

                // 006's completion raised an undeclared field; it now raises the event with the generated EventArgs.
                var proxy = new CertificateManage.CertificateService.NewManageService { Url = url };
                CertificateManage.CertificateService.GetAddCertBasicInfoDataSetNew2CompletedEventArgs done = null;
                var signal = new ManualResetEvent(false);
                // The handler keeps the event args and releases the wait below.
                proxy.GetAddCertBasicInfoDataSetNew2Completed += (s, e) => { done = e; signal.Set(); };
                proxy.GetAddCertBasicInfoDataSetNew2Async("u6", "l", "01", "corp", "cert");
                // Waits up to 20 seconds for the completion; false means the event never came.
                Assert.True(signal.WaitOne(20000));
                Assert.Null(done.Error);
                Assert.Equal("corp/cert", Encoding.UTF8.GetString(done.Result));
                // The probe sets IsAllowEditCorpBasicInfo only for user "u6" and returns the
                // certificate type number "01" as strErrMsg.
                Assert.True(done.IsAllowEditCorpBasicInfo);
                Assert.Equal("01", done.strErrMsg);
            }
        }

        [Fact]
        public void AnswerQuestionProxyReadsItsOutValues()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(AqProbe).Assembly))
            {
                var proxy = new KCSJ.AnswerQuestionService.ManageService { Url = "http://127.0.0.1:" + port + "/AqProbe.asmx" };
                string id, show, dept, deptName, row, time, err;
                int power;
                // ValidityUser returns true only for the password "pw"; the probe sets every out
                // value.
                Assert.True(proxy.ValidityUser("s", "张三", "pw", out id, out show, out dept, out deptName, out row, out time, out power, out err));
                Assert.Equal(new object[] { "id:张三", "张三", "d", "dn", "r", "t", 7, "" }, new object[] { id, show, dept, deptName, row, time, power, err });
            }
        }

        [Fact]
        public void CaseServiceMethodsWrittenForTheirCallersCarryRefAndOutValues()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(GxProbe).Assembly))
            {
                var gx = new BELRALIN.MI.OperationLogic.GXCaseWebService.GXCaseWebService { Url = "http://127.0.0.1:" + port + "/GxProbe.asmx" };
                int index = 2, count = 0, pages = 0;
                string err;
                // Page size 10 with 25 records: the probe sets pages to (25 + 10 - 1) / 10 = 3 and
                // lowers the index from 2 to 1, and all three ref values come back to the caller.
                byte[] page = gx.GetGXCaseCorpManageDataSet("f", "o", 10, ref index, ref count, ref pages, out err);
                Assert.Equal(new[] { 1, 25, 3 }, new[] { index, count, pages });
                Assert.Equal("f o", Encoding.UTF8.GetString(page));

                var hn = new BELRALIN.MI.OperationLogic.HNCaseWebService.HNCaseWebService { Url = "http://127.0.0.1:" + port + "/HnProbe.asmx" };
                var dt = new DataTable("Corp");
                dt.Columns.Add("CorpID");
                dt.Rows.Add("c1");
                dt.Rows.Add("c2");
                DataTable back;
                // The probe hands the input table back as outdt and returns its row count, so both
                // rows make the round trip.
                Assert.Equal(2, hn.CensorHNCorpBasicInfoData(dt, "user", "ok", "role", 1, out back, out err));
                Assert.Equal("c2", back.Rows[1]["CorpID"]);
                Assert.Equal("user", err);
            }
        }

        [Fact]
        public void KcsjccProxyCarriesPackagesBothWays()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(CcProbe).Assembly))
            {
                var proxy = new BELRALIN.MI.OperationLogic.KCSJCCService.KCSJCCService { Url = "http://127.0.0.1:" + port + "/CcProbe.asmx" };
                // One tech package and an empty registered list, both passed by ref.
                var tech = new[] { new BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage { UserName = "李四", IDCard = "110" } };
                var reg = new BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage[0];
                int notReg, regStatus;
                string err;
                // The probe stamps the corp name on each tech package, counts both arrays into the
                // out values, and returns false because the registered list is empty.
                Assert.False(proxy.CheckCaseUser(1, "corp", ref tech, ref reg, out notReg, out regStatus, out err));
                Assert.Equal("corp", tech[0].CorpName);
                Assert.Equal(new[] { 1, 0 }, new[] { notReg, regStatus });
                Assert.Equal("李四", err);
            }
        }

    }

    /// <summary>
    /// This namespace ends with a slash, unlike AqProbe's; each one must equal the namespace its
    /// proxy's SOAP messages use.
    /// </summary>
    [WebService(Namespace = "http://www.belralin.com.cn/")]
    public class NmsProbe : WebService
    {
        [WebMethod]
        public byte[] OpenSQL(string strUserID, string strLoginInfo, string strSQL, out string strErrMsg)
        {
            strErrMsg = strUserID;
            return Encoding.UTF8.GetBytes(strSQL);
        }

        [WebMethod]
        public byte[] GetAddCertBasicInfoDataSetNew2(string strUserID, string strLoginInfo, string strCertTypeNum, string strCorpID, string strCertID, out bool IsAllowEditCorpBasicInfo, out string strErrMsg)
        {
            // True only when called as "u6".
            IsAllowEditCorpBasicInfo = strUserID == "u6";
            strErrMsg = strCertTypeNum;
            return Encoding.UTF8.GetBytes(strCorpID + "/" + strCertID);
        }
    }

    [WebService(Namespace = "http://www.belralin.com.cn")]
    public class AqProbe : WebService
    {
        [WebMethod]
        public bool ValidityUser(string strSerail, string strName, string strPwd, out string strUserID, out string strUserShowName, out string strDeptID, out string strDeptName, out string strRowID, out string strLoginTime, out int nPowerValue, out string strErrMsg)
        {
            strUserID = "id:" + strName;
            strUserShowName = strName;
            strDeptID = "d";
            strDeptName = "dn";
            strRowID = "r";
            strLoginTime = "t";
            nPowerValue = 7;
            strErrMsg = "";
            return strPwd == "pw";
        }
    }

    /// <summary>
    /// With no WebService attribute, this service uses the default namespace of ASP.NET web
    /// services.
    /// </summary>
    public class GxProbe : WebService
    {
        [WebMethod]
        public byte[] GetGXCaseCorpManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg)
        {
            nRecordSetCount = 25;
            // Ceiling division, so 25 records at 10 a page give 3 pages.
            nPageCount = (nRecordSetCount + nPageSize - 1) / nPageSize;
            // Hands back a changed page index to show that the ref value returns.
            nPageIndex--;
            strErrMsg = "";
            return Encoding.UTF8.GetBytes(strFilter + " " + strOrder);
        }
    }

    public class HnProbe : WebService
    {
        [WebMethod]
        public int CensorHNCorpBasicInfoData(DataTable dt, string strCensorUserID, string strCensorAdvice, string strUserRole, int iType, out DataTable outdt, out string strErrMsg)
        {
            // Returns the input table unchanged.
            outdt = dt;
            strErrMsg = strCensorUserID;
            return dt.Rows.Count;
        }
    }

    public class CcProbe : WebService
    {
        [WebMethod]
        public bool CheckCaseUser(int iType, string CorpName, ref BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage[] ccTechManPkg, ref BELRALIN.MI.OperationLogic.KCSJCCService.CCPackage[] ccRegPkg, out int intNotRegUserStatus, out int intRegUserStatus, out string strErrMsg)
        {
            foreach (var p in ccTechManPkg) p.CorpName = CorpName;
            intNotRegUserStatus = ccTechManPkg.Length;
            intRegUserStatus = ccRegPkg.Length;
            // Reads ccTechManPkg[0], so callers send at least one tech package.
            strErrMsg = ccTechManPkg[0].UserName;
            // True only when the registered list is not empty.
            return ccRegPkg.Length > 0;
        }
    }
}
