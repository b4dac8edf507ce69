namespace KCSJ
{
    partial class frmApCertAlterAcceptReport
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApCertAlterAcceptReport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbxIsInfoCorp = new System.Windows.Forms.CheckBox();
            this.cbxAcceptSelect = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFK = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.pnlContainer = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(701, 49);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxIsInfoCorp);
            this.groupBox1.Controls.Add(this.cbxAcceptSelect);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(701, 49);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "受理结论";
            // 
            // cbxIsInfoCorp
            // 
            this.cbxIsInfoCorp.AutoSize = true;
            this.cbxIsInfoCorp.Checked = true;
            this.cbxIsInfoCorp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxIsInfoCorp.Location = new System.Drawing.Point(261, 20);
            this.cbxIsInfoCorp.Name = "cbxIsInfoCorp";
            this.cbxIsInfoCorp.Size = new System.Drawing.Size(96, 16);
            this.cbxIsInfoCorp.TabIndex = 23;
            this.cbxIsInfoCorp.Text = "是否通知企业";
            this.cbxIsInfoCorp.UseVisualStyleBackColor = true;
            // 
            // cbxAcceptSelect
            // 
            this.cbxAcceptSelect.FormattingEnabled = true;
            this.cbxAcceptSelect.Items.AddRange(new object[] {
            "准予受理",
            "不予受理"});
            this.cbxAcceptSelect.Location = new System.Drawing.Point(77, 18);
            this.cbxAcceptSelect.Name = "cbxAcceptSelect";
            this.cbxAcceptSelect.Size = new System.Drawing.Size(154, 20);
            this.cbxAcceptSelect.TabIndex = 22;
            this.cbxAcceptSelect.SelectedIndexChanged += new System.EventHandler(this.cbxAcceptSelect_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "受理结论：";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFK,
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(701, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnFK
            // 
            this.btnFK.Image = ((System.Drawing.Image)(resources.GetObject("btnFK.Image")));
            this.btnFK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFK.Name = "btnFK";
            this.btnFK.Size = new System.Drawing.Size(87, 22);
            this.btnFK.Text = "打印反馈单";
            this.btnFK.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlContainer
            // 
            this.pnlContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContainer.Location = new System.Drawing.Point(0, 74);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(701, 511);
            this.pnlContainer.TabIndex = 1;
            // 
            // frmApCertAlterAcceptReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(701, 585);
            this.Controls.Add(this.pnlContainer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmApCertAlterAcceptReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "勘察设计企业资质申报受理单";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnFK;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlContainer;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbxIsInfoCorp;
        private System.Windows.Forms.ComboBox cbxAcceptSelect;
        private System.Windows.Forms.Label label12;


    }
}
