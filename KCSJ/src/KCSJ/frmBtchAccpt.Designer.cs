namespace KCSJ
{
    partial class frmBtchAccpt
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBtchAccpt));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.buttonSl = new System.Windows.Forms.ToolStripButton();
            this.buttonGb = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPC = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxTzqy = new System.Windows.Forms.CheckBox();
            this.textBoxSlyj = new System.Windows.Forms.RichTextBox();
            this.comboBoxSljl = new System.Windows.Forms.ComboBox();
            this.textBoxSlry = new System.Windows.Forms.TextBox();
            this.dateTimePickerSlsj = new System.Windows.Forms.DateTimePicker();
            this.comboBoxSlpc = new System.Windows.Forms.ComboBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.AliceBlue;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonSl,
            this.buttonGb});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(467, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // buttonSl
            // 
            this.buttonSl.Image = ((System.Drawing.Image)(resources.GetObject("buttonSl.Image")));
            this.buttonSl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSl.Name = "buttonSl";
            this.buttonSl.Size = new System.Drawing.Size(49, 22);
            this.buttonSl.Text = "处理";
            this.buttonSl.Click += new System.EventHandler(this.buttonSl_Click);
            // 
            // buttonGb
            // 
            this.buttonGb.Image = ((System.Drawing.Image)(resources.GetObject("buttonGb.Image")));
            this.buttonGb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonGb.Name = "buttonGb";
            this.buttonGb.Size = new System.Drawing.Size(49, 22);
            this.buttonGb.Text = "关闭";
            this.buttonGb.Click += new System.EventHandler(this.buttonGb_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(467, 241);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "受理信息";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbPC, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxTzqy, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSlyj, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSljl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSlry, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePickerSlsj, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSlpc, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(461, 221);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "受理结论";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(233, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "受理人";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "受理时间";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPC
            // 
            this.lbPC.AutoSize = true;
            this.lbPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPC.Location = new System.Drawing.Point(233, 30);
            this.lbPC.Name = "lbPC";
            this.lbPC.Size = new System.Drawing.Size(63, 30);
            this.lbPC.TabIndex = 0;
            this.lbPC.Text = "受理批次";
            this.lbPC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 131);
            this.label5.TabIndex = 0;
            this.label5.Text = "受理意见";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxTzqy
            // 
            this.checkBoxTzqy.AutoSize = true;
            this.checkBoxTzqy.Location = new System.Drawing.Point(72, 63);
            this.checkBoxTzqy.Name = "checkBoxTzqy";
            this.checkBoxTzqy.Size = new System.Drawing.Size(96, 16);
            this.checkBoxTzqy.TabIndex = 1;
            this.checkBoxTzqy.Text = "是否通知企业";
            this.checkBoxTzqy.UseVisualStyleBackColor = true;
            // 
            // textBoxSlyj
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.textBoxSlyj, 3);
            this.textBoxSlyj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSlyj.Location = new System.Drawing.Point(72, 93);
            this.textBoxSlyj.Name = "textBoxSlyj";
            this.textBoxSlyj.Size = new System.Drawing.Size(386, 125);
            this.textBoxSlyj.TabIndex = 2;
            this.textBoxSlyj.Text = "";
            // 
            // comboBoxSljl
            // 
            this.comboBoxSljl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSljl.FormattingEnabled = true;
            this.comboBoxSljl.Location = new System.Drawing.Point(72, 3);
            this.comboBoxSljl.Name = "comboBoxSljl";
            this.comboBoxSljl.Size = new System.Drawing.Size(155, 20);
            this.comboBoxSljl.TabIndex = 3;
            // 
            // textBoxSlry
            // 
            this.textBoxSlry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSlry.Location = new System.Drawing.Point(302, 3);
            this.textBoxSlry.Name = "textBoxSlry";
            this.textBoxSlry.ReadOnly = true;
            this.textBoxSlry.Size = new System.Drawing.Size(156, 21);
            this.textBoxSlry.TabIndex = 4;
            // 
            // dateTimePickerSlsj
            // 
            this.dateTimePickerSlsj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePickerSlsj.Location = new System.Drawing.Point(72, 33);
            this.dateTimePickerSlsj.Name = "dateTimePickerSlsj";
            this.dateTimePickerSlsj.Size = new System.Drawing.Size(155, 21);
            this.dateTimePickerSlsj.TabIndex = 5;
            // 
            // comboBoxSlpc
            // 
            this.comboBoxSlpc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSlpc.FormattingEnabled = true;
            this.comboBoxSlpc.Location = new System.Drawing.Point(302, 33);
            this.comboBoxSlpc.Name = "comboBoxSlpc";
            this.comboBoxSlpc.Size = new System.Drawing.Size(156, 20);
            this.comboBoxSlpc.TabIndex = 6;
            // 
            // frmBtchAccpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 266);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBtchAccpt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量处理";
            this.Load += new System.EventHandler(this.frmBtchAccpt_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton buttonSl;
        private System.Windows.Forms.ToolStripButton buttonGb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbPC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBoxTzqy;
        private System.Windows.Forms.RichTextBox textBoxSlyj;
        private System.Windows.Forms.ComboBox comboBoxSljl;
        private System.Windows.Forms.TextBox textBoxSlry;
        private System.Windows.Forms.DateTimePicker dateTimePickerSlsj;
        private System.Windows.Forms.ComboBox comboBoxSlpc;
    }
}
