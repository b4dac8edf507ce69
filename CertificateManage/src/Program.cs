/*
 * Shows the login dialog modally, then runs the main window only if that dialog reports a
 * successful login.
 */
using System;
using System.Windows.Forms;

namespace CertificateManage
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：先登录，登录成功后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool IsLogin = false;
            FormLogin frmLogin = new FormLogin();
            try
            {
                frmLogin.ShowDialog();
                IsLogin = frmLogin.IsLogin;
            }
            finally
            {
                // The dialog is disposed even when ShowDialog throws.
                frmLogin.Dispose();
            }

            // Closing the login without success ends the program.
            if (IsLogin)
                Application.Run(new MainForm());
        }
    }
}
