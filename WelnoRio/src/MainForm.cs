/*
 * Builds the main window from the current user held by the MainLogic singleton. Menu rows become
 * tool-box items, and clicking one asks OutBridge to open that function in the right-hand panel.
 * The status label shows the unread-message count and is handed to MainLogic, and a ten-second
 * timer calls OutBridge.TimeAlert, so reminders are driven from this window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio
{
    /// <summary>
    /// 主窗口：左侧是功能菜单（tbP2pMenuManage），右侧面板显示打开的功能，底部是提醒信息，定时提醒消息。
    /// </summary>
    public class MainForm : Form
    {
        private OutBridge m_OutBridge = new OutBridge();
        private Controls.ToolBox toolBox1 = new Controls.ToolBox();
        private Panel panel1 = new Panel();
        private ToolStripLabel toolStripLabel1 = new ToolStripLabel();
        private Timer timer1 = new Timer();

        public MainForm()
        {
            MainLogic tempML = MainLogic.CreateInstance();
            Text = "政企服务平台 - " + tempML.CurrentUserInfo.UserShowName;
            ClientSize = new Size(1000, 680);
            StartPosition = FormStartPosition.CenterScreen;
            panel1.Dock = DockStyle.Fill;
            toolBox1.Dock = DockStyle.Left;
            toolBox1.Width = 180;
            StatusStrip statusStrip1 = new StatusStrip();
            statusStrip1.Items.Add(toolStripLabel1);
            Controls.AddRange(new Control[] { panel1, toolBox1, statusStrip1 });
            // The menu table comes from the data loaded at login. If it is absent, the tool box
            // stays empty.
            DataTable dt = tempML.CurrentUserInfo.DidscDS.Tables["tbP2pMenuManage"];
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                    toolBox1.AddItem(-1, dr["Name"].ToString(), dr["ID"].ToString());
            }
            toolBox1.ToolBoxItemClick += new EventHandler(toolBox1_ToolBoxItemClick);
            toolStripLabel1.Text = string.Format("未读消息：{0}", m_OutBridge.MessageCount);
            // MainLogic unhooks any earlier label and attaches its own Click handler to this one.
            tempML.AlterToolStripLabel = toolStripLabel1;
            timer1.Interval = 10000;
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1.Start();
        }

        private void toolBox1_ToolBoxItemClick(object sender, EventArgs e)
        {
            m_OutBridge.ToolBoxItemClick(panel1, ((Controls.ToolBoxItem)sender).Key);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            m_OutBridge.TimeAlert();
        }
    }
}
