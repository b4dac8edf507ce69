namespace BELRALIN.ValneRa
{
    public class ucShiGong : ucPublic
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucShiGong()
        {
            InitializeComponent();
        }

        private void SG_txtTechManDuty_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void SG_txtTechManTitle_TextChanged(object sender, System.EventArgs e)
        {
        }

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlShiGong = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.SG_txtTechManDuty = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.SG_txtTechManTitle = new System.Windows.Forms.TextBox();
            this.SG_txtTechMan = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.SG_txtCorpCManDuty = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.SG_txtCorpCManTitle = new System.Windows.Forms.TextBox();
            this.SG_txtCorpCMan = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.SG_txtLegalManDuty = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.SG_txtLegalManTitle = new System.Windows.Forms.TextBox();
            this.SG_txtLegalMan = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.pnlShiGong.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel20.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlShiGong
            // 
            this.pnlShiGong.Controls.Add(this.panel28);
            this.pnlShiGong.Controls.Add(this.panel27);
            this.pnlShiGong.Controls.Add(this.panel20);
            this.pnlShiGong.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShiGong.Location = new System.Drawing.Point(0, 0);
            this.pnlShiGong.Name = "pnlShiGong";
            this.pnlShiGong.Size = new System.Drawing.Size(692, 91);
            this.pnlShiGong.TabIndex = 29;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.SG_txtTechManDuty);
            this.panel28.Controls.Add(this.label65);
            this.panel28.Controls.Add(this.SG_txtTechManTitle);
            this.panel28.Controls.Add(this.SG_txtTechMan);
            this.panel28.Controls.Add(this.label66);
            this.panel28.Controls.Add(this.label67);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 60);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(692, 30);
            this.panel28.TabIndex = 39;
            // 
            // SG_txtTechManDuty
            // 
            this.SG_txtTechManDuty.Location = new System.Drawing.Point(325, 4);
            this.SG_txtTechManDuty.Name = "SG_txtTechManDuty";
            this.SG_txtTechManDuty.ReadOnly = true;
            this.SG_txtTechManDuty.Size = new System.Drawing.Size(120, 21);
            this.SG_txtTechManDuty.TabIndex = 1;
            this.SG_txtTechManDuty.Tag = "SLB_tb_SBCorpBaseInfo:TechManDuty";
            this.SG_txtTechManDuty.TextChanged += new System.EventHandler(this.SG_txtTechManDuty_TextChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(290, 9);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(29, 12);
            this.label65.TabIndex = 32;
            this.label65.Text = "职务";
            // 
            // SG_txtTechManTitle
            // 
            this.SG_txtTechManTitle.Location = new System.Drawing.Point(522, 6);
            this.SG_txtTechManTitle.Name = "SG_txtTechManTitle";
            this.SG_txtTechManTitle.ReadOnly = true;
            this.SG_txtTechManTitle.Size = new System.Drawing.Size(120, 21);
            this.SG_txtTechManTitle.TabIndex = 2;
            this.SG_txtTechManTitle.Tag = "SLB_tb_SBCorpBaseInfo:TechManProTitle";
            this.SG_txtTechManTitle.TextChanged += new System.EventHandler(this.SG_txtTechManTitle_TextChanged);
            // 
            // SG_txtTechMan
            // 
            this.SG_txtTechMan.Location = new System.Drawing.Point(129, 6);
            this.SG_txtTechMan.Name = "SG_txtTechMan";
            this.SG_txtTechMan.ReadOnly = true;
            this.SG_txtTechMan.Size = new System.Drawing.Size(120, 21);
            this.SG_txtTechMan.TabIndex = 0;
            this.SG_txtTechMan.Tag = "SLB_tb_SBCorpBaseInfo:TechMan";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(487, 9);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(29, 12);
            this.label66.TabIndex = 25;
            this.label66.Text = "职称";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(66, 9);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 12);
            this.label67.TabIndex = 23;
            this.label67.Text = "技术负责人";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.SG_txtCorpCManDuty);
            this.panel27.Controls.Add(this.label62);
            this.panel27.Controls.Add(this.SG_txtCorpCManTitle);
            this.panel27.Controls.Add(this.SG_txtCorpCMan);
            this.panel27.Controls.Add(this.label63);
            this.panel27.Controls.Add(this.label64);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 30);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(692, 30);
            this.panel27.TabIndex = 38;
            // 
            // SG_txtCorpCManDuty
            // 
            this.SG_txtCorpCManDuty.Location = new System.Drawing.Point(325, 6);
            this.SG_txtCorpCManDuty.Name = "SG_txtCorpCManDuty";
            this.SG_txtCorpCManDuty.ReadOnly = true;
            this.SG_txtCorpCManDuty.Size = new System.Drawing.Size(120, 21);
            this.SG_txtCorpCManDuty.TabIndex = 1;
            this.SG_txtCorpCManDuty.Tag = "SLB_tb_SBCorpBaseInfo:UnitManDuty";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(290, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 32;
            this.label62.Text = "职务";
            // 
            // SG_txtCorpCManTitle
            // 
            this.SG_txtCorpCManTitle.Location = new System.Drawing.Point(522, 6);
            this.SG_txtCorpCManTitle.Name = "SG_txtCorpCManTitle";
            this.SG_txtCorpCManTitle.ReadOnly = true;
            this.SG_txtCorpCManTitle.Size = new System.Drawing.Size(120, 21);
            this.SG_txtCorpCManTitle.TabIndex = 2;
            this.SG_txtCorpCManTitle.Tag = "SLB_tb_SBCorpBaseInfo:UnitManProTitle";
            // 
            // SG_txtCorpCMan
            // 
            this.SG_txtCorpCMan.Location = new System.Drawing.Point(129, 6);
            this.SG_txtCorpCMan.Name = "SG_txtCorpCMan";
            this.SG_txtCorpCMan.ReadOnly = true;
            this.SG_txtCorpCMan.Size = new System.Drawing.Size(120, 21);
            this.SG_txtCorpCMan.TabIndex = 0;
            this.SG_txtCorpCMan.Tag = "SLB_tb_SBCorpBaseInfo:UnitMan";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(487, 9);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(29, 12);
            this.label63.TabIndex = 25;
            this.label63.Text = "职称";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(66, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 23;
            this.label64.Text = "企业负责人";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.SG_txtLegalManDuty);
            this.panel20.Controls.Add(this.label51);
            this.panel20.Controls.Add(this.SG_txtLegalManTitle);
            this.panel20.Controls.Add(this.SG_txtLegalMan);
            this.panel20.Controls.Add(this.label46);
            this.panel20.Controls.Add(this.label47);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(692, 30);
            this.panel20.TabIndex = 37;
            // 
            // SG_txtLegalManDuty
            // 
            this.SG_txtLegalManDuty.Location = new System.Drawing.Point(325, 5);
            this.SG_txtLegalManDuty.Name = "SG_txtLegalManDuty";
            this.SG_txtLegalManDuty.ReadOnly = true;
            this.SG_txtLegalManDuty.Size = new System.Drawing.Size(120, 21);
            this.SG_txtLegalManDuty.TabIndex = 1;
            this.SG_txtLegalManDuty.Tag = "SLB_tb_SBCorpBaseInfo:LegalManDuty";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(290, 8);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 32;
            this.label51.Text = "职务";
            // 
            // SG_txtLegalManTitle
            // 
            this.SG_txtLegalManTitle.Location = new System.Drawing.Point(522, 5);
            this.SG_txtLegalManTitle.Name = "SG_txtLegalManTitle";
            this.SG_txtLegalManTitle.ReadOnly = true;
            this.SG_txtLegalManTitle.Size = new System.Drawing.Size(120, 21);
            this.SG_txtLegalManTitle.TabIndex = 2;
            this.SG_txtLegalManTitle.Tag = "SLB_tb_SBCorpBaseInfo:LegaManProTitle";
            // 
            // SG_txtLegalMan
            // 
            this.SG_txtLegalMan.Location = new System.Drawing.Point(129, 5);
            this.SG_txtLegalMan.Name = "SG_txtLegalMan";
            this.SG_txtLegalMan.ReadOnly = true;
            this.SG_txtLegalMan.Size = new System.Drawing.Size(120, 21);
            this.SG_txtLegalMan.TabIndex = 0;
            this.SG_txtLegalMan.Tag = "SLB_tb_SBCorpBaseInfo:LegalMan";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(487, 8);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 25;
            this.label46.Text = "职称";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(66, 8);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 23;
            this.label47.Text = "法定代表人";
            // 
            // ucShiGong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlShiGong);
            this.Name = "ucShiGong";
            this.Size = new System.Drawing.Size(692, 92);
            this.pnlShiGong.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlShiGong;
        private System.Windows.Forms.Panel panel28;
        public System.Windows.Forms.TextBox SG_txtTechManDuty;
        private System.Windows.Forms.Label label65;
        public System.Windows.Forms.TextBox SG_txtTechManTitle;
        public System.Windows.Forms.TextBox SG_txtTechMan;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel27;
        public System.Windows.Forms.TextBox SG_txtCorpCManDuty;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox SG_txtCorpCManTitle;
        public System.Windows.Forms.TextBox SG_txtCorpCMan;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.TextBox SG_txtLegalManDuty;
        private System.Windows.Forms.Label label51;
        public System.Windows.Forms.TextBox SG_txtLegalManTitle;
        public System.Windows.Forms.TextBox SG_txtLegalMan;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
    }
}
