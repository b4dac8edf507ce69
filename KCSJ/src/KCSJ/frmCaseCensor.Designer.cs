using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
namespace KCSJ
{
    partial class frmCaseCensor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaseCensor));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnOK = new System.Windows.Forms.ToolStripButton();
            this.tsbtnNo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rtxtCenserIdea = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlIfTellCorp = new System.Windows.Forms.Panel();
            this.chbIfTellCorp = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlIfTellCorp.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnOK,
            this.tsbtnNo,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(488, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnOK
            // 
            this.tsbtnOK.Image = global::EcaClientCSFramework.Resource.Images.GetImage("025");
            this.tsbtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOK.Name = "tsbtnOK";
            this.tsbtnOK.Size = new System.Drawing.Size(75, 22);
            this.tsbtnOK.Text = "同意备案";
            this.tsbtnOK.Click += new System.EventHandler(this.tsbtnOK_Click);
            // 
            // tsbtnNo
            // 
            this.tsbtnNo.Image = global::EcaClientCSFramework.Resource.Images.GetImage("026");
            this.tsbtnNo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNo.Name = "tsbtnNo";
            this.tsbtnNo.Size = new System.Drawing.Size(75, 22);
            this.tsbtnNo.Text = "不予备案";
            this.tsbtnNo.Click += new System.EventHandler(this.tsbtnNo_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = global::EcaClientCSFramework.Resource.Images.GetImage("004");
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(51, 22);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.pnlIfTellCorp);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 244);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备案意见";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 200);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 402F));
            this.tableLayoutPanel1.Controls.Add(this.rtxtCenserIdea, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(482, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // rtxtCenserIdea
            // 
            this.rtxtCenserIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtCenserIdea.Location = new System.Drawing.Point(83, 3);
            this.rtxtCenserIdea.Name = "rtxtCenserIdea";
            this.rtxtCenserIdea.Size = new System.Drawing.Size(396, 194);
            this.rtxtCenserIdea.TabIndex = 0;
            this.rtxtCenserIdea.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 200);
            this.label1.TabIndex = 1;
            this.label1.Text = "备案意见 ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlIfTellCorp
            // 
            this.pnlIfTellCorp.Controls.Add(this.chbIfTellCorp);
            this.pnlIfTellCorp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlIfTellCorp.Location = new System.Drawing.Point(3, 217);
            this.pnlIfTellCorp.Name = "pnlIfTellCorp";
            this.pnlIfTellCorp.Size = new System.Drawing.Size(482, 24);
            this.pnlIfTellCorp.TabIndex = 1;
            // 
            // chbIfTellCorp
            // 
            this.chbIfTellCorp.AutoSize = true;
            this.chbIfTellCorp.Dock = System.Windows.Forms.DockStyle.Top;
            this.chbIfTellCorp.Location = new System.Drawing.Point(0, 0);
            this.chbIfTellCorp.Name = "chbIfTellCorp";
            this.chbIfTellCorp.Size = new System.Drawing.Size(482, 16);
            this.chbIfTellCorp.TabIndex = 0;
            this.chbIfTellCorp.Text = "是否通知企业";
            this.chbIfTellCorp.UseVisualStyleBackColor = true;
            // 
            // frmCaseCensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 269);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCaseCensor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量备案";
            this.Load += new System.EventHandler(this.frmCaseCensor_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlIfTellCorp.ResumeLayout(false);
            this.pnlIfTellCorp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton tsbtnOK;
        private ToolStripButton tsbtnNo;
        private ToolStripButton tsbtnClose;
        private GroupBox groupBox1;
        private Panel panel1;
        private Panel pnlIfTellCorp;
        private CheckBox chbIfTellCorp;
        private TableLayoutPanel tableLayoutPanel1;
        private RichTextBox rtxtCenserIdea;
        private Label label1;  
    }
}
