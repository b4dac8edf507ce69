/*
 * Runs the certificate-management jobs end to end. A class fixture starts the service host on a
 * free loopback port and points the shared MainLogic instance at it, and each test logs in through
 * that instance. Forms are driven from code: private members are reached by reflection, and modal
 * dialogs are worked by a timer that answers the windows they open. Results are checked against
 * counts taken with OpenSQL before and after each job, so rows left by other tests do not break
 * the checks.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CertificateManage.Certificate;
using CertificateManage.OperationLogic;
using Xunit;

namespace Tests.CertificatePrint
{
    /// <summary>006's jobs behind the login, against the certificate server's stand-in on 127.0.0.1 and the central
    /// database's seed rows (Database/006_CertificateManage.sql).</summary>
    public class CertificateManageTests : IClassFixture<CertificateManageTests.Server>
    {
        public class Server : IDisposable
        {
            /// <summary>
            /// The running host; disposing it when the fixture ends stops the server.
            /// </summary>
            readonly IDisposable host;

            public Server()
            {
                // Binding to port 0 lets the system choose a free port. The listener is stopped at
                // once so the host can bind the same number.
                var l = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                host = global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Host).Assembly);
                // CreateInstance returns one shared MainLogic, so this address reaches every test
                // that logs in later.
                MainLogic.CreateInstance().ServerIP = "127.0.0.1:" + port;
            }

            public void Dispose() { host.Dispose(); }
        }

        static MainLogic Login()
        {
            string err;
            MainLogic ml = MainLogic.CreateInstance();
            // The password is sent in the MD5 form that UserInfo.MD5Encrypt gives. The third
            // argument is the serial of the key bound to the user, and err carries the reason if
            // validation fails.
            Assert.True(ml.ValidityUser("admin", UserInfo.MD5Encrypt("123456"), "3A7F00C2D15E9B64", out err), err);
            return ml;
        }

        /// <summary>
        /// Reads the first column of the first row, so sql must be a single scalar query such as
        /// count(*).
        /// </summary>
        static int Count(string sql)
        {
            string err;
            DataSet ds = MainLogic.CreateInstance().OpenSQL(sql, out err);
            // A null DataSet marks a failed query, and err becomes the assertion's message.
            Assert.True(ds != null, err);
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        static object Call(object target, string name, params object[] args)
        {
            Type type = target.GetType();
            while (type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null) type = type.BaseType;
            // Invoke fills an out or ref parameter back into its slot of args;
            // PrintingAnOriginalRecordsItsNumberOnce reads it from there.
            return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(target, args);
        }

        [Fact]
        public void LoginNeedsPasswordAndTheBoundKey()
        {
            string err;
            MainLogic ml = MainLogic.CreateInstance();
            // An empty key serial fails even with the right password. The next call shows that a
            // wrong password with the right key gives the password message.
            Assert.False(ml.ValidityUser("admin", UserInfo.MD5Encrypt("123456"), "", out err));
            Assert.Equal("身份识别锁与用户不符！", err);
            Assert.False(ml.ValidityUser("admin", UserInfo.MD5Encrypt("654321"), "3A7F00C2D15E9B64", out err));
            Assert.Equal("密码错误！", err);
            // An unknown name with an empty password and key gets the no-user message, so the user
            // lookup is decided before the password and key checks.
            Assert.False(ml.ValidityUser("nobody", "", "", out err));
            Assert.Equal("无此用户！", err);
            // Login uses the same shared MainLogic, so ml now holds the logged-in user's info.
            Login();
            Assert.Equal("1", ml.CurrentUserInfo.ManageDepartType);
            Assert.Equal("11", ml.CurrentUserInfo.StateNum);
        }

        [Fact]
        public void CertificatesAreQueriedByProvinceAndExported()
        {
            Login();
            var form = new CorpQueryForm();
            form.Show();
            form.InitDataShow();
            FieldInfo tempds = typeof(CorpQueryForm).GetField("tempds", BindingFlags.NonPublic | BindingFlags.Instance);
            // Pumps messages for up to 100 × 50 ms, about five seconds, until the form's private
            // tempds is filled. This gives the query time to finish after InitDataShow returns.
            for (int i = 0; i < 100 && tempds.GetValue(form) == null; i++) { Application.DoEvents(); Thread.Sleep(50); }
            // Every certificate of a firm on file: the seeds' three and any that another test has added.
            Assert.Equal(Count("select count(*) from tbCertificateInfo c inner join tbCaseCorpBasicInfo b on b.CorpID = c.CorpID"), ((DataSet)tempds.GetValue(form)).Tables[0].Rows.Count);
            // The page it shows (1.htm) reads as the charset it declares (its own Chinese text, such as the font name, is
            // written in the run's code page, the Chinese one; the data's text is written as character references).
            string page = System.Text.Encoding.GetEncoding("gb2312").GetString(System.IO.File.ReadAllBytes(System.IO.Path.Combine(Application.StartupPath, "1.htm")));
            Assert.Contains("charset=gb2312", page);
            Assert.Contains("FONT-FAMILY: 宋体", page);
            var province = (ComboBox)typeof(CorpQueryForm).GetField("comboBox3", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // Picks the province item whose Value is 31 from the combo's NewItem list. FindIndex
            // gives -1 if it is missing, which clears the selection.
            province.SelectedIndex = province.Items.Cast<NewItem>().ToList().FindIndex(item => item.Value == "31");
            // Runs the private search handler directly, with a null sender and null event args.
            Call(form, "button1_Click", null, null);
            // ExportData(true) returns the page with its data as character references, so
            // HtmlDecode turns them back into characters before the text checks.
            string html = WebUtility.HtmlDecode((string)Call(form, "ExportData", true));
            form.Close();
            // The chosen province's firm appears on the page, and a firm of another province does
            // not.
            Assert.Contains("上海申城建设集团有限公司", html);
            Assert.Contains("施工总承包一级", html);
            Assert.DoesNotContain("北京华建工程设计有限公司", html);
        }

        /// <summary>Plays the user: presses the dialog's own button once, prints from each preview once and then
        /// closes it, reads and closes every message box, and closes the dialog if it stays open after a message.
        /// Returns the messages.</summary>
        static System.Collections.Generic.List<string> Drive(Form dialog, string button)
        {
            var messages = new System.Collections.Generic.List<string>();
            // done records each form already handled. Each message box's text is read once, each
            // preview prints once and is closed on a later tick, and the dialog's button is
            // pressed once.
            var done = new System.Collections.Generic.HashSet<Form>();
            // A WinForms timer ticks on the UI thread inside the modal loop that ShowDialog runs,
            // so it reaches the dialog while the test is blocked in ShowDialog.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Only forms whose handle exists can take BeginInvoke.
                Form[] forms = Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated).ToArray();
                foreach (Form f in forms)
                {
                    string name = f.GetType().Name;
                    if (name == "MessageBoxForm")
                    {
                        // msgbox_text is a private field of the message box form, read by
                        // reflection.
                        if (done.Add(f)) messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        // BeginInvoke queues the close to run after this tick handler returns, not
                        // while the forms are being walked.
                        f.BeginInvoke(new Action(f.Close));
                    }
                    else if (name == "ReportShowForm" || name.EndsWith("ReportForm"))
                    {
                        // When a preview is first seen, its print button is pressed; a later tick
                        // finds it in done and closes it.
                        if (done.Add(f)) f.BeginInvoke(new Action(() => Call(f, "btnPrint_Click", null, null)));
                        else f.BeginInvoke(new Action(f.Close));
                    }
                    else if (f == dialog && button != null && done.Add(f)) f.BeginInvoke(new Action(() => Call(f, button, null, null)));
                    else if (f == dialog && messages.Count > 0 && !forms.Any(o => o.GetType().Name == "MessageBoxForm" || o.GetType().Name.EndsWith("ReportForm"))) f.BeginInvoke(new Action(f.Close));
                }
            };
            timer.Start();
            try
            {
                // Blocks until the dialog closes. The timer closes it once a message has been seen
                // and no message box or form whose name ends in ReportForm is left. If no message
                // comes, the dialog must close itself.
                dialog.ShowDialog();
            }
            finally
            {
                // Stops the timer, so it cannot tick against forms that later tests open.
                timer.Dispose();
            }
            return messages;
        }

        static DataSet Certificate(int id)
        {
            string err;
            // Builds five result sets in one batch: the certificate, its firm, its trade-type
            // rows, and then the certificate and the firm again. So tables 3 and 4 hold the same
            // rows as tables 0 and 1. The same id is used as the certificate ID, the CorpID and
            // the CertNum.
            DataSet ds = MainLogic.CreateInstance().OpenSQL("select * from tbCertificateInfo where ID=" + id + ";select * from tbCaseCorpBasicInfo where CorpID=" + id
                + ";select * from tbCertTradeTypeBoundDetails where CertNum=" + id + ";select * from tbCertificateInfo where ID=" + id + ";select * from tbCaseCorpBasicInfo where CorpID=" + id, out err);
            Assert.True(ds != null, err);
            string[] names = { "tbCertificateInfo", "tbCaseCorpBasicInfo", "tbCertTradeTypeBoundDetails", "tbCertificateInfoFieldManage", "tbCorpBasicInfoFieldManage" };
            // Replaces the default names Table, Table1 and so on, in result order.
            for (int i = 0; i < names.Length; i++) ds.Tables[i].TableName = names[i];
            return ds;
        }

        [Fact]
        public void PrintingAnOriginalRecordsItsNumberOnce()
        {
            string err;
            MainLogic ml = Login();
            // The smallest free print number of series A, taken before printing so it can be
            // compared afterwards.
            string number = ml.GetCertPrintNumberMinValue("A", true, out err);
            var form = new PrintNumberEditForm("3004", "1", "", Certificate(1), "A111000123", "2", true);
            // Presses the dialog's button1, prints from each preview and answers the messages.
            Drive(form, "button1_Click");
            Assert.True(form.IsPrintSuccess);
            Assert.Equal(number, form.PrintNumber);
            // The number is written to the certificate row, and the next check shows that the
            // smallest free number has moved on.
            Assert.Equal(number, ml.OpenSQL("select PrintNumber from tbCertificateInfo where ID=1", out err).Tables[0].Rows[0][0]);
            Assert.NotEqual(number, ml.GetCertPrintNumberMinValue("A", true, out err));
            // UpdateCertPrintInfo takes one string through ref or out, and reflection hands it
            // back in args[0].
            var args = new object[] { null };
            // A second update of the same certificate is refused, and its message names the number
            // already recorded.
            Assert.False((bool)Call(form, "UpdateCertPrintInfo", args));
            Assert.Contains(number, (string)args[0]);
        }

        [Fact]
        public void BatchPrintOfNewConstructionCertificatesIsRecorded()
        {
            Login();
            // Counted beforehand, so records left by other tests or earlier runs do not matter.
            int before = Count("select count(*) from tbCertPrintRecord where CertNum=3 and PrintType=0");
            var form = new PrintNewSGCertNumberEditForm("3", Certificate(3), true);
            // No button is given, so the timer only handles the previews and message boxes this
            // dialog opens, then closes it after a message.
            Drive(form, null);
            Assert.True(form.IsPrintSuccess);
            // Exactly one PrintType 0 record is added for certificate 3.
            Assert.Equal(before + 1, Count("select count(*) from tbCertPrintRecord where CertNum=3 and PrintType=0"));
        }

        [Fact]
        public void ChangePrintIsRecordedForEachChosenCopy()
        {
            string err;
            MainLogic ml = Login();
            // Every copy of certificate 1 is passed in as chosen, so one PrintType 2 record is
            // expected for each row.
            DataTable copies = ml.OpenSQL("select * from tbCertificateCopyInfo where CertNum=1", out err).Tables[0];
            int before = Count("select count(*) from tbCertPrintRecord where CertNum=1 and PrintType=2");
            var form = new CertModifyShowDetails("1", "1", "3007", "A111000123", "企业名称变更", "", "2", "A111000123", copies, true);
            Drive(form, "button1_Click");
            Assert.True(form.IsPrintSuccess);
            Assert.Equal(before + copies.Rows.Count, Count("select count(*) from tbCertPrintRecord where CertNum=1 and PrintType=2"));
        }

        [Fact]
        public void ChangePrintRecordIsBackFilledWithPrinterAndDate()
        {
            Login();
            // Counts only PrintType 3 records of certificate 2 with PrintUserID 1.
            int before = Count("select count(*) from tbCertPrintRecord where CertNum=2 and PrintType=3 and PrintUserID='1'");
            var form = new AppModifyPrintInfoForm("2", "D231000456", "1", true);
            Drive(form, "button1_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(before + 1, Count("select count(*) from tbCertPrintRecord where CertNum=2 and PrintType=3 and PrintUserID='1'"));
        }
    }
}
