using System;
using System.Collections.Generic;
using System.Data.SqlClient;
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

        /// <summary>What runs after a passed login and key check: the session that 003 and 001 read back (the user's
        /// attributes, the info-service platform's and the certificate server's objects), then the main window.</summary>
        public static void RunMain(IECAPublic ecaPublic)
        {
            BELRALIN.MI.OperationLogic.UserInfo.CreateInstance().UserAttr = (Dictionary<string, string>)ecaPublic.GetObject("UserAttr");
            // WebSrvUrl is the name server's address; the platform's and the certificate server's services are on its host (without the trailing '/').
            string url = ECAPublicModule.NetworkConfig.WebSrvUrl.Substring(0, ECAPublicModule.NetworkConfig.WebSrvUrl.LastIndexOf('/'));
            ecaPublic.AddObject("P2P_USER", new KCSJ.Common.P2PUser { ServerIP = url });
            ecaPublic.AddObject("CertPrint", new KCSJ.Common.CertPrint { ServerIP = url, UserName = (string)ECAPublicModule.GlobalConfigMan["CertPrintUserName"],
                PassWord = (string)ECAPublicModule.GlobalConfigMan["CertPrintPassWord"], CertPrintSysUserName = ecaPublic.Database.ExecuteSql(
                "select CertPrintDB_LoginName from Sys_StaffDef where ST_ID=@p", new SqlParameter("@p", ecaPublic.Login.CurUser.UserID)).Tables[0].Rows[0][0].ToString() });
            Application.Run(new frmAPKCSJMain(ecaPublic));
        }
    }
}
