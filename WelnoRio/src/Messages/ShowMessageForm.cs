/*
 * Loads one received message by ID through the MainLogic singleton and lists every column of its
 * first row as "name：value" lines in a read-only text box. It then marks the message as read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio.Messages
{
    /// <summary>
    /// 查看一条收到的消息，打开后标记为已读。
    /// </summary>
    public class ShowMessageForm : Form
    {
        public ShowMessageForm(string strID)
        {
            Text = "查看消息";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 400);
            TextBox txtMessage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            Controls.Add(txtMessage);
            MainLogic tempML = MainLogic.CreateInstance();
            string strErrMsg = "";
            DataTable dt = tempML.ReadRecvMessageDataDetailsTable(strID, out strErrMsg);
            // A null table or an empty one shows the error text, or a not-found text when there is
            // no error. In that case the message is not marked as read.
            if (dt == null || dt.Rows.Count <= 0)
            {
                txtMessage.Text = strErrMsg == "" ? "消息不存在！" : strErrMsg;
                return;
            }
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn dc in dt.Columns)
                sb.AppendFormat("{0}：{1}\r\n", dc.ColumnName, dt.Rows[0][dc]);
            txtMessage.Text = sb.ToString();
            // The result of marking the message as read is ignored; the text is already shown.
            tempML.UpdateRecvMessageIsLook(strID, out strErrMsg);
        }
    }
}
