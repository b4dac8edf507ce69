namespace BELRALIN.ValneRa
{
    public class ucFangDiChan : ucPublic
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucFangDiChan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定Combobox选项
        /// </summary>
        /// <param name="dt"></param>
        public void InItFrm(System.Data.DataTable dt)
        {
            if (dt == null)
                return;
            FDC_cmbRealPUnitNum.DisplayMember = "PrincipalUnitName";
            FDC_cmbRealPUnitNum.ValueMember = "PrincipalUnitNum";
            FDC_cmbRealPUnitNum.DataSource = dt;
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
            this.pnlFangDiChan = new System.Windows.Forms.Panel();
            this.FDC_cmbRealPUnitNum = new System.Windows.Forms.ComboBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.FDC_txtRealPrin = new System.Windows.Forms.TextBox();
            this.FDC_txtLegalMan = new System.Windows.Forms.TextBox();
            this.lblRealPin = new System.Windows.Forms.Label();
            this.lblLegalMan = new System.Windows.Forms.Label();
            this.pnlFangDiChan.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFangDiChan
            // 
            this.pnlFangDiChan.Controls.Add(this.FDC_cmbRealPUnitNum);
            this.pnlFangDiChan.Controls.Add(this.lblUnit);
            this.pnlFangDiChan.Controls.Add(this.FDC_txtRealPrin);
            this.pnlFangDiChan.Controls.Add(this.FDC_txtLegalMan);
            this.pnlFangDiChan.Controls.Add(this.lblRealPin);
            this.pnlFangDiChan.Controls.Add(this.lblLegalMan);
            this.pnlFangDiChan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFangDiChan.Location = new System.Drawing.Point(0, 0);
            this.pnlFangDiChan.Name = "pnlFangDiChan";
            this.pnlFangDiChan.Size = new System.Drawing.Size(748, 31);
            this.pnlFangDiChan.TabIndex = 34;
            // 
            // FDC_cmbRealPUnitNum
            // 
            this.FDC_cmbRealPUnitNum.DisplayMember = "PrincipalUnitName";
            this.FDC_cmbRealPUnitNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FDC_cmbRealPUnitNum.Enabled = false;
            this.FDC_cmbRealPUnitNum.FormattingEnabled = true;
            this.FDC_cmbRealPUnitNum.Items.AddRange(new object[] {
            "人民币",
            "美元"});
            this.FDC_cmbRealPUnitNum.Location = new System.Drawing.Point(582, 5);
            this.FDC_cmbRealPUnitNum.Name = "FDC_cmbRealPUnitNum";
            this.FDC_cmbRealPUnitNum.Size = new System.Drawing.Size(60, 20);
            this.FDC_cmbRealPUnitNum.TabIndex = 2;
            this.FDC_cmbRealPUnitNum.Tag = "SLB_tb_SBCorpBaseInfo:RegCapitalUnit:dicMoney";
            this.FDC_cmbRealPUnitNum.ValueMember = "PrincipalUnitNum";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(553, 9);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(29, 12);
            this.lblUnit.TabIndex = 31;
            this.lblUnit.Text = "万元";
            // 
            // FDC_txtRealPrin
            // 
            this.FDC_txtRealPrin.Location = new System.Drawing.Point(463, 5);
            this.FDC_txtRealPrin.Name = "FDC_txtRealPrin";
            this.FDC_txtRealPrin.ReadOnly = true;
            this.FDC_txtRealPrin.Size = new System.Drawing.Size(85, 21);
            this.FDC_txtRealPrin.TabIndex = 1;
            this.FDC_txtRealPrin.Tag = "SLB_tb_SBCorpBaseInfo:FloatCol1";
            // 
            // FDC_txtLegalMan
            // 
            this.FDC_txtLegalMan.Location = new System.Drawing.Point(129, 5);
            this.FDC_txtLegalMan.Name = "FDC_txtLegalMan";
            this.FDC_txtLegalMan.ReadOnly = true;
            this.FDC_txtLegalMan.Size = new System.Drawing.Size(201, 21);
            this.FDC_txtLegalMan.TabIndex = 0;
            this.FDC_txtLegalMan.Tag = "SLB_tb_SBCorpBaseInfo:LegalMan";
            // 
            // lblRealPin
            // 
            this.lblRealPin.AutoSize = true;
            this.lblRealPin.Location = new System.Drawing.Point(404, 9);
            this.lblRealPin.Name = "lblRealPin";
            this.lblRealPin.Size = new System.Drawing.Size(53, 12);
            this.lblRealPin.TabIndex = 25;
            this.lblRealPin.Text = "实收资本";
            // 
            // lblLegalMan
            // 
            this.lblLegalMan.AutoSize = true;
            this.lblLegalMan.Location = new System.Drawing.Point(58, 9);
            this.lblLegalMan.Name = "lblLegalMan";
            this.lblLegalMan.Size = new System.Drawing.Size(65, 12);
            this.lblLegalMan.TabIndex = 23;
            this.lblLegalMan.Text = "法定代表人";
            // 
            // ucFangDiChan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlFangDiChan);
            this.Name = "ucFangDiChan";
            this.Size = new System.Drawing.Size(748, 31);
            this.pnlFangDiChan.ResumeLayout(false);
            this.pnlFangDiChan.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlFangDiChan;
        public System.Windows.Forms.ComboBox FDC_cmbRealPUnitNum;
        public System.Windows.Forms.Label lblUnit;
        public System.Windows.Forms.TextBox FDC_txtRealPrin;
        public System.Windows.Forms.TextBox FDC_txtLegalMan;
        public System.Windows.Forms.Label lblRealPin;
        public System.Windows.Forms.Label lblLegalMan;
    }
}
