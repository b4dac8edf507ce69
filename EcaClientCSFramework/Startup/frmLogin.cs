using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcaClientCSFramework.Startup
{
    /// <summary>The login window: the user and password are checked against Sys_StaffDef, then the product's key check
    /// (IClientLogin.CheckKey: 0 and 1 go on, -1 shows its message and stays); a passed login fills the session.</summary>
    public class frmLogin : Form
    {
        private readonly IECAPublic _ecaPublic;
        private readonly IClientLogin _clientLogin;
        private readonly TextBox txtLoginName = new TextBox { Name = "txtLoginName", Location = new Point(90, 20), Width = 160 };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(90, 52), Width = 160, UseSystemPasswordChar = true };

        public frmLogin(IECAPublic ecaPublic, IClientLogin clientLogin)
        {
            _ecaPublic = ecaPublic;
            _clientLogin = clientLogin;
            Text = "用户登录";
            ClientSize = new Size(290, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            var ok = new Button { Name = "btnOK", Text = "登录", Location = new Point(90, 88) };
            var cancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(175, 88), DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => { string msg; if (Login(txtLoginName.Text.Trim(), txtPassword.Text, out msg)) DialogResult = DialogResult.OK; else MessageBox.Show(this, msg, "提示"); };
            Controls.AddRange(new Control[] { new Label { Text = "用户名：", Location = new Point(20, 23), AutoSize = true }, txtLoginName,
                new Label { Text = "密  码：", Location = new Point(20, 55), AutoSize = true }, txtPassword, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The login name of the passed login.</summary>
        public string LoginName { get; private set; }

        /// <summary>Checks the password, then the key; on success fills the session (Login.CurUser, "UserAttr").</summary>
        public bool Login(string loginName, string password, out string msg)
        {
            if (!_ecaPublic.Login.CheckUser(loginName, password, out msg)) return false;
            _clientLogin.ActiveFrm = this;
            if (_clientLogin.CheckKey(loginName, out msg) == -1) return false;
            _ecaPublic.Login.LoadUser(loginName);
            LoginName = loginName;
            return true;
        }
    }
}
