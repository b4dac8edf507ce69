namespace BELRALIN.P2PClient
{
    partial class frmP2PClient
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 455);
            this.panel1.TabIndex = 0;
            // 
            // frmP2PClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 455);
            this.Controls.Add(this.panel1);
            this.Name = "frmP2PClient";
            this.Text = "信息服务";
            this.Load += new System.EventHandler(this.frmP2PClient_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
    }
}
