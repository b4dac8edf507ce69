namespace BELRALIN.ValneRa
{
    partial class ucGCZaoJia
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSheJi = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.ZJ_txtZJCertNum = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.ZJ_txtBank = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.ZJ_txtTechManTitle = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.ZJ_txtTechMan = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.ZJ_txtLegalManTitle = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.ZJ_txtLegalMan = new System.Windows.Forms.TextBox();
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
            this.pnlSheJi.Size = new System.Drawing.Size(671, 91);
            this.pnlSheJi.TabIndex = 31;
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.ZJ_txtZJCertNum);
            this.panel28.Controls.Add(this.label65);
            this.panel28.Controls.Add(this.ZJ_txtBank);
            this.panel28.Controls.Add(this.label67);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 60);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(671, 30);
            this.panel28.TabIndex = 39;
            // 
            // ZJ_txtZJCertNum
            // 
            this.ZJ_txtZJCertNum.Location = new System.Drawing.Point(463, 5);
            this.ZJ_txtZJCertNum.Name = "ZJ_txtZJCertNum";
            this.ZJ_txtZJCertNum.ReadOnly = true;
            this.ZJ_txtZJCertNum.Size = new System.Drawing.Size(179, 21);
            this.ZJ_txtZJCertNum.TabIndex = 1;
            this.ZJ_txtZJCertNum.Tag = "SLB_tb_SBCorpBaseInfo:strCol4";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(349, 9);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(113, 12);
            this.label65.TabIndex = 32;
            this.label65.Text = "造价工程师注册证号";
            // 
            // ZJ_txtBank
            // 
            this.ZJ_txtBank.Location = new System.Drawing.Point(129, 5);
            this.ZJ_txtBank.Name = "ZJ_txtBank";
            this.ZJ_txtBank.ReadOnly = true;
            this.ZJ_txtBank.Size = new System.Drawing.Size(201, 21);
            this.ZJ_txtBank.TabIndex = 0;
            this.ZJ_txtBank.Tag = "SLB_tb_SBCorpBaseInfo:strCol3";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(66, 9);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 12);
            this.label67.TabIndex = 23;
            this.label67.Text = "开户银行";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.ZJ_txtTechManTitle);
            this.panel27.Controls.Add(this.label62);
            this.panel27.Controls.Add(this.ZJ_txtTechMan);
            this.panel27.Controls.Add(this.label64);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 30);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(671, 30);
            this.panel27.TabIndex = 38;
            // 
            // ZJ_txtTechManTitle
            // 
            this.ZJ_txtTechManTitle.Location = new System.Drawing.Point(463, 5);
            this.ZJ_txtTechManTitle.Name = "ZJ_txtTechManTitle";
            this.ZJ_txtTechManTitle.ReadOnly = true;
            this.ZJ_txtTechManTitle.Size = new System.Drawing.Size(179, 21);
            this.ZJ_txtTechManTitle.TabIndex = 1;
            this.ZJ_txtTechManTitle.Tag = "SLB_tb_SBCorpBaseInfo:TechManProTitle";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(433, 9);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(29, 12);
            this.label62.TabIndex = 32;
            this.label62.Text = "职称";
            // 
            // ZJ_txtTechMan
            // 
            this.ZJ_txtTechMan.Location = new System.Drawing.Point(129, 5);
            this.ZJ_txtTechMan.Name = "ZJ_txtTechMan";
            this.ZJ_txtTechMan.ReadOnly = true;
            this.ZJ_txtTechMan.Size = new System.Drawing.Size(201, 21);
            this.ZJ_txtTechMan.TabIndex = 0;
            this.ZJ_txtTechMan.Tag = "SLB_tb_SBCorpBaseInfo:TechMan";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(66, 9);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 23;
            this.label64.Text = "技术负责人";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.ZJ_txtLegalManTitle);
            this.panel20.Controls.Add(this.label51);
            this.panel20.Controls.Add(this.ZJ_txtLegalMan);
            this.panel20.Controls.Add(this.label47);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(671, 30);
            this.panel20.TabIndex = 37;
            // 
            // ZJ_txtLegalManTitle
            // 
            this.ZJ_txtLegalManTitle.Location = new System.Drawing.Point(463, 5);
            this.ZJ_txtLegalManTitle.Name = "ZJ_txtLegalManTitle";
            this.ZJ_txtLegalManTitle.ReadOnly = true;
            this.ZJ_txtLegalManTitle.Size = new System.Drawing.Size(179, 21);
            this.ZJ_txtLegalManTitle.TabIndex = 1;
            this.ZJ_txtLegalManTitle.Tag = "SLB_tb_SBCorpBaseInfo:LegaManProTitle";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(433, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 32;
            this.label51.Text = "职称";
            // 
            // ZJ_txtLegalMan
            // 
            this.ZJ_txtLegalMan.Location = new System.Drawing.Point(129, 5);
            this.ZJ_txtLegalMan.Name = "ZJ_txtLegalMan";
            this.ZJ_txtLegalMan.ReadOnly = true;
            this.ZJ_txtLegalMan.Size = new System.Drawing.Size(201, 21);
            this.ZJ_txtLegalMan.TabIndex = 0;
            this.ZJ_txtLegalMan.Tag = "SLB_tb_SBCorpBaseInfo:LegalMan";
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
            // ucGCZaoJia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSheJi);
            this.Name = "ucGCZaoJia";
            this.Size = new System.Drawing.Size(671, 92);
            this.pnlSheJi.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSheJi;
        private System.Windows.Forms.Panel panel28;
        public System.Windows.Forms.TextBox ZJ_txtZJCertNum;
        private System.Windows.Forms.Label label65;
        public System.Windows.Forms.TextBox ZJ_txtBank;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Panel panel27;
        public System.Windows.Forms.TextBox ZJ_txtTechManTitle;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.TextBox ZJ_txtTechMan;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.TextBox ZJ_txtLegalManTitle;
        private System.Windows.Forms.Label label51;
        public System.Windows.Forms.TextBox ZJ_txtLegalMan;
        private System.Windows.Forms.Label label47;
    }
}
