namespace BELRALIN.ValneRa
{
    partial class ucKanCha
    {
        /// <summary> 
        /// 必需的设计器变量。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlKanCha = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.KC_tb_deptDuty = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.KC_tb_DeptDutyMan = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.KC_cmbIsFee = new System.Windows.Forms.ComboBox();
            this.KC_tb_duty = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.KC_tb_dutyMan = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel100 = new System.Windows.Forms.Panel();
            this.KC_txtApproveDepart = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.KC_txtManageDepart = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlKanCha.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel100.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlKanCha
            // 
            this.pnlKanCha.Controls.Add(this.panel3);
            this.pnlKanCha.Controls.Add(this.panel2);
            this.pnlKanCha.Controls.Add(this.panel100);
            this.pnlKanCha.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKanCha.Location = new System.Drawing.Point(0, 0);
            this.pnlKanCha.Name = "pnlKanCha";
            this.pnlKanCha.Size = new System.Drawing.Size(694, 93);
            this.pnlKanCha.TabIndex = 42;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.KC_tb_deptDuty);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.KC_tb_DeptDutyMan);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 62);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(694, 30);
            this.panel3.TabIndex = 43;
            // 
            // KC_tb_deptDuty
            // 
            this.KC_tb_deptDuty.Location = new System.Drawing.Point(325, 6);
            this.KC_tb_deptDuty.MaxLength = 20;
            this.KC_tb_deptDuty.Name = "KC_tb_deptDuty";
            this.KC_tb_deptDuty.ReadOnly = true;
            this.KC_tb_deptDuty.Size = new System.Drawing.Size(120, 21);
            this.KC_tb_deptDuty.TabIndex = 1370;
            this.KC_tb_deptDuty.Tag = "SLB_tb_SBCorpBaseInfo:UnitManDuty";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "职务";
            // 
            // KC_tb_DeptDutyMan
            // 
            this.KC_tb_DeptDutyMan.Location = new System.Drawing.Point(129, 6);
            this.KC_tb_DeptDutyMan.MaxLength = 20;
            this.KC_tb_DeptDutyMan.Name = "KC_tb_DeptDutyMan";
            this.KC_tb_DeptDutyMan.ReadOnly = true;
            this.KC_tb_DeptDutyMan.Size = new System.Drawing.Size(120, 21);
            this.KC_tb_DeptDutyMan.TabIndex = 1360;
            this.KC_tb_DeptDutyMan.Tag = "SLB_tb_SBCorpBaseInfo:UnitMan";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(66, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "单位负责人";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.KC_cmbIsFee);
            this.panel2.Controls.Add(this.KC_tb_duty);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.KC_tb_dutyMan);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(694, 30);
            this.panel2.TabIndex = 42;
            // 
            // KC_cmbIsFee
            // 
            this.KC_cmbIsFee.DisplayMember = "DicName";
            this.KC_cmbIsFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KC_cmbIsFee.Enabled = false;
            this.KC_cmbIsFee.FormattingEnabled = true;
            this.KC_cmbIsFee.Location = new System.Drawing.Point(579, 6);
            this.KC_cmbIsFee.Name = "KC_cmbIsFee";
            this.KC_cmbIsFee.Size = new System.Drawing.Size(72, 20);
            this.KC_cmbIsFee.TabIndex = 1330;
            this.KC_cmbIsFee.Tag = "SLB_tb_SBCorpBaseInfo:intCol1:dicYesNo";
            this.KC_cmbIsFee.ValueMember = "DicID";
            // 
            // KC_tb_duty
            // 
            this.KC_tb_duty.Location = new System.Drawing.Point(325, 5);
            this.KC_tb_duty.MaxLength = 20;
            this.KC_tb_duty.Name = "KC_tb_duty";
            this.KC_tb_duty.ReadOnly = true;
            this.KC_tb_duty.Size = new System.Drawing.Size(120, 21);
            this.KC_tb_duty.TabIndex = 1350;
            this.KC_tb_duty.Tag = "SLB_tb_SBCorpBaseInfo:LegalManDuty";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 32;
            this.label4.Text = "职务";
            // 
            // KC_tb_dutyMan
            // 
            this.KC_tb_dutyMan.Location = new System.Drawing.Point(129, 5);
            this.KC_tb_dutyMan.MaxLength = 20;
            this.KC_tb_dutyMan.Name = "KC_tb_dutyMan";
            this.KC_tb_dutyMan.ReadOnly = true;
            this.KC_tb_dutyMan.Size = new System.Drawing.Size(120, 21);
            this.KC_tb_dutyMan.TabIndex = 1340;
            this.KC_tb_dutyMan.Tag = "SLB_tb_SBCorpBaseInfo:LegalMan";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 23;
            this.label6.Text = "单位法人代表";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(485, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "是否对外收费";
            // 
            // panel100
            // 
            this.panel100.Controls.Add(this.KC_txtApproveDepart);
            this.panel100.Controls.Add(this.label1);
            this.panel100.Controls.Add(this.KC_txtManageDepart);
            this.panel100.Controls.Add(this.label3);
            this.panel100.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel100.Location = new System.Drawing.Point(0, 0);
            this.panel100.Name = "panel100";
            this.panel100.Size = new System.Drawing.Size(694, 32);
            this.panel100.TabIndex = 41;
            this.panel100.Visible = false;
            // 
            // KC_txtApproveDepart
            // 
            this.KC_txtApproveDepart.Location = new System.Drawing.Point(325, 7);
            this.KC_txtApproveDepart.MaxLength = 20;
            this.KC_txtApproveDepart.Name = "KC_txtApproveDepart";
            this.KC_txtApproveDepart.ReadOnly = true;
            this.KC_txtApproveDepart.Size = new System.Drawing.Size(120, 21);
            this.KC_txtApproveDepart.TabIndex = 1320;
            this.KC_txtApproveDepart.Tag = "SLB_tb_SBCorpBaseInfo:strCol4";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(271, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "批准部门";
            // 
            // KC_txtManageDepart
            // 
            this.KC_txtManageDepart.Location = new System.Drawing.Point(129, 7);
            this.KC_txtManageDepart.MaxLength = 20;
            this.KC_txtManageDepart.Name = "KC_txtManageDepart";
            this.KC_txtManageDepart.ReadOnly = true;
            this.KC_txtManageDepart.Size = new System.Drawing.Size(120, 21);
            this.KC_txtManageDepart.TabIndex = 1310;
            this.KC_txtManageDepart.Tag = "SLB_tb_SBCorpBaseInfo:strCol3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(74, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "主管部门";
            // 
            // ucKanCha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlKanCha);
            this.Name = "ucKanCha";
            this.Size = new System.Drawing.Size(694, 94);
            this.pnlKanCha.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel100.ResumeLayout(false);
            this.panel100.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.Windows.Forms.Panel pnlKanCha;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel100;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox KC_tb_deptDuty;
        public System.Windows.Forms.TextBox KC_tb_DeptDutyMan;
        public System.Windows.Forms.TextBox KC_tb_duty;
        public System.Windows.Forms.TextBox KC_tb_dutyMan;
        public System.Windows.Forms.ComboBox KC_cmbIsFee;
        public System.Windows.Forms.TextBox KC_txtApproveDepart;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox KC_txtManageDepart;
        private System.Windows.Forms.Label label3;
    }
}
