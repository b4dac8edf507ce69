/*
 * Runs the login dialog for the certificate tool. On load it fills the user list, server and proxy
 * fields and a page-size table from CertificateManage.xml in the startup folder. On OK it gets a
 * key serial from the ActiveX control or from EPass1000NDKey, checks the inputs, and sends the
 * user name, the password's MD5 and the key to MainLogic.ValidityUser. On success it copies the
 * page sizes into the current user info and rewrites the XML file, and IsLogin and DialogResult
 * report the result. The table field carries page sizes from Load to OK.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.IO;
using System.Xml;
using AxCoUsbkeypLib;
using EcaClientCSFramework.Startup;
using CertificateManage.OperationLogic;

namespace CertificateManage
{
	/// <summary>
	/// FormLogin 的摘要说明。
	/// </summary>
	public class FormLogin : System.Windows.Forms.Form
	{
        
		private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.Label lbPassWD;
		private System.Windows.Forms.ComboBox cmbUserName;
		private System.Windows.Forms.TextBox txtPassWD;
		private System.Windows.Forms.Label lbUserName;
		private System.Windows.Forms.Button btnSet;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox gbSetting;
		private System.Windows.Forms.GroupBox gbProxy;

        private System.Windows.Forms.TextBox txtServerIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtProxyPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel1;

		private AxCoUsbkeypLib.AxCoUsbkeyp axCoUsbkeyp1;

		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Page-size text keyed by ID, read from the PageSize element at load. It stays empty when
        /// the file or that element is absent. After a successful login it is pushed into
        /// CurrentUserInfo.PageSizeList and saved back.
        /// </summary>
        private Hashtable table = new Hashtable();

        /// <summary>
        /// Becomes true only after ValidityUser succeeds in btnOK_Click. It stays false on cancel
        /// or on a failed check.
        /// </summary>
        private bool _islogin = false;
		
        public FormLogin()
        {
            InitializeComponent();
		}

		public bool IsLogin
		{
			get { return _islogin;}
		}

		/// <summary>
		/// Shows or hides the settings group and grows or shrinks the window by gbSetting.Height
		/// (93), so the hidden panel is cut off below the buttons rather than left as blank space.
		/// </summary>
		private void btnSet_Click(object sender, System.EventArgs e)
		{
			if(gbSetting.Visible)
			{
				gbSetting.Visible = false;
				this.Height -= gbSetting.Height;
				btnSet.Text = "设置>>>";
			}
			else
			{
				gbSetting.Visible = true;
				this.Height += gbSetting.Height;
				btnSet.Text = "设置<<<";
			}
		}

        private void FormLogin_Load(object sender, System.EventArgs e)
        {
            // The designer leaves gbSetting visible, so this call starts the form collapsed.
            btnSet_Click(null, null);

            XmlDocument doc = null;
            string XmlFile = Application.StartupPath + "\\CertificateManage.xml";

            // Without a file, every field stays empty and the focus code below is skipped.
            if (!File.Exists(XmlFile)) return;

            doc = new XmlDocument();
            try
            {
                doc.Load(XmlFile);
            }
            catch (Exception)
            {
                MessageBox.Show(this, XmlFile + "配置文件格式不对！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.cmbUserName.Select();
                return;
            }
            int _i = 0;
            int _d = -1;
            // The file is expected to have UserInfo and Setup elements, and each UserInfo child
            // needs an IsDefault attribute.
            foreach (XmlNode node in doc.DocumentElement["UserInfo"].ChildNodes)
            {
                cmbUserName.Items.Add(node.InnerText);
                // A later default overwrites an earlier one. With A(0), B(1), C(1), _d ends at 2
                // and C is selected.
                if (node.Attributes.GetNamedItem("IsDefault").InnerText == "1") _d = _i;
                _i++;
            }
            // With no default, the first name is chosen. With an empty list, _d stays -1, which
            // SelectedIndex takes as no selection.
            if (cmbUserName.Items.Count > 0 && _d < 0) _d = 0;
            cmbUserName.SelectedIndex = _d;

            txtServerIP.Text = doc.DocumentElement["Setup"].GetAttribute("ServerIP");
            txtProxyServer.Text = doc.DocumentElement["Setup"].GetAttribute("ProxyServer");
            txtProxyPort.Text = doc.DocumentElement["Setup"].GetAttribute("ProxyPort");

            if (doc.DocumentElement["PageSize"] != null)
            {
                MainLogic _ctrl = MainLogic.CreateInstance();
                foreach (XmlNode node in doc.DocumentElement["PageSize"].ChildNodes)
                {
                    // Entries are stored by their ID attribute, and a repeated ID keeps the last
                    // text.
                    if (node.Name != "Item" && node.Attributes.GetNamedItem("ID") == null) continue;
                    table[node.Attributes.GetNamedItem("ID").InnerText] = node.InnerText;
                }
                _ctrl = null;
            }
            // When a user name is prefilled, the focus goes straight to the password.
            if (this.cmbUserName.Text != "")
            {
                this.txtPassWD.Select();
            }
            else
            {
                this.cmbUserName.Select();
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // 登录

                string _strErrMessage = "";
                // An empty serial means this control found no key, so EPass1000NDKey is tried
                // next. Its error text is later overwritten by ValidityUser.
                string _key = this.axCoUsbkeyp1.GetSerail();
                if (_key == "")
                {
                    //加密锁为EPass1000NDKey
                    _key = EPass1000NDKey.GetKeyNum(out _strErrMessage);
                }

                // The name "zh", trimmed and in any case, may log in without a key. Every other
                // name needs a non-empty serial. This check runs before the empty-name check.
                if (this.cmbUserName.Text.Trim().ToLower() != "zh" && _key == "")
                {
                    MessageBox.Show(this, "请插入身份识别锁！", "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.cmbUserName.Select();
                    return;
                }

                if (this.cmbUserName.Text.Trim() == "")
                {
                    MessageBox.Show(this, "登录用户名不能为空！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtPassWD.Text = "";
                    this.cmbUserName.Select();
                    return;
                }
                if (this.txtServerIP.Text.Trim() == "")
                {
                    MessageBox.Show(this, "证书打印服务器端Web服务地址不能为空！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtPassWD.Text = "";
                    this.txtServerIP.Select();
                    return;
                }

                MainLogic _ctrl = MainLogic.CreateInstance();
                _ctrl.ServerIP = this.txtServerIP.Text.Trim();
                // A proxy is set only when both fields are filled, joined as host:port. For
                // example, "proxy" and "8080" give "proxy:8080".
                if (this.txtProxyServer.Text.Trim() != "" && this.txtProxyPort.Text.Trim() != "")
                {
                    _ctrl.ProxyServer = this.txtProxyServer.Text.Trim() + ":" + this.txtProxyPort.Text.Trim();
                }

                // The typed password is sent only as this MD5 string.
                string _md5 = UserInfo.MD5Encrypt(txtPassWD.Text);
                bool flag = _ctrl.ValidityUser(this.cmbUserName.Text.Trim(), _md5, _key, out _strErrMessage);
                // On a failed check only the password is cleared, and nothing is written to the
                // file.
                if (!flag)
                {
                    _ctrl = null;
                    MessageBox.Show(this, _strErrMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtPassWD.Text = "";
                    return;
                }

                XmlElement _eleItem = null;
                XmlDocument doc = null;

                string XmlFile = string.Concat(Application.StartupPath, "\\CertificateManage.xml");

                doc = new XmlDocument();
                // A new document is built from this template, so the save replaces the whole file
                // and keeps only what is rebuilt below.
                doc.LoadXml("<?xml version=\"1.0\" encoding=\"gb2312\" ?><root><UserInfo></UserInfo><Setup ServerIP=\"\" ProxyServer=\"\" ProxyPort=\"\" /><PageSize></PageSize></root>");

                // A typed name missing from the list is added first as the default, and the loop
                // then marks every listed name as 0 except an exact match. For example, list {a,
                // b} with "c" typed saves c(1), a(0), b(0).
                if (this.cmbUserName.Items.IndexOf(this.cmbUserName.Text.Trim()) < 0)
                {
                    _eleItem = doc.CreateElement("Item");	// 创建一个元素
                    _eleItem.SetAttribute("IsDefault", "1");
                    _eleItem.InnerText = this.cmbUserName.Text.Trim();
                    doc.DocumentElement["UserInfo"].AppendChild(_eleItem);
                }
                foreach (string _rtf in this.cmbUserName.Items)
                {
                    _eleItem = doc.CreateElement("Item");
                    if (this.cmbUserName.Text.Trim() == _rtf)
                        _eleItem.SetAttribute("IsDefault", "1");
                    else
                        _eleItem.SetAttribute("IsDefault", "0");
                    _eleItem.InnerText = _rtf;
                    doc.DocumentElement["UserInfo"].AppendChild(_eleItem);
                }
                doc.DocumentElement["Setup"].SetAttribute("ServerIP", this.txtServerIP.Text.Trim());
                doc.DocumentElement["Setup"].SetAttribute("ProxyServer", this.txtProxyServer.Text.Trim());
                // The port is saved as typed, without the trimming the other two fields get.
                doc.DocumentElement["Setup"].SetAttribute("ProxyPort", this.txtProxyPort.Text.ToString());

                // Each page-size entry read at load goes both into the logged-in user's
                // PageSizeList and into the new file.
                foreach (string key in table.Keys)
                {
                    _ctrl.CurrentUserInfo.PageSizeList[key] = table[key];

                    _eleItem = doc.CreateElement("Item");	// 创建一个元素
                    _eleItem.SetAttribute("ID", key);
                    _eleItem.InnerText = table[key].ToString();
                    doc.DocumentElement["PageSize"].AppendChild(_eleItem);
                }
                _ctrl = null;

                try
                {
                    if (File.Exists(XmlFile))
                    {
                        // Setting the attributes to Archive alone replaces all others, which
                        // clears ReadOnly so Save can overwrite the file.
                        if ((File.GetAttributes(XmlFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        {
                            FileInfo myinfo = new FileInfo(XmlFile);
                            myinfo.Attributes = FileAttributes.Archive;
                            myinfo = null;
                        }
                    }
                    doc.Save(XmlFile);
                }
                catch (Exception ex)
                {
                    // A failed save is only reported, and the login still counts as successful.
                    MessageBox.Show(this, "保存当前登录信息失败！原因：" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this._islogin = true;
                // Setting DialogResult closes the modal dialog with OK, which the caller can check
                // along with IsLogin.
                this.DialogResult = DialogResult.OK;
            }
            finally
            {
                // This runs on every early return too, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The current process id is passed as the only argument to Update.exe in the startup
			// folder. This form keeps running after the start.
			string _strMainPid = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
			string _strExePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Update.exe");

			System.Diagnostics.ProcessStartInfo _obj = new System.Diagnostics.ProcessStartInfo();
			_obj.FileName = _strExePath;
			_obj.Arguments = _strMainPid;
			System.Diagnostics.Process.Start(_obj);
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// btnCancel's DialogResult of Cancel closes the dialog without any handler, leaving
        /// _islogin false.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbPassWD = new System.Windows.Forms.Label();
            this.cmbUserName = new System.Windows.Forms.ComboBox();
            this.txtPassWD = new System.Windows.Forms.TextBox();
            this.lbUserName = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbSetting = new System.Windows.Forms.GroupBox();
            this.gbProxy = new System.Windows.Forms.GroupBox();
            this.txtServerIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.axCoUsbkeyp1 = new AxCoUsbkeypLib.AxCoUsbkeyp();
            this.groupBox1.SuspendLayout();
            this.gbSetting.SuspendLayout();
            this.gbProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCoUsbkeyp1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbPassWD);
            this.groupBox1.Controls.Add(this.cmbUserName);
            this.groupBox1.Controls.Add(this.txtPassWD);
            this.groupBox1.Controls.Add(this.lbUserName);
            this.groupBox1.Location = new System.Drawing.Point(9, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbPassWD
            // 
            this.lbPassWD.AutoSize = true;
            this.lbPassWD.Location = new System.Drawing.Point(21, 53);
            this.lbPassWD.Name = "lbPassWD";
            this.lbPassWD.Size = new System.Drawing.Size(53, 12);
            this.lbPassWD.TabIndex = 3;
            this.lbPassWD.Text = "密  码：";
            // 
            // cmbUserName
            // 
            this.cmbUserName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbUserName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserName.FormattingEnabled = true;
            this.cmbUserName.Location = new System.Drawing.Point(74, 24);
            this.cmbUserName.Name = "cmbUserName";
            this.cmbUserName.Size = new System.Drawing.Size(232, 20);
            this.cmbUserName.TabIndex = 0;
            // 
            // txtPassWD
            // 
            this.txtPassWD.Location = new System.Drawing.Point(74, 50);
            this.txtPassWD.Name = "txtPassWD";
            this.txtPassWD.PasswordChar = '*';
            this.txtPassWD.Size = new System.Drawing.Size(232, 21);
            this.txtPassWD.TabIndex = 1;
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Location = new System.Drawing.Point(21, 28);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(53, 12);
            this.lbUserName.TabIndex = 0;
            this.lbUserName.Text = "用户名：";
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(7, 117);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(74, 23);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "设置>>>";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(173, 117);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(252, 117);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // gbSetting
            // 
            this.gbSetting.Controls.Add(this.gbProxy);
            this.gbSetting.Location = new System.Drawing.Point(9, 170);
            this.gbSetting.Name = "gbSetting";
            this.gbSetting.Size = new System.Drawing.Size(329, 93);
            this.gbSetting.TabIndex = 4;
            this.gbSetting.TabStop = false;
            // 
            // gbProxy
            // 
            this.gbProxy.Controls.Add(this.axCoUsbkeyp1);
            this.gbProxy.Controls.Add(this.txtServerIP);
            this.gbProxy.Controls.Add(this.label3);
            this.gbProxy.Controls.Add(this.txtProxyPort);
            this.gbProxy.Controls.Add(this.label5);
            this.gbProxy.Controls.Add(this.txtProxyServer);
            this.gbProxy.Controls.Add(this.label4);
            this.gbProxy.Location = new System.Drawing.Point(6, 10);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new System.Drawing.Size(313, 74);
            this.gbProxy.TabIndex = 12;
            this.gbProxy.TabStop = false;
            this.gbProxy.Text = "证书打印服务器端";
            // 
            // txtServerIP
            // 
            this.txtServerIP.Location = new System.Drawing.Point(89, 20);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.Size = new System.Drawing.Size(211, 21);
            this.txtServerIP.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "Web服务地址：";
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.Location = new System.Drawing.Point(267, 47);
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(33, 21);
            this.txtProxyPort.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(202, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "代理端口：";
            // 
            // txtProxyServer
            // 
            this.txtProxyServer.Location = new System.Drawing.Point(89, 47);
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.Size = new System.Drawing.Size(107, 21);
            this.txtProxyServer.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "代理地址：";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(14, 155);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(101, 12);
            this.linkLabel1.TabIndex = 5;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "点击此处在线升级";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // axCoUsbkeyp1
            // 
            this.axCoUsbkeyp1.Enabled = true;
            this.axCoUsbkeyp1.Location = new System.Drawing.Point(-4, 11);
            this.axCoUsbkeyp1.Name = "axCoUsbkeyp1";
            this.axCoUsbkeyp1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCoUsbkeyp1.OcxState")));
            this.axCoUsbkeyp1.Size = new System.Drawing.Size(100, 50);
            this.axCoUsbkeyp1.TabIndex = 13;
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 263);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.gbSetting);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbSetting.ResumeLayout(false);
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCoUsbkeyp1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
