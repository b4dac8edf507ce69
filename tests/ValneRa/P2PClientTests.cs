using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELRALIN.P2PClient;
using EcaClientCSFramework;
using Xunit;

namespace Tests.ValneRa
{
    /// <summary>The main client's sign-in to the info-service platform through 005's OutBridge.</summary>
    public class P2PClientTests
    {
        /// <summary>The shipped admin, signed out of the platform, whose platform addresses get the test's port.</summary>
        static IECAPublic Admin(int port)
        {
            IECAPublic eca = DynamicCheckTests.Session();
            eca.Login.LoadUser("admin");
            var attr = (Dictionary<string, string>)eca.GetObject("UserAttr");
            foreach (string key in new[] { "WELNORIOSOAURL", "CCIRP2PSERVICEURL" })
                attr[key] = Loopback.OnPort(attr[key], port);
            // The program's folder, as Application.StartupPath gives it to the main client (the test host's differs).
            global::WelnoRio.OperationLogic.MainLogic.CreateInstance().CurrentUserInfo.ApplicationPath = System.AppDomain.CurrentDomain.BaseDirectory;
            frmP2PClient.IsLogin = false;
            return eca;
        }

        [Fact]
        public void MainClientSignsInToThePlatform()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Platform.ClientService).Assembly))
            {
                Admin(port);
                new frmP2PClient().P2PClientLogin();
                Assert.True(frmP2PClient.IsLogin);
            }
        }

        /// <summary>The navigation node 信息服务平台 opens the platform's activation (code 88); the licence server refuses
        /// it and the dialog shows the refusal.</summary>
        [Fact]
        public void PlatformNodeOffersActivationAndShowsTheRefusal()
        {
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Platform.ClientService).Assembly))
            {
                IECAPublic eca = Admin(port);
                string shown = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.OfType<global::WelnoRio.RegisterInfo.RegEditForm>().FirstOrDefault();
                    if (dialog == null) return;
                    timer.Stop();
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "自动激活").PerformClick();
                    shown = string.Join("|", dialog.Controls.OfType<Label>().Select(l => l.Text));
                    dialog.Close();
                };
                var main = new EcaClientCSFramework.Startup.frmMain(eca);
                main.Show();
                try
                {
                    timer.Start();
                    Form p2p = main.OpenForm(ModelStore.GetNavigation().Single(n => n.BizNav.Name == "信息服务平台"));
                    Assert.False(p2p.IsDisposed);
                    Assert.True(frmP2PClient.IsLogin);
                    Assert.Contains("激活失败！注册码无效，激活失败！", shown);
                }
                finally { timer.Dispose(); main.Close(); }
            }
        }
    }
}
