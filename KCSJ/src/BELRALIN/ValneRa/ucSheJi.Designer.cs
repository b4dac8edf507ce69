namespace BELRALIN.ValneRa
{
    partial class ucSheJi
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
            this.pnlSheJi = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.SJ_txtTechManDuty = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.SJ_txtTechMan = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.SJ_txtCorpCManDuty = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.SJ_txtCorpCMan = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.SJ_txtLegalManDuty = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.SJ_txtLegalMan = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.pnlSheJi.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel20.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSheJi
            // 
            this.pnlSheJi.Controls.Add(this.panel28);
            this.pnlSheJi.Controls.Add(this.panel27);
            this.pnlSheJi.Controls.Add(this.panel20);
            this.pnlSheJi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSheJi.Location = new System.Drawing.Point(0, 0);
            this.pnlSheJi.Name = "pnlSheJi";
            this.pnlSheJi.Size = new System.Drawing.Size(721, 91);
            this.pnlSheJi.TabIndex = 30;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.SJ_txtTechManDuty);
            this.panel28.Controls.Add(this.label65);
            this.panel28.Controls.Add(this.SJ_txtTechMan);
            this.panel28.Controls.Add(this.label67);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 60);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(721, 30);
            this.panel28.TabIndex = 39;
            // 
            // SJ_txtTechManDuty
            // 
            this.SJ_txtTechManDuty.Location = new System.Drawing.Point(463, 5);
            this.SJ_txtTechManDuty.MaxLength = 30;
            this.SJ_txtTechManDuty.Name = "SJ_txtTechManDuty";
            this.SJ_txtTechManDuty.ReadOnly = true;
            this.SJ_txtTechManDuty.Size = new System.Drawing.Size(179, 21);
            this.SJ_txtTechManDuty.TabIndex = 1240;
            this.SJ_txtTechManDuty.Tag = "SLB_tb_SBCorpBaseInfo:TechManProTitle";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(373, 10);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(89, 12);
            this.label65.TabIndex = 32;
            this.label65.Text = "职称或执业资格";
            // 
            // SJ_txtTechMan
            // 
            this.SJ_txtTechMan.Location = new System.Drawing.Point(129, 5);
            this.SJ_txtTechMan.MaxLength = 20;
            this.SJ_txtTechMan.Name = "SJ_txtTechMan";
            this.SJ_txtTechMan.ReadOnly = true;
            this.SJ_txtTechMan.Size = new System.Drawing.Size(201, 21);
            this.SJ_txtTechMan.TabIndex = 1230;
            this.SJ_txtTechMan.Tag = "SLB_tb_SBCorpBaseInfo:TechMan";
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
            this.panel27.Controls.Add(this.SJ_txtCorpCManDuty);
            this.panel27.Controls.Add(this.label62);
            this.panel27.Controls.Add(this.SJ_txtCorpCMan);
            this.panel27.Controls.Add(this.label64);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 30);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(721, 30);
            this.panel27.TabIndex = 38;
            // 
            // SJ_txtCorpCManDuty
            // 
            this.SJ_txtCorpCManDuty.Location = new System.Drawing.Point(463, 5);
            this.SJ_txtCorpCManDuty.MaxLength = 30;
            this.SJ_txtCorpCManDuty.Name = "SJ_txtCorpCManDuty";
            this.SJ_txtCorpCManDuty.ReadOnly = true;
            this.SJ_txtCorpCManDuty.Size = new System.Drawing.Size(179, 21);
            this.SJ_txtCorpCManDuty.TabIndex = 1220;
            this.SJ_txtCorpCManDuty.Tag = "SLB_tb_SBCorpBaseInfo:UnitManDuty";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(433, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 32;
            this.label62.Text = "职务";
            // 
            // SJ_txtCorpCMan
            // 
            this.SJ_txtCorpCMan.Location = new System.Drawing.Point(129, 5);
            this.SJ_txtCorpCMan.MaxLength = 20;
            this.SJ_txtCorpCMan.Name = "SJ_txtCorpCMan";
            this.SJ_txtCorpCMan.ReadOnly = true;
            this.SJ_txtCorpCMan.Size = new System.Drawing.Size(201, 21);
            this.SJ_txtCorpCMan.TabIndex = 1210;
            this.SJ_txtCorpCMan.Tag = "SLB_tb_SBCorpBaseInfo:UnitMan";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(66, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 23;
            this.label64.Text = "单位负责人";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.SJ_txtLegalManDuty);
            this.panel20.Controls.Add(this.label51);
            this.panel20.Controls.Add(this.SJ_txtLegalMan);
            this.panel20.Controls.Add(this.label47);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(721, 30);
            this.panel20.TabIndex = 37;
            // 
            // SJ_txtLegalManDuty
            // 
            this.SJ_txtLegalManDuty.Location = new System.Drawing.Point(463, 5);
            this.SJ_txtLegalManDuty.MaxLength = 30;
            this.SJ_txtLegalManDuty.Name = "SJ_txtLegalManDuty";
            this.SJ_txtLegalManDuty.ReadOnly = true;
            this.SJ_txtLegalManDuty.Size = new System.Drawing.Size(179, 21);
            this.SJ_txtLegalManDuty.TabIndex = 1200;
            this.SJ_txtLegalManDuty.Tag = "SLB_tb_SBCorpBaseInfo:LegalManDuty";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(433, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 32;
            this.label51.Text = "职务";
            // 
            // SJ_txtLegalMan
            // 
            this.SJ_txtLegalMan.Location = new System.Drawing.Point(129, 5);
            this.SJ_txtLegalMan.MaxLength = 20;
            this.SJ_txtLegalMan.Name = "SJ_txtLegalMan";
            this.SJ_txtLegalMan.ReadOnly = true;
            this.SJ_txtLegalMan.Size = new System.Drawing.Size(201, 21);
            this.SJ_txtLegalMan.TabIndex = 1190;
            this.SJ_txtLegalMan.Tag = "SLB_tb_SBCorpBaseInfo:LegalMan";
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
            // ucSheJi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSheJi);
            this.Name = "ucSheJi";
            this.Size = new System.Drawing.Size(721, 93);
            this.pnlSheJi.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlSheJi;
        private System.Windows.Forms.Panel panel28;
        public System.Windows.Forms.TextBox SJ_txtTechManDuty;
        private System.Windows.Forms.Label label65;
        public System.Windows.Forms.TextBox SJ_txtTechMan;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel27;
        public System.Windows.Forms.TextBox SJ_txtCorpCManDuty;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox SJ_txtCorpCMan;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.TextBox SJ_txtLegalManDuty;
        private System.Windows.Forms.Label label51;
        public System.Windows.Forms.TextBox SJ_txtLegalMan;
        private System.Windows.Forms.Label label47;
    }
}
