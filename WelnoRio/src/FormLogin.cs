/*
 * Collects an operator's account and password and passes them to OutBridge.ValidityUser, together
 * with the login type, data type and connection string read from WelnoRio.xml in the application
 * folder. The constructor builds the controls and only then reads the settings, so the account
 * list and the default account are filled before the dialog shows. On success IsLogin becomes true
 * and the form closes. On failure the returned message is shown in red and the dialog stays open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace WelnoRio
{
    /// <summary>
    /// 登录：操作人员的账号和密码，与本地数据库核对；登录类型、数据库和服务器地址取自 WelnoRio.xml。
    /// </summary>
    public class FormLogin : Form
    {
        private ComboBox cboUserName = new ComboBox();
        private TextBox txtUserPwd = new TextBox();
        private Label lblMsg = new Label();
        /// <summary>
        /// These hold the settings read from WelnoRio.xml. They stay empty when the file is missing
        /// and are passed on as they are.
        /// </summary>
        private string strType = "";
        private string strDataType = "";
        private string strConn = "";
        private bool m_IsLogin = false;

        public FormLogin()
        {
            Text = "登录";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 150);
            Controls.Add(new Label { Text = "账号：", Location = new Point(20, 23), AutoSize = true });
            Controls.Add(new Label { Text = "密码：", Location = new Point(20, 58), AutoSize = true });
            cboUserName.SetBounds(80, 20, 210, 21);
            txtUserPwd.SetBounds(80, 55, 210, 21);
            txtUserPwd.PasswordChar = '*';
            lblMsg.SetBounds(20, 85, 280, 20);
            lblMsg.ForeColor = Color.Red;
            Button btnOK = new Button { Text = "登录", Location = new Point(130, 110) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(215, 110), DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.AddRange(new Control[] { cboUserName, txtUserPwd, lblMsg, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ReadSetup();
        }

        public bool IsLogin
        {
            get { return m_IsLogin; }
        }

        /// <summary>
        /// 读取 WelnoRio.xml 中的登录类型、数据库连接和登录过的账号。
        /// </summary>
        private void ReadSetup()
        {
            string strXmlFullName = Path.Combine(OperationLogic.MainLogic.CreateInstance().CurrentUserInfo.ApplicationPath, "WelnoRio.xml");
            if (!File.Exists(strXmlFullName))
                return;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(strXmlFullName);
            strType = xmlDoc.DocumentElement.GetAttribute("Type");
            strDataType = xmlDoc.DocumentElement.GetAttribute("DataType");
            // A DataType of "1" picks the AccessDataLink element. Any other value, including a
            // missing attribute, picks MSSQLDataLink.
            XmlElement xmlLink = xmlDoc.DocumentElement[strDataType == "1" ? "AccessDataLink" : "MSSQLDataLink"];
            if (xmlLink != null)
                strConn = xmlLink.InnerText;
            // The file must contain a UserInfo element. Each child adds one account, and the last
            // child with IsDefault="1" becomes the preselected text.
            foreach (XmlNode xmlNode in xmlDoc.DocumentElement["UserInfo"].ChildNodes)
            {
                cboUserName.Items.Add(xmlNode.InnerText);
                if (xmlNode.Attributes["IsDefault"] != null && xmlNode.Attributes["IsDefault"].Value == "1")
                    cboUserName.Text = xmlNode.InnerText;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strErrMsg = "";
            Cursor = Cursors.WaitCursor;
            try
            {
                // The account name is trimmed, but the password is sent exactly as typed. The
                // first argument is passed as null.
                m_IsLogin = new OutBridge().ValidityUser(null, strType, strDataType, strConn, cboUserName.Text.Trim(), txtUserPwd.Text, out strErrMsg);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // Only a successful check closes the form, so callers read IsLogin after ShowDialog
            // returns. Cancel leaves IsLogin false.
            if (m_IsLogin)
                Close();
            else
                lblMsg.Text = strErrMsg;
        }
    }
}
