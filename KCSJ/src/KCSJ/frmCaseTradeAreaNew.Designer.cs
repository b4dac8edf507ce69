namespace KCSJ
{
    partial class frmCaseTradeAreaNew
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTradeType = new System.Windows.Forms.ComboBox();
            this.cmbTradeBound = new System.Windows.Forms.ComboBox();
            this.cmbTitleLevel = new System.Windows.Forms.ComboBox();
            this.chbIsPriTrade = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.clbTradeTypeBoundChild = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(247, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(166, 245);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "行业名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "资质等级：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "专业名称：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTradeType
            // 
            this.cmbTradeType.FormattingEnabled = true;
            this.cmbTradeType.Location = new System.Drawing.Point(94, 17);
            this.cmbTradeType.Name = "cmbTradeType";
            this.cmbTradeType.Size = new System.Drawing.Size(228, 20);
            this.cmbTradeType.TabIndex = 4;
            this.cmbTradeType.SelectedIndexChanged += new System.EventHandler(this.cmbTradeType_SelectedIndexChanged);
            // 
            // cmbTradeBound
            // 
            this.cmbTradeBound.FormattingEnabled = true;
            this.cmbTradeBound.Location = new System.Drawing.Point(94, 49);
            this.cmbTradeBound.Name = "cmbTradeBound";
            this.cmbTradeBound.Size = new System.Drawing.Size(228, 20);
            this.cmbTradeBound.TabIndex = 5;
            this.cmbTradeBound.SelectedIndexChanged += new System.EventHandler(this.cmbTradeBound_SelectedIndexChanged);
            // 
            // cmbTitleLevel
            // 
            this.cmbTitleLevel.FormattingEnabled = true;
            this.cmbTitleLevel.Location = new System.Drawing.Point(94, 79);
            this.cmbTitleLevel.Name = "cmbTitleLevel";
            this.cmbTitleLevel.Size = new System.Drawing.Size(228, 20);
            this.cmbTitleLevel.TabIndex = 6;
            // 
            // chbIsPriTrade
            // 
            this.chbIsPriTrade.AutoSize = true;
            this.chbIsPriTrade.Location = new System.Drawing.Point(11, 245);
            this.chbIsPriTrade.Name = "chbIsPriTrade";
            this.chbIsPriTrade.Size = new System.Drawing.Size(84, 16);
            this.chbIsPriTrade.TabIndex = 13;
            this.chbIsPriTrade.Text = "是否主行业";
            this.chbIsPriTrade.UseVisualStyleBackColor = true;
            this.chbIsPriTrade.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "专业分项：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clbTradeTypeBoundChild
            // 
            this.clbTradeTypeBoundChild.FormattingEnabled = true;
            this.clbTradeTypeBoundChild.Location = new System.Drawing.Point(94, 112);
            this.clbTradeTypeBoundChild.Name = "clbTradeTypeBoundChild";
            this.clbTradeTypeBoundChild.Size = new System.Drawing.Size(228, 116);
            this.clbTradeTypeBoundChild.TabIndex = 16;
            // 
            // frmCaseTradeAreaNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 280);
            this.Controls.Add(this.clbTradeTypeBoundChild);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbTitleLevel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTradeBound);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chbIsPriTrade);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbTradeType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCaseTradeAreaNew";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "证书行业信息维护";
            this.Load += new System.EventHandler(this.frmCaseTradeAreaNew_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbTradeType;
        private System.Windows.Forms.ComboBox cmbTradeBound;
        private System.Windows.Forms.ComboBox cmbTitleLevel;
        private System.Windows.Forms.CheckBox chbIsPriTrade;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckedListBox clbTradeTypeBoundChild;
    }
}
