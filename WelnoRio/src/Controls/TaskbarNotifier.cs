/*
 * Shows a small topmost window, with no taskbar button, in the bottom-right corner of the primary
 * screen's working area, and hides it again when a timer fires. Clicking the text raises
 * ContentClick with the form itself as sender, so handlers can read the message ID stored in Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WelnoRio.OperationLogic
{
    /// <summary>
    /// 屏幕右下角弹出的消息提醒；Tag 保存消息ID，单击内容时触发 ContentClick。
    /// </summary>
    internal class TaskbarNotifier : Form
    {
        private Label lblContent = new Label();
        private Timer timerStay = new Timer();

        public event EventHandler ContentClick;

        public TaskbarNotifier()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Text = "新消息";
            Size = new Size(260, 120);
            lblContent.Dock = DockStyle.Fill;
            lblContent.Cursor = Cursors.Hand;
            lblContent.TextAlign = ContentAlignment.MiddleCenter;
            lblContent.Click += delegate(object sender, EventArgs e) { if (ContentClick != null) ContentClick(this, e); };
            Controls.Add(lblContent);
            // The timer stops itself before hiding, so each Show call leads to exactly one hide.
            timerStay.Tick += delegate(object sender, EventArgs e) { timerStay.Stop(); Hide(); };
        }

        /// <summary>
        /// 显示提醒：nTimeToShow 与 nTimeToHide 为出现和隐去的时间，nTimeToStay 为停留的毫秒数。
        /// </summary>
        public void Show(string strID, string strContent, int nTimeToShow, int nTimeToStay, int nTimeToHide)
        {
            Tag = strID;
            lblContent.Text = strContent;
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(rect.Right - Width, rect.Bottom - Height);
            Show();
            // No animation is done; the three durations are only summed. For example, 500 + 3000 +
            // 500 keeps the window up for 4000 ms. The sum must be at least 1, because
            // Timer.Interval rejects smaller values.
            timerStay.Interval = nTimeToShow + nTimeToStay + nTimeToHide;
            timerStay.Start();
        }
    }
}
