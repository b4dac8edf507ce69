/*
 * Records who printed a modified certificate and when, and saves that record through
 * MainLogic.AppendCertModifyPrintInfo; the on-form note says it is for certificates that were
 * printed but whose print data never reached the database. The constructor stores the record ID,
 * copy number and extend-date flag, and shows the certificate ID read-only. On Load, the printer
 * list is read from GetManageUserInfoDataSet into NewItem entries bound to comboBox1, the current
 * user is preselected and today is set as the date. The OK handler checks both inputs, saves, and
 * sets DialogResult to OK only when the save succeeds, which closes the modal dialog.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CertificateManage.OperationLogic;

namespace CertificateManage.Certificate
{
	/// <summary>
	/// AppModifyPrintInfoForm 的摘要说明。
	/// </summary>
	public class AppModifyPrintInfoForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private CertificateManage.Controls.DateEdit dateEdit1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Passed unchanged to AppendCertModifyPrintInfo together with m_strID and m_IsExtendDate;
        /// nothing else in the form reads these three fields.
        /// </summary>
        private string m_strCopyNumber = "";
        private string m_strID = "";
        private bool m_IsExtendDate = true;
        /// <summary>
        /// Holds NewItem entries (name from ST_NAME, value from ST_ID) built on Load and bound as
        /// comboBox1's DataSource; it stays null if the user list could not be read.
        /// </summary>
        private ArrayList list = null;
		public AppModifyPrintInfoForm(string strID,string strCerID,string strCopyNumber,bool IsExtendDate)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            m_strCopyNumber = strCopyNumber;
            m_strID = strID;
            textBox1.Text = strCerID;
            m_IsExtendDate = IsExtendDate;
		}

        private void button1_Click(object sender, System.EventArgs e)
        {
            // An empty user list leaves the combo with no items and SelectedIndex at -1, so the
            // dialog cannot be confirmed until at least one printer exists.
            if (comboBox1.SelectedIndex < 0)
            {
                MessageBox.Show(this, "请选择打印人！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox1.Select();
                return;
            }

            // The selected item's Value is the chosen user's ST_ID, and that ID is what gets
            // stored as the printer.
            string strPN = (comboBox1.Items[comboBox1.SelectedIndex] as NewItem).Value;
            string strErrMsg = "";

            MainLogic work = MainLogic.CreateInstance();
            if (dateEdit1.Text == "")
            {
                work = null;
                MessageBox.Show(this, "请输入打印日期", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dateEdit1.Select();
                return;
            }
            // The date is sent as a "yyyy-MM-dd" string, so any time part held by dateEdit1 is
            // dropped; the certificate ID comes from the read-only textBox1.
            bool blResult = work.AppendCertModifyPrintInfo(m_strID, m_strCopyNumber, textBox1.Text, strPN,
                dateEdit1.DateTime.ToString("yyyy-MM-dd"),
                m_IsExtendDate, out strErrMsg);
            work = null;
            // On failure DialogResult is left unset, so the dialog stays open and the user can
            // pick another printer and try again.
            if (!blResult)
            {
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comboBox1.Select();
                return;
            }
                    
            MessageBox.Show(this, "保存打印信息成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.DialogResult=DialogResult.OK;
        }

        private void AppPrintInfoForm_Load(object sender, System.EventArgs e)
        {
            string strErrMsg = "";
            MainLogic work = MainLogic.CreateInstance();
            string strUserID = work.CurrentUserInfo.UserID;
            DataSet ds = work.GetManageUserInfoDataSet(out strErrMsg);
            work = null;
            // A null DataSet means the read failed; setting DialogResult to Cancel closes the
            // modal dialog before any control is filled.
            if (ds == null)
            {
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.Cancel;
                return;
            }

            list = new ArrayList();

            NewItem item = null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                item = new NewItem(dr["ST_NAME"].ToString(), dr["ST_ID"].ToString());
                list.Add(item);
            }
            ds.Dispose();
            ds = null;
            // Binding is skipped for an empty list, which leaves the combo empty instead of bound
            // to an empty source.
            if (list.Count > 0)
            {
                comboBox1.DataSource = list;
                comboBox1.DisplayMember = "Name";
                comboBox1.ValueMember = "Value";
            }

            //选中当前操作员
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                // Selects the entry whose ST_ID equals the logged-in user's ID; for example,
                // UserID "12" selects the row with ST_ID "12". If nothing matches, the first entry
                // is chosen below.
                if (((NewItem)(comboBox1.Items[i])).Value == strUserID)
                {
                    comboBox1.SelectedIndex = i;
                    break;
                }
            }

            if (comboBox1.SelectedIndex < 0 && comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
            dateEdit1.DateTime = DateTime.Now;
            comboBox1.Select();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout; button2 carries DialogResult.Cancel, so it closes the dialog without
		/// needing a click handler.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.dateEdit1 = new CertificateManage.Controls.DateEdit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateEdit1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(370, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(89, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(257, 48);
            this.label4.TabIndex = 8;
            this.label4.Text = "注：只有当证书已经打印完毕　但由于网络故障\r\n　　等原因导致证书的打印信息未及时写入数据\r\n　　库的时候　才使用本功能为已经打印的证书\r\n　　补录打印信息　　";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "打印日期：";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(91, 44);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(241, 20);
            this.comboBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "打 印 人：";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(91, 17);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(241, 21);
            this.textBox1.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "证书编号：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定(&O)";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(214, 175);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消(&C)";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // dateEdit1
            // 
            this.dateEdit1.Location = new System.Drawing.Point(91, 70);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(241, 21);
            this.dateEdit1.TabIndex = 3;
            // 
            // AppModifyPrintInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 216);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AppModifyPrintInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "为证书补录变更打印信息";
            this.Load += new System.EventHandler(this.AppPrintInfoForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
