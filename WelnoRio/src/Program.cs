/*
 * Starts the application as a single instance. If another process with the same name runs from the
 * same executable path, that process's main window is restored and brought forward and this
 * process exits. Otherwise a login dialog is shown, and the main form runs only when the dialog
 * reports a successful login.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;

namespace WelnoRio
{
    static class Program
    {
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        private const int WS_SHOWNORMAL = 1;

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These settings must be applied before any window is created, so they come before the
            // login dialog.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //判断系统中是否已有本程序在运行
            System.Diagnostics.Process instance = RunningInstance();
            if (instance != null)
            {
                HandleRunningInstance(instance);
            }
            else
            {
                // Replaced by the dialog's result once ShowDialog returns. The dialog is disposed
                // before the main form starts, even if ShowDialog throws.
                bool IsLogin = true;

                //登录系统
                FormLogin frmLogin = new FormLogin();
                try
                {
                    frmLogin.ShowDialog();
                    IsLogin = frmLogin.IsLogin;
                }
                finally
                {
                    frmLogin.Dispose();
                }

                if (IsLogin == true)
                    Application.Run(new MainForm());
                else
                    Application.ExitThread();
            }
        }

        /// <summary>
        /// 查找系统中已在运行的本程序的其他实例。
        /// 找到：返回该实例的 Process 对象。
        /// 没有找到：返回 null 。
        /// </summary>
        public static System.Diagnostics.Process RunningInstance()
        {
            System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
            // Only processes with the same name are considered. Among them, the current process is
            // skipped by Id, and a match also needs the same executable file path.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(current.ProcessName);

            foreach (System.Diagnostics.Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    // Forward slashes are turned into backslashes so that the assembly location
                    // compares equal to the module's Windows-style file name. The comparison is
                    // case-sensitive.
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 显示并激活已在运行的实例。
        /// </summary>
        /// <param name="instance">进程对象实例</param>
        public static void HandleRunningInstance(System.Diagnostics.Process instance)
        {
            // The value 1 (WS_SHOWNORMAL) restores a minimized window to its normal size.
            // ShowWindowAsync does not wait for the other process to respond.
            ShowWindowAsync(instance.MainWindowHandle, WS_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }
    }
}
