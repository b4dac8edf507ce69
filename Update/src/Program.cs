/*
 * Starts the updater's single window on an STA thread and passes it the command-line arguments
 * unchanged.
 */
using System;
using System.Windows.Forms;

namespace Update
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点：参数为要关闭并重新启动的主程序进程号。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MainForm(args));
        }
    }
}
