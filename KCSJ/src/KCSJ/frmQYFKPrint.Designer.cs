namespace KCSJ
{
    partial class frmQYFKPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQYFKPrint));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbtnPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbIsTellCorp = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comAcceptSelect = new System.Windows.Forms.ComboBox();
            this.pnlYes = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOKNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dateOKGetTime = new System.Windows.Forms.DateTimePicker();
            this.txtOKItemName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOkIdea = new System.Windows.Forms.RichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dateOKReturn = new System.Windows.Forms.DateTimePicker();
            this.txtOKLinkMan = new System.Windows.Forms.TextBox();
            this.txtOKLinkTEL = new System.Windows.Forms.TextBox();
            this.txtOKOverSeeTEL = new System.Windows.Forms.TextBox();
            this.txtOKAdministrationStamper = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.txtOKCorpName = new System.Windows.Forms.TextBox();
            this.pnlNo = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.txtNONum = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dateNoGetdate = new System.Windows.Forms.DateTimePicker();
            this.txtNOItem = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNOLinkMan = new System.Windows.Forms.TextBox();
            this.txtNOLinkTEL = new System.Windows.Forms.TextBox();
            this.txtNOOverSeeTEL = new System.Windows.Forms.TextBox();
            this.txtNOAdministrationStamper = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNOCase = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.ckbNOCase1 = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtNOReason = new System.Windows.Forms.TextBox();
            this.ckbNOCase4 = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtNOOtherAdministration = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ckbNOCase2 = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ckbNOCase3 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dateNOReturn = new System.Windows.Forms.DateTimePicker();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txtNOCorpName = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlYes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlNo.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnPrint,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(806, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbtnPrint
            // 
            this.tsbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPrint.Image")));
            this.tsbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPrint.Name = "tsbtnPrint";
            this.tsbtnPrint.Size = new System.Drawing.Size(52, 22);
            this.tsbtnPrint.Text = "打印";
            this.tsbtnPrint.Click += new System.EventHandler(this.tsbtnPrint_Click);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbIsTellCorp);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comAcceptSelect);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(806, 40);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "受理结论";
            // 
            // ckbIsTellCorp
            // 
            this.ckbIsTellCorp.AutoSize = true;
            this.ckbIsTellCorp.Location = new System.Drawing.Point(281, 14);
            this.ckbIsTellCorp.Name = "ckbIsTellCorp";
            this.ckbIsTellCorp.Size = new System.Drawing.Size(96, 16);
            this.ckbIsTellCorp.TabIndex = 2;
            this.ckbIsTellCorp.Text = "是否通知企业";
            this.ckbIsTellCorp.UseVisualStyleBackColor = true;
            this.ckbIsTellCorp.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "受理结论：";
            // 
            // comAcceptSelect
            // 
            this.comAcceptSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comAcceptSelect.FormattingEnabled = true;
            this.comAcceptSelect.Items.AddRange(new object[] {
            "准予受理",
            "不予受理"});
            this.comAcceptSelect.Location = new System.Drawing.Point(118, 14);
            this.comAcceptSelect.Name = "comAcceptSelect";
            this.comAcceptSelect.Size = new System.Drawing.Size(121, 20);
            this.comAcceptSelect.TabIndex = 0;
            this.comAcceptSelect.SelectedIndexChanged += new System.EventHandler(this.comAcceptSelect_SelectedIndexChanged);
            // 
            // pnlYes
            // 
            this.pnlYes.Controls.Add(this.tableLayoutPanel1);
            this.pnlYes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlYes.Location = new System.Drawing.Point(0, 65);
            this.pnlYes.Name = "pnlYes";
            this.pnlYes.Size = new System.Drawing.Size(806, 481);
            this.pnlYes.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtOKNum, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtOkIdea, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.dateOKReturn, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.txtOKLinkMan, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtOKLinkTEL, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtOKOverSeeTEL, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtOKAdministrationStamper, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.panel9, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(806, 481);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 5);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(800, 40);
            this.label2.TabIndex = 0;
            this.label2.Text = "建设行政许可受理通知书";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOKNum
            // 
            this.txtOKNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOKNum.Location = new System.Drawing.Point(647, 43);
            this.txtOKNum.Name = "txtOKNum";
            this.txtOKNum.Size = new System.Drawing.Size(156, 21);
            this.txtOKNum.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(486, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(155, 30);
            this.label3.TabIndex = 2;
            this.label3.Text = "编号：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 5);
            this.panel1.Controls.Add(this.dateOKGetTime);
            this.panel1.Controls.Add(this.txtOKItemName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 24);
            this.panel1.TabIndex = 3;
            // 
            // dateOKGetTime
            // 
            this.dateOKGetTime.Location = new System.Drawing.Point(28, 2);
            this.dateOKGetTime.Name = "dateOKGetTime";
            this.dateOKGetTime.Size = new System.Drawing.Size(127, 21);
            this.dateOKGetTime.TabIndex = 0;
            // 
            // txtOKItemName
            // 
            this.txtOKItemName.Location = new System.Drawing.Point(278, 2);
            this.txtOKItemName.Name = "txtOKItemName";
            this.txtOKItemName.Size = new System.Drawing.Size(356, 21);
            this.txtOKItemName.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(640, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "所送的（补正）材料，材料";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(159, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "，本机关收到你申请";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(155, 30);
            this.label6.TabIndex = 2;
            this.label6.Text = "清单参见附件。";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label7, 5);
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(3, 160);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(800, 30);
            this.label7.TabIndex = 2;
            this.label7.Text = "     经审查，你所送的上述（补正）材料齐全，符合法定形式，现予受理。";
            // 
            // txtOkIdea
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtOkIdea, 5);
            this.txtOkIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOkIdea.Location = new System.Drawing.Point(3, 193);
            this.txtOkIdea.Name = "txtOkIdea";
            this.txtOkIdea.Size = new System.Drawing.Size(800, 24);
            this.txtOkIdea.TabIndex = 4;
            this.txtOkIdea.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(3, 220);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(155, 30);
            this.label8.TabIndex = 2;
            this.label8.Text = "特此通知。";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(3, 250);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 30);
            this.label9.TabIndex = 2;
            this.label9.Text = "联 系 人：";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 280);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(155, 30);
            this.label10.TabIndex = 2;
            this.label10.Text = " 联系电话：";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 310);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(155, 30);
            this.label11.TabIndex = 2;
            this.label11.Text = "监督电话：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateOKReturn
            // 
            this.dateOKReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateOKReturn.Location = new System.Drawing.Point(647, 373);
            this.dateOKReturn.Name = "dateOKReturn";
            this.dateOKReturn.Size = new System.Drawing.Size(156, 21);
            this.dateOKReturn.TabIndex = 0;
            // 
            // txtOKLinkMan
            // 
            this.txtOKLinkMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOKLinkMan.Location = new System.Drawing.Point(164, 253);
            this.txtOKLinkMan.Name = "txtOKLinkMan";
            this.txtOKLinkMan.Size = new System.Drawing.Size(155, 21);
            this.txtOKLinkMan.TabIndex = 1;
            // 
            // txtOKLinkTEL
            // 
            this.txtOKLinkTEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOKLinkTEL.Location = new System.Drawing.Point(164, 283);
            this.txtOKLinkTEL.Name = "txtOKLinkTEL";
            this.txtOKLinkTEL.Size = new System.Drawing.Size(155, 21);
            this.txtOKLinkTEL.TabIndex = 1;
            // 
            // txtOKOverSeeTEL
            // 
            this.txtOKOverSeeTEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOKOverSeeTEL.Location = new System.Drawing.Point(164, 313);
            this.txtOKOverSeeTEL.Name = "txtOKOverSeeTEL";
            this.txtOKOverSeeTEL.Size = new System.Drawing.Size(155, 21);
            this.txtOKOverSeeTEL.TabIndex = 1;
            // 
            // txtOKAdministrationStamper
            // 
            this.txtOKAdministrationStamper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOKAdministrationStamper.Location = new System.Drawing.Point(647, 343);
            this.txtOKAdministrationStamper.Name = "txtOKAdministrationStamper";
            this.txtOKAdministrationStamper.Size = new System.Drawing.Size(156, 21);
            this.txtOKAdministrationStamper.TabIndex = 1;
            // 
            // panel9
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel9, 2);
            this.panel9.Controls.Add(this.label26);
            this.panel9.Controls.Add(this.txtOKCorpName);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 73);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(316, 24);
            this.panel9.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(295, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 2;
            this.label26.Text = "：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOKCorpName
            // 
            this.txtOKCorpName.Location = new System.Drawing.Point(3, 1);
            this.txtOKCorpName.Name = "txtOKCorpName";
            this.txtOKCorpName.Size = new System.Drawing.Size(286, 21);
            this.txtOKCorpName.TabIndex = 1;
            // 
            // pnlNo
            // 
            this.pnlNo.Controls.Add(this.tableLayoutPanel2);
            this.pnlNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNo.Location = new System.Drawing.Point(0, 65);
            this.pnlNo.Name = "pnlNo";
            this.pnlNo.Size = new System.Drawing.Size(806, 481);
            this.pnlNo.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.09369F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.84714F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.01972F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.01972F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.01972F));
            this.tableLayoutPanel2.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtNONum, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label25, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.label13, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.label20, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.label21, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.txtNOLinkMan, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.txtNOLinkTEL, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.txtNOOverSeeTEL, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.txtNOAdministrationStamper, 4, 13);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.panel8, 4, 14);
            this.tableLayoutPanel2.Controls.Add(this.panel10, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 16;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(806, 481);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label12, 5);
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(800, 40);
            this.label12.TabIndex = 0;
            this.label12.Text = "建设行政许可不予受理通知书";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNONum
            // 
            this.txtNONum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNONum.Location = new System.Drawing.Point(645, 43);
            this.txtNONum.Name = "txtNONum";
            this.txtNONum.Size = new System.Drawing.Size(158, 21);
            this.txtNONum.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.label25, 2);
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(3, 280);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(314, 30);
            this.label25.TabIndex = 0;
            this.label25.Text = "本机关决定不予受理，特此通知。";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(484, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(155, 30);
            this.label13.TabIndex = 2;
            this.label13.Text = "编号：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel3
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel3, 5);
            this.panel3.Controls.Add(this.dateNoGetdate);
            this.panel3.Controls.Add(this.txtNOItem);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 24);
            this.panel3.TabIndex = 3;
            // 
            // dateNoGetdate
            // 
            this.dateNoGetdate.Location = new System.Drawing.Point(28, 2);
            this.dateNoGetdate.Name = "dateNoGetdate";
            this.dateNoGetdate.Size = new System.Drawing.Size(127, 21);
            this.dateNoGetdate.TabIndex = 0;
            // 
            // txtNOItem
            // 
            this.txtNOItem.Location = new System.Drawing.Point(290, 2);
            this.txtNOItem.Name = "txtNOItem";
            this.txtNOItem.Size = new System.Drawing.Size(338, 21);
            this.txtNOItem.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(640, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(149, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "申请事项，经审查，属于以";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(159, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "，你向我机关提出的";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(3, 310);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(155, 30);
            this.label19.TabIndex = 2;
            this.label19.Text = "联 系 人：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(3, 340);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(155, 30);
            this.label20.TabIndex = 2;
            this.label20.Text = " 联系电话：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(3, 370);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(155, 30);
            this.label21.TabIndex = 2;
            this.label21.Text = "监督电话：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNOLinkMan
            // 
            this.txtNOLinkMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNOLinkMan.Location = new System.Drawing.Point(164, 313);
            this.txtNOLinkMan.Name = "txtNOLinkMan";
            this.txtNOLinkMan.Size = new System.Drawing.Size(153, 21);
            this.txtNOLinkMan.TabIndex = 1;
            // 
            // txtNOLinkTEL
            // 
            this.txtNOLinkTEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNOLinkTEL.Location = new System.Drawing.Point(164, 343);
            this.txtNOLinkTEL.Name = "txtNOLinkTEL";
            this.txtNOLinkTEL.Size = new System.Drawing.Size(153, 21);
            this.txtNOLinkTEL.TabIndex = 1;
            // 
            // txtNOOverSeeTEL
            // 
            this.txtNOOverSeeTEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNOOverSeeTEL.Location = new System.Drawing.Point(164, 373);
            this.txtNOOverSeeTEL.Name = "txtNOOverSeeTEL";
            this.txtNOOverSeeTEL.Size = new System.Drawing.Size(153, 21);
            this.txtNOOverSeeTEL.TabIndex = 1;
            // 
            // txtNOAdministrationStamper
            // 
            this.txtNOAdministrationStamper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNOAdministrationStamper.Location = new System.Drawing.Point(645, 403);
            this.txtNOAdministrationStamper.Name = "txtNOAdministrationStamper";
            this.txtNOAdministrationStamper.Size = new System.Drawing.Size(158, 21);
            this.txtNOAdministrationStamper.TabIndex = 1;
            // 
            // panel2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 5);
            this.panel2.Controls.Add(this.txtNOCase);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 133);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(800, 24);
            this.panel2.TabIndex = 5;
            // 
            // txtNOCase
            // 
            this.txtNOCase.Location = new System.Drawing.Point(39, 3);
            this.txtNOCase.Name = "txtNOCase";
            this.txtNOCase.ReadOnly = true;
            this.txtNOCase.Size = new System.Drawing.Size(51, 21);
            this.txtNOCase.TabIndex = 1;
            this.txtNOCase.Text = "1";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(96, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "种情形：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "下第";
            // 
            // panel4
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel4, 5);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.ckbNOCase1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 163);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(800, 24);
            this.panel4.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(79, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(173, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "该事项依法不需取得行政许可。";
            // 
            // ckbNOCase1
            // 
            this.ckbNOCase1.AutoSize = true;
            this.ckbNOCase1.Checked = true;
            this.ckbNOCase1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbNOCase1.Location = new System.Drawing.Point(30, 5);
            this.ckbNOCase1.Name = "ckbNOCase1";
            this.ckbNOCase1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbNOCase1.Size = new System.Drawing.Size(42, 16);
            this.ckbNOCase1.TabIndex = 3;
            this.ckbNOCase1.Text = "、1";
            this.ckbNOCase1.UseVisualStyleBackColor = true;
            this.ckbNOCase1.CheckedChanged += new System.EventHandler(this.ckbNOCase_CheckedChanged);
            // 
            // panel5
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel5, 5);
            this.panel5.Controls.Add(this.txtNOReason);
            this.panel5.Controls.Add(this.ckbNOCase4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 253);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(800, 24);
            this.panel5.TabIndex = 7;
            // 
            // txtNOReason
            // 
            this.txtNOReason.Location = new System.Drawing.Point(81, 0);
            this.txtNOReason.Name = "txtNOReason";
            this.txtNOReason.ReadOnly = true;
            this.txtNOReason.Size = new System.Drawing.Size(610, 21);
            this.txtNOReason.TabIndex = 1;
            // 
            // ckbNOCase4
            // 
            this.ckbNOCase4.AutoSize = true;
            this.ckbNOCase4.Location = new System.Drawing.Point(28, 4);
            this.ckbNOCase4.Name = "ckbNOCase4";
            this.ckbNOCase4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbNOCase4.Size = new System.Drawing.Size(42, 16);
            this.ckbNOCase4.TabIndex = 3;
            this.ckbNOCase4.Text = "、4";
            this.ckbNOCase4.UseVisualStyleBackColor = true;
            this.ckbNOCase4.CheckedChanged += new System.EventHandler(this.ckbNOCase_CheckedChanged);
            // 
            // panel6
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel6, 5);
            this.panel6.Controls.Add(this.txtNOOtherAdministration);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.ckbNOCase2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 193);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(800, 24);
            this.panel6.TabIndex = 8;
            // 
            // txtNOOtherAdministration
            // 
            this.txtNOOtherAdministration.Location = new System.Drawing.Point(330, 0);
            this.txtNOOtherAdministration.Name = "txtNOOtherAdministration";
            this.txtNOOtherAdministration.ReadOnly = true;
            this.txtNOOtherAdministration.Size = new System.Drawing.Size(253, 21);
            this.txtNOOtherAdministration.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(79, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(245, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "该事项依法不属于本行政机关职权范围，请向";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(591, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(113, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "提出行政许可申请。";
            // 
            // ckbNOCase2
            // 
            this.ckbNOCase2.AutoSize = true;
            this.ckbNOCase2.Location = new System.Drawing.Point(30, 4);
            this.ckbNOCase2.Name = "ckbNOCase2";
            this.ckbNOCase2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbNOCase2.Size = new System.Drawing.Size(42, 16);
            this.ckbNOCase2.TabIndex = 3;
            this.ckbNOCase2.Text = "、2";
            this.ckbNOCase2.UseVisualStyleBackColor = true;
            this.ckbNOCase2.CheckedChanged += new System.EventHandler(this.ckbNOCase_CheckedChanged);
            // 
            // panel7
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel7, 5);
            this.panel7.Controls.Add(this.ckbNOCase3);
            this.panel7.Controls.Add(this.label24);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 223);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(800, 24);
            this.panel7.TabIndex = 8;
            // 
            // ckbNOCase3
            // 
            this.ckbNOCase3.AutoSize = true;
            this.ckbNOCase3.Location = new System.Drawing.Point(30, 4);
            this.ckbNOCase3.Name = "ckbNOCase3";
            this.ckbNOCase3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckbNOCase3.Size = new System.Drawing.Size(42, 16);
            this.ckbNOCase3.TabIndex = 3;
            this.ckbNOCase3.Text = "、3";
            this.ckbNOCase3.UseVisualStyleBackColor = true;
            this.ckbNOCase3.CheckedChanged += new System.EventHandler(this.ckbNOCase_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(79, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(233, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "你（单位）隐瞒有关情况、提供虚假材料。";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.dateNOReturn);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(645, 433);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(158, 24);
            this.panel8.TabIndex = 9;
            // 
            // dateNOReturn
            // 
            this.dateNOReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNOReturn.Location = new System.Drawing.Point(0, 0);
            this.dateNOReturn.Name = "dateNOReturn";
            this.dateNOReturn.Size = new System.Drawing.Size(158, 21);
            this.dateNOReturn.TabIndex = 0;
            // 
            // panel10
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel10, 2);
            this.panel10.Controls.Add(this.label27);
            this.panel10.Controls.Add(this.txtNOCorpName);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 73);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(314, 24);
            this.panel10.TabIndex = 10;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(288, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNOCorpName
            // 
            this.txtNOCorpName.Location = new System.Drawing.Point(2, 3);
            this.txtNOCorpName.Name = "txtNOCorpName";
            this.txtNOCorpName.Size = new System.Drawing.Size(280, 21);
            this.txtNOCorpName.TabIndex = 1;
            // 
            // frmQYFKPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 546);
            this.Controls.Add(this.pnlNo);
            this.Controls.Add(this.pnlYes);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmQYFKPrint";
            this.ShowIcon = false;
            this.Text = "单据打印";
            this.Load += new System.EventHandler(this.frmQYFKPrint_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlYes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.pnlNo.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnPrint;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comAcceptSelect;
        private System.Windows.Forms.Panel pnlYes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtOKNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOKCorpName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dateOKGetTime;
        private System.Windows.Forms.TextBox txtOKItemName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox txtOkIdea;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dateOKReturn;
        private System.Windows.Forms.TextBox txtOKLinkMan;
        private System.Windows.Forms.TextBox txtOKLinkTEL;
        private System.Windows.Forms.TextBox txtOKOverSeeTEL;
        private System.Windows.Forms.TextBox txtOKAdministrationStamper;
        private System.Windows.Forms.Panel pnlNo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtNONum;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtNOCorpName;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker dateNoGetdate;
        private System.Windows.Forms.TextBox txtNOItem;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dateNOReturn;
        private System.Windows.Forms.TextBox txtNOLinkMan;
        private System.Windows.Forms.TextBox txtNOLinkTEL;
        private System.Windows.Forms.TextBox txtNOOverSeeTEL;
        private System.Windows.Forms.TextBox txtNOAdministrationStamper;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtNOCase;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.CheckBox ckbNOCase1;
        private System.Windows.Forms.CheckBox ckbNOCase4;
        private System.Windows.Forms.CheckBox ckbNOCase2;
        private System.Windows.Forms.CheckBox ckbNOCase3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtNOOtherAdministration;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtNOReason;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox ckbIsTellCorp;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label27;
    }
}
