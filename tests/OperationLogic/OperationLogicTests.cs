/*
 * Drives the operation-logic business classes end to end. Each test calls a public method of one
 * class, and that class reaches its web service over HTTP on the host that HostFixture starts.
 * Most tests first seed rows through Db, and afterwards check the returned DataSet, the out values
 * or the table state read back through Db. HostFixture runs once for the whole class, so all tests
 * share one host, one database and the process-wide Settings.Default whose URLs it rewrites. Rows
 * are keyed by fresh GUIDs so that tests do not see each other's data.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using BELRALIN.MI.OperationLogic;
using Xunit;
using Db = global::ServiceHost.Db;

namespace Tests.OperationLogic
{
    /// <summary>The stand-in host on a free port, with the part's URL settings pointed at it.</summary>
    public class HostFixture : IDisposable
    {
        /// <summary>
        /// The handle returned by Host.Start; disposing it stops the host.
        /// </summary>
        private readonly IDisposable host;

        public HostFixture()
        {
            // Binding to port 0 lets the OS pick a free loopback port; the listener is stopped at
            // once so the host can take that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The host serves the web services found in the assembly that holds
            // OperationLogicService.
            host = global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.OperationLogicService).Assembly);
            // Settings.Default is reached by reflection from the assembly of UserInfo, so it is
            // the same instance the business classes read their service URLs from.
            var settings = (ApplicationSettingsBase)typeof(UserInfo).Assembly.GetType("BELRALIN.MI.OperationLogic.Properties.Settings").GetProperty("Default").GetValue(null);
            // Every setting is rewritten in memory, so a value containing ":8090/" gets ":54321/"
            // when the port is 54321. Each setting must be a string or the cast throws, and values
            // without ":8090/" stay unchanged.
            foreach (SettingsProperty p in settings.Properties)
                settings[p.Name] = ((string)settings[p.Name]).Replace(":8090/", ":" + port + "/");
        }

        public void Dispose()
        {
            // Runs after the last test of the class and stops the host.
            host.Dispose();
        }
    }

    /// <summary>One job of each business class of part 003, through its proxy, the stand-in service and the database.</summary>
    public class OperationLogicTests : IClassFixture<HostFixture>
    {
        /// <summary>
        /// A fresh GUID string for each row or name keeps the data of different tests and runs
        /// apart in the shared database.
        /// </summary>
        private static string NewID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>A record of a stand-in service's table.</summary>
        private static void Record(string table, string kind, string id, string corpID = null, string corpName = null, string userName = null, string idCard = null)
        {
            // The table name is joined into the SQL text, while the six values go as parameters
            // @p0 to @p5 in order; optional values that are left out are inserted as null.
            Db.Execute("INSERT INTO " + table + " (Kind, ID, CorpID, CorpName, UserName, IDCard) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", kind, id, corpID, corpName, userName, idCard);
        }

        /// <summary>
        /// Builds a table named "tb" with one ID column and one row per id, the shape the batch
        /// methods take; no ids gives an empty table.
        /// </summary>
        private static DataTable Ids(params string[] ids)
        {
            DataTable dt = new DataTable("tb");
            dt.Columns.Add("ID");
            foreach (string id in ids) dt.Rows.Add(id);
            return dt;
        }

        private static string State(string table, string id)
        {
            // Reads the State of the first matching row as text; Rows[0] throws if the ID has no
            // row.
            return Db.Query("SELECT State FROM " + table + " WHERE ID = @p0", id).Tables[0].Rows[0][0].ToString();
        }

        [Fact]
        public void CaseStaffTransferOutIsRecordedAndListed()
        {
            string id = NewID();
            Record("OL_Case", "UserInfoBasic", id, userName: "张三");
            var logic = new CaseManageClass();
            string strErrMsg;
            Assert.Equal(1, logic.PersonOutApply(id, "审核员", "u1", "110000", "调出", out strErrMsg));
            int index = 1, count = 0, pages = 0;
            // Filters on the new ID and asks for page 1 of size 10; count comes back through ref
            // as the number of matching records.
            DataSet ds = logic.GetCaseUserInfoBasicInfoManageDataSet("ID = '" + id + "'", "", 10, ref index, ref count, ref pages, out strErrMsg);
            Assert.Equal(1, count);
            // The out-apply sets State to "OutApply" and stores the advice that was passed as
            // Advice.
            Assert.Equal("OutApply", ds.Tables[0].Rows[0]["State"]);
            Assert.Equal("调出", ds.Tables[0].Rows[0]["Advice"]);
        }

        [Fact]
        public void UnreachableServiceGivesTheConnectionMessage()
        {
            // This is the same Settings.Default instance the fixture rewrote, so the change below
            // reaches every later call in this process.
            var settings = (ApplicationSettingsBase)typeof(UserInfo).Assembly.GetType("BELRALIN.MI.OperationLogic.Properties.Settings").GetProperty("Default").GetValue(null);
            const string key = "BELRALIN_MI_OperationLogic_CaseService_CaseService";
            string url = (string)settings[key];
            // Nothing listens on port 1 on loopback, so the request fails to connect.
            settings[key] = "http://127.0.0.1:1/CaseService.asmx";
            try
            {
                string strErrMsg;
                // On the failed connection the class returns null and puts the message in
                // strErrMsg.
                Assert.Null(new CaseManageClass().GetCaseCorpViewDataSet(NewID(), out strErrMsg));
                Assert.Equal("无法连接到远程服务器！", strErrMsg);
            }
            finally
            {
                // Restoring the URL keeps the later tests pointed at the running host.
                settings[key] = url;
            }
        }

        [Fact]
        public void InfoServDictionaryFillsTheSharedCacheAndListPages()
        {
            string strErrMsg, name = NewID();
            var logic = new InfoServManageClass();
            // Loading the dictionaries fills the DidscDS DataSet that UserInfo.CreateInstance()
            // exposes, which is where the state table is then read from.
            Assert.True(logic.GetCorpBasicInfoDictionaryDataSet(out strErrMsg));
            Assert.Contains(UserInfo.CreateInstance().DidscDS.Tables["TBPUBLICSTATEDIC"].Rows.Cast<DataRow>(), r => (string)r["Name"] == "安徽");
            // Three corps named name+"0", name+"1" and name+"2" under one random prefix, so the
            // LIKE filter below matches exactly these.
            for (int i = 0; i < 3; i++) Record("OL_Info", "CorpBasic", NewID(), corpName: name + i);
            int index = 2, count = 0, pages = 0;
            // Page size 2, asking for page 2 ordered by CorpName: 3 records make 2 pages, the
            // index stays 2, and that page holds only name+"2".
            DataSet ds = logic.GetCorpBasicInfoManageDataSet("CorpName LIKE '" + name + "%'", "CorpName", 2, ref index, ref count, ref pages, out strErrMsg);
            Assert.Equal(new[] { 3, 2, 2 }, new[] { count, pages, index });
            Assert.Equal(name + 2, ds.Tables[0].Rows.Cast<DataRow>().Single()["CorpName"]);
        }

        [Fact]
        public void CaseCorpCertCodeExistsUntilTheLicenceIsDeleted()
        {
            string id = NewID(), code = NewID(), strErrMsg;
            Record("OL_CaseCorpCert", "CorpCert", id);
            // CertCode is not one of Record's columns, so it is set by a separate update.
            Db.Execute("UPDATE OL_CaseCorpCert SET CertCode = @p0 WHERE ID = @p1", code, id);
            var logic = new CaseCorpCertManageClass();
            Assert.True(logic.SelectCertCode(code, out strErrMsg));
            // Once the licence row is deleted, the same code is no longer found.
            Assert.True(logic.DeletetbCaseCorpCertInfo(id, out strErrMsg));
            Assert.False(logic.SelectCertCode(code, out strErrMsg));
        }

        [Fact]
        public void CertExpiryReminderIsSentAndLogged()
        {
            string id, corp = NewID(), strErrMsg;
            // Creates one certificate dated yesterday and one dated 30 days ahead, both under the
            // same random corp name.
            foreach (int days in new[] { -1, 30 })
            {
                Record("OL_Cert", "Cert", id = NewID(), corpName: corp);
                // @p0 serves both as the CertCode and as the ID in the WHERE clause, so each
                // certificate's code equals its ID.
                Db.Execute("UPDATE OL_Cert SET CertCode = @p0, LinkManMobile = @p1, EndWorkDay = 0, CertEffectDate = @p2 WHERE ID = @p0", id, "13800000000", DateTime.Today.AddDays(days));
            }
            var logic = new CertManageClass();
            int index = 1, count = 0, pages = 0;
            DataTable list = logic.GetCertExpiredQueryManageDataSet("CorpName = '" + corp + "'", "", 10, ref index, ref count, ref pages, out strErrMsg).Tables[0];
            // The expiry query lists only one of the two certificates.
            Assert.Equal(1, count);
            id = (string)list.Rows[0]["ID"];
            // SendMSG_BeiJing writes each row's outcome into a Result column, which the queried
            // list does not carry.
            list.Columns.Add("Result");
            Assert.True(logic.SendMSG_BeiJing(list.Rows.Cast<DataRow>().ToList(), list, out strErrMsg));
            Assert.Equal("发送成功", list.Rows[0]["Result"]);
            // The sent message's content holds the certificate ID, so exactly one sent SMS row
            // matches it.
            DataTable sent = Db.Query("SELECT SendContent FROM OL_SMS WHERE Kind = 'Sent' AND SendContent LIKE @p0", "%" + id + "%").Tables[0];
            Assert.Single(sent.Rows);
            // index, count and pages are reused from the first query; the log row for the message
            // carries IsOK 1.
            DataSet log = logic.GetSMS("SendContent LIKE '%" + id + "%'", "", 10, ref index, ref count, ref pages, out strErrMsg);
            Assert.Equal(1, log.Tables[0].Rows[0]["IsOK"]);
            // A contact number of the 17 range is sent too.
            list.Rows[0]["LinkManMobile"] = "17000000000";
            Assert.True(logic.SendMSG_BeiJing(list.Rows.Cast<DataRow>().ToList(), list, out strErrMsg));
            Assert.Equal("发送成功", list.Rows[0]["Result"]);
        }

        [Fact]
        public void DynamicCheckReviewChangesTheRecordState()
        {
            string id = NewID(), strErrMsg;
            Record("OL_DynamicCheck", "DynamicCheck", id);
            var logic = new DynamicCheckManageClass();
            // The review reports one changed record, and the advice passed here is what the view
            // shows afterwards.
            Assert.Equal(1, logic.CensorDynamicCheckSingleData(id, "审核员", "2020-01-01", "通过", "1", "内容", "2", out strErrMsg));
            DataSet view = logic.GetDynamicCheckViewDataSet(id, out strErrMsg);
            Assert.Equal("通过", view.Tables[0].Rows[0]["Advice"]);
        }

        [Fact]
        public void AptitudeAttachPackageIsGeneratedAndDeleted()
        {
            string id = NewID(), strErrMsg;
            var logic = new AptitudeAttachManageClass();
            // Builds one package from a one-row ID table; the call returns 1.
            Assert.Equal(1, logic.GenAptitudeAttachPackage(Ids(id), "文号", "名称", "1", out strErrMsg));
            int index = 1, count = 0, pages = 0;
            Assert.Equal(1, logic.GetAptitudeAttachPackageInfoDataSet("ID = '" + id + "'", "", 10, ref index, ref count, ref pages, out strErrMsg).Tables[0].Rows.Count);
            // Deleting the package removes its row from OL_AptitudeAttach.
            Assert.True(logic.DeleteDataPackage("/pkg", id, "2020-01-01", out strErrMsg));
            Assert.Equal(0, Db.Query("SELECT ID FROM OL_AptitudeAttach WHERE ID = @p0", id).Tables[0].Rows.Count);
        }

        [Fact]
        public void CsFileApplyReviewIsSaved()
        {
            string id = NewID(), strErrMsg;
            var logic = new CsFileManagerClass();
            // No row is seeded: SaveApplyInfo creates the OL_CsFile row, whose Content begins with
            // the advice and the flag joined by '|'.
            Assert.True(logic.SaveApplyInfo(id, "同意", "1", new DateTime(2020, 1, 2), out strErrMsg));
            Assert.StartsWith("同意|1|", Db.Query("SELECT Content FROM OL_CsFile WHERE ID = @p0", id).Tables[0].Rows[0][0].ToString());
            Assert.Equal(2, logic.GetApplyStatus(out strErrMsg).Tables[0].Rows.Count);
        }

        [Fact]
        public void PublicityBatchIsSavedAndListed()
        {
            string id = NewID(), strErrMsg;
            // The batch is the one-row ID table from Ids with a CorpName column added.
            DataSet batch = new DataSet();
            batch.Tables.Add(Ids(id));
            batch.Tables[0].Columns.Add("CorpName");
            batch.Tables[0].Rows[0]["CorpName"] = "公示批次";
            var logic = new ManagementClass();
            Assert.True(logic.SaveBatchInfo(batch, out strErrMsg));
            int index = 1, count = 0, pages = 0;
            DataSet ds = logic.GetBatchInfoDataSet("ID = '" + id + "'", "", 10, ref index, ref count, ref pages, out strErrMsg);
            Assert.Equal("公示批次", ds.Tables[0].Rows[0]["CorpName"]);
        }

        [Fact]
        public void ProjectBuluReturnChangesTheProjectState()
        {
            string id = NewID(), strErrMsg;
            Record("OL_ProjectBulu", "ProjectBuluBasic", id);
            // Going back with "3" reports one project and sets its State to "PrjGoBack".
            Assert.Equal(1, new ProjectBuluManageClass().PrjGoBack(Ids(id), "3", out strErrMsg));
            Assert.Equal("PrjGoBack", State("OL_ProjectBulu", id));
        }

        [Fact]
        public void AnHuiNoteBookPadsEachListToAFullPage()
        {
            string corp = NewID(), strErrMsg;
            // The three AH_ tables are filled directly: one corp, three registered users and one
            // operation whose OpSize is padded with spaces.
            Db.Execute("INSERT INTO AH_FirstCaseCorpBasicInfo (CorpID, CorpName, NoteBookIssueDate) VALUES (@p0, @p1, @p2)", corp, "安徽建设", new DateTime(2020, 3, 4));
            for (int i = 0; i < 3; i++)
                Db.Execute("INSERT INTO AH_FirstCaseRegUser (CorpID, UserName) VALUES (@p0, @p1)", corp, "人员" + i);
            Db.Execute("INSERT INTO AH_FirstCaseOp (CorpID, OpTypeName, OpSize, comdate) VALUES (@p0, @p1, @p2, @p3)", corp, "房建", " 大 ", new DateTime(2020, 5, 6));
            // The issue date comes back as a "yyyy年MM月dd日" description. The user list is padded
            // from 3 rows to 20, the bad-record list has 20 rows although none were inserted, and
            // the operation list ends with 9 rows.
            DataSet ds = new AnHuiOutProRecordManageClass().GetAnHuiNoteBookInfo(corp, out strErrMsg);
            Assert.Equal("2020年03月04日", ds.Tables["AH_FirstCaseCorpBasicInfo"].Rows[0]["NoteBookIssueDate_Desc"]);
            Assert.Equal(20, ds.Tables["AH_FirstCaseRegUser"].Rows.Count);
            Assert.Equal(20, ds.Tables["AH_FirstBadRecord"].Rows.Count);
            DataRow op = ds.Tables["AH_FirstCaseOp"].Rows[0];
            // The operation row gets "一  " in front of its type name, a trimmed OpSize, and
            // comdate formatted as "yyyy-MM-dd" in comdate_desc.
            Assert.Equal(new object[] { "一  房建", "大", "2020-05-06" }, new[] { op["OpTypeName"], op["OpSize"], op["comdate_desc"] });
            Assert.Equal(10, ds.Tables["AH_FirstCaseOp"].Rows.Count + 1);
        }

        [Fact]
        public void BeiJingYearReviewGivesBackTheReviewedRecord()
        {
            string id = NewID(), strErrMsg;
            Record("OL_BeiJing", "Year", id);
            DataTable outdt;
            // Reviewing with state "2" and an advice returns true, and the reviewed rows come back
            // in outdt carrying those values.
            Assert.True(new BeiJingOutProRecordManageClass().CensorBJApYearUltimateData(Ids(id), "2", "同意", "1", "u1", out outdt, out strErrMsg));
            Assert.Equal("2", outdt.Rows[0]["State"]);
            Assert.Equal("同意", outdt.Rows[0]["Advice"]);
        }

        [Fact]
        public void HeNanRegisteredPeopleAreCheckedAgainstTheRegister()
        {
            string record = NewID(), known = NewID(), strErrMsg;
            // Two people under the same corp: one whose IDCard is also in OL_RegPeople, and one
            // with an 18-character value that is not.
            Record("OL_HeNan", "RegPeople", NewID(), corpID: record, userName: "甲", idCard: known);
            Record("OL_HeNan", "RegPeople", NewID(), corpID: record, userName: "乙", idCard: NewID().Substring(0, 18));
            Record("OL_RegPeople", "RegPeople", NewID(), idCard: known);
            DataTable people = new HeNanCaseManageClass().GetCheckRegInfo(record, out strErrMsg).Tables["tbCheckRegPeople"];
            // RegResult is 1 for the person found in the register and 0 for the other.
            Assert.Equal(1, people.Select("IDCard = '" + known + "'").Single()["RegResult"]);
            Assert.Equal(0, people.Select("IDCard <> '" + known + "'").Single()["RegResult"]);
        }

        [Fact]
        public void GXCertificateIsGeneratedForAnOutOfProvinceCorp()
        {
            string id = NewID(), corp = NewID(), strErrMsg, code, date;
            Record("OL_GX", "OutCorp", id, corpID: corp);
            var logic = new GXCaseManageClass();
            // Generating returns 1 and gives back the new certificate code and date; looking up by
            // the corp's ID then returns the same code.
            Assert.Equal(1, logic.GenerateOutGXCaseCert(Ids(id), out code, out date, out strErrMsg));
            Assert.Equal(code, logic.GetZZCertCodeByCorpID(corp, out strErrMsg));
        }

        [Fact]
        public void GXQueryTravelsInItsSymmetricFormToOpenSQL()
        {
            // GetCertInfo's path: the query is sent encrypted through NewManageService.OpenSQL and run on the server.
            string sql = "SELECT Name FROM OL_Dictionary WHERE DicType = 'SMSType'", strErrMsg = "";
            BELRALIN.MI.OperationLogic.NewManageService.NewManageService service;
            // The service proxy comes from UserInfo through an out parameter, and the using block
            // disposes it.
            UserInfo.CreateInstance().GetCertPrintManageService(out service);
            using (service)
            {
                // OpenSQL takes the SQL encrypted by EncryptSymmetricString and answers with a
                // packed DataSet, which DecompressDataSet unpacks; errors from either step go to
                // strErrMsg.
                byte[] packed = service.OpenSQL("YOUR_APP_ID", "YOUR_APP_KEY", new GXCaseManageClass().EncryptSymmetricString(sql), out strErrMsg);
                Assert.Equal("资质证书到期提醒", Common.Belralin.DecompressDataSet(packed, ref strErrMsg).Tables[0].Rows[0]["Name"]);
            }
        }

        [Fact]
        public void HNCorpReviewGivesBackTheReviewedRows()
        {
            string id = NewID(), strErrMsg;
            Record("OL_HN", "CorpBasic", id);
            DataTable outdt;
            // Censoring with type 1 returns one reviewed row, and its Advice in outdt is the one
            // that was passed.
            Assert.Equal(1, new HNCaseManageClass().CensorHNCorpBasicInfoData(Ids(id), "u1", "退回补正", "1", 1, out outdt, out strErrMsg));
            Assert.Equal("退回补正", outdt.Rows[0]["Advice"]);
        }
    }
}
