/*
 * Activation dialog where the user either types a registration code or asks the server to assign
 * one; both buttons pass the DataSet given at construction to MainLogic. A true result closes the
 * dialog with DialogResult.OK. A false one keeps it open and shows the returned error in the red
 * label, so the caller checks the result of ShowDialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelnoRio.OperationLogic;

namespace WelnoRio.RegisterInfo
{
    /// <summary>
    /// 产品激活：输入注册码激活，或由服务器自动分配注册码。
    /// </summary>
    public class RegEditForm : Form
    {
        private TextBox txtRegInfo = new TextBox();
        private Label lblMsg = new Label();
        private DataSet m_ds;

        public RegEditForm(string strRegInfo, DataSet ds)
        {
            m_ds = ds;
            Text = "产品激活";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 130);
            Controls.Add(new Label { Text = "注册码：", Location = new Point(15, 23), AutoSize = true });
            txtRegInfo.SetBounds(85, 20, 290, 21);
            txtRegInfo.Text = strRegInfo;
            lblMsg.SetBounds(15, 55, 370, 35);
            lblMsg.ForeColor = Color.Red;
            Button btnActivate = new Button { Text = "激活", Location = new Point(130, 95) };
            Button btnAuto = new Button { Text = "自动激活", Location = new Point(215, 95) };
            Button btnClose = new Button { Text = "关闭", Location = new Point(300, 95), DialogResult = DialogResult.Cancel };
            // out strErrMsg writes into the field declared below the constructor, which Done then
            // reads; the typed code is trimmed before it is sent.
            btnActivate.Click += delegate(object sender, EventArgs e) { Done(MainLogic.CreateInstance().ActivateProduct(txtRegInfo.Text.Trim(), m_ds, out strErrMsg)); };
            btnAuto.Click += delegate(object sender, EventArgs e) { Done(MainLogic.CreateInstance().AutoActivateProduct(m_ds, out strErrMsg)); };
            Controls.AddRange(new Control[] { txtRegInfo, lblMsg, btnActivate, btnAuto, btnClose });
            CancelButton = btnClose;
        }

        private string strErrMsg = "";

        private void Done(bool bResult)
        {
            if (bResult)
            {
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
                return;
            }
            lblMsg.Text = "激活失败！" + strErrMsg;
        }
    }
}
