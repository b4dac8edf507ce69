namespace BELRALIN.ValneRa
{
    public class ucYuanLin : ucPublic
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucYuanLin()
        {
            InitializeComponent();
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
            this.YL_txtTechManDuty = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.YL_txtTechManTitle = new System.Windows.Forms.TextBox();
            this.YL_txtTechMan = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.YL_txtLegalManDuty = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.YL_txtLegalManTitle = new System.Windows.Forms.TextBox();
            this.YL_txtLegalMan = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.pnlShiGong.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel20.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlShiGong
            // 
            this.pnlShiGong.Controls.Add(this.panel28);
            this.pnlShiGong.Controls.Add(this.panel20);
            this.pnlShiGong.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShiGong.Location = new System.Drawing.Point(0, 0);
            this.pnlShiGong.Name = "pnlShiGong";
            this.pnlShiGong.Size = new System.Drawing.Size(712, 61);
            this.pnlShiGong.TabIndex = 30;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.YL_txtTechManDuty);
            this.panel28.Controls.Add(this.label65);
            this.panel28.Controls.Add(this.YL_txtTechManTitle);
            this.panel28.Controls.Add(this.YL_txtTechMan);
            this.panel28.Controls.Add(this.label66);
            this.panel28.Controls.Add(this.label67);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 30);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(712, 30);
            this.panel28.TabIndex = 39;
            // 
            // YL_txtTechManDuty
            // 
            this.YL_txtTechManDuty.Location = new System.Drawing.Point(325, 4);
            this.YL_txtTechManDuty.Name = "YL_txtTechManDuty";
            this.YL_txtTechManDuty.ReadOnly = true;
            this.YL_txtTechManDuty.Size = new System.Drawing.Size(120, 21);
            this.YL_txtTechManDuty.TabIndex = 1290;
            this.YL_txtTechManDuty.Tag = "SLB_tb_SBCorpBaseInfo:TechManDuty";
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
            // YL_txtTechManTitle
            // 
            this.YL_txtTechManTitle.Location = new System.Drawing.Point(522, 6);
            this.YL_txtTechManTitle.Name = "YL_txtTechManTitle";
            this.YL_txtTechManTitle.ReadOnly = true;
            this.YL_txtTechManTitle.Size = new System.Drawing.Size(120, 21);
            this.YL_txtTechManTitle.TabIndex = 1300;
            this.YL_txtTechManTitle.Tag = "SLB_tb_SBCorpBaseInfo:TechManProTitle";
            // 
            // YL_txtTechMan
            // 
            this.YL_txtTechMan.Location = new System.Drawing.Point(129, 6);
            this.YL_txtTechMan.Name = "YL_txtTechMan";
            this.YL_txtTechMan.ReadOnly = true;
            this.YL_txtTechMan.Size = new System.Drawing.Size(120, 21);
            this.YL_txtTechMan.TabIndex = 1280;
            this.YL_txtTechMan.Tag = "SLB_tb_SBCorpBaseInfo:TechMan";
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
            this.label67.Location = new System.Drawing.Point(42, 9);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(89, 12);
            this.label67.TabIndex = 23;
            this.label67.Text = "企业技术负责人";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.YL_txtLegalManDuty);
            this.panel20.Controls.Add(this.label51);
            this.panel20.Controls.Add(this.YL_txtLegalManTitle);
            this.panel20.Controls.Add(this.YL_txtLegalMan);
            this.panel20.Controls.Add(this.label46);
            this.panel20.Controls.Add(this.label47);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(712, 30);
            this.panel20.TabIndex = 37;
            // 
            // YL_txtLegalManDuty
            // 
            this.YL_txtLegalManDuty.Location = new System.Drawing.Point(325, 5);
            this.YL_txtLegalManDuty.Name = "YL_txtLegalManDuty";
            this.YL_txtLegalManDuty.ReadOnly = true;
            this.YL_txtLegalManDuty.Size = new System.Drawing.Size(120, 21);
            this.YL_txtLegalManDuty.TabIndex = 1260;
            this.YL_txtLegalManDuty.Tag = "SLB_tb_SBCorpBaseInfo:LegalManDuty";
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
            // YL_txtLegalManTitle
            // 
            this.YL_txtLegalManTitle.Location = new System.Drawing.Point(522, 5);
            this.YL_txtLegalManTitle.Name = "YL_txtLegalManTitle";
            this.YL_txtLegalManTitle.ReadOnly = true;
            this.YL_txtLegalManTitle.Size = new System.Drawing.Size(120, 21);
            this.YL_txtLegalManTitle.TabIndex = 1270;
            this.YL_txtLegalManTitle.Tag = "SLB_tb_SBCorpBaseInfo:LegaManProTitle";
            // 
            // YL_txtLegalMan
            // 
            this.YL_txtLegalMan.Location = new System.Drawing.Point(129, 5);
            this.YL_txtLegalMan.Name = "YL_txtLegalMan";
            this.YL_txtLegalMan.ReadOnly = true;
            this.YL_txtLegalMan.Size = new System.Drawing.Size(120, 21);
            this.YL_txtLegalMan.TabIndex = 1250;
            this.YL_txtLegalMan.Tag = "SLB_tb_SBCorpBaseInfo:LegalMan";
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
            this.label47.Location = new System.Drawing.Point(42, 8);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(89, 12);
            this.label47.TabIndex = 23;
            this.label47.Text = "企业法定代表人";
            // 
            // ucYuanLin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlShiGong);
            this.Name = "ucYuanLin";
            this.Size = new System.Drawing.Size(712, 62);
            this.pnlShiGong.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlShiGong;
        private System.Windows.Forms.Panel panel28;
        public System.Windows.Forms.TextBox YL_txtTechManDuty;
        private System.Windows.Forms.Label label65;
        public System.Windows.Forms.TextBox YL_txtTechManTitle;
        public System.Windows.Forms.TextBox YL_txtTechMan;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.TextBox YL_txtLegalManDuty;
        private System.Windows.Forms.Label label51;
        public System.Windows.Forms.TextBox YL_txtLegalManTitle;
        public System.Windows.Forms.TextBox YL_txtLegalMan;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
    }
}
