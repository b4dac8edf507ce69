namespace KCSJ
{
    partial class frmAPCensor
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAPCensor));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnCensor = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlCityFirst = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCityAdvice = new System.Windows.Forms.Label();
            this.rtxtCityCensorIdea = new System.Windows.Forms.RichTextBox();
            this.pnlGSGG = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rtxtGGIdea = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtGSIdea = new System.Windows.Forms.RichTextBox();
            this.pnlProTwo = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rtxtProFirstIdea = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rtxtProAccIdea = new System.Windows.Forms.RichTextBox();
            this.pnlPro = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.rtxtGroupFirstIdea = new System.Windows.Forms.RichTextBox();
            this.lbExaminMan = new System.Windows.Forms.Label();
            this.txtExaminMan = new System.Windows.Forms.TextBox();
            this.lbIdeaDate = new System.Windows.Forms.Label();
            this.dateCensorTime = new System.Windows.Forms.DateTimePicker();
            this.lbDeclareResult = new System.Windows.Forms.Label();
            this.comDeclareResult = new System.Windows.Forms.ComboBox();
            this.lbExpertWorkDay = new System.Windows.Forms.Label();
            this.txtExpertWorkDay = new System.Windows.Forms.TextBox();
            this.ckbIsTellCorp = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlCityFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlGSGG.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnlProTwo.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlPro.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCensor,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(689, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnCensor
            // 
            this.tsbtnCensor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCensor.Image")));
            this.tsbtnCensor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCensor.Name = "tsbtnCensor";
            this.tsbtnCensor.Size = new System.Drawing.Size(52, 22);
            this.tsbtnCensor.Text = "审批";
            this.tsbtnCensor.Click += new System.EventHandler(this.tsbtnCensor_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(52, 22);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.88408F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.33391F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.11849F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.27252F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.11849F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.27252F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbExaminMan, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtExaminMan, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbIdeaDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateCensorTime, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDeclareResult, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.comDeclareResult, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbExpertWorkDay, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtExpertWorkDay, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbIsTellCorp, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(683, 239);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 6);
            this.panel1.Controls.Add(this.pnlCityFirst);
            this.panel1.Controls.Add(this.pnlGSGG);
            this.panel1.Controls.Add(this.pnlProTwo);
            this.panel1.Controls.Add(this.pnlPro);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 167);
            this.panel1.TabIndex = 6;
            // 
            // pnlCityFirst
            // 
            this.pnlCityFirst.Controls.Add(this.tableLayoutPanel2);
            this.pnlCityFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCityFirst.Location = new System.Drawing.Point(0, 0);
            this.pnlCityFirst.Name = "pnlCityFirst";
            this.pnlCityFirst.Size = new System.Drawing.Size(677, 167);
            this.pnlCityFirst.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblCityAdvice, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rtxtCityCensorIdea, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // lblCityAdvice
            // 
            this.lblCityAdvice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCityAdvice.AutoSize = true;
            this.lblCityAdvice.Location = new System.Drawing.Point(6, 77);
            this.lblCityAdvice.Name = "lblCityAdvice";
            this.lblCityAdvice.Size = new System.Drawing.Size(77, 12);
            this.lblCityAdvice.TabIndex = 3;
            this.lblCityAdvice.Text = "地市初审意见";
            // 
            // rtxtCityCensorIdea
            // 
            this.rtxtCityCensorIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtCityCensorIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtCityCensorIdea.Name = "rtxtCityCensorIdea";
            this.rtxtCityCensorIdea.Size = new System.Drawing.Size(585, 161);
            this.rtxtCityCensorIdea.TabIndex = 0;
            this.rtxtCityCensorIdea.Text = "";
            // 
            // pnlGSGG
            // 
            this.pnlGSGG.Controls.Add(this.tableLayoutPanel5);
            this.pnlGSGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGSGG.Location = new System.Drawing.Point(0, 0);
            this.pnlGSGG.Name = "pnlGSGG";
            this.pnlGSGG.Size = new System.Drawing.Size(677, 167);
            this.pnlGSGG.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.rtxtGGIdea, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.rtxtGSIdea, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // rtxtGGIdea
            // 
            this.rtxtGGIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtGGIdea.Location = new System.Drawing.Point(427, 3);
            this.rtxtGGIdea.Name = "rtxtGGIdea";
            this.rtxtGGIdea.Size = new System.Drawing.Size(247, 161);
            this.rtxtGGIdea.TabIndex = 5;
            this.rtxtGGIdea.Text = "";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "公示意见";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(368, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "公告意见";
            // 
            // rtxtGSIdea
            // 
            this.rtxtGSIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtGSIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtGSIdea.Name = "rtxtGSIdea";
            this.rtxtGSIdea.Size = new System.Drawing.Size(246, 161);
            this.rtxtGSIdea.TabIndex = 1;
            this.rtxtGSIdea.Text = "";
            // 
            // pnlProTwo
            // 
            this.pnlProTwo.Controls.Add(this.tableLayoutPanel4);
            this.pnlProTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProTwo.Location = new System.Drawing.Point(0, 0);
            this.pnlProTwo.Name = "pnlProTwo";
            this.pnlProTwo.Size = new System.Drawing.Size(677, 167);
            this.pnlProTwo.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.rtxtProFirstIdea, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.rtxtProAccIdea, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // rtxtProFirstIdea
            // 
            this.rtxtProFirstIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtProFirstIdea.Location = new System.Drawing.Point(427, 3);
            this.rtxtProFirstIdea.Name = "rtxtProFirstIdea";
            this.rtxtProFirstIdea.Size = new System.Drawing.Size(247, 161);
            this.rtxtProFirstIdea.TabIndex = 5;
            this.rtxtProFirstIdea.Text = "";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "省级审批意见";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(344, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "省级初审意见";
            // 
            // rtxtProAccIdea
            // 
            this.rtxtProAccIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtProAccIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtProAccIdea.Name = "rtxtProAccIdea";
            this.rtxtProAccIdea.Size = new System.Drawing.Size(246, 161);
            this.rtxtProAccIdea.TabIndex = 1;
            this.rtxtProAccIdea.Text = "";
            // 
            // pnlPro
            // 
            this.pnlPro.Controls.Add(this.tableLayoutPanel3);
            this.pnlPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPro.Location = new System.Drawing.Point(0, 0);
            this.pnlPro.Name = "pnlPro";
            this.pnlPro.Size = new System.Drawing.Size(677, 167);
            this.pnlPro.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rtxtGroupFirstIdea, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "省级初审意见";
            // 
            // rtxtGroupFirstIdea
            // 
            this.rtxtGroupFirstIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtGroupFirstIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtGroupFirstIdea.Name = "rtxtGroupFirstIdea";
            this.rtxtGroupFirstIdea.Size = new System.Drawing.Size(585, 161);
            this.rtxtGroupFirstIdea.TabIndex = 0;
            this.rtxtGroupFirstIdea.Text = "";
            // 
            // lbExaminMan
            // 
            this.lbExaminMan.AutoSize = true;
            this.lbExaminMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExaminMan.Location = new System.Drawing.Point(3, 0);
            this.lbExaminMan.Name = "lbExaminMan";
            this.lbExaminMan.Size = new System.Drawing.Size(88, 30);
            this.lbExaminMan.TabIndex = 0;
            this.lbExaminMan.Text = "审核人";
            this.lbExaminMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExaminMan
            // 
            this.txtExaminMan.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtExaminMan.Location = new System.Drawing.Point(97, 3);
            this.txtExaminMan.Name = "txtExaminMan";
            this.txtExaminMan.Size = new System.Drawing.Size(107, 21);
            this.txtExaminMan.TabIndex = 4;
            // 
            // lbIdeaDate
            // 
            this.lbIdeaDate.AutoSize = true;
            this.lbIdeaDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIdeaDate.Location = new System.Drawing.Point(229, 0);
            this.lbIdeaDate.Name = "lbIdeaDate";
            this.lbIdeaDate.Size = new System.Drawing.Size(63, 30);
            this.lbIdeaDate.TabIndex = 0;
            this.lbIdeaDate.Text = "审核时间";
            this.lbIdeaDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateCensorTime
            // 
            this.dateCensorTime.Location = new System.Drawing.Point(298, 3);
            this.dateCensorTime.Name = "dateCensorTime";
            this.dateCensorTime.Size = new System.Drawing.Size(131, 21);
            this.dateCensorTime.TabIndex = 2;
            // 
            // lbDeclareResult
            // 
            this.lbDeclareResult.AutoSize = true;
            this.lbDeclareResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDeclareResult.Location = new System.Drawing.Point(456, 0);
            this.lbDeclareResult.Name = "lbDeclareResult";
            this.lbDeclareResult.Size = new System.Drawing.Size(63, 30);
            this.lbDeclareResult.TabIndex = 0;
            this.lbDeclareResult.Text = "审核结果";
            this.lbDeclareResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comDeclareResult
            // 
            this.comDeclareResult.FormattingEnabled = true;
            this.comDeclareResult.Location = new System.Drawing.Point(525, 3);
            this.comDeclareResult.Name = "comDeclareResult";
            this.comDeclareResult.Size = new System.Drawing.Size(134, 20);
            this.comDeclareResult.TabIndex = 3;
            // 
            // lbExpertWorkDay
            // 
            this.lbExpertWorkDay.AutoSize = true;
            this.lbExpertWorkDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExpertWorkDay.Location = new System.Drawing.Point(298, 30);
            this.lbExpertWorkDay.Name = "lbExpertWorkDay";
            this.lbExpertWorkDay.Size = new System.Drawing.Size(152, 30);
            this.lbExpertWorkDay.TabIndex = 0;
            this.lbExpertWorkDay.Text = "专家审查工作日";
            this.lbExpertWorkDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpertWorkDay
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtExpertWorkDay, 2);
            this.txtExpertWorkDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExpertWorkDay.Location = new System.Drawing.Point(456, 33);
            this.txtExpertWorkDay.Name = "txtExpertWorkDay";
            this.txtExpertWorkDay.Size = new System.Drawing.Size(224, 21);
            this.txtExpertWorkDay.TabIndex = 5;
            // 
            // ckbIsTellCorp
            // 
            this.ckbIsTellCorp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckbIsTellCorp.AutoSize = true;
            this.ckbIsTellCorp.Location = new System.Drawing.Point(97, 37);
            this.ckbIsTellCorp.Name = "ckbIsTellCorp";
            this.ckbIsTellCorp.Size = new System.Drawing.Size(96, 16);
            this.ckbIsTellCorp.TabIndex = 1;
            this.ckbIsTellCorp.Text = "是否通知企业";
            this.ckbIsTellCorp.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(689, 259);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "审批内容";
            // 
            // frmAPCensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 284);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "frmAPCensor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量审批";
            this.Load += new System.EventHandler(this.frmAPCensor_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlCityFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnlGSGG.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.pnlProTwo.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.pnlPro.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnCensor;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbExaminMan;
        private System.Windows.Forms.Label lbIdeaDate;
        private System.Windows.Forms.Label lbDeclareResult;
        private System.Windows.Forms.Label lbExpertWorkDay;
        private System.Windows.Forms.CheckBox ckbIsTellCorp;
        private System.Windows.Forms.DateTimePicker dateCensorTime;
        private System.Windows.Forms.ComboBox comDeclareResult;
        private System.Windows.Forms.TextBox txtExaminMan;
        private System.Windows.Forms.TextBox txtExpertWorkDay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlCityFirst;
        private System.Windows.Forms.RichTextBox rtxtCityCensorIdea;
        private System.Windows.Forms.Label lblCityAdvice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlPro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox rtxtGroupFirstIdea;
        private System.Windows.Forms.Panel pnlProTwo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.RichTextBox rtxtProFirstIdea;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox rtxtProAccIdea;
        private System.Windows.Forms.Panel pnlGSGG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RichTextBox rtxtGGIdea;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtxtGSIdea;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
