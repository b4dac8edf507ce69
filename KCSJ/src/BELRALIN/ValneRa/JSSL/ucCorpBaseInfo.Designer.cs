namespace BELRALIN.ValneRa.JSSL
{
    partial class ucCorpBaseInfo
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.tabPage1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtyoubian = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtadrr = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radyouji = new System.Windows.Forms.RadioButton();
            this.radxiancang = new System.Windows.Forms.RadioButton();
            this.gbCorpBasicInfo = new System.Windows.Forms.GroupBox();
            this.pnlLX = new System.Windows.Forms.Panel();
            this.ucFangDiChan1 = new ucFangDiChan();
            this.ucShiGong1 = new ucShiGong();
            this.ucGCZaoJia1 = new ucGCZaoJia();
            this.ucWaiShang1 = new ucWaiShang();
            this.ucKanCha1 = new ucKanCha();
            this.ucYuanLin1 = new ucYuanLin();
            this.ucSheJi1 = new ucSheJi();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.txtCorpCode = new System.Windows.Forms.TextBox();
            this.txtCorpName = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtOfficePhone = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.txtRegAddr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.cmbPUnitNum = new System.Windows.Forms.ComboBox();
            this.txtRegPrin = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtLicenseNum = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.txtDetailAddr = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.cmbEconType = new System.Windows.Forms.ComboBox();
            this.dtpCorpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbCorpArea = new System.Windows.Forms.ComboBox();
            this.cmbCorpCity = new System.Windows.Forms.ComboBox();
            this.cmbCorpStateNum = new System.Windows.Forms.ComboBox();
            this.gbCensorInfo = new System.Windows.Forms.GroupBox();
            this.pnlIdea = new System.Windows.Forms.Panel();
            this.txtManageAdvice = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.paneldept = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.labelDept = new System.Windows.Forms.Label();
            this.panelpro = new System.Windows.Forms.Panel();
            this.checkedListBoxPro = new System.Windows.Forms.CheckedListBox();
            this.labelPro = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gbCorpBasicInfo.SuspendLayout();
            this.pnlLX.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbCensorInfo.SuspendLayout();
            this.pnlIdea.SuspendLayout();
            this.paneldept.SuspendLayout();
            this.panelpro.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.gbCorpBasicInfo);
            this.tabPage1.Controls.Add(this.gbCensorInfo);
            this.tabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(891, 581);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 375);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(885, 142);
            this.panel3.TabIndex = 1431;
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.txtFax);
            this.groupBox4.Controls.Add(this.label60);
            this.groupBox4.Controls.Add(this.txtyoubian);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.textBox54);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.textBox55);
            this.groupBox4.Controls.Add(this.label85);
            this.groupBox4.Controls.Add(this.textBox56);
            this.groupBox4.Controls.Add(this.label86);
            this.groupBox4.Controls.Add(this.txtadrr);
            this.groupBox4.Controls.Add(this.label87);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 24);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(885, 118);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(466, 49);
            this.txtFax.MaxLength = 20;
            this.txtFax.Name = "txtFax";
            this.txtFax.ReadOnly = true;
            this.txtFax.Size = new System.Drawing.Size(180, 21);
            this.txtFax.TabIndex = 1410;
            this.txtFax.Tag = "SLB_tb_SBCorpBaseInfo:CorpFax";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(431, 50);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 25;
            this.label60.Text = "传真";
            // 
            // txtyoubian
            // 
            this.txtyoubian.Location = new System.Drawing.Point(466, 76);
            this.txtyoubian.MaxLength = 6;
            this.txtyoubian.Name = "txtyoubian";
            this.txtyoubian.ReadOnly = true;
            this.txtyoubian.Size = new System.Drawing.Size(180, 21);
            this.txtyoubian.TabIndex = 1430;
            this.txtyoubian.Tag = "SLB_tb_SBCorpBaseInfo:linkPostCode";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(432, 77);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 9;
            this.label23.Text = "邮编";
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(132, 50);
            this.textBox54.MaxLength = 20;
            this.textBox54.Name = "textBox54";
            this.textBox54.ReadOnly = true;
            this.textBox54.Size = new System.Drawing.Size(201, 21);
            this.textBox54.TabIndex = 1400;
            this.textBox54.Tag = "SLB_tb_SBCorpBaseInfo:linkTel";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(74, 51);
            this.label24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 7;
            this.label24.Text = "联系电话";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(466, 23);
            this.textBox55.MaxLength = 11;
            this.textBox55.Name = "textBox55";
            this.textBox55.ReadOnly = true;
            this.textBox55.Size = new System.Drawing.Size(180, 21);
            this.textBox55.TabIndex = 1390;
            this.textBox55.Tag = "SLB_tb_SBCorpBaseInfo:linkPhone";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(420, 25);
            this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(41, 12);
            this.label85.TabIndex = 5;
            this.label85.Text = "手机号";
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(132, 22);
            this.textBox56.MaxLength = 15;
            this.textBox56.Name = "textBox56";
            this.textBox56.ReadOnly = true;
            this.textBox56.Size = new System.Drawing.Size(201, 21);
            this.textBox56.TabIndex = 1380;
            this.textBox56.Tag = "SLB_tb_SBCorpBaseInfo:linkMan";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(86, 23);
            this.label86.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(41, 12);
            this.label86.TabIndex = 3;
            this.label86.Text = "联系人";
            // 
            // txtadrr
            // 
            this.txtadrr.Location = new System.Drawing.Point(132, 78);
            this.txtadrr.MaxLength = 100;
            this.txtadrr.Name = "txtadrr";
            this.txtadrr.ReadOnly = true;
            this.txtadrr.Size = new System.Drawing.Size(201, 21);
            this.txtadrr.TabIndex = 1420;
            this.txtadrr.Tag = "SLB_tb_SBCorpBaseInfo:linkAddr";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(74, 79);
            this.label87.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(53, 12);
            this.label87.TabIndex = 0;
            this.label87.Text = "通讯地址";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radyouji);
            this.panel4.Controls.Add(this.radxiancang);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(885, 24);
            this.panel4.TabIndex = 1431;
            // 
            // radyouji
            // 
            this.radyouji.AutoSize = true;
            this.radyouji.Location = new System.Drawing.Point(12, 4);
            this.radyouji.Name = "radyouji";
            this.radyouji.Size = new System.Drawing.Size(47, 16);
            this.radyouji.TabIndex = 29;
            this.radyouji.TabStop = true;
            this.radyouji.Text = "邮寄";
            this.radyouji.UseVisualStyleBackColor = true;
            this.radyouji.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged_1);
            // 
            // radxiancang
            // 
            this.radxiancang.AutoSize = true;
            this.radxiancang.Location = new System.Drawing.Point(77, 5);
            this.radxiancang.Name = "radxiancang";
            this.radxiancang.Size = new System.Drawing.Size(83, 16);
            this.radxiancang.TabIndex = 30;
            this.radxiancang.TabStop = true;
            this.radxiancang.Text = "到现场领取";
            this.radxiancang.UseVisualStyleBackColor = true;
            this.radxiancang.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // gbCorpBasicInfo
            // 
            this.gbCorpBasicInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbCorpBasicInfo.Controls.Add(this.pnlLX);
            this.gbCorpBasicInfo.Controls.Add(this.panel19);
            this.gbCorpBasicInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCorpBasicInfo.Location = new System.Drawing.Point(3, 190);
            this.gbCorpBasicInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.gbCorpBasicInfo.Name = "gbCorpBasicInfo";
            this.gbCorpBasicInfo.Padding = new System.Windows.Forms.Padding(2);
            this.gbCorpBasicInfo.Size = new System.Drawing.Size(885, 185);
            this.gbCorpBasicInfo.TabIndex = 23;
            this.gbCorpBasicInfo.TabStop = false;
            this.gbCorpBasicInfo.Text = "企业基本信息";
            // 
            // pnlLX
            // 
            this.pnlLX.Controls.Add(this.ucFangDiChan1);
            this.pnlLX.Controls.Add(this.ucShiGong1);
            this.pnlLX.Controls.Add(this.ucGCZaoJia1);
            this.pnlLX.Controls.Add(this.ucWaiShang1);
            this.pnlLX.Controls.Add(this.ucKanCha1);
            this.pnlLX.Controls.Add(this.ucYuanLin1);
            this.pnlLX.Controls.Add(this.ucSheJi1);
            this.pnlLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLX.Location = new System.Drawing.Point(2, 185);
            this.pnlLX.Name = "pnlLX";
            this.pnlLX.Size = new System.Drawing.Size(881, 0);
            this.pnlLX.TabIndex = 29;
            // 
            // ucFangDiChan1
            // 
            this.ucFangDiChan1.AreaID = null;
            this.ucFangDiChan1.AreaName = null;
            this.ucFangDiChan1.BackColor = System.Drawing.Color.Transparent;
            this.ucFangDiChan1.CorpOwnerType = 0;
            this.ucFangDiChan1.Data = null;
            this.ucFangDiChan1.DicData = null;
            this.ucFangDiChan1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucFangDiChan1.IsBG = 1;
            this.ucFangDiChan1.IsDownLoad = false;
            this.ucFangDiChan1.IsNewAdd = 0;
            this.ucFangDiChan1.Location = new System.Drawing.Point(0, 554);
            this.ucFangDiChan1.Name = "ucFangDiChan1";
            this.ucFangDiChan1.Size = new System.Drawing.Size(881, 31);
            this.ucFangDiChan1.TabIndex = 52;
            this.ucFangDiChan1.Visible = false;
            this.ucFangDiChan1.ZZLX = 0;
            // 
            // ucShiGong1
            // 
            this.ucShiGong1.AreaID = null;
            this.ucShiGong1.AreaName = null;
            this.ucShiGong1.BackColor = System.Drawing.Color.Transparent;
            this.ucShiGong1.CorpOwnerType = 0;
            this.ucShiGong1.Data = null;
            this.ucShiGong1.DicData = null;
            this.ucShiGong1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucShiGong1.IsBG = 1;
            this.ucShiGong1.IsDownLoad = false;
            this.ucShiGong1.IsNewAdd = 0;
            this.ucShiGong1.Location = new System.Drawing.Point(0, 462);
            this.ucShiGong1.Name = "ucShiGong1";
            this.ucShiGong1.Size = new System.Drawing.Size(881, 92);
            this.ucShiGong1.TabIndex = 51;
            this.ucShiGong1.Visible = false;
            this.ucShiGong1.ZZLX = 0;
            // 
            // ucGCZaoJia1
            // 
            this.ucGCZaoJia1.AreaID = null;
            this.ucGCZaoJia1.AreaName = null;
            this.ucGCZaoJia1.BackColor = System.Drawing.Color.Transparent;
            this.ucGCZaoJia1.CorpOwnerType = 0;
            this.ucGCZaoJia1.Data = null;
            this.ucGCZaoJia1.DicData = null;
            this.ucGCZaoJia1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucGCZaoJia1.IsBG = 1;
            this.ucGCZaoJia1.IsDownLoad = false;
            this.ucGCZaoJia1.IsNewAdd = 0;
            this.ucGCZaoJia1.Location = new System.Drawing.Point(0, 370);
            this.ucGCZaoJia1.Name = "ucGCZaoJia1";
            this.ucGCZaoJia1.Size = new System.Drawing.Size(881, 92);
            this.ucGCZaoJia1.TabIndex = 49;
            this.ucGCZaoJia1.Visible = false;
            this.ucGCZaoJia1.ZZLX = 0;
            // 
            // ucWaiShang1
            // 
            this.ucWaiShang1.AreaID = null;
            this.ucWaiShang1.AreaName = null;
            this.ucWaiShang1.BackColor = System.Drawing.Color.Transparent;
            this.ucWaiShang1.CorpOwnerType = 0;
            this.ucWaiShang1.Data = null;
            this.ucWaiShang1.DicData = null;
            this.ucWaiShang1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucWaiShang1.IsBG = 1;
            this.ucWaiShang1.IsDownLoad = false;
            this.ucWaiShang1.IsNewAdd = 0;
            this.ucWaiShang1.Location = new System.Drawing.Point(0, 248);
            this.ucWaiShang1.Name = "ucWaiShang1";
            this.ucWaiShang1.Size = new System.Drawing.Size(881, 122);
            this.ucWaiShang1.TabIndex = 48;
            this.ucWaiShang1.Visible = false;
            this.ucWaiShang1.ZZLX = 0;
            // 
            // ucKanCha1
            // 
            this.ucKanCha1.AreaID = null;
            this.ucKanCha1.AreaName = null;
            this.ucKanCha1.BackColor = System.Drawing.Color.Transparent;
            this.ucKanCha1.CorpOwnerType = 0;
            this.ucKanCha1.Data = null;
            this.ucKanCha1.DicData = null;
            this.ucKanCha1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucKanCha1.IsBG = 1;
            this.ucKanCha1.IsDownLoad = false;
            this.ucKanCha1.IsNewAdd = 0;
            this.ucKanCha1.Location = new System.Drawing.Point(0, 154);
            this.ucKanCha1.Name = "ucKanCha1";
            this.ucKanCha1.Size = new System.Drawing.Size(881, 94);
            this.ucKanCha1.TabIndex = 2;
            this.ucKanCha1.Visible = false;
            this.ucKanCha1.ZZLX = 0;
            // 
            // ucYuanLin1
            // 
            this.ucYuanLin1.AreaID = null;
            this.ucYuanLin1.AreaName = null;
            this.ucYuanLin1.BackColor = System.Drawing.Color.Transparent;
            this.ucYuanLin1.CorpOwnerType = 0;
            this.ucYuanLin1.Data = null;
            this.ucYuanLin1.DicData = null;
            this.ucYuanLin1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucYuanLin1.IsBG = 1;
            this.ucYuanLin1.IsDownLoad = false;
            this.ucYuanLin1.IsNewAdd = 0;
            this.ucYuanLin1.Location = new System.Drawing.Point(0, 92);
            this.ucYuanLin1.Name = "ucYuanLin1";
            this.ucYuanLin1.Size = new System.Drawing.Size(881, 62);
            this.ucYuanLin1.TabIndex = 1;
            this.ucYuanLin1.Visible = false;
            this.ucYuanLin1.ZZLX = 0;
            // 
            // ucSheJi1
            // 
            this.ucSheJi1.AreaID = null;
            this.ucSheJi1.AreaName = null;
            this.ucSheJi1.BackColor = System.Drawing.Color.Transparent;
            this.ucSheJi1.CorpOwnerType = 0;
            this.ucSheJi1.Data = null;
            this.ucSheJi1.DicData = null;
            this.ucSheJi1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucSheJi1.IsBG = 1;
            this.ucSheJi1.IsDownLoad = false;
            this.ucSheJi1.IsNewAdd = 0;
            this.ucSheJi1.Location = new System.Drawing.Point(0, 0);
            this.ucSheJi1.Name = "ucSheJi1";
            this.ucSheJi1.Size = new System.Drawing.Size(881, 92);
            this.ucSheJi1.TabIndex = 0;
            this.ucSheJi1.Visible = false;
            this.ucSheJi1.ZZLX = 0;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel18);
            this.panel19.Controls.Add(this.panel25);
            this.panel19.Controls.Add(this.panel22);
            this.panel19.Controls.Add(this.panel21);
            this.panel19.Controls.Add(this.panel23);
            this.panel19.Controls.Add(this.panel24);
            this.panel19.Controls.Add(this.panel2);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(2, 16);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(881, 169);
            this.panel19.TabIndex = 27;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.txtCorpCode);
            this.panel18.Controls.Add(this.txtCorpName);
            this.panel18.Controls.Add(this.label50);
            this.panel18.Controls.Add(this.label59);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(881, 28);
            this.panel18.TabIndex = 27;
            // 
            // txtCorpCode
            // 
            this.txtCorpCode.Location = new System.Drawing.Point(515, 3);
            this.txtCorpCode.MaxLength = 10;
            this.txtCorpCode.Name = "txtCorpCode";
            this.txtCorpCode.ReadOnly = true;
            this.txtCorpCode.Size = new System.Drawing.Size(129, 21);
            this.txtCorpCode.TabIndex = 1070;
            this.txtCorpCode.Tag = "SLB_tb_SBCorpBaseInfo:OrgID";
            // 
            // txtCorpName
            // 
            this.txtCorpName.Location = new System.Drawing.Point(135, 4);
            this.txtCorpName.MaxLength = 100;
            this.txtCorpName.Name = "txtCorpName";
            this.txtCorpName.ReadOnly = true;
            this.txtCorpName.Size = new System.Drawing.Size(279, 21);
            this.txtCorpName.TabIndex = 1060;
            this.txtCorpName.Tag = "SLB_tb_SBCorpBaseInfo:CorpName";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(78, 7);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 23;
            this.label50.Text = "企业名称";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(429, 6);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(77, 12);
            this.label59.TabIndex = 23;
            this.label59.Text = "组织机构代码";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.panel6);
            this.panel25.Controls.Add(this.txtPostCode);
            this.panel25.Controls.Add(this.label56);
            this.panel25.Location = new System.Drawing.Point(0, 140);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(735, 24);
            this.panel25.TabIndex = 41;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtOfficePhone);
            this.panel6.Controls.Add(this.label61);
            this.panel6.Location = new System.Drawing.Point(1, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(408, 24);
            this.panel6.TabIndex = 1131;
            // 
            // txtOfficePhone
            // 
            this.txtOfficePhone.Location = new System.Drawing.Point(134, 2);
            this.txtOfficePhone.MaxLength = 20;
            this.txtOfficePhone.Name = "txtOfficePhone";
            this.txtOfficePhone.ReadOnly = true;
            this.txtOfficePhone.Size = new System.Drawing.Size(196, 21);
            this.txtOfficePhone.TabIndex = 1120;
            this.txtOfficePhone.Tag = "SLB_tb_SBCorpBaseInfo:WordPhone";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(70, 5);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(53, 12);
            this.label61.TabIndex = 23;
            this.label61.Text = "办公电话";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(461, 0);
            this.txtPostCode.MaxLength = 6;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.ReadOnly = true;
            this.txtPostCode.Size = new System.Drawing.Size(183, 21);
            this.txtPostCode.TabIndex = 1130;
            this.txtPostCode.Tag = "SLB_tb_SBCorpBaseInfo:RegPostCode";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(415, 5);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(29, 12);
            this.label56.TabIndex = 25;
            this.label56.Text = "邮编";
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.txtRegAddr);
            this.panel22.Controls.Add(this.label1);
            this.panel22.Controls.Add(this.label2);
            this.panel22.Controls.Add(this.label48);
            this.panel22.Location = new System.Drawing.Point(815, 81);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(33, 44);
            this.panel22.TabIndex = 37;
            this.panel22.Visible = false;
            // 
            // txtRegAddr
            // 
            this.txtRegAddr.Location = new System.Drawing.Point(13, 20);
            this.txtRegAddr.MaxLength = 100;
            this.txtRegAddr.Name = "txtRegAddr";
            this.txtRegAddr.Size = new System.Drawing.Size(111, 21);
            this.txtRegAddr.TabIndex = 26;
            this.txtRegAddr.Tag = "SLB_tb_SBCorpBaseInfo:RegAddr";
            this.txtRegAddr.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 28;
            this.label1.Text = "所在市";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(105, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 28;
            this.label2.Text = "所在区(县)";
            this.label2.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(11, 5);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 28;
            this.label48.Text = "所在省";
            this.label48.Visible = false;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel5);
            this.panel21.Controls.Add(this.txtLicenseNum);
            this.panel21.Controls.Add(this.label53);
            this.panel21.Location = new System.Drawing.Point(0, 84);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(735, 28);
            this.panel21.TabIndex = 39;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.cmbPUnitNum);
            this.panel5.Controls.Add(this.txtRegPrin);
            this.panel5.Controls.Add(this.label54);
            this.panel5.Location = new System.Drawing.Point(368, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(363, 28);
            this.panel5.TabIndex = 1161;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 8);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 25;
            this.label52.Text = "注册资本金";
            // 
            // cmbPUnitNum
            // 
            this.cmbPUnitNum.DisplayMember = "PrincipalUnitName";
            this.cmbPUnitNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPUnitNum.Enabled = false;
            this.cmbPUnitNum.FormattingEnabled = true;
            this.cmbPUnitNum.Location = new System.Drawing.Point(218, 4);
            this.cmbPUnitNum.Name = "cmbPUnitNum";
            this.cmbPUnitNum.Size = new System.Drawing.Size(58, 20);
            this.cmbPUnitNum.TabIndex = 1160;
            this.cmbPUnitNum.Tag = "SLB_tb_SBCorpBaseInfo:RegCapitalUnit:dicMoney";
            this.cmbPUnitNum.ValueMember = "PrincipalUnitNum";
            // 
            // txtRegPrin
            // 
            this.txtRegPrin.Location = new System.Drawing.Point(92, 3);
            this.txtRegPrin.Name = "txtRegPrin";
            this.txtRegPrin.ReadOnly = true;
            this.txtRegPrin.Size = new System.Drawing.Size(85, 21);
            this.txtRegPrin.TabIndex = 1150;
            this.txtRegPrin.Tag = "SLB_tb_SBCorpBaseInfo:RegCapital";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(183, 8);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 12);
            this.label54.TabIndex = 31;
            this.label54.Text = "万元";
            // 
            // txtLicenseNum
            // 
            this.txtLicenseNum.Location = new System.Drawing.Point(135, 3);
            this.txtLicenseNum.MaxLength = 20;
            this.txtLicenseNum.Name = "txtLicenseNum";
            this.txtLicenseNum.ReadOnly = true;
            this.txtLicenseNum.Size = new System.Drawing.Size(196, 21);
            this.txtLicenseNum.TabIndex = 1140;
            this.txtLicenseNum.Tag = "SLB_tb_SBCorpBaseInfo:YingYeID";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(42, 7);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(89, 12);
            this.label53.TabIndex = 23;
            this.label53.Text = "营业执照注册号";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.txtDetailAddr);
            this.panel23.Controls.Add(this.label55);
            this.panel23.Location = new System.Drawing.Point(0, 56);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(735, 27);
            this.panel23.TabIndex = 38;
            // 
            // txtDetailAddr
            // 
            this.txtDetailAddr.Location = new System.Drawing.Point(135, 1);
            this.txtDetailAddr.MaxLength = 100;
            this.txtDetailAddr.Name = "txtDetailAddr";
            this.txtDetailAddr.ReadOnly = true;
            this.txtDetailAddr.Size = new System.Drawing.Size(509, 21);
            this.txtDetailAddr.TabIndex = 1110;
            this.txtDetailAddr.Tag = "SLB_tb_SBCorpBaseInfo:CorpAddr";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(76, 5);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 23;
            this.label55.Text = "详细地址";
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.cmbEconType);
            this.panel24.Controls.Add(this.dtpCorpBirthDate);
            this.panel24.Controls.Add(this.label58);
            this.panel24.Controls.Add(this.label57);
            this.panel24.Location = new System.Drawing.Point(1, 113);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(735, 24);
            this.panel24.TabIndex = 40;
            // 
            // cmbEconType
            // 
            this.cmbEconType.DisplayMember = "Name";
            this.cmbEconType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEconType.Enabled = false;
            this.cmbEconType.FormattingEnabled = true;
            this.cmbEconType.Location = new System.Drawing.Point(460, 3);
            this.cmbEconType.Name = "cmbEconType";
            this.cmbEconType.Size = new System.Drawing.Size(183, 20);
            this.cmbEconType.TabIndex = 1180;
            this.cmbEconType.Tag = "SLB_tb_SBCorpBaseInfo:CorpType:dicJingjiLX";
            this.cmbEconType.ValueMember = "ID";
            // 
            // dtpCorpBirthDate
            // 
            this.dtpCorpBirthDate.Checked = false;
            this.dtpCorpBirthDate.Enabled = false;
            this.dtpCorpBirthDate.Location = new System.Drawing.Point(134, 2);
            this.dtpCorpBirthDate.Name = "dtpCorpBirthDate";
            this.dtpCorpBirthDate.Size = new System.Drawing.Size(196, 21);
            this.dtpCorpBirthDate.TabIndex = 1170;
            this.dtpCorpBirthDate.Tag = "SLB_tb_SBCorpBaseInfo:Regdate";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(390, 3);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 25;
            this.label58.Text = "经济类型";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(77, 6);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 23;
            this.label57.Text = "成立时间";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.cmbCorpArea);
            this.panel2.Controls.Add(this.cmbCorpCity);
            this.panel2.Controls.Add(this.cmbCorpStateNum);
            this.panel2.Location = new System.Drawing.Point(0, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(735, 25);
            this.panel2.TabIndex = 28;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(76, 5);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 25;
            this.label49.Text = "注册地址";
            // 
            // cmbCorpArea
            // 
            this.cmbCorpArea.DisplayMember = "AdminAreaName";
            this.cmbCorpArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCorpArea.Enabled = false;
            this.cmbCorpArea.FormattingEnabled = true;
            this.cmbCorpArea.Location = new System.Drawing.Point(419, 2);
            this.cmbCorpArea.Name = "cmbCorpArea";
            this.cmbCorpArea.Size = new System.Drawing.Size(126, 20);
            this.cmbCorpArea.TabIndex = 1100;
            this.cmbCorpArea.Tag = "SLB_tb_SBCorpBaseInfo:RegCountry:dicArea:ClassDeep = 4";
            this.cmbCorpArea.ValueMember = "AdminAreaClassID";
            // 
            // cmbCorpCity
            // 
            this.cmbCorpCity.DisplayMember = "AdminAreaName";
            this.cmbCorpCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCorpCity.Enabled = false;
            this.cmbCorpCity.FormattingEnabled = true;
            this.cmbCorpCity.Location = new System.Drawing.Point(278, 2);
            this.cmbCorpCity.Name = "cmbCorpCity";
            this.cmbCorpCity.Size = new System.Drawing.Size(135, 20);
            this.cmbCorpCity.TabIndex = 1090;
            this.cmbCorpCity.Tag = "SLB_tb_SBCorpBaseInfo:RegCity:dicArea:ClassDeep = 3";
            this.cmbCorpCity.ValueMember = "AdminAreaClassID";
            this.cmbCorpCity.SelectedIndexChanged += new System.EventHandler(this.cmbCorpCity_SelectedIndexChanged);
            // 
            // cmbCorpStateNum
            // 
            this.cmbCorpStateNum.DisplayMember = "AdminAreaName";
            this.cmbCorpStateNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCorpStateNum.Enabled = false;
            this.cmbCorpStateNum.FormattingEnabled = true;
            this.cmbCorpStateNum.Location = new System.Drawing.Point(135, 2);
            this.cmbCorpStateNum.Name = "cmbCorpStateNum";
            this.cmbCorpStateNum.Size = new System.Drawing.Size(137, 20);
            this.cmbCorpStateNum.TabIndex = 1080;
            this.cmbCorpStateNum.Tag = "SLB_tb_SBCorpBaseInfo:RegProvince:dicArea:ClassDeep = 2";
            this.cmbCorpStateNum.ValueMember = "AdminAreaClassID";
            this.cmbCorpStateNum.SelectedIndexChanged += new System.EventHandler(this.cmbCorpStateNum_SelectedIndexChanged);
            // 
            // gbCensorInfo
            // 
            this.gbCensorInfo.Controls.Add(this.pnlIdea);
            this.gbCensorInfo.Controls.Add(this.paneldept);
            this.gbCensorInfo.Controls.Add(this.panelpro);
            this.gbCensorInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCensorInfo.Location = new System.Drawing.Point(3, 3);
            this.gbCensorInfo.Name = "gbCensorInfo";
            this.gbCensorInfo.Size = new System.Drawing.Size(885, 187);
            this.gbCensorInfo.TabIndex = 1;
            this.gbCensorInfo.TabStop = false;
            // 
            // pnlIdea
            // 
            this.pnlIdea.Controls.Add(this.txtManageAdvice);
            this.pnlIdea.Controls.Add(this.label4);
            this.pnlIdea.Controls.Add(this.label6);
            this.pnlIdea.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIdea.Location = new System.Drawing.Point(3, 114);
            this.pnlIdea.Name = "pnlIdea";
            this.pnlIdea.Size = new System.Drawing.Size(879, 71);
            this.pnlIdea.TabIndex = 1063;
            // 
            // txtManageAdvice
            // 
            this.txtManageAdvice.Location = new System.Drawing.Point(66, 6);
            this.txtManageAdvice.MaxLength = 100;
            this.txtManageAdvice.Multiline = true;
            this.txtManageAdvice.Name = "txtManageAdvice";
            this.txtManageAdvice.ReadOnly = true;
            this.txtManageAdvice.Size = new System.Drawing.Size(810, 58);
            this.txtManageAdvice.TabIndex = 1064;
            this.txtManageAdvice.Tag = "SLB_tb_CorpSQInfo:FirstIdea";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1063;
            this.label4.Text = "审核意见";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 0;
            // 
            // paneldept
            // 
            this.paneldept.Controls.Add(this.label3);
            this.paneldept.Controls.Add(this.labelDept);
            this.paneldept.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneldept.Location = new System.Drawing.Point(3, 92);
            this.paneldept.Name = "paneldept";
            this.paneldept.Size = new System.Drawing.Size(879, 22);
            this.paneldept.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "中央部门:";
            // 
            // labelDept
            // 
            this.labelDept.AutoSize = true;
            this.labelDept.Location = new System.Drawing.Point(72, 7);
            this.labelDept.Name = "labelDept";
            this.labelDept.Size = new System.Drawing.Size(0, 12);
            this.labelDept.TabIndex = 0;
            // 
            // panelpro
            // 
            this.panelpro.Controls.Add(this.checkedListBoxPro);
            this.panelpro.Controls.Add(this.labelPro);
            this.panelpro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelpro.Location = new System.Drawing.Point(3, 17);
            this.panelpro.Name = "panelpro";
            this.panelpro.Size = new System.Drawing.Size(879, 75);
            this.panelpro.TabIndex = 0;
            // 
            // checkedListBoxPro
            // 
            this.checkedListBoxPro.ColumnWidth = 300;
            this.checkedListBoxPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxPro.Enabled = false;
            this.checkedListBoxPro.FormattingEnabled = true;
            this.checkedListBoxPro.Location = new System.Drawing.Point(66, 0);
            this.checkedListBoxPro.MultiColumn = true;
            this.checkedListBoxPro.Name = "checkedListBoxPro";
            this.checkedListBoxPro.Size = new System.Drawing.Size(813, 68);
            this.checkedListBoxPro.TabIndex = 1010;
            this.checkedListBoxPro.Tag = "SLB_tb_SQFirstManOrg:ManOrgID";
            this.checkedListBoxPro.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxPro_ItemCheck);
            // 
            // labelPro
            // 
            this.labelPro.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelPro.Location = new System.Drawing.Point(0, 0);
            this.labelPro.Name = "labelPro";
            this.labelPro.Size = new System.Drawing.Size(66, 75);
            this.labelPro.TabIndex = 1;
            this.labelPro.Text = "省级部门:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 533);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "备注:";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(68, 517);
            this.textBox15.Multiline = true;
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(557, 34);
            this.textBox15.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabPage1);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.textBox15);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(891, 581);
            this.panel1.TabIndex = 3;
            // 
            // ucCorpBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ucCorpBaseInfo";
            this.Size = new System.Drawing.Size(891, 581);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbCorpBasicInfo.ResumeLayout(false);
            this.pnlLX.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbCensorInfo.ResumeLayout(false);
            this.pnlIdea.ResumeLayout(false);
            this.pnlIdea.PerformLayout();
            this.paneldept.ResumeLayout(false);
            this.paneldept.PerformLayout();
            this.panelpro.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtyoubian;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBox56;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox txtadrr;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.GroupBox gbCorpBasicInfo;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox txtOfficePhone;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TextBox txtCorpCode;
        private System.Windows.Forms.ComboBox cmbEconType;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.ComboBox cmbPUnitNum;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtRegPrin;
        private System.Windows.Forms.TextBox txtLicenseNum;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.DateTimePicker dtpCorpBirthDate;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.TextBox txtDetailAddr;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.TextBox txtRegAddr;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCorpStateNum;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox gbCensorInfo;
        private System.Windows.Forms.Panel paneldept;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelDept;
        private System.Windows.Forms.Panel panelpro;
        private System.Windows.Forms.Label labelPro;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckedListBox checkedListBoxPro;
        public System.Windows.Forms.ComboBox cmbCorpArea;
        public System.Windows.Forms.ComboBox cmbCorpCity;
        private System.Windows.Forms.Panel pnlLX;
        private ucFangDiChan ucFangDiChan1;
        private ucShiGong ucShiGong1;
        private ucGCZaoJia ucGCZaoJia1;
        private ucWaiShang ucWaiShang1;
        private ucKanCha ucKanCha1;
        private ucYuanLin ucYuanLin1;
        private ucSheJi ucSheJi1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radxiancang;
        private System.Windows.Forms.RadioButton radyouji;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.TextBox txtCorpName;
        private System.Windows.Forms.Panel pnlIdea;
        public System.Windows.Forms.TextBox txtManageAdvice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
    }
}
