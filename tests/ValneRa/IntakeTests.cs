/*
 * Tests the intake of the ValneRa applications. JSSLComm is used to create, save and read back an
 * application. A failed save must leave stored rows in place. The main window, with the admin user
 * loaded, opens intake lists from navigation nodes by name through OpenList; private button
 * handlers are invoked by reflection while background threads answer dialogs and CloseBoxes
 * dismisses message boxes. The stored state is then read directly through ServiceHost.Db. Each
 * window test closes the main window in finally, so a failure does not leave it open for later
 * tests.
 */
using System.Data;
using System.Linq;
using BELRALIN.ValneRa;
using Xunit;

namespace Tests.ValneRa
{
    /// <summary>An application's data set (the embedded schema) saved through the business types and read back.</summary>
    public class IntakeTests
    {
        [Fact]
        public void NewApplicationIsSavedAndReadBack()
        {
            // Called for its side effect of setting up the session before JSSLComm is used; the
            // returned session is not needed.
            DynamicCheckTests.Session();
            // Passing false asks for a new application. The view test passes true for the change
            // list.
            DataSet ds = JSSLComm.GetNewData(false);
            DataRow sq = ds.Tables["SLB_tb_CorpSQInfo"].Rows[0];
            string guid = sq["Row_GUID"].ToString();
            sq["CorpName"] = "测试设计院";
            sq["QMSDState"] = 1;
            ds.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"] = "王立";
            foreach (DataRow r in ds.Tables["SLB_tbCorpAptitudeInfo"].Rows) r["Zzlx"] = 2;
            // SaveData returns 0 on success.
            Assert.Equal(0, JSSLComm.SaveData(ds));

            DataSet read = JSSLComm.GetDataByID(guid, false);
            // SQType was never set here, so the 20 must come from the new data set or from the
            // save.
            Assert.Equal(20, System.Convert.ToInt32(read.Tables["SLB_tb_CorpSQInfo"].Rows[0]["SQType"]));
            Assert.Equal("王立", read.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"]);
            // No qualification rows were added, so both rows come from GetNewData.
            Assert.Equal(2, read.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count);
            // The content table is read back even when it has no rows.
            Assert.True(read.Tables.Contains("SLB_tbCorpAptitudeContent"));
        }

        /// <summary>A save of an existing application whose insert of a row fails reports the failure and leaves the
        /// stored application as it was.</summary>
        [Fact]
        public void FailedSaveOfAnExistingApplicationKeepsItsRows()
        {
            DynamicCheckTests.Session();
            DataSet ds = JSSLComm.GetNewData(false);
            string guid = ds.Tables["SLB_tb_CorpSQInfo"].Rows[0]["Row_GUID"].ToString();
            ds.Tables["SLB_tb_CorpSQInfo"].Rows[0]["CorpName"] = "保留设计院";
            ds.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"] = "赵存";
            Assert.Equal(0, JSSLComm.SaveData(ds));

            DataSet read = JSSLComm.GetDataByID(guid, false);
            // A change that must not be stored, since the save below fails.
            read.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"] = "赵改";
            // A qualification row that is already stored, added again: its insert fails.
            DataTable apt = read.Tables["SLB_tbCorpAptitudeInfo"];
            // Copying an existing row's ItemArray repeats its Row_GUID, so the insert of this row
            // fails.
            apt.Rows.Add(apt.Rows[0].ItemArray);
            Assert.NotEqual(0, JSSLComm.SaveData(read));
            // Still the two qualification rows of the first save and a single base-info row, so
            // the failed save neither added rows nor removed them.
            Assert.Equal(2, global::ServiceHost.Db.Query("SELECT Row_GUID FROM SLB_tbCorpAptitudeInfo WHERE SQGUID=@p0", guid).Tables[0].Rows.Count);
            Assert.Single(global::ServiceHost.Db.Query("SELECT Row_GUID FROM SLB_tb_SBCorpBaseInfo WHERE SQGUID=@p0", guid).Tables[0].Rows);
        }
    

        /// <summary>The intake list of the navigation node, opened from the main window, and its grid.</summary>
        static frmAcceptList OpenList(EcaClientCSFramework.Startup.frmMain main, string nav, out DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // Only the children one level below the top nodes are searched. Single throws if no
            // node, or more than one, has this name.
            var node = EcaClientCSFramework.ModelStore.GetNavigation().SelectMany(n => n.Children).Single(n => n.BizNav.Name == nav);
            var list = (frmAcceptList)main.OpenForm(node);
            // grdView is a private field of the base list form, read by reflection to reach the
            // DevExpress grid view.
            view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(EcaClientCSFramework.CSForm.frmList)
                .GetField("grdView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(list);
            return list;
        }

        [Fact]
        public void ReceiveFromTheListSetsTheProvinceState()
        {
            var eca = DynamicCheckTests.Session();
            // The name stored as receiver below is that of this loaded user.
            eca.Login.LoadUser("admin");
            string guid = System.Guid.NewGuid().ToString("B");
            // The row is inserted directly, in the state the receive list shows (QMSDState 1,
            // EISendDest 1). The GUID uses the "B" format, with braces, like the other rows.
            global::ServiceHost.Db.Execute("INSERT INTO SLB_tb_CorpSQInfo (Row_GUID, SQType, QMSDState, EISendDest, FullCorpCode, CorpName) VALUES (@p0, 20, 1, 1, '1110000001', N'接收设计院')", guid);
            var main = new EcaClientCSFramework.Startup.frmMain(eca);
            main.Show();
            try
            {
                var list = OpenList(main, "资质申请接收", out var view);
                var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                DataRow row = Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)).Single(r => r["Row_GUID"].ToString() == guid);
                // CheckAll is the selection mark the receive handler acts on.
                row["CheckAll"] = true;
                using (DynamicCheckTests.CloseBoxes("提示"))
                    typeof(frmAcceptList).GetMethod("btnReceive_Click", f).Invoke(list, new object[] { null, System.EventArgs.Empty });
            }
            finally { main.Close(); }
            DataRow sq = global::ServiceHost.Db.Query("SELECT QMSDState, ProvinceReceiveMan FROM SLB_tb_CorpSQInfo WHERE Row_GUID=@p0", guid).Tables[0].Rows[0];
            // Receiving sets QMSDState to 7 and records the receiving user.
            Assert.Equal("7:管理员", sq[0] + ":" + sq[1]);
        }
    

        /// <summary>查看 on the two intake lists opens the focused application in the receive mode; 准予接收 (a new
        /// application) and 不予接收 (a change) from there are stored, and the list no longer offers it.</summary>
        [Fact]
        public void ViewFromTheIntakeListsOpensTheReceiveModeWhoseDecisionIsStored()
        {
            var eca = DynamicCheckTests.Session();
            eca.Login.LoadUser("admin");
            var main = new EcaClientCSFramework.Startup.frmMain(eca);
            main.Show();
            var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            try
            {
                // Each entry holds the list's node name, the detail form's decision handler and
                // the QMSDState expected after that decision: receive gives 7, refuse gives 8.
                foreach (string[] a in new[] { new[] { "资质申请接收", "btnReceive_Click", "7" }, new[] { "资质变更接收", "btnNotReceive_Click", "8" } })
                {
                    // true builds a change application for the change list.
                    DataSet ds = JSSLComm.GetNewData(a[0] == "资质变更接收");
                    DataRow sq = ds.Tables["SLB_tb_CorpSQInfo"].Rows[0];
                    string guid = sq["Row_GUID"].ToString();
                    sq["CorpName"] = "查看设计院";
                    sq["QMSDState"] = 1;
                    sq["EISendDest"] = 1;
                    sq["FullCorpCode"] = "1110000003";
                    sq["zzlx"] = 2;
                    Assert.Equal(0, JSSLComm.SaveData(ds));
                    var list = OpenList(main, a[0], out var view);
                    var grid = DynamicCheckTests.All(list).OfType<System.Windows.Forms.DataGridView>().First();
                    // The row index from the DevExpress view is used on the WinForms grid, so both
                    // must list the rows in the same order. CurrentCell has to be a visible cell.
                    grid.CurrentCell = grid.Rows[Enumerable.Range(0, view.RowCount).Single(i => view.GetDataRow(i)["Row_GUID"].ToString() == guid)].Cells.Cast<System.Windows.Forms.DataGridViewCell>().First(c => c.Visible);
                    using (DynamicCheckTests.CloseBoxes("提示"))
                        typeof(frmAcceptList).GetMethod("btnView_Click", f).Invoke(list, new object[] { null, System.EventArgs.Empty });
                    // Detail forms from earlier rounds are disposed, so exactly one live detail
                    // form is expected.
                    var detail = main.MdiChildren.OfType<frmAcceptCL>().Single(d => !d.IsDisposed);
                    // A visible btnReceive is what marks the receive mode.
                    Assert.True(((System.Windows.Forms.ToolStripItem)typeof(frmAcceptCL).GetField("btnReceive", f).GetValue(detail)).Visible);
                    using (DynamicCheckTests.CloseBoxes("提示"))
                        typeof(frmAcceptCL).GetMethod(a[1], f).Invoke(detail, new object[] { null, System.EventArgs.Empty });
                    // The decision closes the detail form.
                    Assert.True(detail.IsDisposed);
                    DataRow stored = global::ServiceHost.Db.Query("SELECT QMSDState, ProvinceReceiveMan FROM SLB_tb_CorpSQInfo WHERE Row_GUID=@p0", guid).Tables[0].Rows[0];
                    Assert.Equal(a[2] + ":管理员", stored[0] + ":" + stored[1]);
                    // The list is expected to drop the application once the decision is stored.
                    Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), i => view.GetDataRow(i)["Row_GUID"].ToString() == guid);
                }
            }
            finally { main.Close(); }
        }

        /// <summary>The query box of a list takes a quote and a % as typed: it lists the applications whose names hold
        /// the text, and no others.</summary>
        [Fact]
        public void QueryOfTheIntakeListTakesAQuoteAndAPercentAsTyped()
        {
            var eca = DynamicCheckTests.Session();
            eca.Login.LoadUser("admin");
            string mark = System.Guid.NewGuid().ToString("N").Substring(0, 8);
            // Three names share the mark: one with a quote, one with "50%" and one with "50" but
            // no percent sign.
            foreach (string name in new[] { mark + "'甲设计院", mark + "50%乙设计院", mark + "50丙设计院" })
                global::ServiceHost.Db.Execute("INSERT INTO SLB_tb_CorpSQInfo (Row_GUID, SQType, QMSDState, EISendDest, FullCorpCode, CorpName) VALUES (@p0, 20, 1, 1, '1110000004', @p1)",
                    System.Guid.NewGuid().ToString("B"), name);
            var main = new EcaClientCSFramework.Startup.frmMain(eca);
            main.Show();
            try
            {
                var list = OpenList(main, "资质申请接收", out var view);
                // Typing the quote must match only the quote name. Typing "50%" must match only
                // the name with a literal %, not "50丙…", so % is not treated as a wildcard.
                foreach (string[] q in new[] { new[] { "'", "'甲设计院" }, new[] { "50%", "50%乙设计院" } })
                {
                    // The query control is found by name, searching nested controls.
                    list.Controls.Find("QRYCONTROL_SLB_TB_CORPSQINFO.CORPNAME", true)[0].Text = mark + q[0];
                    ((System.Windows.Forms.Button)list.Controls.Find("btnQuery", true)[0]).PerformClick();
                    Assert.Equal(new[] { mark + q[1] }, Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["CorpName"].ToString()).ToArray());
                }
            }
            finally { main.Close(); }
        }

        [Fact]
        public void ReviewFromTheReviewListPassesTheApplication()
        {
            var eca = DynamicCheckTests.Session();
            eca.Login.LoadUser("admin");
            DataSet ds = JSSLComm.GetNewData(false);
            DataRow sq = ds.Tables["SLB_tb_CorpSQInfo"].Rows[0];
            sq["CorpName"] = "审核设计院";
            // QMSDState 7 is the state a received application reaches, as the receive test shows.
            sq["QMSDState"] = 7;
            sq["FullCorpCode"] = "1110000002";
            sq["zzlx"] = 2;
            // A material row whose second column ties it to the application, so its ApState can be
            // checked after the review.
            ds.Tables["SLB_tbCorpAptitudeDatumInfo"].Rows.Add(System.Guid.NewGuid().ToString("B"), sq["Row_GUID"]);
            Assert.Equal(0, JSSLComm.SaveData(ds));
            string guid = sq["Row_GUID"].ToString();
            var main = new EcaClientCSFramework.Startup.frmMain(eca);
            main.Show();
            try
            {
                var node = EcaClientCSFramework.ModelStore.GetNavigation().SelectMany(n => n.Children).Single(n => n.BizNav.Name == "资质申请审核");
                var list = (frmSQCensorList)main.OpenForm(node);
                var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(EcaClientCSFramework.CSForm.frmList).GetField("grdView", f).GetValue(list);
                ((EcaClientCSFramework.IBizData)typeof(EcaClientCSFramework.CSForm.frmList).GetField("BizData", f).GetValue(list)).Filter = "Row_GUID='" + guid + "'";
                list.refreshData();
                Assert.Equal(guid, view.GetDataRow(view.FocusedRowHandle)["Row_GUID"].ToString());
                typeof(frmSQCensorList).GetMethod("btnView_Click", f).Invoke(list, new object[] { null, System.EventArgs.Empty });
                var detail = main.MdiChildren.OfType<frmAcceptCL>().Single();
                // The detail form keeps the list that opened it in Tag.
                Assert.Same(list, detail.Tag);
                // The review dialog: passed, with an advice, as a user would answer it.
                var answer = new System.Threading.Thread(() =>
                {
                    for (int i = 0; i < 100; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        var censor = System.Windows.Forms.Application.OpenForms.OfType<KCSJ.frmSQInfoCensor>().FirstOrDefault(c => c.IsHandleCreated);
                        if (censor == null) continue;
                        censor.BeginInvoke(new System.Action(() =>
                        {
                            ((System.Windows.Forms.TextBox)censor.GetType().GetField("txtAdvice", f).GetValue(censor)).Text = "同意";
                            try { censor.GetType().GetMethod("btnOK_Click", f).Invoke(censor, new object[] { null, System.EventArgs.Empty }); }
                            finally { if (censor.Visible) censor.Close(); }
                        }));
                        return;
                    }
                }) { IsBackground = true };
                answer.Start();
                typeof(frmAcceptCL).GetMethod("btnCensor_Click", f).Invoke(detail, new object[] { null, System.EventArgs.Empty });
                Assert.True(detail.IsDisposed);
            }
            finally { main.Close(); }
            // Passing sets State to 1 and stores the advice.
            DataRow row = global::ServiceHost.Db.Query("SELECT State, CensorAdvice FROM SLB_tb_CorpSQInfo WHERE Row_GUID=@p0", guid).Tables[0].Rows[0];
            Assert.Equal("1:同意", row[0] + ":" + row[1]);
            // The material row's ApState comes back as the string "1".
            Assert.Equal("1", global::ServiceHost.Db.Query("SELECT ApState FROM SLB_tbCorpAptitudeDatumInfo WHERE SQGUID=@p0", guid).Tables[0].Rows[0][0]);
        }


        [Fact]
        public void PrintFromTheListFillsTheIntakeSheet()
        {
            var eca = DynamicCheckTests.Session();
            eca.Login.LoadUser("admin");
            // The template as the main client extracts it beside the program.
            string dir = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Report");
            System.IO.Directory.CreateDirectory(dir);
            using (var res = typeof(BELRALIN.RUNClient.Program).Assembly.GetManifestResourceStream("BELRALIN.RUNClient.Resources.PrintReport.report_ZiZhiShenBao_ShenQing_SheJi.htm"))
            using (var file = System.IO.File.Create(System.IO.Path.Combine(dir, "report_ZiZhiShenBao_ShenQing_SheJi.htm")))
                res.CopyTo(file);
            DataSet ds = JSSLComm.GetNewData(false);
            DataRow sq = ds.Tables["SLB_tb_CorpSQInfo"].Rows[0];
            string guid = sq["Row_GUID"].ToString();
            sq["CorpName"] = "打印设计院";
            sq["QMSDState"] = 1;
            sq["EISendDest"] = 1;
            sq["zzlx"] = 2;
            ds.Tables["SLB_tb_SBCorpBaseInfo"].Rows[0]["LegalMan"] = "李印";
            Assert.Equal(0, JSSLComm.SaveData(ds));
            var main = new EcaClientCSFramework.Startup.frmMain(eca);
            main.Show();
            string shown = null;
            try
            {
                var list = OpenList(main, "资质申请接收", out var view);
                var f = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((EcaClientCSFramework.IBizData)typeof(EcaClientCSFramework.CSForm.frmList).GetField("BizData", f).GetValue(list)).Filter = "SLB_tb_CorpSQInfo.Row_GUID='" + guid + "'";
                typeof(EcaClientCSFramework.CSForm.frmList).GetMethod("RefreshData", f).Invoke(list, null);
                view.GetDataRow(view.FocusedRowHandle)["CheckAll"] = true;
                // The report window (or a message box) is read and closed, as a user would close it.
                new System.Threading.Thread(() =>
                {
                    for (int i = 0; i < 200 && shown == null; i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        foreach (var w in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray())
                            if (w.IsHandleCreated && (w is Belralin.EIReport.ReportShowForm || w.GetType().Name.Contains("MessageBox")))
                                w.Invoke(new System.Action(() => { shown = w is Belralin.EIReport.ReportShowForm r ? r.ReportText : "box: " + w.Text; w.Close(); }));
                    }
                }) { IsBackground = true }.Start();
                typeof(frmAcceptList).GetMethod("btnPrintCert_Click", f).Invoke(list, new object[] { null, System.EventArgs.Empty });
            }
            finally { main.Close(); }
            // The sheet's title, the firm name and the legal representative must all appear in the
            // filled report.
            Assert.Contains("建设工程企业资质申请受理信息采集表（设计）", shown);
            Assert.Contains("企业名称：打印设计院", shown);
            Assert.Contains("法定代表人：李印", shown);
        }
    }
}
