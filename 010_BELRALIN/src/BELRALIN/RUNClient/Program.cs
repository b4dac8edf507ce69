using System;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.Startup;

namespace BELRALIN.RUNClient
{
    public static class Program
    {
        /// <summary>Reads the client's settings, shows the login with the product's key check, then the main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            IECAPublic ecaPublic = ECAPublicModule.Init(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            using (var login = new frmLogin(ecaPublic, new ClientLogin()))
            {
                if (login.ShowDialog() != DialogResult.OK) return;
            }
            RunMain(ecaPublic);
        }

        /// <summary>What runs after a passed login and key check: the main window.</summary>
        public static void RunMain(IECAPublic ecaPublic)
        {
            Application.Run(new frmAPKCSJMain(ecaPublic));
        }
    }
}
