namespace KCSJ
{
    partial class frmExport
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExport));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("省份列表");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnExport = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.rbtSelectDPK = new System.Windows.Forms.RadioButton();
            this.rbtUseInnerDPK = new System.Windows.Forms.RadioButton();
            this.rbtExportPro = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBlowserDPK = new System.Windows.Forms.Button();
            this.txtDPKPath = new System.Windows.Forms.TextBox();
            this.rbtWAN2LAN = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tv_Pro = new System.Windows.Forms.TreeView();
            this.rbtLAN2WAN = new System.Windows.Forms.RadioButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnExport,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(865, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnExport
            // 
            this.tsbtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExport.Image")));
            this.tsbtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExport.Name = "tsbtnExport";
            this.tsbtnExport.Size = new System.Drawing.Size(97, 22);
            this.tsbtnExport.Text = "导出审批结果";
            this.tsbtnExport.Click += new System.EventHandler(this.tsbtnExport_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(49, 22);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // rbtSelectDPK
            // 
            this.rbtSelectDPK.AutoSize = true;
            this.rbtSelectDPK.Location = new System.Drawing.Point(40, 13);
            this.rbtSelectDPK.Name = "rbtSelectDPK";
            this.rbtSelectDPK.Size = new System.Drawing.Size(95, 16);
            this.rbtSelectDPK.TabIndex = 1;
            this.rbtSelectDPK.Text = "选择配置文件";
            this.rbtSelectDPK.UseVisualStyleBackColor = true;
            // 
            // rbtUseInnerDPK
            // 
            this.rbtUseInnerDPK.AutoSize = true;
            this.rbtUseInnerDPK.Checked = true;
            this.rbtUseInnerDPK.Location = new System.Drawing.Point(40, 47);
            this.rbtUseInnerDPK.Name = "rbtUseInnerDPK";
            this.rbtUseInnerDPK.Size = new System.Drawing.Size(95, 16);
            this.rbtUseInnerDPK.TabIndex = 2;
            this.rbtUseInnerDPK.TabStop = true;
            this.rbtUseInnerDPK.Text = "使用内置配置";
            this.rbtUseInnerDPK.UseVisualStyleBackColor = true;
            // 
            // rbtExportPro
            // 
            this.rbtExportPro.AutoSize = true;
            this.rbtExportPro.Checked = true;
            this.rbtExportPro.Location = new System.Drawing.Point(40, 20);
            this.rbtExportPro.Name = "rbtExportPro";
            this.rbtExportPro.Size = new System.Drawing.Size(83, 16);
            this.rbtExportPro.TabIndex = 3;
            this.rbtExportPro.TabStop = true;
            this.rbtExportPro.Text = "导出至省级";
            this.rbtExportPro.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnBlowserDPK
            // 
            this.btnBlowserDPK.Location = new System.Drawing.Point(373, 10);
            this.btnBlowserDPK.Name = "btnBlowserDPK";
            this.btnBlowserDPK.Size = new System.Drawing.Size(56, 23);
            this.btnBlowserDPK.TabIndex = 4;
            this.btnBlowserDPK.Text = "浏览";
            this.btnBlowserDPK.UseVisualStyleBackColor = true;
            this.btnBlowserDPK.Click += new System.EventHandler(this.btnBlowserDPK_Click);
            // 
            // txtDPKPath
            // 
            this.txtDPKPath.Location = new System.Drawing.Point(141, 12);
            this.txtDPKPath.Name = "txtDPKPath";
            this.txtDPKPath.Size = new System.Drawing.Size(226, 21);
            this.txtDPKPath.TabIndex = 5;
            // 
            // rbtWAN2LAN
            // 
            this.rbtWAN2LAN.AutoSize = true;
            this.rbtWAN2LAN.Location = new System.Drawing.Point(40, 42);
            this.rbtWAN2LAN.Name = "rbtWAN2LAN";
            this.rbtWAN2LAN.Size = new System.Drawing.Size(83, 16);
            this.rbtWAN2LAN.TabIndex = 6;
            this.rbtWAN2LAN.Text = "导出至内网";
            this.rbtWAN2LAN.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tv_Pro);
            this.groupBox1.Controls.Add(this.rbtLAN2WAN);
            this.groupBox1.Controls.Add(this.rbtExportPro);
            this.groupBox1.Controls.Add(this.rbtWAN2LAN);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(865, 279);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "配置选项";
            // 
            // tv_Pro
            // 
            this.tv_Pro.CheckBoxes = true;
            this.tv_Pro.HideSelection = false;
            this.tv_Pro.ItemHeight = 16;
            this.tv_Pro.Location = new System.Drawing.Point(164, 20);
            this.tv_Pro.Name = "tv_Pro";
            treeNode1.Name = "Root";
            treeNode1.Text = "省份列表";
            this.tv_Pro.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv_Pro.Size = new System.Drawing.Size(447, 247);
            this.tv_Pro.TabIndex = 8;
            // 
            // rbtLAN2WAN
            // 
            this.rbtLAN2WAN.AutoSize = true;
            this.rbtLAN2WAN.Location = new System.Drawing.Point(40, 64);
            this.rbtLAN2WAN.Name = "rbtLAN2WAN";
            this.rbtLAN2WAN.Size = new System.Drawing.Size(83, 16);
            this.rbtLAN2WAN.TabIndex = 7;
            this.rbtLAN2WAN.Text = "导出至外网";
            this.rbtLAN2WAN.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtDPKPath);
            this.panel1.Controls.Add(this.rbtSelectDPK);
            this.panel1.Controls.Add(this.rbtUseInnerDPK);
            this.panel1.Controls.Add(this.btnBlowserDPK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 78);
            this.panel1.TabIndex = 8;
            // 
            // frmExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 382);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmExport";
            this.Text = "审批结果导出";
            this.Load += new System.EventHandler(this.frmExport_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnExport;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.RadioButton rbtSelectDPK;
        private System.Windows.Forms.RadioButton rbtUseInnerDPK;
        private System.Windows.Forms.RadioButton rbtExportPro;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnBlowserDPK;
        private System.Windows.Forms.TextBox txtDPKPath;
        private System.Windows.Forms.RadioButton rbtWAN2LAN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtLAN2WAN;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TreeView tv_Pro;
        private System.Windows.Forms.Panel panel1;
    }
}
