namespace KCSJ
{
    partial class frmApCertBatchForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApCertBatchForm));
            this.lblResult = new System.Windows.Forms.Label();
            this.lblPeople = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblIdear = new System.Windows.Forms.Label();
            this.txtSLYJ = new System.Windows.Forms.RichTextBox();
            this.cbxAcceptResult = new System.Windows.Forms.ComboBox();
            this.txtPerson = new System.Windows.Forms.TextBox();
            this.dateTime = new System.Windows.Forms.DateTimePicker();
            this.chbIsTellCorp = new System.Windows.Forms.CheckBox();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tsbtnMulDeal = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblResult.Location = new System.Drawing.Point(3, 0);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(70, 30);
            this.lblResult.TabIndex = 0;
            this.lblResult.Text = "受理结论";
            this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPeople
            // 
            this.lblPeople.AutoSize = true;
            this.lblPeople.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPeople.Location = new System.Drawing.Point(258, 0);
            this.lblPeople.Name = "lblPeople";
            this.lblPeople.Size = new System.Drawing.Size(70, 30);
            this.lblPeople.TabIndex = 0;
            this.lblPeople.Text = "受理人";
            this.lblPeople.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.lblResult, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPeople, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIdear, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSLYJ, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbxAcceptResult, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPerson, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chbIsTellCorp, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(512, 229);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime.Location = new System.Drawing.Point(3, 30);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(70, 30);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "受理时间";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIdear
            // 
            this.lblIdear.AutoSize = true;
            this.lblIdear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIdear.Location = new System.Drawing.Point(3, 90);
            this.lblIdear.Name = "lblIdear";
            this.lblIdear.Size = new System.Drawing.Size(70, 139);
            this.lblIdear.TabIndex = 0;
            this.lblIdear.Text = "受理意见";
            this.lblIdear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSLYJ
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtSLYJ, 3);
            this.txtSLYJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSLYJ.Location = new System.Drawing.Point(79, 93);
            this.txtSLYJ.Name = "txtSLYJ";
            this.txtSLYJ.Size = new System.Drawing.Size(430, 133);
            this.txtSLYJ.TabIndex = 2;
            this.txtSLYJ.Text = "";
            // 
            // cbxAcceptResult
            // 
            this.cbxAcceptResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxAcceptResult.FormattingEnabled = true;
            this.cbxAcceptResult.Location = new System.Drawing.Point(79, 3);
            this.cbxAcceptResult.Name = "cbxAcceptResult";
            this.cbxAcceptResult.Size = new System.Drawing.Size(173, 20);
            this.cbxAcceptResult.TabIndex = 3;
            // 
            // txtPerson
            // 
            this.txtPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPerson.Location = new System.Drawing.Point(334, 3);
            this.txtPerson.Name = "txtPerson";
            this.txtPerson.Size = new System.Drawing.Size(175, 21);
            this.txtPerson.TabIndex = 4;
            // 
            // dateTime
            // 
            this.dateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTime.Location = new System.Drawing.Point(79, 33);
            this.dateTime.Name = "dateTime";
            this.dateTime.Size = new System.Drawing.Size(173, 21);
            this.dateTime.TabIndex = 5;
            // 
            // chbIsTellCorp
            // 
            this.chbIsTellCorp.AutoSize = true;
            this.chbIsTellCorp.Location = new System.Drawing.Point(334, 33);
            this.chbIsTellCorp.Name = "chbIsTellCorp";
            this.chbIsTellCorp.Size = new System.Drawing.Size(96, 16);
            this.chbIsTellCorp.TabIndex = 1;
            this.chbIsTellCorp.Text = "是否通知企业";
            this.chbIsTellCorp.UseVisualStyleBackColor = true;
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(51, 22);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(518, 249);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "受理信息";
            // 
            // tsbtnMulDeal
            // 
            this.tsbtnMulDeal.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMulDeal.Image")));
            this.tsbtnMulDeal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMulDeal.Name = "tsbtnMulDeal";
            this.tsbtnMulDeal.Size = new System.Drawing.Size(51, 22);
            this.tsbtnMulDeal.Text = "处理";
            this.tsbtnMulDeal.Click += new System.EventHandler(this.tsbtnMulDeal_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnMulDeal,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(518, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // frmApCertBatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 274);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmApCertBatchForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmApCertBatchForm";
            this.Load += new System.EventHandler(this.frmApCertBatchForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.Label lblPeople;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblIdear;
        private System.Windows.Forms.CheckBox chbIsTellCorp;
        private System.Windows.Forms.RichTextBox txtSLYJ;
        private System.Windows.Forms.ComboBox cbxAcceptResult;
        private System.Windows.Forms.TextBox txtPerson;
        private System.Windows.Forms.DateTimePicker dateTime;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStripButton tsbtnMulDeal;
        private System.Windows.Forms.ToolStrip toolStrip1;
    }
}
