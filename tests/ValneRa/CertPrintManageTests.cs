/*
 * Tests the certificate paths of CertPrintManage. In the first test, services hosted on a loopback
 * port are reached through a CertPrint object added to a session: it requests a certificate code
 * and appends corp and certificate details. MainLogic then reads the corp code, the certificate
 * and the user back from that server. The second test calls the description builder by reflection
 * with a hand-built trade table.
 */
using System;
using System.Data;
using CertPrintManage.OperationLogic;
using EcaClientCSFramework;
using KCSJ.Common;
using Xunit;

namespace Tests.ValneRa
{
    /// <summary>Certificate information for the KCSJ certificate screens through CertPrintManage's MainLogic.</summary>
    public class CertPrintManageTests
    {
        [Fact]
        public void CertificateAndUserAreReadFromTheCertificateServer()
        {
            // The session is opened on its default port, which differs from the host's port below.
            // That is why the CertPrint gets its ServerIP set explicitly.
            IECAPublic eca = DynamicCheckTests.Session();
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.CCServer).Assembly))
            {
                var cp = new CertPrint { ServerIP = "http://127.0.0.1:" + port + "/", UserName = "kcsj", PassWord = "4QqnMZn3Vlg+UvFS2j+HGu==" };
                eca.AddObject("CertPrint", cp);
                // GUID-based names and codes keep rows from earlier runs from matching the lookups
                // below.
                string corpName = "勘察院" + Guid.NewGuid().ToString("N"), corpCode = "C" + Guid.NewGuid().ToString("N").Substring(0, 8), corpID, err;
                string certID = cp.RequisitionCertCode("2", "11", corpName, corpCode, false, out corpID, out err);
                // err is passed as the assertion message, so a failure shows the server's reason.
                Assert.True(cp.AppendCorpAndCertBasicInfo("2", certID, "<CorpBasicInfo><corpname>" + corpName + "</corpname></CorpBasicInfo>",
                    "<CertBasicInfo><enddate>2030-01-09</enddate></CertBasicInfo>", out err), err);

                MainLogic ml = MainLogic.CreateInstance();
                // The code must equal the one given in RequisitionCertCode above, found here by
                // corp name alone.
                Assert.Equal(corpCode, ml.ReadCorpCode("2", corpName, out err));
                DataSet cert = ml.GetCertInfo("2", corpCode, certID, out err);
                // A null DataSet fails with err as the message.
                Assert.True(cert != null, err);
                Assert.Equal(certID, cert.Tables[0].Rows[0]["CertID"].ToString());

                Assert.True(ml.GetUserInfoAttr("kcsj", out err), err);
                Assert.Equal("kcsj", ml.CurrentUserInfo.UserName);
            }
        }

        [Fact]
        public void CopyDescriptionGroupsAnUngradedTradeOfACategoryOneCertificate()
        {
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("tbCertTradeTypeBoundDetails");
            // TitleLevelID is nullable. DBNull marks a trade with no grade.
            t.Columns.Add("TRADETYPEID", typeof(int)); t.Columns.Add("TRADETYPEName"); t.Columns.Add("TradeTypeBoundName");
            t.Columns.Add("TitleLevelID", typeof(int)); t.Columns.Add("TitleLevelName");
            // Trade 5 has two rows without a grade, which should be grouped into one bracketed
            // list. Trade 6 has grade 1 with its level name, which should print as the trade name
            // followed by the level.
            t.Rows.Add(5, "建筑行业", "建筑工程", DBNull.Value, "");
            t.Rows.Add(5, "建筑行业", "人防工程", DBNull.Value, "");
            t.Rows.Add(6, "市政行业", "", 1, "甲级");
            // The class is found by name, but GetMethod without binding flags finds only public
            // members, and null is the target, so the method is public static. The "1" argument is
            // the certificate category.
            Assert.StartsWith("建筑行业（建筑工程、人防工程）专业；市政行业甲级。", (string)typeof(MainLogic).Assembly.GetType("CertPrintManage.OperationLogic.CommonFunction").GetMethod("ReadCertCopyPrintDescriptionForShow").Invoke(null, new object[] { "1", ds }));
        }
    }
}
