/*
 * Tests MainLogic and OutBridge against an in-process platform host on a loopback port. Every test
 * first calls LoginWithPlatform. It starts the host, logs in, points both server addresses at the
 * host and inserts a fresh registration row whose code becomes the user's RowID, which the
 * platform calls are keyed by. Several calls only start background work and report through a
 * QEIDownLoadDataState, which WaitEnd polls before the test reads Result or ErrMsg. Tests that act
 * as another party switch RowID between registration codes, and each host is disposed by its
 * test's using block.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Threading;
using WelnoRio;
using WelnoRio.OperationLogic;
using Xunit;

namespace Tests.WelnoRio
{
    /// <summary>
    /// The client with the platform's stand-in services. The registration code is set by the test: activation is a
    /// licence server that always refuses, so these tries begin behind it.
    /// </summary>
    public partial class WelnoRioTests
    {
        /// <summary>
        /// strType is passed straight to Login; the management-department tests pass "2" and all
        /// others keep the default "1".
        /// </summary>
        static MainLogic LoginWithPlatform(out global::ServiceHost.Host host, out string strRegCode, string strType = "1")
        {
            // Binding to port 0 makes the OS choose a free port, which is read back and released
            // so the host can bind it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            host = global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Platform.ClientService).Assembly);
            string strDir;
            MainLogic ml = Login(strType, out strDir);
            // Both server addresses point at the same host, ending in a slash.
            ml.CurrentUserInfo.ServerIP = "http://127.0.0.1:" + port + "/";
            ml.CurrentUserInfo.ServerIP2 = ml.CurrentUserInfo.ServerIP;
            // A 32-character GUID makes a registration code no other test shares.
            strRegCode = Guid.NewGuid().ToString("N");
            // Random().Next(1000, int.MaxValue) gives an ID from 1000 to int.MaxValue - 1. The 500
            // short-message count, the end date and the handset count of 1 are the values the
            // quota and subscription tests assert later.
            global::ServiceHost.Db.Execute("insert into tbP2pRegInfo(ID,RegCode,UserType,BeginDate,EndDate,ShortMsgCount,ConsumeShortMsgCount,HPhoneCount) values(@p0,@p1,'1','2026-01-01','2027-12-31',500,0,1)",
                new Random().Next(1000, int.MaxValue), strRegCode);
            // Setting RowID to the new code makes the client count as activated; the activation
            // test clears it again.
            ml.CurrentUserInfo.RowID = strRegCode;
            return ml;
        }

        /// <summary>
        /// Polls every 50 ms for up to 20 seconds. It fails the test only if IsEnd is never set and
        /// leaves checking Result to the caller.
        /// </summary>
        static void WaitEnd(QEIDownLoadDataState state)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!state.IsEnd && sw.Elapsed.TotalSeconds < 20)
                Thread.Sleep(50);
            Assert.True(state.IsEnd);
        }

        [Fact]
        public void ActivationIsRefusedByTheLicenceServer()
        {
            global::ServiceHost.Host host;
            string strRegCode, strErrMsg;
            MainLogic ml = LoginWithPlatform(out host, out strRegCode);
            using (host)
            {
                // An empty RowID makes the client unactivated for every call below.
                ml.CurrentUserInfo.RowID = "";
                OutBridge bridge = new OutBridge();
                DataSet ds = new DataSet();
                // A one-row tbP2pCorpBasicInfo table with only CorpName is enough input for both
                // activation calls.
                ds.Tables.Add("tbP2pCorpBasicInfo").Columns.Add("CorpName");
                ds.Tables[0].Rows.Add("北京设计院");
                // Manual activation, automatic activation, ReadRegInfo and TestIsViald all report
                // the refusal, with an empty string and -1 as the failure values.
                Assert.False(bridge.ActivateProduct("1234-5678-9012-3456", ds, out strErrMsg));
                Assert.Equal("注册码无效，激活失败！", strErrMsg);
                Assert.False(bridge.AutoActivateProduct(ds, out strErrMsg));
                Assert.Equal("", bridge.ReadRegInfo());
                Assert.Equal(-1, bridge.TestIsViald("1", "1234-5678-9012-3456", "1", out strErrMsg));

                // A client never activated gets no platform messages, not even those addressed to an empty code.
                global::ServiceHost.Db.Execute("insert into tbP2pMessageManage(ID,RecvRegCode,Title,IsReceive) values(@p0,'','平台通知',0)", new Random().Next(1000, int.MaxValue));
                QEIDownLoadDataState state = new QEIDownLoadDataState();
                // True here means only that the receive started; the refusal arrives in state
                // after WaitEnd.
                Assert.True(ml.ReadRecvMessageDataForServer(state, out strErrMsg), strErrMsg);
                WaitEnd(state);
                Assert.False(state.Result);
                Assert.Equal("产品未激活！", state.ErrMsg);
                int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
                // The local inbox stays empty because nothing was received.
                Assert.Empty(ml.ReadRecvMessageDataTable("", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg).Rows);
            }
        }

        [Fact]
        public void MessageSentToFirmsIsReceivedIntoTheInboxOnceWithItsAttachment()
        {
            global::ServiceHost.Host host;
            string strSender, strErrMsg;
            MainLogic ml = LoginWithPlatform(out host, out strSender);
            using (host)
            {
                string strReceiver = Guid.NewGuid().ToString("N");
                // The receiver gets a registration row with only a code and user type; no ID is
                // given.
                global::ServiceHost.Db.Execute("insert into tbP2pRegInfo(RegCode,UserType) values(@p0,'1')", strReceiver);
                // Sent while RowID is still the sender's code, with a three-byte attachment named
                // in the call.
                Assert.True(new OutBridge().SendMessage2("1", "", "", "", "1", "年检通知\n请各单位于月底前报送。", 0, 0, 0, "表格.xls", new byte[] { 1, 2, 3 }, out strErrMsg), strErrMsg);

                // From here on the client acts as the receiver.
                ml.CurrentUserInfo.RowID = strReceiver;
                // Two receives in a row: the first reports true and the second false, so a message
                // is received only once.
                for (int i = 0; i < 2; i++)
                {
                    QEIDownLoadDataState state = new QEIDownLoadDataState();
                    Assert.True(ml.ReadRecvMessageDataForServer(state, out strErrMsg), strErrMsg);
                    WaitEnd(state);
                    Assert.Equal(i == 0, state.Result);
                }
                int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
                DataTable inbox = ml.ReadRecvMessageDataTable("", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                // Assert.Single also checks there is no second copy from the repeated receive.
                DataRow dr = Assert.Single(inbox.Rows.Cast<DataRow>());
                Assert.Equal("年检通知", dr["Title"]);
                // The attachment is fetched by message ID and name, and its bytes must match those
                // sent.
                Assert.Equal(new byte[] { 1, 2, 3 }, ml.GetAffixDetails(dr["ID"].ToString(), dr["AffixName"].ToString(), out strErrMsg));
                Assert.Equal(1, ml.CurrentUserInfo.MessageCount);

                // Back to the sender to list the sent message; the paging variables are reused,
                // and nPageIndex is whatever the last call left.
                ml.CurrentUserInfo.RowID = strSender;
                DataRow sent = Assert.Single(ml.GetSendMessageManageDataSet("", "", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg).Tables[0].Rows.Cast<DataRow>());
                DataTable receivers = ml.GetSendMessageDetailsManageDataSet(sent["ID"].ToString(), "", "", "", 1000, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg).Tables[0];
                // IsReceive is 1 for the receiver, so the receive wrote back to the server. The
                // filter text is safe to join because the code is GUID hex.
                Assert.Equal(1, Convert.ToInt32(receivers.Select("RecvRegCode='" + strReceiver + "'")[0]["IsReceive"]));
            }
        }

        /// <summary>The main window's status bar shows the unread count once the receive that the login starts ends.</summary>
        [Fact]
        public void StatusBarShowsTheUnreadCountOnceTheReceiveEnds()
        {
            global::ServiceHost.Host host;
            string strRegCode;
            MainLogic ml = LoginWithPlatform(out host, out strRegCode);
            using (host)
            using (MainForm form = new MainForm())
            {
                // One unread message addressed to this client's own code.
                global::ServiceHost.Db.Execute("insert into tbP2pMessageManage(ID,RecvRegCode,Title,IsReceive) values(@p0,@p1,'平台通知',0)", new Random().Next(1000, int.MaxValue), strRegCode);
                // The unread count is shown in the first item of the form's only StatusStrip.
                System.Windows.Forms.ToolStripItem label = form.Controls.OfType<System.Windows.Forms.StatusStrip>().Single().Items[0];
                Assert.Equal("未读消息：0", label.Text);
                // The receive runs in the background; DoEvents pumps the form's message loop so
                // the label update can run, for at most 20 seconds.
                new OutBridge().RecvMyMessageAsync();
                Stopwatch sw = Stopwatch.StartNew();
                while (label.Text == "未读消息：0" && sw.Elapsed.TotalSeconds < 20)
                    System.Windows.Forms.Application.DoEvents();
                Assert.Equal("未读消息：1", label.Text);
            }
        }

        [Fact]
        public void HandsetMessagesAreQueuedAndTheirStateIsFetched()
        {
            global::ServiceHost.Host host;
            string strRegCode, strErrMsg;
            MainLogic ml = LoginWithPlatform(out host, out strRegCode);
            using (host)
            {
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add();
                dt.Columns.Add("LinkManName");
                dt.Columns.Add("HPhone");
                dt.Columns.Add("Mark");
                dt.Rows.Add("张三", "13900000000", "明天上午开会。");
                // The state object carries the same send arguments as the call itself.
                QEIDownLoadDataState state = new QEIDownLoadDataState { ds = ds, SequenceID = "S1", HPhoneMark = "2", IsPlanSend = "0", PlanSendDate = "" };
                Assert.True(ml.SendHPhoneMessageInfo(ds, "S1", "2", "0", "", state, out strErrMsg), strErrMsg);
                WaitEnd(state);
                Assert.True(state.Result, state.ErrMsg);

                int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
                // With "1" as the second filter the queue holds the one message. After the status
                // fetch, the same message is listed under "2".
                Assert.Single(ml.GetSendHphoneManageDataSet("0", "1", "", "ID", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg).Tables[0].Rows);
                state = new QEIDownLoadDataState();
                Assert.True(ml.UpdateSendShortMessageStatus(state, out strErrMsg), strErrMsg);
                WaitEnd(state);
                DataTable sent = ml.GetSendHphoneManageDataSet("0", "2", "", "ID", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg).Tables[0];
                Assert.Equal("13900000000", Assert.Single(sent.Rows.Cast<DataRow>())["HPhone"]);
                // Sets LinkManID on every row of tbP2pMessageDetails, because the status lookup
                // below is by link-man ID.
                Execute("update tbP2pMessageDetails set LinkManID=5");
                DataRow detail = Assert.Single(ml.GetManageDetailDataSet("5", out strErrMsg).Tables[0].Rows.Cast<DataRow>());
                Assert.Equal("发送成功", detail["StatusName"]);
            }
        }

        [Fact]
        public void RegisteredFirmGetsItsQuotasHandsetAlertsAndIsListed()
        {
            global::ServiceHost.Host host;
            string strRegCode, strErrMsg;
            MainLogic ml = LoginWithPlatform(out host, out strRegCode);
            using (host)
            {
                // A second row with ID 1 and this registration code is written through Execute
                // rather than the server's Db.
                Execute("insert into tbP2pRegInfo(ID,RegCode) values(1,'" + strRegCode + "')");
                string strCorpCode = Guid.NewGuid().ToString("N").Substring(0, 12);
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add("tbP2pCorpBasicInfo");
                dt.Columns.Add("CorpName");
                dt.Columns.Add("CorpCode");
                dt.Columns.Add("HPhone");
                dt.Rows.Add("北京设计院", strCorpCode, "13900000000");
                // Registration copies the helper row's end date and 500-message quota to the
                // client, as the next two assertions check.
                Assert.True(ml.RegisterInfoForServer(ds, out strErrMsg), strErrMsg);
                Assert.Equal("2027-12-31", ml.CurrentUserInfo.EndDate);
                Assert.Equal(500, new OutBridge().ShortMsgCount);
                DataTable local = ml.ReadRegisterInfo(out strErrMsg);
                // The locally stored firm gets the corporation ID the server assigned.
                Assert.Equal(ml.CurrentUserInfo.CorpID, local.Rows[0]["ID"].ToString());
                // After the local firm table is emptied, DownloadRegisterInfo refills what
                // ReadRegisterInfo reads and keeps the same end date.
                Execute("delete from tbP2pCorpBasicInfo");
                DataTable downloaded = new OutBridge().DownloadRegisterInfo(out strErrMsg);
                Assert.True(downloaded != null, strErrMsg);
                Assert.Equal("北京设计院", ml.ReadRegisterInfo(out strErrMsg).Rows[0]["CorpName"]);
                Assert.Equal("2027-12-31", ml.CurrentUserInfo.EndDate);

                OutBridge bridge = new OutBridge();
                // The registered firm's handset is accepted, and an unknown firm and code are
                // refused.
                Assert.True(bridge.TestCorpBasicInfoHPhoneIsValid("北京设计院", strCorpCode, "", 1, "1", out strErrMsg), strErrMsg);
                Assert.False(bridge.TestCorpBasicInfoHPhoneIsValid("无名单位", "none", "", 1, "1", out strErrMsg));
                // Sending the alert queues exactly one server row for this registration code and
                // phone.
                Assert.True(bridge.SendCorpBasicInfoHPhone("管理员", "北京设计院", strCorpCode, "", 1, "1", "请更新单位信息。", out strErrMsg), strErrMsg);
                Assert.Equal(1, global::ServiceHost.Db.Query("select ID from tbP2pHPhoneMessage where RegCode=@p0 and HPhone='13900000000'", strRegCode).Tables[0].Rows.Count);

                int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
                DataSet firms = ml.GetCorpBasicInfoManageDataSet("", "", 1000, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                Assert.Contains(firms.Tables["tbP2pCorpBasicInfo"].Rows.Cast<DataRow>(), r => r["CorpCode"].ToString() == strCorpCode);
                // A page size of 1000 puts every firm on one page, so the rows returned equal the
                // total count.
                Assert.Equal(nRecordSetCount, firms.Tables[0].Rows.Count);
            }
        }

        [Fact]
        public void ManagementDepartmentKeepsItsAddressBookAndCheckResultsOnTheServer()
        {
            global::ServiceHost.Host host;
            string strRegCode, strErrMsg;
            // Logs in with type "2" for the management-department features.
            MainLogic ml = LoginWithPlatform(out host, out strRegCode, "2");
            using (host)
            {
                // An empty ID means create; the new group's ID comes back through ref.
                string strGroupID = "";
                Assert.True(ml.UpdateHandMessageGroupInfo(ref strGroupID, "下属单位", "0", 1, out strErrMsg), strErrMsg);
                string strOther = "";
                // Creating a second group with the same name is refused with the duplicate-name
                // message.
                Assert.False(ml.UpdateHandMessageGroupInfo(ref strOther, "下属单位", "0", 1, out strErrMsg));
                Assert.Equal("分组名称在已经存在！", strErrMsg);
                Assert.Equal("下属单位", Assert.Single(ml.GetHandMessageGroupManageDataSet(out strErrMsg).Rows.Cast<DataRow>())["Name"]);

                // The fetch also supplies the table schema the new link-man row is built from.
                DataTable men = ml.GetLinkManManageManageDataSet(strGroupID, "", 1, out strErrMsg);
                DataRow dr = men.NewRow();
                dr["Name"] = "王五";
                dr["MobileTelephone"] = "13800000000";
                dr["GroupID"] = strGroupID;
                dr["IsPublic"] = 1;
                men.Rows.Add(dr);
                DataTable spec = new DataTable();
                spec.Columns.Add("SpecDate", typeof(DateTime));
                spec.Columns.Add("Mark");
                spec.Rows.Add(new DateTime(2026, 5, 1), "生日");
                // Saves the link man with one special date from the spec table.
                Assert.True(ml.UpdateKeHuLinkManInfo(dr, spec, out strErrMsg), strErrMsg);
                men = ml.GetLinkManManageManageDataSet(strGroupID, "", 1, out strErrMsg);
                string strID = Assert.Single(men.Rows.Cast<DataRow>())["ID"].ToString();
                Assert.Equal("生日", Assert.Single(ml.GetLinkManSpecDateDataSet(strID, out strErrMsg).Rows.Cast<DataRow>())["Mark"]);

                // The batch table needs these text columns plus a DateTime Birthday, and each
                // row's outcome is written into its ErrMsg.
                DataTable batch = new DataTable();
                foreach (string c in "Name,CorpName,Phone,MobileTelephone,HomePhone,Fax,Email,KeHuDeptName,KeHuDuty,Address,ErrMsg".Split(','))
                    batch.Columns.Add(c);
                batch.Columns.Add("Birthday", typeof(DateTime));
                // Row one repeats the link man saved above and gets the already-exists message;
                // row two is new and is saved.
                batch.Rows.Add("王五", "", "", "13800000000");
                batch.Rows.Add("钱七", "", "010-5555");
                Assert.True(ml.BatchSaveKeHuLinkManInfo(batch, strGroupID + ",1", out strErrMsg), strErrMsg);
                Assert.Equal(new[] { "联系人：王五 已经存在！", "保存到数据库成功！" }, batch.Rows.Cast<DataRow>().Select(r => r["ErrMsg"].ToString()));
                Assert.Equal(new[] { "王五", "钱七" }, ml.GetLinkManManageManageDataSet(strGroupID, "", 1, out strErrMsg).Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
                // Index 1 is the batch-added person, given the order just asserted.
                Assert.True(ml.DeleteKeHuLinkManInfo(ml.GetLinkManManageManageDataSet(strGroupID, "", 1, out strErrMsg).Rows[1]["ID"].ToString(), out strErrMsg), strErrMsg);
                string strOtherGroupID = "";
                // The person is moved to a second group and back, to check that group changes
                // reach the server.
                Assert.True(ml.UpdateHandMessageGroupInfo(ref strOtherGroupID, "客户", "0", 1, out strErrMsg), strErrMsg);
                Assert.True(ml.ChangeKeHuLinkManGroupInfo(strID, strOtherGroupID, 1, out strErrMsg), strErrMsg);
                Assert.Equal(strOtherGroupID, Assert.Single(ml.GetAllSendLinkManManageDataSet(out strErrMsg).Tables["tbP2pLinkManManage"].Rows.Cast<DataRow>())["GroupID"].ToString());
                Assert.True(ml.ChangeKeHuLinkManGroupInfo(strID, strGroupID, 1, out strErrMsg), strErrMsg);
                // The group is refused deletion while a link man is in it; it can be deleted once
                // he is gone, leaving only the second group.
                Assert.False(ml.DeleteHandMessageGroupInfo(strGroupID, out strErrMsg));
                Assert.Equal("当前分组已经在系统中使用，不能被删除！", strErrMsg);
                Assert.True(ml.DeleteKeHuLinkManInfo(strID, out strErrMsg), strErrMsg);
                Assert.True(ml.DeleteHandMessageGroupInfo(strGroupID, out strErrMsg), strErrMsg);
                Assert.Single(ml.GetHandMessageGroupManageDataSet(out strErrMsg).Rows);

                // IsRegUserCheck 1 comes back with its name column set to the registered-person
                // check text; clearing then empties the list.
                global::ServiceHost.Db.Execute("insert into tbP2pCheckUserResultInfoManage(ID,RowID,UserName,ErrMsg,IsRegUserCheck,CreateDate) values(@p0,@p1,'张三','没有重复',1,'2026-01-01')", new Random().Next(1000, int.MaxValue), strRegCode);
                DataRow result = Assert.Single(ml.ReadCheckUserResultInfo(out strErrMsg).Rows.Cast<DataRow>());
                Assert.Equal("注册人员查重", result["IsRegUserCheckName"]);
                Assert.True(ml.ClearCheckUserResultInfo(out strErrMsg), strErrMsg);
                Assert.Empty(ml.ReadCheckUserResultInfo(out strErrMsg).Rows);
            }
        }

        [Fact]
        public void ManagementDepartmentKeepsTemplatesAndHandsetQueueOnTheServer()
        {
            global::ServiceHost.Host host;
            string strRegCode, strErrMsg;
            MainLogic ml = LoginWithPlatform(out host, out strRegCode, "2");
            using (host)
            {
                string strGroupID = "";
                // Creates a template group; the ID comes back through ref.
                Assert.True(ml.UpdateShortMessageGroupInfo(ref strGroupID, "会议通知", "0", out strErrMsg), strErrMsg);
                DataTable dt = ml.GetCommonShortMessageManageDataSet(strGroupID, "", out strErrMsg);
                DataRow dr = dt.NewRow();
                dr["GroupID"] = strGroupID;
                dr["Mark"] = "请准时参会。";
                dt.Rows.Add(dr);
                Assert.True(ml.UpdateCommonShortMessageManageInfo(dr, out strErrMsg), strErrMsg);
                // With "-1" as the group filter, the one template is still listed.
                Assert.Equal("请准时参会。", Assert.Single(ml.GetCommonShortMessageManageDataSet("-1", "", out strErrMsg).Rows.Cast<DataRow>())["Mark"]);
                // The group is refused deletion while it holds a template.
                Assert.False(ml.DeleteShortMessageGroupInfo(strGroupID, out strErrMsg));
                DataTable batch = new DataTable();
                batch.Columns.Add("MARK");
                batch.Columns.Add("ErrMsg");
                batch.Rows.Add("会议改到下午三点。");
                // The second batch row is only a space. Afterwards the group has two templates,
                // one more than before, so only one of the two batch rows is added.
                batch.Rows.Add(" ");
                Assert.True(ml.BatchSaveCommonShortMessageManageInfo(batch, strGroupID, out strErrMsg), strErrMsg);
                Assert.Equal(2, ml.GetCommonShortMessageManageDataSet(strGroupID, "", out strErrMsg).Rows.Count);

                DataSet ds = new DataSet();
                DataTable sms = ds.Tables.Add();
                sms.Columns.Add("LinkManName");
                sms.Columns.Add("HPhone");
                sms.Columns.Add("Mark");
                // The template text is queued to a handset. Unlike the earlier handset test, it is
                // listed under filter "2" without a status fetch first.
                sms.Rows.Add("赵六", "13700000000", dr["Mark"]);
                QEIDownLoadDataState state = new QEIDownLoadDataState { ds = ds, SequenceID = "S2", HPhoneMark = "1", IsPlanSend = "0", PlanSendDate = "" };
                Assert.True(ml.SendHPhoneMessageInfo(ds, "S2", "1", "0", "", state, out strErrMsg), strErrMsg);
                WaitEnd(state);
                int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
                DataSet sent = ml.GetSendHphoneManageDataSet("0", "2", "", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                Assert.Equal("13700000000", Assert.Single(sent.Tables[0].Rows.Cast<DataRow>())["HPhone"]);
            }
        }

        [Fact]
        public void SubscribedHandsetsGetAlertsAndTheBillListsThem()
        {
            global::ServiceHost.Host host;
            string strRegCode, strErrMsg;
            MainLogic ml = LoginWithPlatform(out host, out strRegCode);
            using (host)
            {
                Execute("insert into tbP2pRegInfo(ID,RegCode) values(1,'" + strRegCode + "')");
                DataSet ds = new DataSet();
                DataTable dt = ds.Tables.Add();
                dt.Columns.Add("MsgNum");
                dt.Columns.Add("PhoneList");
                dt.Rows.Add("1", "13900000000,13700000000");
                // Subscribes two phones to message number 1, and the phone list is read back
                // unchanged.
                Assert.True(ml.UpdatetbsubscribemanageInfo(ds, out strErrMsg), strErrMsg);
                Assert.Equal("13900000000,13700000000", new OutBridge().GetPhoneListInfoByMsgNum("1", out strErrMsg));
                // An alert for message number 1 with an empty DataSet queues one server row per
                // subscribed phone, two in all.
                Assert.True(new OutBridge().SendHPhoneAlertMessageInfo(new DataSet(), "1", out strErrMsg), strErrMsg);
                Assert.Equal(2, global::ServiceHost.Db.Query("select ID from tbP2pHPhoneMessage where RegCode=@p0 and Mark='报送成功'", strRegCode).Tables[0].Rows.Count);
                int nHPhoneCount;
                // One subscription row, and the handset count matches the helper's HPhoneCount of
                // 1.
                DataSet subs = ml.GetSubScibeManagerDataSet(out nHPhoneCount, out strErrMsg);
                Assert.Single(subs.Tables[0].Rows);
                Assert.Equal(1, nHPhoneCount);
                Assert.Equal("2027-12-31", ml.CurrentUserInfo.EndDate);

                // Adds a third queued message, for a person.
                Assert.True(new OutBridge().SendRePeopleHPhone("管理员", "张三", "110101199001010011", "13900000000", "1", "证书即将到期。", out strErrMsg), strErrMsg);
                int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
                DataSet bill = ml.ReadSearchEbillingDataTable("", "", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
                // The bill counts the two subscription alerts plus this one, three in all.
                Assert.Equal(3, nRecordSetCount);
                Assert.Contains(bill.Tables[0].Rows.Cast<DataRow>(), r => r["Mark"].ToString() == "证书即将到期。");
                // BeginDate2 holds the helper row's 500 quota as text.
                Assert.Equal("500", ml.CurrentUserInfo.BeginDate2);
            }
        }
    }
}
