/*
 * Holds helpers used by the other ValneRa tests (a shared session, a closer for message boxes, a
 * walk over a control tree) and two tests of the staff repeat check in DynamicCheckCheckUser. Each
 * test starts the services on a free port, points the NS_ServiceUrl rows and tbP2pConfigUrl row
 * 202 at it, and inserts staff rows tagged with a random suffix. It then loads the firm's row
 * through the business type, opens the form and calls its private click handlers by reflection
 * while CloseBoxes dismisses the message boxes. Results are read back from
 * DTKH_AptitudeCheckUserRepeat as item:status pairs.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BELRALIN.MI.DynamicCheck;
using EcaClientCSFramework;
using Xunit;
using Db = global::ServiceHost.Db;

namespace Tests.ValneRa
{
    /// <summary>002: the staff duplicate check of a firm of the dynamic checks, opened over the DTKH rows.</summary>
    public class DynamicCheckTests
    {
        /// <summary>A session of its own, of the shipped settings on the test's port, on the test database that the services'
        /// stand-in shares (another test may have left one on its own file).</summary>
        internal static IECAPublic Session(int port = 8090)
        {
            // Callers that start no host of their own take the default port. The tests that host
            // services pass their own free port.
            return Loopback.ShippedSession(port, "eca.db");
        }

        /// <summary>Closes the message boxes under the caption until disposed; disposing waits for the closer to stop,
        /// so no later test's box is closed.</summary>
        internal static IDisposable CloseBoxes(string caption)
        {
            // The Closer object holds the stop flag and the thread, so the polling lambda and
            // Dispose share the same state.
            var closer = new Closer();
            // The thread is stored in closer.Thread before it starts, so Dispose always has a
            // thread to Join.
            closer.Thread = new Thread(() =>
            {
                while (!closer.Stop)
                {
                    Thread.Sleep(100);
                    // OpenForms is copied with ToArray because closing a form changes the
                    // collection while it is being walked. Stop is checked again for each form so
                    // nothing new is posted once disposal has begun.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (!closer.Stop && f.Text == caption && f.IsHandleCreated && f.GetType().Name.Contains("MessageBox"))
                        f.BeginInvoke(new Action(f.Close));
                }
            }) { IsBackground = true };
            closer.Thread.Start();
            return closer;
        }

        sealed class Closer : IDisposable
        {
            /// <summary>
            /// volatile, because the test thread writes the flag and the polling thread reads it.
            /// </summary>
            internal volatile bool Stop;
            internal Thread Thread;
            /// <summary>
            /// The Join lasts at most about one 100 ms sleep plus one pass over the forms.
            /// </summary>
            public void Dispose() { Stop = true; Thread.Join(); }
        }

        internal static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            // Depth first, parent before children, so controls nested in panels and dialogs are
            // found too.
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; }
        }

        [Fact]
        public void RepeatCheckSavesAndShowsTheDuplicates()
        {
            int port = Loopback.FreePort();
            // The session is opened on the same port the host starts on.
            IECAPublic eca = Session(port);
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.CCServer).Assembly))
            {
                // Both service URLs are rewritten to this run's port. The form reaches the
                // services through these rows.
                foreach (string name in new[] { "CCServer", "KCSJCCService" })
                    Db.Execute("UPDATE NS_ServiceUrl SET Url=@p0 WHERE ServiceName=@p1", "http://127.0.0.1:" + port + "/" + name + ".asmx", name);
                Db.Execute("UPDATE tbP2pConfigUrl SET Url=@p0 WHERE ID=202", "http://127.0.0.1:" + port + "/KCSJCCService.asmx");
                // One random tag per run keeps the firm names, the codes and the ID cards a and b
                // apart from earlier runs' rows.
                string tag = Guid.NewGuid().ToString("N").Substring(0, 10), corp = "甲" + tag, other = "乙" + tag, a = "A" + tag, b = "B" + tag;
                // Two technical staff rows for the firm, sharing FullCorpCode and AptitudeNum,
                // with state '11'.
                Db.Execute("INSERT INTO DTKH_AptitudeTech (AptitudeTechNum, FullCorpCode, AptitudeNum, CorpName, StateNum, UserName, IDCard) VALUES (@p0, @p1, @p2, @p3, '11', N'张三', @p4)", "T" + tag, "F" + tag, "N" + tag, corp, a);
                Db.Execute("INSERT INTO DTKH_AptitudeTech (AptitudeTechNum, FullCorpCode, AptitudeNum, CorpName, StateNum, UserName, IDCard) VALUES (@p0, @p1, @p2, @p3, '11', N'李四', @p4)", "U" + tag, "F" + tag, "N" + tag, corp, b);
                // The second person, with card b, is also a registered person of the same firm.
                Db.Execute("INSERT INTO DTKH_AptitudeRegPeople (AptitudeRegPeopleNum, FullCorpCode, AptitudeNum, UserName, IDCard, RegSealNum) VALUES (@p0, @p1, @p2, N'李四', @p3, 'S1')", "R" + tag, "F" + tag, "N" + tag, b);
                // Card a is filed as a case person under the other firm, which the check should
                // report as a duplicate.
                Db.Execute("INSERT INTO CC_CasePerson (CorpName, UserName, IDCard) VALUES (@p0, N'张三', @p1)", other, a);

                // The row as the list's business type gives it.
                DataRow row = ((DataSet)eca.GetBizData("{4b0f3a52-6c0e-4d8e-9a51-2f3f0c7a1e02}", "CorpName='" + corp + "'").Data).Tables[0].Rows[0];
                using (var form = new DynamicCheckCheckUser(eca, row))
                {
                    // Show creates the handles that the grid binding and the box closer need.
                    form.Show();
                    using (CloseBoxes("提示"))
                        form.GetType().GetMethod("tsbtnRepeatCheck_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

                    // The check's saved items for this application, ordered so the pairs compare
                    // in a fixed order.
                    DataTable saved = Db.Query("SELECT PCFirstCensorItemNum, StatusNum FROM DTKH_AptitudeCheckUserRepeat WHERE AptitudeNum=@p0 ORDER BY PCFirstCensorItemNum", "N" + tag).Tables[0];
                    // Items 12 and 13 are each saved once, both with status 0.
                    Assert.Equal(new[] { "12:0", "13:0" }, saved.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
                    object grid = form.GetType().GetField("gridControlJSGGRY", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var tech = (DataView)grid.GetType().GetProperty("DataSource").GetValue(grid);
                    // The grid keeps only the card-a technical staff row, and its result names the
                    // other firm.
                    Assert.Equal(new[] { "张三:与" + other + "重复" }, tech.Cast<DataRowView>().Select(r => r["UserName"] + ":" + r["CheckUserResult"]).ToArray());

                    // The export: the save dialog answered with a file name, as a user would.
                    string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tag + ".doc");
                    // Waits up to 100 × 100 ms = 10 s for the save dialog. It fills in the file
                    // name and clicks save on the UI thread, with the button text matched in
                    // English or Chinese.
                    new Thread(() =>
                    {
                        for (int i = 0; i < 100; i++)
                        {
                            Thread.Sleep(100);
                            Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm" && x.IsHandleCreated);
                            if (dlg == null) continue;
                            dlg.BeginInvoke(new Action(() =>
                            {
                                // The file-name box is found by the default name it shows and is
                                // overwritten with the temp path.
                                Control box = All(dlg).OfType<ComboBox>().First(c => c.Text.Contains("人员重复情况一览表"));
                                box.Text = file;
                                All(dlg).OfType<Button>().First(c => c.Text.Contains("Save") || c.Text.Contains("保存")).PerformClick();
                            }));
                            // Posts the answer once and stops polling.
                            return;
                        }
                    }) { IsBackground = true }.Start();
                    using (CloseBoxes("提示"))   // "导出成功！"
                        form.GetType().GetMethod("toolStripButton2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    // The export is read back as gb2312. The file is deleted before the assertions
                    // so a failed run leaves nothing behind.
                    string doc = System.IO.File.ReadAllText(file, System.Text.Encoding.GetEncoding("gb2312"));
                    System.IO.File.Delete(file);
                    Assert.Contains(corp + " 人员重复情况一览表", doc);
                    // One HTML table row: sequence 1, the person, card a, and the duplicate result
                    // naming the other firm.
                    Assert.Contains("<td>1</td><td>张三</td><td>" + a + "</td><td>与" + other + "重复</td>", doc);
                }
            }
        }

        [Fact]
        public void RepeatCheckFailsStaffRegisteredWithAnotherFirm()
        {
            int port = Loopback.FreePort();
            IECAPublic eca = Session(port);
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Services.CCServer).Assembly))
            {
                foreach (string name in new[] { "CCServer", "KCSJCCService" })
                    Db.Execute("UPDATE NS_ServiceUrl SET Url=@p0 WHERE ServiceName=@p1", "http://127.0.0.1:" + port + "/" + name + ".asmx", name);
                Db.Execute("UPDATE tbP2pConfigUrl SET Url=@p0 WHERE ID=202", "http://127.0.0.1:" + port + "/KCSJCCService.asmx");
                string tag = Guid.NewGuid().ToString("N").Substring(0, 10), corp = "甲" + tag, other = "乙" + tag, a = "A" + tag, b = "B" + tag;
                // Here only one technical staff member (card a) and one registered person (card b)
                // exist.
                Db.Execute("INSERT INTO DTKH_AptitudeTech (AptitudeTechNum, FullCorpCode, AptitudeNum, CorpName, StateNum, UserName, IDCard) VALUES (@p0, @p1, @p2, @p3, '11', N'张三', @p4)", "T" + tag, "F" + tag, "N" + tag, corp, a);
                Db.Execute("INSERT INTO DTKH_AptitudeRegPeople (AptitudeRegPeopleNum, FullCorpCode, AptitudeNum, UserName, IDCard, RegSealNum) VALUES (@p0, @p1, @p2, N'李四', @p3, 'S1')", "R" + tag, "F" + tag, "N" + tag, b);
                // Card b is registered with this firm alone, for now.
                Db.Execute("INSERT INTO CC_RegPerson (CorpName, UserName, IDCard) VALUES (@p0, N'李四', @p1)", corp, b);
                DataRow row = ((DataSet)eca.GetBizData("{4b0f3a52-6c0e-4d8e-9a51-2f3f0c7a1e02}", "CorpName='" + corp + "'").Data).Tables[0].Rows[0];
                // Each call opens a fresh form, runs the check, disposes the form and returns the
                // saved item:status pairs. The second call again expects exactly two rows, so a
                // repeated check must replace the earlier rows.
                Func<string[]> check = () =>
                {
                    using (var form = new DynamicCheckCheckUser(eca, row))
                    {
                        form.Show();
                        using (CloseBoxes("提示"))
                            form.GetType().GetMethod("tsbtnRepeatCheck_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                    return Db.Query("SELECT PCFirstCensorItemNum, StatusNum FROM DTKH_AptitudeCheckUserRepeat WHERE AptitudeNum=@p0 ORDER BY PCFirstCensorItemNum", "N" + tag).Tables[0]
                        .Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
                };
                // No one filed elsewhere, the registered person registered with this firm alone: both pass.
                Assert.Equal(new[] { "12:1", "13:1" }, check());
                // Both registered with another firm too: the platform's register check fails both.
                Db.Execute("INSERT INTO CC_RegPerson (CorpName, UserName, IDCard) VALUES (@p0, N'李四', @p1)", other, b);
                // After this, both cards are registered with the other firm as well. Card b's row
                // is the line above.
                Db.Execute("INSERT INTO CC_RegPerson (CorpName, UserName, IDCard) VALUES (@p0, N'张三', @p1)", other, a);
                Assert.Equal(new[] { "12:0", "13:0" }, check());
            }
        }
    }
}
