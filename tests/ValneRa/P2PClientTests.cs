using System.Collections.Generic;
using BELRALIN.P2PClient;
using EcaClientCSFramework;
using Xunit;

namespace Tests.ValneRa
{
    /// <summary>The main client's sign-in to the info-service platform through 005's OutBridge.</summary>
    public class P2PClientTests
    {
        [Fact]
        public void MainClientSignsInToThePlatform()
        {
            IECAPublic eca = DynamicCheckTests.Session();
            int port = Loopback.FreePort();
            using (global::ServiceHost.Host.Start(port, typeof(global::ServiceHost.Platform.ClientService).Assembly))
            {
                eca.Login.LoadUser("admin");
                var attr = (Dictionary<string, string>)eca.GetObject("UserAttr");
                // The seeded platform addresses, on the test's port.
                foreach (string key in new[] { "WELNORIOSOAURL", "CCIRP2PSERVICEURL" })
                    attr[key] = Loopback.OnPort(attr[key], port);
                // The program's folder, as Application.StartupPath gives it to the main client (the test host's differs).
                global::WelnoRio.OperationLogic.MainLogic.CreateInstance().CurrentUserInfo.ApplicationPath = System.AppDomain.CurrentDomain.BaseDirectory;
                frmP2PClient.IsLogin = false;
                new frmP2PClient().P2PClientLogin();
                Assert.True(frmP2PClient.IsLogin);
            }
        }
    }
}
