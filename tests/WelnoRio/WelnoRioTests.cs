/*
 * Tests the messaging client against a fresh SQLite database for each test. Every test starts with
 * Login, which makes a temporary program folder holding the schema script and points the shared
 * MainLogic session at it. It then logs in through OutBridge.ValidityUser, so later calls find a
 * live CurrentUserInfo. Execute seeds rows with raw SQL over that same session connection. The
 * tests then drive MainLogic methods, OutBridge entry points or the main window, and read results
 * back through the same instance.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WelnoRio;
using WelnoRio.OperationLogic;
using Xunit;

// Mono's Windows Forms and its SQLite start up unsafely when test classes run at once on several threads (the test
// host crashes now and then): the whole test assembly runs one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.WelnoRio
{
    /// <summary>
    /// The messaging client (005) on its local SQLite database. One class: the core logic is a single instance.
    /// </summary>
    public partial class WelnoRioTests
    {
        /// <summary>A fresh program folder with the schema, and the operator admin logged in through OutBridge.</summary>
        internal static MainLogic Login(string strType, out string strDir)
        {
            // A new GUID (32 hex digits, no hyphens) per call gives each test its own folder, so
            // no test sees another's local.db or WelnoRio.xml.
            strDir = Path.Combine(Path.GetTempPath(), "welnorio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(strDir, "Database"));
            // The schema script is copied from the test output's Database folder into the new
            // folder's Database subfolder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "005_WelnoRio.sql"), Path.Combine(strDir, "Database", "005_WelnoRio.sql"));
            MainLogic ml = MainLogic.CreateInstance();
            // ApplicationPath must be set before ValidityUser, because the login writes
            // WelnoRio.xml into this folder. Replacing CurrentUserInfo also drops any session left
            // on the shared instance by an earlier test.
            ml.CurrentUserInfo = new UserInfo { ApplicationPath = strDir };
            string strErrMsg;
            // Database type "3" is the SQLite type (see the DataType checks below). admin/admin is
            // the operator the tests expect to exist; on failure the assertion shows the returned
            // message.
            Assert.True(new OutBridge().ValidityUser(null, strType, "3", Conn(strDir), "admin", "admin", out strErrMsg), strErrMsg);
            return ml;
        }

        internal static string Conn(string strDir)
        {
            // The login stores exactly this string as MSSQLDataLink in WelnoRio.xml, so tests
            // compare against Conn rather than rebuilding it.
            return "Data Source=" + Path.Combine(strDir, "local.db");
        }

        internal static void Execute(string strSql)
        {
            // Works on whatever session the shared instance holds, so it is only meaningful after
            // Login.
            UserInfo ui = MainLogic.CreateInstance().CurrentUserInfo;
            string strErrMsg;
            Assert.True(ui.InitConnection(out strErrMsg), strErrMsg);
            try
            {
                using (BelralinCommand cmd = ui.CreateCommand())
                {
                    cmd.CommandText = strSql;
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                // Runs even if the SQL throws, so the session's connection is closed again for the
                // next call that opens it.
                ui.CloseConnection();
            }
        }

        [Fact]
        public void LoginChecksTheOperatorOnTheLocalDatabaseAndRemembersTheAccount()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            // The schema's admin operator has this display name and is a system user.
            Assert.Equal("管理员", ml.CurrentUserInfo.UserShowName);
            Assert.True(ml.CurrentUserInfo.IsSystemUser);
            Assert.Equal(DatabaseType.SQLite, ml.CurrentUserInfo.DataType);
            // After login the session's DidscDS holds the lookup tables: one menu row and two sex
            // rows.
            Assert.Equal(1, ml.CurrentUserInfo.DidscDS.Tables["tbP2pMenuManage"].Rows.Count);
            Assert.Equal(2, ml.CurrentUserInfo.DidscDS.Tables["TBP2PSEX"].Rows.Count);

            // The successful login saved its settings: type "3", the connection string and the
            // account marked IsDefault "1".
            XmlDocument xml = new XmlDocument();
            xml.Load(Path.Combine(strDir, "WelnoRio.xml"));
            Assert.Equal("3", xml.DocumentElement.GetAttribute("DataType"));
            Assert.Equal(Conn(strDir), xml.DocumentElement["MSSQLDataLink"].InnerText);
            Assert.Equal("1", xml.DocumentElement["UserInfo"].FirstChild.Attributes["IsDefault"].Value);

            OutBridge bridge = new OutBridge();
            // Each failure returns false with its own message: wrong password, unknown operator,
            // and an unsupported database type "9".
            Assert.False(bridge.ValidityUser(null, "1", "3", Conn(strDir), "admin", "wrong", out strErrMsg));
            Assert.Equal("密码错误！", strErrMsg);
            Assert.False(bridge.ValidityUser(null, "1", "3", Conn(strDir), "nobody", "admin", out strErrMsg));
            Assert.Equal("操作人员不存在！", strErrMsg);
            Assert.False(bridge.ValidityUser(null, "1", "9", Conn(strDir), "admin", "admin", out strErrMsg));
            Assert.Equal("数据库类型参数有误！", strErrMsg);
        }

        [Fact]
        public void HostProgramStartsASessionWithItsOwnUser()
        {
            string strDir, strErrMsg;
            Login("1", out strDir);
            OutBridge bridge = new OutBridge();
            // The fourth argument is the user ID; when it is empty the session is refused with
            // this message.
            Assert.False(bridge.InitUserLogin("1", "3", Conn(strDir), "", "北京设计院", "", "张三", "", "110000", true, out strErrMsg));
            Assert.Equal("登录用户ID不能为空！", strErrMsg);
            // From these arguments "G1" becomes CorpGuid and "8" becomes UserID, as the assertions
            // below show.
            Assert.True(bridge.InitUserLogin("1", "3", Conn(strDir), "G1", "北京设计院", "8", "张三", "", "110000", false, out strErrMsg), strErrMsg);
            bridge.SetRemoteServerInfo(2, "127.0.0.1", "9000");
            UserInfo ui = MainLogic.CreateInstance().CurrentUserInfo;
            Assert.Equal("8", ui.UserID);
            Assert.Equal("G1", ui.CorpGuid);
            // With type "1" the session's SoftType is LinkMan, and DidscDS already holds the menu
            // table.
            Assert.Equal(SoftType.LinkMan, ui.SoftType);
            Assert.NotNull(ui.DidscDS.Tables["tbP2pMenuManage"]);
            // A fresh database has no short messages to count.
            Assert.Equal(0, bridge.ShortMsgCount);
        }

        [Fact]
        public void MenuOpensItsScreensByReflectionOnceEach()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("3", out strDir);
            // Adds a second menu item, ID 2, that names CorpBasicEditForm by its class name.
            Execute("insert into tbP2pMenuManage(ID,Name,ClassName,Paramter1,Paramter2,ItemType,FileName,AssemblyName) values(2,'单位信息','WelnoRio.RegisterInfo.CorpBasicEditForm','','','1','','')");
            // Reloads DidscDS so the menu row inserted above is seen by ToolBoxItemClick.
            Assert.True(ml.ReadUserDefaultData(out strErrMsg), strErrMsg);
            using (Panel panel = new Panel())
            {
                OutBridge bridge = new OutBridge();
                // Menu ID "1" is the schema's only row and opens CorpPeopleInfoEditForm into the
                // panel.
                bridge.ToolBoxItemClick(panel, "1");
                Assert.IsType<global::WelnoRio.RegisterInfo.CorpPeopleInfoEditForm>(panel.Controls[0]);
                // A second click on the same item adds no second copy of the screen.
                bridge.ToolBoxItemClick(panel, "1");
                Assert.Equal(1, panel.Controls.Count);
                bridge.ToolBoxItemClick(panel, "2");
                // Opening ID 2 adds a control, and the newer screen is at index 0.
                Assert.Equal(2, panel.Controls.Count);
                Assert.IsType<global::WelnoRio.RegisterInfo.CorpBasicEditForm>(panel.Controls[0]);
            }
        }

        /// <summary>注册信息 from the main window's menu: the firm typed into the grid, Enter, 保存 (the server refuses: not
        /// activated) keeps the firm's row only.</summary>
        [Fact]
        public void RegistrationScreenSavesTheFirmsRowOnly()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            using (MainForm form = new MainForm())
            {
                // The form is shown so its controls, the toolbox items among them, are created.
                form.Show();
                // Finds the menu entry by type name and caption among the controls
                // Tests.ValneRa.DynamicCheckTests.All returns for the form.
                Control item = Tests.ValneRa.DynamicCheckTests.All(form).Single(c => c.GetType().Name == "ToolBoxItem" && c.Text == "注册信息");
                // OnClick is protected, so it is called by reflection to raise Click as a user's
                // click would.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
                // The registration screen puts exactly one DataGridView on the form.
                DataGridView grid = Tests.ValneRa.DynamicCheckTests.All(form).OfType<DataGridView>().Single();
                foreach (string[] cell in new[] { new[] { "CorpName", "测试企业A" }, new[] { "CorpCode", "C001" } })
                {
                    // Each value is typed into the editing control of row 0's cell. It reaches the
                    // cell only when the edit is committed.
                    grid.CurrentCell = grid[cell[0], 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = cell[1];
                }
                // ProcessDataGridViewKey is non-public; sending Enter commits the pending edit
                // before saving.
                typeof(DataGridView).GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
                // The save click runs inside the CloseBoxes scope for boxes titled 提示, since the
                // save reports the server's refusal.
                using (Tests.ValneRa.DynamicCheckTests.CloseBoxes("提示"))
                    Tests.ValneRa.DynamicCheckTests.All(form).OfType<ToolStrip>().Single(t => !(t is StatusStrip)).Items[0].PerformClick();
            }
            // The form is disposed by now, so the session's connection is reopened to read what
            // was stored.
            Assert.True(ml.CurrentUserInfo.InitConnection(out strErrMsg), strErrMsg);
            using (BelralinCommand cmd = ml.CurrentUserInfo.CreateCommand())
            {
                // count(*) alongside the values checks that exactly one row was kept. The reader
                // addresses that column by the name "count(*)".
                cmd.CommandText = "select CorpName, CorpCode, count(*) from tbP2pCorpBasicInfo";
                using (BelralinDataReader dr = cmd.ExecuteReader())
                {
                    Assert.True(dr.Read());
                    Assert.Equal("测试企业A|C001|1", dr["CorpName"] + "|" + dr["CorpCode"] + "|" + dr["count(*)"]);
                }
            }
            ml.CurrentUserInfo.CloseConnection();
        }

        [Fact]
        public void RegistrationIsKeptLocallyAndNeedsActivationForTheServer()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("tbP2pCorpBasicInfo");
            dt.Columns.Add("CorpName");
            dt.Columns.Add("HPhone");
            dt.Rows.Add("北京设计院", "13800000000");
            // The table carries only two columns; the row is saved under type "1".
            Assert.True(ml.UpdateCorpBasicInfoInfo("1", ds, out strErrMsg), strErrMsg);
            DataTable back = ml.ReadRegisterInfo(out strErrMsg);
            Assert.Equal("北京设计院", back.Rows[0]["CorpName"]);
            // The first stored registration gets ID 1.
            Assert.Equal(1, Convert.ToInt32(back.Rows[0]["ID"]));

            // Sending to the server fails with this message while the product is not activated,
            // and ReadRegInfo then returns an empty string.
            Assert.False(ml.RegisterInfoForServer(ds, out strErrMsg));
            Assert.Equal("产品未激活！", strErrMsg);
            Assert.Equal("", new OutBridge().ReadRegInfo());
        }

        [Fact]
        public void AddressBookGroupsAndContactsRejectDuplicates()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            string strGroupID = "";
            // An empty group ID asks for a new group; the ID assigned is written back through ref,
            // "1" for the first group.
            Assert.True(ml.UpdateHandMessageGroupInfo(ref strGroupID, "客户", "0", 0, out strErrMsg), strErrMsg);
            Assert.Equal("1", strGroupID);
            string strOther = "";
            // Same name, new ID: the group is refused as a duplicate.
            Assert.False(ml.UpdateHandMessageGroupInfo(ref strOther, "客户", "0", 0, out strErrMsg));
            Assert.Equal("分组名称在已经存在！", strErrMsg);

            DataTable dt = new DataTable();
            // Rows.Add fills columns in this order, so the six values below are Name, SEXIDname,
            // CORPNAME, APPELLATION, PHONE and MOBILETELEPHONE.
            foreach (string c in "Name,SEXIDname,CORPNAME,APPELLATION,PHONE,MOBILETELEPHONE,HOMEPHONE,EMAIL,AVOCATION,KeHuDeptName,KeHuDuty,MARK,QQ,MSN,FAX,ADDRESS,ErrMsg".Split(','))
                dt.Columns.Add(c);
            // The date columns come after ErrMsg, so the short Rows.Add calls leave them unset.
            dt.Columns.Add("BIRTHDAY", typeof(DateTime));
            dt.Columns.Add("CREATEDATETIME", typeof(DateTime));
            dt.Rows.Add("张三", "男", "设计院", "", "010-1234", "13900000000");
            dt.Rows.Add("李四", "女", "设计院", "", "", "13700000000");
            dt.Rows.Add("", "", "", "", "", "13600000000");
            // The batch returns true even though one row fails; each row's outcome is written to
            // its ErrMsg cell. "1,0" is the group ID list.
            Assert.True(ml.BatchSaveKeHuLinkManInfo(dt, strGroupID + ",0", out strErrMsg), strErrMsg);
            Assert.Equal("保存到数据库成功！", dt.Rows[0]["ErrMsg"]);
            Assert.Equal("联系人姓名不能为空！", dt.Rows[2]["ErrMsg"]);

            // Dropping the blank row and then row 0 leaves 李四's row, rewritten as 张三 with 张三's
            // number as PHONE and no mobile, as row 0.
            dt.Rows.RemoveAt(2);
            dt.Rows[1]["PHONE"] = "13900000000";
            dt.Rows[1]["Name"] = "张三";
            dt.Rows[1]["MOBILETELEPHONE"] = "";
            dt.Rows.RemoveAt(0);
            Assert.True(ml.BatchSaveKeHuLinkManInfo(dt, strGroupID + ",0", out strErrMsg), strErrMsg);
            Assert.Equal("联系人：张三 已经存在！", dt.Rows[0]["ErrMsg"]);

            DataTable men = ml.GetLinkManManageManageDataSet(strGroupID, "", 0, out strErrMsg);
            Assert.Equal(2, men.Rows.Count);
            // Two contacts are in the group, and "女" was saved as SexID 2.
            Assert.Contains(men.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "李四" && Convert.ToInt32(r["SexID"]) == 2);
            // The send-to list returns both contacts plus the single group.
            DataSet receivers = ml.GetAllSendLinkManManageDataSet(out strErrMsg);
            Assert.Equal(2, receivers.Tables["tbP2pLinkManManage"].Rows.Count);
            Assert.Single(receivers.Tables["tbP2pHandMessageGroupDic"].Rows);

            // The same contact twice in one batch: the second row is the one inserted just before it.
            DataTable twice = dt.Clone();
            twice.Rows.Add("王五", "男", "设计院", "", "", "13500000000");
            twice.Rows.Add("王五", "男", "设计院", "", "", "13500000000");
            Assert.True(ml.BatchSaveKeHuLinkManInfo(twice, strGroupID + ",0", out strErrMsg), strErrMsg);
            Assert.Equal("联系人：王五 已经存在！", twice.Rows[1]["ErrMsg"]);
            // Three contacts now: the first 王五 was inserted, and only the second was refused.
            Assert.Equal(3, ml.GetLinkManManageManageDataSet(strGroupID, "", 0, out strErrMsg).Rows.Count);
        }

        [Fact]
        public void OperatorsManagedByTheHostProgramCanLogInWithTheirPermissions()
        {
            string strDir, strErrMsg;
            Login("1", out strDir);
            OutBridge bridge = new OutBridge();
            // Creates operator K7 with login wang, password "pw" and the flag true; the next call
            // renames it by the same ID.
            Assert.True(bridge.UpdateUserInfo("1", "3", Conn(strDir), "K7", "wang", "王工", true, "pw", 0, out strErrMsg), strErrMsg);
            Assert.True(bridge.UpdateUserShowName("1", "3", Conn(strDir), "K7", "王工程师", out strErrMsg), strErrMsg);
            // Logging in as wang switches the shared session to that operator, which is not a
            // system user.
            Assert.True(bridge.ValidityUser(null, "1", "3", Conn(strDir), "wang", "pw", out strErrMsg), strErrMsg);
            Assert.Equal("王工程师", MainLogic.CreateInstance().CurrentUserInfo.UserShowName);
            Assert.False(MainLogic.CreateInstance().CurrentUserInfo.IsSystemUser);
            MainLogic ml = MainLogic.CreateInstance();
            string strUserID = ml.CurrentUserInfo.UserID;
            bool IsAdmin;
            Assert.True(ml.UpdatePowerInfo(strUserID, "11,12", 0, out strErrMsg), strErrMsg);
            // The second call replaces the first list: "11,12" then "12,13," leaves 12 and 13, and
            // the trailing comma adds no empty permission.
            Assert.True(ml.UpdatePowerInfo(strUserID, "12,13,", 0, out strErrMsg), strErrMsg);
            DataSet powers = ml.GetUserPowerManageDataSet(strUserID, out IsAdmin, out strErrMsg);
            Assert.False(IsAdmin);
            Assert.Equal(new[] { "12", "13" }, powers.Tables["tbp2pUserPowerManage"].Rows.Cast<DataRow>().Select(r => r["PowerID"].ToString()).OrderBy(x => x));

            // After this update with false and "other", the old password "pw" still logs in.
            Assert.True(bridge.UpdateUserInfo("1", "3", Conn(strDir), "K7", "wang", "王工", false, "other", 0, out strErrMsg), strErrMsg);
            Assert.True(bridge.ValidityUser(null, "1", "3", Conn(strDir), "wang", "pw", out strErrMsg), strErrMsg);
            Assert.True(bridge.DeleteUserInfo("1", "3", Conn(strDir), "K7", out strErrMsg), strErrMsg);
            // Once K7 is deleted, the same login fails.
            Assert.False(bridge.ValidityUser(null, "1", "3", Conn(strDir), "wang", "pw", out strErrMsg));
        }

        [Fact]
        public void DuplicateCheckResultsAreSavedListedAndCleared()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            // RowID is set by hand to the registration code the stored results are read under.
            ml.CurrentUserInfo.RowID = "REG-1";
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add();
            foreach (string c in "UserName,IDCard,CorpName,ErrMsg".Split(','))
                dt.Columns.Add(c);
            dt.Rows.Add("张三", "110101199001010011", "设计院", "没有重复");
            dt.Rows.Add("李四", "110101199001010022", "设计院", "重复（甲公司）");
            // Passing 1 marks the batch as a registered-person check, which is read back with the
            // name 注册人员查重.
            Assert.True(ml.UpdateCheckUserResultInfo(ds, 1, out strErrMsg), strErrMsg);
            DataTable back = ml.ReadCheckUserResultInfo(out strErrMsg);
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("注册人员查重", back.Rows[0]["IsRegUserCheckName"]);
            // One result is deleted by ID and the rest are cleared in one call, leaving 1 and then
            // 0 rows.
            Assert.True(ml.DeleteCheckUserResultInfo(back.Rows[0]["ID"].ToString(), out strErrMsg), strErrMsg);
            Assert.Equal(1, ml.ReadCheckUserResultInfo(out strErrMsg).Rows.Count);
            Assert.True(ml.ClearCheckUserResultInfo(out strErrMsg), strErrMsg);
            Assert.Equal(0, ml.ReadCheckUserResultInfo(out strErrMsg).Rows.Count);
        }

        [Fact]
        public void InboxAlertsOnceAMinuteThenShowsAndMarksTheMessageRead()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            ml.CurrentUserInfo.RowID = "REG-1";
            // Message 7 is unread, with ShowType 1 and frequency 7. Message 8 is already read and
            // already has a LastRemainDate.
            Execute("insert into tbP2pRecvMessageManage(ID,RegCode,Title,Mark,ReceiveDate,ShowType,frequency) values(7,'REG-1','年检通知','请于月底前报送。','2026-01-02',1,7)");
            Execute("insert into tbP2pRecvMessageManage(ID,RegCode,Title,Mark,ReceiveDate,IsLook,LastRemainDate) values(8,'REG-1','旧消息','','2026-01-01',1,'2026-01-01')");
            // Reloads the session's default data so the rows inserted above are picked up.
            Assert.True(ml.ReadUserDefaultData(out strErrMsg), strErrMsg);

            int nPageIndex = 1, nRecordSetCount = 0, nPageCount = 0;
            // Page size 10, page 1. Both messages are counted, and the newer one (2026-01-02)
            // comes first.
            DataTable inbox = ml.ReadRecvMessageDataTable("", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
            Assert.Equal(2, nRecordSetCount);
            Assert.Equal("年检通知", inbox.Rows[0]["Title"]);

            using (ToolStrip strip = new ToolStrip())
            {
                ToolStripLabel label = new ToolStripLabel();
                strip.Items.Add(label);
                ml.AlterToolStripLabel = label;
                OutBridge bridge = new OutBridge();
                // The first TimeAlert leaves the label untouched. The second shows the unread
                // message's title and puts its ID in Tag, emptying AlertDT.
                bridge.TimeAlert();
                Assert.Null(label.Text);
                bridge.TimeAlert();
                Assert.Equal("年检通知", label.Text);
                Assert.Equal("7", label.Tag);
                Assert.Equal(0, ml.CurrentUserInfo.AlertDT.Rows.Count);
            }
            DataTable detail = ml.ReadRecvMessageDataDetailsTable("7", out strErrMsg);
            // Frequency 7 is listed as 每周, and showing the alert stored a LastRemainDate for
            // message 7.
            Assert.Equal("每周", detail.Rows[0]["FrequencyName"]);
            Assert.NotEqual(DBNull.Value, detail.Rows[0]["LastRemainDate"]);

            // Marking 7 read and deleting 8 leaves one message, with IsLook 1.
            Assert.True(ml.UpdateRecvMessageIsLook("7", out strErrMsg), strErrMsg);
            Assert.True(ml.DeleteRecvMessageInfo("8", out strErrMsg), strErrMsg);
            inbox = ml.ReadRecvMessageDataTable("", "", 10, ref nPageIndex, ref nRecordSetCount, ref nPageCount, out strErrMsg);
            Assert.Equal(1, nRecordSetCount);
            Assert.Equal(1, Convert.ToInt32(inbox.Rows[0]["IsLook"]));
        }

        [Fact]
        public void ShortMessageTemplatesAreKeptInGroups()
        {
            string strDir, strErrMsg;
            MainLogic ml = Login("1", out strDir);
            ml.CurrentUserInfo.RowID = "REG-1";
            string strGroupID = "";
            Assert.True(ml.UpdateShortMessageGroupInfo(ref strGroupID, "节日问候", "0", out strErrMsg), strErrMsg);
            // Reading the empty group returns a table with the right columns, used to build the
            // new row.
            DataTable dt = ml.GetCommonShortMessageManageDataSet(strGroupID, "", out strErrMsg);
            DataRow dr = dt.NewRow();
            dr["GroupID"] = strGroupID;
            dr["Mark"] = "新年快乐！";
            dt.Rows.Add(dr);
            // The row is in the Added state, so this call inserts the template.
            Assert.True(ml.UpdateCommonShortMessageManageInfo(dr, out strErrMsg), strErrMsg);
            dr["Mark"] = "春节快乐！";
            dr.AcceptChanges();
            // AcceptChanges and then SetModified put the row in the Modified state, so the next
            // call updates it instead of inserting a second one.
            dr.SetModified();
            Assert.True(ml.UpdateCommonShortMessageManageInfo(dr, out strErrMsg), strErrMsg);
            dt = ml.GetCommonShortMessageManageDataSet(strGroupID, "", out strErrMsg);
            // A single row holding the new text shows the second save updated rather than
            // inserted.
            Assert.Equal("春节快乐！", Assert.Single(dt.Rows.Cast<DataRow>())["Mark"]);
            Assert.Equal("节日问候", ml.GetShortMessageGroupManageDataSet(out strErrMsg).Rows[0]["Name"]);
        }
    }
}
