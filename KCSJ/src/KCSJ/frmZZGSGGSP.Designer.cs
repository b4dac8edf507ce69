namespace KCSJ
{
    partial class frmZZGSGGSP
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZZGSGGSP));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnSetGSDate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCancelGSDate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSetGGDate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCancelGGDate = new System.Windows.Forms.ToolStripButton();
            this.tsbtnCensor = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCorpName = new System.Windows.Forms.TextBox();
            this.txtPassTrade = new System.Windows.Forms.TextBox();
            this.comApType = new System.Windows.Forms.ComboBox();
            this.comAPLevel = new System.Windows.Forms.ComboBox();
            this.comTrade = new System.Windows.Forms.ComboBox();
            this.comCertType = new System.Windows.Forms.ComboBox();
            this.comTradeBound = new System.Windows.Forms.ComboBox();
            this.comPassLevel = new System.Windows.Forms.ComboBox();
            this.pnlCity = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCityIdea = new System.Windows.Forms.RichTextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlPro = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtProFirseVise = new System.Windows.Forms.RichTextBox();
            this.txtProCensorVise = new System.Windows.Forms.RichTextBox();
            this.pnlGS = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGS = new System.Windows.Forms.RichTextBox();
            this.txtGG = new System.Windows.Forms.RichTextBox();
            this.pnlGSTime = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.dateGSStartTime = new System.Windows.Forms.DateTimePicker();
            this.dateGSEndTime = new System.Windows.Forms.DateTimePicker();
            this.pnlGGTime = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label18 = new System.Windows.Forms.Label();
            this.dateGGTime = new System.Windows.Forms.DateTimePicker();
            this.pnlCertNum = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtCertNum = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pnlBW = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.comMCNum = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chbIsHaveAppeal = new System.Windows.Forms.CheckBox();
            this.chbIsNeedAppeal = new System.Windows.Forms.CheckBox();
            this.chbIsDeliverMC = new System.Windows.Forms.CheckBox();
            this.pnlZJTime = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lbZJTime = new System.Windows.Forms.Label();
            this.dateZJTime = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.dateFKTime = new System.Windows.Forms.DateTimePicker();
            this.pnlBZ = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.RichTextBox();
            this.pnlExpert = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.label23 = new System.Windows.Forms.Label();
            this.txtExpertWorkDay = new System.Windows.Forms.TextBox();
            this.pnlCityTime = new System.Windows.Forms.Panel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtRegionExaminMan = new System.Windows.Forms.TextBox();
            this.dateRegionIdeaDate = new System.Windows.Forms.DateTimePicker();
            this.comRegionDeclareResult = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtCentExaminMan = new System.Windows.Forms.TextBox();
            this.dateCenterIdeaDate = new System.Windows.Forms.DateTimePicker();
            this.comCenterDeclareResult = new System.Windows.Forms.ComboBox();
            this.pnlProTime = new System.Windows.Forms.Panel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.lbExaminMan = new System.Windows.Forms.Label();
            this.lbIdeaDate = new System.Windows.Forms.Label();
            this.lbDeclareResult = new System.Windows.Forms.Label();
            this.txtProExaminMan = new System.Windows.Forms.TextBox();
            this.dateProIdeaDate = new System.Windows.Forms.DateTimePicker();
            this.comProDeclareResult = new System.Windows.Forms.ComboBox();
            this.pnlCenterTime = new System.Windows.Forms.Panel();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.pnlIsTellCorp = new System.Windows.Forms.Panel();
            this.chbIsTellCorp = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlCity.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlPro.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlGS.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnlGSTime.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.pnlGGTime.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.pnlCertNum.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlBW.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlZJTime.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.pnlBZ.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.pnlExpert.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.pnlCityTime.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.pnlProTime.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.pnlCenterTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.pnlIsTellCorp.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnSetGSDate,
            this.tsbtnCancelGSDate,
            this.tsbtnSetGGDate,
            this.tsbtnCancelGGDate,
            this.tsbtnCensor,
            this.toolStripButton2,
            this.toolStripButton1,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(670, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnSetGSDate
            // 
            this.tsbtnSetGSDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSetGSDate.Image")));
            this.tsbtnSetGSDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSetGSDate.Name = "tsbtnSetGSDate";
            this.tsbtnSetGSDate.Size = new System.Drawing.Size(88, 22);
            this.tsbtnSetGSDate.Text = "设定公示期";
            this.tsbtnSetGSDate.Click += new System.EventHandler(this.tsbtnSetGSDate_Click);
            // 
            // tsbtnCancelGSDate
            // 
            this.tsbtnCancelGSDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancelGSDate.Image")));
            this.tsbtnCancelGSDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCancelGSDate.Name = "tsbtnCancelGSDate";
            this.tsbtnCancelGSDate.Size = new System.Drawing.Size(76, 22);
            this.tsbtnCancelGSDate.Text = "取消公示";
            this.tsbtnCancelGSDate.Click += new System.EventHandler(this.tsbtnCancelGSDate_Click);
            // 
            // tsbtnSetGGDate
            // 
            this.tsbtnSetGGDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSetGGDate.Image")));
            this.tsbtnSetGGDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSetGGDate.Name = "tsbtnSetGGDate";
            this.tsbtnSetGGDate.Size = new System.Drawing.Size(88, 22);
            this.tsbtnSetGGDate.Text = "设定公告期";
            this.tsbtnSetGGDate.Click += new System.EventHandler(this.tsbtnSetGGDate_Click);
            // 
            // tsbtnCancelGGDate
            // 
            this.tsbtnCancelGGDate.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCancelGGDate.Image")));
            this.tsbtnCancelGGDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCancelGGDate.Name = "tsbtnCancelGGDate";
            this.tsbtnCancelGGDate.Size = new System.Drawing.Size(76, 22);
            this.tsbtnCancelGGDate.Text = "取消公告";
            this.tsbtnCancelGGDate.Click += new System.EventHandler(this.tsbtnCancelGGDate_Click);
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
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(100, 22);
            this.toolStripButton2.Text = "提取企业业绩";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(100, 22);
            this.toolStripButton1.Text = "提取人员业绩";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 160);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label9, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCorpName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPassTrade, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.comApType, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.comAPLevel, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comTrade, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.comCertType, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.comTradeBound, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.comPassLevel, 3, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(670, 160);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 4);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(664, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "资质审批情况";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 30);
            this.label2.TabIndex = 0;
            this.label2.Text = "企业名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(337, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 30);
            this.label3.TabIndex = 0;
            this.label3.Text = "申请类型";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 30);
            this.label4.TabIndex = 0;
            this.label4.Text = "申请等级";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(337, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 30);
            this.label5.TabIndex = 0;
            this.label5.Text = "证书类别";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 30);
            this.label6.TabIndex = 0;
            this.label6.Text = "申请行业";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(337, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 30);
            this.label7.TabIndex = 0;
            this.label7.Text = "申请专业";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 30);
            this.label8.TabIndex = 0;
            this.label8.Text = "审批通过行业";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(337, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 30);
            this.label9.TabIndex = 0;
            this.label9.Text = "审批通过等级";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCorpName
            // 
            this.txtCorpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCorpName.Location = new System.Drawing.Point(103, 43);
            this.txtCorpName.Name = "txtCorpName";
            this.txtCorpName.Size = new System.Drawing.Size(228, 21);
            this.txtCorpName.TabIndex = 3;
            // 
            // txtPassTrade
            // 
            this.txtPassTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassTrade.Location = new System.Drawing.Point(103, 133);
            this.txtPassTrade.Name = "txtPassTrade";
            this.txtPassTrade.Size = new System.Drawing.Size(228, 21);
            this.txtPassTrade.TabIndex = 3;
            // 
            // comApType
            // 
            this.comApType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comApType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comApType.FormattingEnabled = true;
            this.comApType.Location = new System.Drawing.Point(437, 43);
            this.comApType.Name = "comApType";
            this.comApType.Size = new System.Drawing.Size(230, 20);
            this.comApType.TabIndex = 4;
            // 
            // comAPLevel
            // 
            this.comAPLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comAPLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAPLevel.FormattingEnabled = true;
            this.comAPLevel.Location = new System.Drawing.Point(103, 73);
            this.comAPLevel.Name = "comAPLevel";
            this.comAPLevel.Size = new System.Drawing.Size(228, 20);
            this.comAPLevel.TabIndex = 4;
            // 
            // comTrade
            // 
            this.comTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comTrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTrade.FormattingEnabled = true;
            this.comTrade.Location = new System.Drawing.Point(103, 103);
            this.comTrade.Name = "comTrade";
            this.comTrade.Size = new System.Drawing.Size(228, 20);
            this.comTrade.TabIndex = 4;
            this.comTrade.SelectedIndexChanged += new System.EventHandler(this.comTrade_SelectedIndexChanged);
            // 
            // comCertType
            // 
            this.comCertType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comCertType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCertType.FormattingEnabled = true;
            this.comCertType.Location = new System.Drawing.Point(437, 73);
            this.comCertType.Name = "comCertType";
            this.comCertType.Size = new System.Drawing.Size(230, 20);
            this.comCertType.TabIndex = 4;
            // 
            // comTradeBound
            // 
            this.comTradeBound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comTradeBound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTradeBound.FormattingEnabled = true;
            this.comTradeBound.Location = new System.Drawing.Point(437, 103);
            this.comTradeBound.Name = "comTradeBound";
            this.comTradeBound.Size = new System.Drawing.Size(230, 20);
            this.comTradeBound.TabIndex = 4;
            // 
            // comPassLevel
            // 
            this.comPassLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comPassLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comPassLevel.FormattingEnabled = true;
            this.comPassLevel.Location = new System.Drawing.Point(437, 133);
            this.comPassLevel.Name = "comPassLevel";
            this.comPassLevel.Size = new System.Drawing.Size(230, 20);
            this.comPassLevel.TabIndex = 4;
            // 
            // pnlCity
            // 
            this.pnlCity.Controls.Add(this.tableLayoutPanel2);
            this.pnlCity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCity.Location = new System.Drawing.Point(0, 185);
            this.pnlCity.Name = "pnlCity";
            this.pnlCity.Size = new System.Drawing.Size(670, 63);
            this.pnlCity.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel2.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCityIdea, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(670, 63);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 63);
            this.label10.TabIndex = 0;
            this.label10.Text = "地市初审意见";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCityIdea
            // 
            this.txtCityIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCityIdea.Location = new System.Drawing.Point(103, 3);
            this.txtCityIdea.Name = "txtCityIdea";
            this.txtCityIdea.Size = new System.Drawing.Size(564, 57);
            this.txtCityIdea.TabIndex = 1;
            this.txtCityIdea.Text = "";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 100);
            this.label11.TabIndex = 0;
            this.label11.Text = "地市初审意见";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(33, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(164, 57);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 0;
            // 
            // pnlPro
            // 
            this.pnlPro.Controls.Add(this.tableLayoutPanel4);
            this.pnlPro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPro.Location = new System.Drawing.Point(0, 248);
            this.pnlPro.Name = "pnlPro";
            this.pnlPro.Size = new System.Drawing.Size(670, 75);
            this.pnlPro.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label14, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtProFirseVise, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtProCensorVise, 3, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(670, 75);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 75);
            this.label13.TabIndex = 5;
            this.label13.Text = "省级审批意见";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(337, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(94, 75);
            this.label14.TabIndex = 5;
            this.label14.Text = "省级初审意见";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProFirseVise
            // 
            this.txtProFirseVise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProFirseVise.Location = new System.Drawing.Point(103, 3);
            this.txtProFirseVise.Name = "txtProFirseVise";
            this.txtProFirseVise.Size = new System.Drawing.Size(228, 69);
            this.txtProFirseVise.TabIndex = 6;
            this.txtProFirseVise.Text = "";
            // 
            // txtProCensorVise
            // 
            this.txtProCensorVise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProCensorVise.Location = new System.Drawing.Point(437, 3);
            this.txtProCensorVise.Name = "txtProCensorVise";
            this.txtProCensorVise.Size = new System.Drawing.Size(230, 69);
            this.txtProCensorVise.TabIndex = 7;
            this.txtProCensorVise.Text = "";
            // 
            // pnlGS
            // 
            this.pnlGS.Controls.Add(this.tableLayoutPanel5);
            this.pnlGS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGS.Location = new System.Drawing.Point(0, 323);
            this.pnlGS.Name = "pnlGS";
            this.pnlGS.Size = new System.Drawing.Size(670, 75);
            this.pnlGS.TabIndex = 4;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel5.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label15, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtGS, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtGG, 3, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(670, 75);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 75);
            this.label12.TabIndex = 5;
            this.label12.Text = "公示意见";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(337, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 75);
            this.label15.TabIndex = 5;
            this.label15.Text = "公告意见";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGS
            // 
            this.txtGS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGS.Location = new System.Drawing.Point(103, 3);
            this.txtGS.Name = "txtGS";
            this.txtGS.Size = new System.Drawing.Size(228, 69);
            this.txtGS.TabIndex = 6;
            this.txtGS.Text = "";
            // 
            // txtGG
            // 
            this.txtGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGG.Location = new System.Drawing.Point(437, 3);
            this.txtGG.Name = "txtGG";
            this.txtGG.Size = new System.Drawing.Size(230, 69);
            this.txtGG.TabIndex = 7;
            this.txtGG.Text = "";
            // 
            // pnlGSTime
            // 
            this.pnlGSTime.Controls.Add(this.tableLayoutPanel6);
            this.pnlGSTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGSTime.Location = new System.Drawing.Point(0, 398);
            this.pnlGSTime.Name = "pnlGSTime";
            this.pnlGSTime.Size = new System.Drawing.Size(670, 30);
            this.pnlGSTime.TabIndex = 5;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel6.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.dateGSStartTime, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.dateGSEndTime, 3, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(670, 30);
            this.tableLayoutPanel6.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(3, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 30);
            this.label16.TabIndex = 5;
            this.label16.Text = "公示开始时间";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(337, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 30);
            this.label17.TabIndex = 5;
            this.label17.Text = "公示结束时间";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateGSStartTime
            // 
            this.dateGSStartTime.Location = new System.Drawing.Point(103, 3);
            this.dateGSStartTime.Name = "dateGSStartTime";
            this.dateGSStartTime.Size = new System.Drawing.Size(126, 21);
            this.dateGSStartTime.TabIndex = 6;
            // 
            // dateGSEndTime
            // 
            this.dateGSEndTime.Location = new System.Drawing.Point(437, 3);
            this.dateGSEndTime.Name = "dateGSEndTime";
            this.dateGSEndTime.Size = new System.Drawing.Size(115, 21);
            this.dateGSEndTime.TabIndex = 6;
            // 
            // pnlGGTime
            // 
            this.pnlGGTime.Controls.Add(this.tableLayoutPanel7);
            this.pnlGGTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGGTime.Location = new System.Drawing.Point(0, 428);
            this.pnlGGTime.Name = "pnlGGTime";
            this.pnlGGTime.Size = new System.Drawing.Size(670, 30);
            this.pnlGGTime.TabIndex = 6;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel7.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.dateGGTime, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(670, 30);
            this.tableLayoutPanel7.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 30);
            this.label18.TabIndex = 5;
            this.label18.Text = "公告发布时间";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateGGTime
            // 
            this.dateGGTime.Location = new System.Drawing.Point(103, 3);
            this.dateGGTime.Name = "dateGGTime";
            this.dateGGTime.Size = new System.Drawing.Size(126, 21);
            this.dateGGTime.TabIndex = 6;
            // 
            // pnlCertNum
            // 
            this.pnlCertNum.Controls.Add(this.tableLayoutPanel8);
            this.pnlCertNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCertNum.Location = new System.Drawing.Point(0, 458);
            this.pnlCertNum.Name = "pnlCertNum";
            this.pnlCertNum.Size = new System.Drawing.Size(670, 30);
            this.pnlCertNum.TabIndex = 7;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 4;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel8.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.panel4, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(670, 30);
            this.tableLayoutPanel8.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(3, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 30);
            this.label19.TabIndex = 5;
            this.label19.Text = "资质证书编号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel4
            // 
            this.tableLayoutPanel8.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.txtCertNum);
            this.panel4.Controls.Add(this.btnSelect);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(103, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(328, 24);
            this.panel4.TabIndex = 6;
            // 
            // txtCertNum
            // 
            this.txtCertNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCertNum.Location = new System.Drawing.Point(0, 0);
            this.txtCertNum.Name = "txtCertNum";
            this.txtCertNum.Size = new System.Drawing.Size(306, 21);
            this.txtCertNum.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelect.Location = new System.Drawing.Point(306, 0);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(22, 24);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "选";
            this.btnSelect.UseVisualStyleBackColor = true;
            // 
            // pnlBW
            // 
            this.pnlBW.Controls.Add(this.tableLayoutPanel9);
            this.pnlBW.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBW.Location = new System.Drawing.Point(0, 488);
            this.pnlBW.Name = "pnlBW";
            this.pnlBW.Size = new System.Drawing.Size(670, 30);
            this.pnlBW.TabIndex = 8;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 4;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel9.Controls.Add(this.label21, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.comMCNum, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(670, 30);
            this.tableLayoutPanel9.TabIndex = 4;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(337, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(94, 30);
            this.label21.TabIndex = 5;
            this.label21.Text = "部委";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comMCNum
            // 
            this.comMCNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comMCNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comMCNum.FormattingEnabled = true;
            this.comMCNum.Location = new System.Drawing.Point(437, 3);
            this.comMCNum.Name = "comMCNum";
            this.comMCNum.Size = new System.Drawing.Size(230, 20);
            this.comMCNum.TabIndex = 6;
            // 
            // panel5
            // 
            this.tableLayoutPanel9.SetColumnSpan(this.panel5, 2);
            this.panel5.Controls.Add(this.chbIsHaveAppeal);
            this.panel5.Controls.Add(this.chbIsNeedAppeal);
            this.panel5.Controls.Add(this.chbIsDeliverMC);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(328, 24);
            this.panel5.TabIndex = 7;
            // 
            // chbIsHaveAppeal
            // 
            this.chbIsHaveAppeal.AutoSize = true;
            this.chbIsHaveAppeal.Location = new System.Drawing.Point(111, 4);
            this.chbIsHaveAppeal.Name = "chbIsHaveAppeal";
            this.chbIsHaveAppeal.Size = new System.Drawing.Size(96, 16);
            this.chbIsHaveAppeal.TabIndex = 3;
            this.chbIsHaveAppeal.Text = "是否已经申诉";
            this.chbIsHaveAppeal.UseVisualStyleBackColor = true;
            // 
            // chbIsNeedAppeal
            // 
            this.chbIsNeedAppeal.AutoSize = true;
            this.chbIsNeedAppeal.Location = new System.Drawing.Point(9, 5);
            this.chbIsNeedAppeal.Name = "chbIsNeedAppeal";
            this.chbIsNeedAppeal.Size = new System.Drawing.Size(96, 16);
            this.chbIsNeedAppeal.TabIndex = 2;
            this.chbIsNeedAppeal.Text = "是否需要申诉";
            this.chbIsNeedAppeal.UseVisualStyleBackColor = true;
            // 
            // chbIsDeliverMC
            // 
            this.chbIsDeliverMC.AutoSize = true;
            this.chbIsDeliverMC.Location = new System.Drawing.Point(229, 3);
            this.chbIsDeliverMC.Name = "chbIsDeliverMC";
            this.chbIsDeliverMC.Size = new System.Drawing.Size(96, 16);
            this.chbIsDeliverMC.TabIndex = 1;
            this.chbIsDeliverMC.Text = "是否转交部委";
            this.chbIsDeliverMC.UseVisualStyleBackColor = true;
            this.chbIsDeliverMC.CheckedChanged += new System.EventHandler(this.chbIsDeliverMC_CheckedChanged);
            // 
            // pnlZJTime
            // 
            this.pnlZJTime.Controls.Add(this.tableLayoutPanel10);
            this.pnlZJTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlZJTime.Location = new System.Drawing.Point(0, 518);
            this.pnlZJTime.Name = "pnlZJTime";
            this.pnlZJTime.Size = new System.Drawing.Size(670, 30);
            this.pnlZJTime.TabIndex = 9;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel10.Controls.Add(this.lbZJTime, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.dateZJTime, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.label24, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.dateFKTime, 3, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(670, 30);
            this.tableLayoutPanel10.TabIndex = 4;
            // 
            // lbZJTime
            // 
            this.lbZJTime.AutoSize = true;
            this.lbZJTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbZJTime.Location = new System.Drawing.Point(3, 0);
            this.lbZJTime.Name = "lbZJTime";
            this.lbZJTime.Size = new System.Drawing.Size(94, 30);
            this.lbZJTime.TabIndex = 5;
            this.lbZJTime.Text = "转交时间";
            this.lbZJTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateZJTime
            // 
            this.dateZJTime.Location = new System.Drawing.Point(103, 3);
            this.dateZJTime.Name = "dateZJTime";
            this.dateZJTime.Size = new System.Drawing.Size(126, 21);
            this.dateZJTime.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(337, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(94, 30);
            this.label24.TabIndex = 7;
            this.label24.Text = "反馈时间";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateFKTime
            // 
            this.dateFKTime.Location = new System.Drawing.Point(437, 3);
            this.dateFKTime.Name = "dateFKTime";
            this.dateFKTime.Size = new System.Drawing.Size(115, 21);
            this.dateFKTime.TabIndex = 8;
            // 
            // pnlBZ
            // 
            this.pnlBZ.Controls.Add(this.tableLayoutPanel11);
            this.pnlBZ.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBZ.Location = new System.Drawing.Point(0, 548);
            this.pnlBZ.Name = "pnlBZ";
            this.pnlBZ.Size = new System.Drawing.Size(670, 54);
            this.pnlBZ.TabIndex = 10;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel11.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtBZ, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(670, 54);
            this.tableLayoutPanel11.TabIndex = 4;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(3, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(94, 54);
            this.label22.TabIndex = 5;
            this.label22.Text = "备注";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBZ
            // 
            this.tableLayoutPanel11.SetColumnSpan(this.txtBZ, 3);
            this.txtBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBZ.Location = new System.Drawing.Point(103, 3);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(564, 48);
            this.txtBZ.TabIndex = 6;
            this.txtBZ.Text = "";
            // 
            // pnlExpert
            // 
            this.pnlExpert.Controls.Add(this.tableLayoutPanel12);
            this.pnlExpert.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExpert.Location = new System.Drawing.Point(0, 602);
            this.pnlExpert.Name = "pnlExpert";
            this.pnlExpert.Size = new System.Drawing.Size(670, 30);
            this.pnlExpert.TabIndex = 11;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel12.Controls.Add(this.label23, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.txtExpertWorkDay, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(670, 30);
            this.tableLayoutPanel12.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(3, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(94, 30);
            this.label23.TabIndex = 5;
            this.label23.Text = "专家审查工作日";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpertWorkDay
            // 
            this.txtExpertWorkDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExpertWorkDay.Location = new System.Drawing.Point(103, 3);
            this.txtExpertWorkDay.Name = "txtExpertWorkDay";
            this.txtExpertWorkDay.Size = new System.Drawing.Size(228, 21);
            this.txtExpertWorkDay.TabIndex = 6;
            // 
            // pnlCityTime
            // 
            this.pnlCityTime.Controls.Add(this.tableLayoutPanel15);
            this.pnlCityTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCityTime.Location = new System.Drawing.Point(0, 632);
            this.pnlCityTime.Name = "pnlCityTime";
            this.pnlCityTime.Size = new System.Drawing.Size(670, 25);
            this.pnlCityTime.TabIndex = 12;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 6;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.948269F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.13967F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.948269F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.13967F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.948269F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.87584F));
            this.tableLayoutPanel15.Controls.Add(this.label31, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.label32, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.label33, 4, 0);
            this.tableLayoutPanel15.Controls.Add(this.txtRegionExaminMan, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.dateRegionIdeaDate, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.comRegionDeclareResult, 5, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(670, 25);
            this.tableLayoutPanel15.TabIndex = 13;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(3, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 25);
            this.label31.TabIndex = 0;
            this.label31.Text = "审核人";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(224, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(60, 25);
            this.label32.TabIndex = 0;
            this.label32.Text = "审核时间";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Location = new System.Drawing.Point(445, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 25);
            this.label33.TabIndex = 0;
            this.label33.Text = "审核结果";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRegionExaminMan
            // 
            this.txtRegionExaminMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionExaminMan.Location = new System.Drawing.Point(69, 3);
            this.txtRegionExaminMan.Name = "txtRegionExaminMan";
            this.txtRegionExaminMan.Size = new System.Drawing.Size(149, 21);
            this.txtRegionExaminMan.TabIndex = 1;
            // 
            // dateRegionIdeaDate
            // 
            this.dateRegionIdeaDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateRegionIdeaDate.Location = new System.Drawing.Point(290, 3);
            this.dateRegionIdeaDate.Name = "dateRegionIdeaDate";
            this.dateRegionIdeaDate.Size = new System.Drawing.Size(149, 21);
            this.dateRegionIdeaDate.TabIndex = 2;
            // 
            // comRegionDeclareResult
            // 
            this.comRegionDeclareResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comRegionDeclareResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comRegionDeclareResult.FormattingEnabled = true;
            this.comRegionDeclareResult.Location = new System.Drawing.Point(511, 3);
            this.comRegionDeclareResult.Name = "comRegionDeclareResult";
            this.comRegionDeclareResult.Size = new System.Drawing.Size(156, 20);
            this.comRegionDeclareResult.TabIndex = 3;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 6;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel13.Controls.Add(this.label25, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.label26, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.label27, 4, 0);
            this.tableLayoutPanel13.Controls.Add(this.txtCentExaminMan, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.dateCenterIdeaDate, 3, 0);
            this.tableLayoutPanel13.Controls.Add(this.comCenterDeclareResult, 5, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(670, 25);
            this.tableLayoutPanel13.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(3, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(61, 25);
            this.label25.TabIndex = 0;
            this.label25.Text = "审批人";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Location = new System.Drawing.Point(224, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 25);
            this.label26.TabIndex = 0;
            this.label26.Text = "审批时间";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(445, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 25);
            this.label27.TabIndex = 0;
            this.label27.Text = "审批结果";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCentExaminMan
            // 
            this.txtCentExaminMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCentExaminMan.Location = new System.Drawing.Point(70, 3);
            this.txtCentExaminMan.Name = "txtCentExaminMan";
            this.txtCentExaminMan.Size = new System.Drawing.Size(148, 21);
            this.txtCentExaminMan.TabIndex = 1;
            // 
            // dateCenterIdeaDate
            // 
            this.dateCenterIdeaDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateCenterIdeaDate.Location = new System.Drawing.Point(291, 3);
            this.dateCenterIdeaDate.Name = "dateCenterIdeaDate";
            this.dateCenterIdeaDate.Size = new System.Drawing.Size(148, 21);
            this.dateCenterIdeaDate.TabIndex = 2;
            // 
            // comCenterDeclareResult
            // 
            this.comCenterDeclareResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comCenterDeclareResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comCenterDeclareResult.FormattingEnabled = true;
            this.comCenterDeclareResult.Location = new System.Drawing.Point(512, 3);
            this.comCenterDeclareResult.Name = "comCenterDeclareResult";
            this.comCenterDeclareResult.Size = new System.Drawing.Size(155, 20);
            this.comCenterDeclareResult.TabIndex = 3;
            // 
            // pnlProTime
            // 
            this.pnlProTime.Controls.Add(this.tableLayoutPanel14);
            this.pnlProTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProTime.Location = new System.Drawing.Point(0, 657);
            this.pnlProTime.Name = "pnlProTime";
            this.pnlProTime.Size = new System.Drawing.Size(670, 25);
            this.pnlProTime.TabIndex = 12;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 6;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel14.Controls.Add(this.lbExaminMan, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbIdeaDate, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.lbDeclareResult, 4, 0);
            this.tableLayoutPanel14.Controls.Add(this.txtProExaminMan, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.dateProIdeaDate, 3, 0);
            this.tableLayoutPanel14.Controls.Add(this.comProDeclareResult, 5, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(670, 25);
            this.tableLayoutPanel14.TabIndex = 13;
            // 
            // lbExaminMan
            // 
            this.lbExaminMan.AutoSize = true;
            this.lbExaminMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExaminMan.Location = new System.Drawing.Point(3, 0);
            this.lbExaminMan.Name = "lbExaminMan";
            this.lbExaminMan.Size = new System.Drawing.Size(61, 25);
            this.lbExaminMan.TabIndex = 0;
            this.lbExaminMan.Text = "审核人";
            this.lbExaminMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbIdeaDate
            // 
            this.lbIdeaDate.AutoSize = true;
            this.lbIdeaDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIdeaDate.Location = new System.Drawing.Point(224, 0);
            this.lbIdeaDate.Name = "lbIdeaDate";
            this.lbIdeaDate.Size = new System.Drawing.Size(61, 25);
            this.lbIdeaDate.TabIndex = 0;
            this.lbIdeaDate.Text = "审核时间";
            this.lbIdeaDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDeclareResult
            // 
            this.lbDeclareResult.AutoSize = true;
            this.lbDeclareResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDeclareResult.Location = new System.Drawing.Point(445, 0);
            this.lbDeclareResult.Name = "lbDeclareResult";
            this.lbDeclareResult.Size = new System.Drawing.Size(61, 25);
            this.lbDeclareResult.TabIndex = 0;
            this.lbDeclareResult.Text = "审核结果";
            this.lbDeclareResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProExaminMan
            // 
            this.txtProExaminMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProExaminMan.Location = new System.Drawing.Point(70, 3);
            this.txtProExaminMan.Name = "txtProExaminMan";
            this.txtProExaminMan.Size = new System.Drawing.Size(148, 21);
            this.txtProExaminMan.TabIndex = 1;
            // 
            // dateProIdeaDate
            // 
            this.dateProIdeaDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateProIdeaDate.Location = new System.Drawing.Point(291, 3);
            this.dateProIdeaDate.Name = "dateProIdeaDate";
            this.dateProIdeaDate.Size = new System.Drawing.Size(148, 21);
            this.dateProIdeaDate.TabIndex = 2;
            // 
            // comProDeclareResult
            // 
            this.comProDeclareResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comProDeclareResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comProDeclareResult.FormattingEnabled = true;
            this.comProDeclareResult.Location = new System.Drawing.Point(512, 3);
            this.comProDeclareResult.Name = "comProDeclareResult";
            this.comProDeclareResult.Size = new System.Drawing.Size(155, 20);
            this.comProDeclareResult.TabIndex = 3;
            // 
            // pnlCenterTime
            // 
            this.pnlCenterTime.Controls.Add(this.tableLayoutPanel13);
            this.pnlCenterTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenterTime.Location = new System.Drawing.Point(0, 682);
            this.pnlCenterTime.Name = "pnlCenterTime";
            this.pnlCenterTime.Size = new System.Drawing.Size(670, 25);
            this.pnlCenterTime.TabIndex = 12;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // pnlIsTellCorp
            // 
            this.pnlIsTellCorp.Controls.Add(this.chbIsTellCorp);
            this.pnlIsTellCorp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIsTellCorp.Location = new System.Drawing.Point(0, 707);
            this.pnlIsTellCorp.Name = "pnlIsTellCorp";
            this.pnlIsTellCorp.Size = new System.Drawing.Size(670, 31);
            this.pnlIsTellCorp.TabIndex = 13;
            // 
            // chbIsTellCorp
            // 
            this.chbIsTellCorp.AutoSize = true;
            this.chbIsTellCorp.Location = new System.Drawing.Point(22, 3);
            this.chbIsTellCorp.Name = "chbIsTellCorp";
            this.chbIsTellCorp.Size = new System.Drawing.Size(96, 16);
            this.chbIsTellCorp.TabIndex = 14;
            this.chbIsTellCorp.Text = "是否通知企业";
            this.chbIsTellCorp.UseVisualStyleBackColor = true;
            // 
            // frmZZGSGGSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(670, 748);
            this.Controls.Add(this.pnlIsTellCorp);
            this.Controls.Add(this.pnlCenterTime);
            this.Controls.Add(this.pnlProTime);
            this.Controls.Add(this.pnlCityTime);
            this.Controls.Add(this.pnlExpert);
            this.Controls.Add(this.pnlBZ);
            this.Controls.Add(this.pnlZJTime);
            this.Controls.Add(this.pnlBW);
            this.Controls.Add(this.pnlCertNum);
            this.Controls.Add(this.pnlGGTime);
            this.Controls.Add(this.pnlGSTime);
            this.Controls.Add(this.pnlGS);
            this.Controls.Add(this.pnlPro);
            this.Controls.Add(this.pnlCity);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmZZGSGGSP";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmZZGSGGSP";
            this.Load += new System.EventHandler(this.frmZZGSGGSP_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlCity.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.pnlPro.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.pnlGS.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.pnlGSTime.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.pnlGGTime.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.pnlCertNum.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlBW.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlZJTime.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.pnlBZ.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.pnlExpert.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.pnlCityTime.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.pnlProTime.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.pnlCenterTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.pnlIsTellCorp.ResumeLayout(false);
            this.pnlIsTellCorp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnSetGSDate;
        private System.Windows.Forms.ToolStripButton tsbtnCancelGSDate;
        private System.Windows.Forms.ToolStripButton tsbtnSetGGDate;
        private System.Windows.Forms.ToolStripButton tsbtnCancelGGDate;
        private System.Windows.Forms.ToolStripButton tsbtnCensor;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCorpName;
        private System.Windows.Forms.TextBox txtPassTrade;
        private System.Windows.Forms.ComboBox comAPLevel;
        private System.Windows.Forms.ComboBox comTrade;
        private System.Windows.Forms.ComboBox comApType;
        private System.Windows.Forms.ComboBox comCertType;
        private System.Windows.Forms.ComboBox comTradeBound;
        private System.Windows.Forms.ComboBox comPassLevel;
        private System.Windows.Forms.Panel pnlCity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox txtCityIdea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlPro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RichTextBox txtProFirseVise;
        private System.Windows.Forms.RichTextBox txtProCensorVise;
        private System.Windows.Forms.Panel pnlGS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RichTextBox txtGS;
        private System.Windows.Forms.RichTextBox txtGG;
        private System.Windows.Forms.Panel pnlGSTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.DateTimePicker dateGSStartTime;
        private System.Windows.Forms.DateTimePicker dateGSEndTime;
        private System.Windows.Forms.Panel pnlGGTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker dateGGTime;
        private System.Windows.Forms.Panel pnlCertNum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtCertNum;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Panel pnlBW;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comMCNum;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chbIsHaveAppeal;
        private System.Windows.Forms.CheckBox chbIsNeedAppeal;
        private System.Windows.Forms.CheckBox chbIsDeliverMC;
        private System.Windows.Forms.Panel pnlZJTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lbZJTime;
        private System.Windows.Forms.DateTimePicker dateZJTime;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlBZ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel pnlExpert;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dateFKTime;
        private System.Windows.Forms.RichTextBox txtBZ;
        private System.Windows.Forms.TextBox txtExpertWorkDay;
        private System.Windows.Forms.Panel pnlCityTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtCentExaminMan;
        private System.Windows.Forms.DateTimePicker dateCenterIdeaDate;
        private System.Windows.Forms.ComboBox comCenterDeclareResult;
        private System.Windows.Forms.Panel pnlProTime;
        private System.Windows.Forms.Panel pnlCenterTime;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtRegionExaminMan;
        private System.Windows.Forms.DateTimePicker dateRegionIdeaDate;
        private System.Windows.Forms.ComboBox comRegionDeclareResult;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label lbExaminMan;
        private System.Windows.Forms.Label lbIdeaDate;
        private System.Windows.Forms.Label lbDeclareResult;
        private System.Windows.Forms.TextBox txtProExaminMan;
        private System.Windows.Forms.DateTimePicker dateProIdeaDate;
        private System.Windows.Forms.ComboBox comProDeclareResult;
        private System.Windows.Forms.Panel pnlIsTellCorp;
        private System.Windows.Forms.CheckBox chbIsTellCorp;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
    }
}
