using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BELRALIN.RUNClient;
using EcaClientCSFramework;
using EcaClientCSFramework.Startup;
using Xunit;

namespace Tests.MainClient
{
    [CollectionDefinition("MainClient", DisableParallelization = true)]
    public class MainClientCollection { }

    /// <summary>The main client's start: the login with the product's key check (no lock is plugged in here), and what
    /// runs behind a passed check. Each test has a database of its own, made from Database/*.sql. The main window reads
    /// and writes files beside the program, as Update's tests do, so these tests run alone.</summary>
    [Collection("MainClient")]
    public class MainClientTests
    {
        [System.Runtime.InteropServices.DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        /// <summary>The test host runs shadow copies, away from the lock driver's stand-in beside them: load it from here
        /// under its name FT_ND_API.dll, as the program finds it beside itself.</summary>
        static MainClientTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libFT_ND_API.so"), 0x102);
        }

        /// <summary>Opens the session as Main does, through the shipped settings with only the database file changed.</summary>
        static IECAPublic Session()
        {
            return Loopback.ShippedSession();
        }

        static void AddUser(IECAPublic p, int id, string login, string endDate)
        {
            p.Database.ExecuteNonQuery("insert into Sys_StaffDef (ST_ID,ST_NAME,ST_LOGINNAME,ST_PASSWD,IsNeedSecretKey,LoginEndDate) values (@id,@n,@n,'21232F297A57A5A743894A0E4A801FC3','1',@d)",
                new[] { new SqlParameter("@id", id), new SqlParameter("@n", login), new SqlParameter("@d", (object)endDate ?? DBNull.Value) });
        }

        [Fact]
        public void LoginRefusesWrongPasswordUnknownUserExpiredAccountAndMissingKey()
        {
            IECAPublic p = Session();
            AddUser(p, 90, "expired", "2000-01-01");
            AddUser(p, 91, "0301user", null);
            using (var login = new frmLogin(p, new ClientLogin()))
            {
                string msg;
                Assert.False(login.Login("admin", "wrong", out msg));
                Assert.Equal("密码错误！", msg);
                Assert.False(login.Login("nobody", "admin", out msg));
                Assert.Equal("无此用户！", msg);
                Assert.False(login.Login("expired", "admin", out msg));
                Assert.Equal("该用户登录有效期已过，不能再次登陆！", msg);
                // The right password of a seeded account: no lock, no login.
                Assert.False(login.Login("admin", "admin", out msg));
                Assert.Equal("请插入用户身份识别锁！", msg);
                // Logins starting "03" read an ePass1000 lock instead.
                Assert.False(login.Login("0301user", "admin", out msg));
                Assert.Equal("未插入EPass1000的锁设备", msg);
                Assert.Null(p.Login.CurUser);
            }
        }

        [Fact]
        public void MainWindowOpensBehindTheCheckWithItsDealBoxCountsAndExtractsTemplates()
        {
            IECAPublic p = Session();
            p.Login.LoadUser("admin");
            // An enterprise on file in the reviewer's province (STATENUM 11): the home page counts it.
            p.Database.ExecuteNonQuery("insert into tbCaseCorpBasicInfo (CorpID,FullCorpCode,StateNum,OwnerCity,CaseStatusNum) values (90001,'911000',11,'北京市',5)");
            string report = Path.Combine(Application.StartupPath, "Report", "report_ZiZhiShenBao_ShenQing_KanCha.htm");
            using (SharedFolderTurn())
            {
                if (File.Exists(report)) File.Delete(report);
                string[] children = null;
                string home = null, err;
                Exception error = null;
                ThreadExceptionEventHandler onError = (s, e) => { error = e.Exception; foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Close(); };
                Application.ThreadException += onError;
                var timer = new System.Windows.Forms.Timer { Interval = 1000 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Form main = Application.OpenForms.OfType<frmAPKCSJMain>().First();
                    children = main.MdiChildren.Select(f => f.GetType().Name).ToArray();
                    home = main.MdiChildren.Single(f => f.GetType().Name == "frmAPKCSJDealBox").Controls.Find("txtInfo", true)[0].Text;
                    main.Close();
                };
                timer.Start();
                int port = Loopback.FreePort();
                ECAPublicModule.NetworkConfig.WebSrvUrl = Loopback.OnPort(ECAPublicModule.NetworkConfig.WebSrvUrl, port);
                try { Program.RunMain(p); }
                finally { Application.ThreadException -= onError; timer.Dispose(); }
                Assert.Null(error);
                // 001's certificate logic reaches the certificate server through the "CertPrint" object that RunMain registers.
                using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Host).Assembly))
                    Assert.True(CertPrintManage.OperationLogic.MainLogic.CreateInstance().GetUserInfoAttr(((KCSJ.Common.CertPrint)p.GetObject("CertPrint")).CertPrintSysUserName, out err), err);
                Assert.Equal("11", BELRALIN.MI.OperationLogic.UserInfo.CreateInstance().StateNum);
                Assert.Contains("frmAPKCSJDealBox", children);
                Assert.Contains("累计备案企业1家，其中 北京市1家", home);
                new XmlDocument().Load(report);
            }
        }

        [Fact]
        public void UpdateCheckReportsAnUpdateWhenTheServersVersionIsNewer()
        {
            IECAPublic p = Session();
            p.Login.LoadUser("admin");
            string app = Application.StartupPath, serverDir = Path.Combine(Path.GetTempPath(), "mcu" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(serverDir);
            string newUpdate = Path.Combine(app, "newupdate.xml");
            using (SharedFolderTurn())
            {
                string shipped = File.Exists(newUpdate) ? File.ReadAllText(newUpdate) : null;
                var listener = new HttpListener();
                int port = Loopback.FreePort();
                listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                listener.Start();
                new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext c;
                        try { c = listener.GetContext(); } catch { return; }
                        byte[] data = File.ReadAllBytes(Path.Combine(serverDir, "version.xml"));
                        c.Response.OutputStream.Write(data, 0, data.Length);
                        c.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                try
                {
                    File.WriteAllText(newUpdate, "<root><ServerIP>http://127.0.0.1:" + port + "/</ServerIP></root>");
                    File.WriteAllText(Path.Combine(app, "version.xml"), "<root><File Name=\"newupdate.xml\" Path=\"\" Ver=\"1\"/></root>");
                    var main = new frmAPKCSJMain(p);
                    Func<string, int> check = server =>
                    {
                        File.WriteAllText(Path.Combine(serverDir, "version.xml"), server);
                        return (int)typeof(frmAPKCSJMain).GetMethod("TestIsUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, null);
                    };
                    Assert.Equal(0, check("<root><File Name=\"newupdate.xml\" Path=\"\" Ver=\"1\"/></root>"));
                    Assert.Equal(1, check("<root><File Name=\"newupdate.xml\" Path=\"\" Ver=\"2\"/></root>"));
                    Assert.Equal(2, check("<root ForceUpdate=\"1\"><File Name=\"newupdate.xml\" Path=\"\" Ver=\"2\"/></root>"));
                }
                finally
                {
                    listener.Stop();
                    File.Delete(Path.Combine(app, "version.xml"));
                    if (shipped != null) File.WriteAllText(newUpdate, shipped); else File.Delete(newUpdate);
                }
            }
        }

        /// <summary>The main window works beside the running program: under the test host that folder is shared by every
        /// test run of the machine, so runs take turns with each other and with Update's tests.</summary>
        static FileStream SharedFolderTurn()
        {
            for (int i = 0; ; i++)
            {
                try { return new FileStream(Path.Combine(Application.StartupPath, "update-test.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None, 1, FileOptions.DeleteOnClose); }
                catch (IOException) when (i < 600) { Thread.Sleep(100); }
            }
        }

    }
}
