namespace KCSJ
{
    partial class frmIncorporate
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnIncorporate = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMain = new System.Windows.Forms.TextBox();
            this.txtSub = new System.Windows.Forms.TextBox();
            this.btnSelectMainCorp = new System.Windows.Forms.Button();
            this.btnSelectSubCorp = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnIncorporate,
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(550, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnIncorporate
            // 
            this.btnIncorporate.Image = EcaClientCSFramework.Resource.Images.GetImage("074");
            this.btnIncorporate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncorporate.Name = "btnIncorporate";
            this.btnIncorporate.Size = new System.Drawing.Size(51, 22);
            this.btnIncorporate.Text = "合并";
            this.btnIncorporate.Click += new System.EventHandler(this.btnIncorporate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = EcaClientCSFramework.Resource.Images.GetImage("004");
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(51, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "主企业";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "被合并企业名称";
            // 
            // txtMain
            // 
            this.txtMain.Location = new System.Drawing.Point(23, 65);
            this.txtMain.Name = "txtMain";
            this.txtMain.ReadOnly = true;
            this.txtMain.Size = new System.Drawing.Size(390, 21);
            this.txtMain.TabIndex = 2;
            // 
            // txtSub
            // 
            this.txtSub.Location = new System.Drawing.Point(23, 128);
            this.txtSub.Name = "txtSub";
            this.txtSub.ReadOnly = true;
            this.txtSub.Size = new System.Drawing.Size(390, 21);
            this.txtSub.TabIndex = 2;
            // 
            // btnSelectMainCorp
            // 
            this.btnSelectMainCorp.Location = new System.Drawing.Point(456, 63);
            this.btnSelectMainCorp.Name = "btnSelectMainCorp";
            this.btnSelectMainCorp.Size = new System.Drawing.Size(75, 23);
            this.btnSelectMainCorp.TabIndex = 3;
            this.btnSelectMainCorp.Text = "选择";
            this.btnSelectMainCorp.UseVisualStyleBackColor = true;
            this.btnSelectMainCorp.Click += new System.EventHandler(this.btnSelectMainCorp_Click);
            // 
            // btnSelectSubCorp
            // 
            this.btnSelectSubCorp.Location = new System.Drawing.Point(456, 126);
            this.btnSelectSubCorp.Name = "btnSelectSubCorp";
            this.btnSelectSubCorp.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSubCorp.TabIndex = 3;
            this.btnSelectSubCorp.Text = "选择";
            this.btnSelectSubCorp.UseVisualStyleBackColor = true;
            this.btnSelectSubCorp.Click += new System.EventHandler(this.btnSelectSubCorp_Click);
            // 
            // frmIncorporate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 173);
            this.Controls.Add(this.btnSelectSubCorp);
            this.Controls.Add(this.btnSelectMainCorp);
            this.Controls.Add(this.txtSub);
            this.Controls.Add(this.txtMain);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmIncorporate";
            this.ShowIcon = false;
            this.Text = "企业合并";
            this.Load += new System.EventHandler(this.frmIncorporate_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnIncorporate;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMain;
        private System.Windows.Forms.TextBox txtSub;
        private System.Windows.Forms.Button btnSelectMainCorp;
        private System.Windows.Forms.Button btnSelectSubCorp;
    }
}
