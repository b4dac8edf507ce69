namespace BELRALIN.ValneRa
{
    partial class frmAcceptCL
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


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAcceptCL));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmbStateNum = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkWZ = new System.Windows.Forms.CheckBox();
            this.btnGetServerData = new System.Windows.Forms.Button();
            this.tb_barCode = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbAptitudeKind = new System.Windows.Forms.ComboBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpCorpBaseInfo = new System.Windows.Forms.TabPage();
            this.tpCorpSQInfo = new System.Windows.Forms.TabPage();
            this.tpBGInfo = new System.Windows.Forms.TabPage();
            this.tpCertInfo = new System.Windows.Forms.TabPage();
            this.tbApInfoView = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnShowCheck = new System.Windows.Forms.ToolStripButton();
            this.btnPrintDatumNum = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnAddCorpIfno = new System.Windows.Forms.ToolStripButton();
            this.btnCensor = new System.Windows.Forms.ToolStripButton();
            this.btnReceive = new System.Windows.Forms.ToolStripButton();
            this.ucCorpBaseInfo1 = new BELRALIN.ValneRa.JSSL.ucCorpBaseInfo();
            this.ucSQ1 = new BELRALIN.ValneRa.JSSL.ucSQ();
            this.ucBG1 = new BELRALIN.ValneRa.JSSL.ucBG();
            this.ucCertInfoMail = new BELRALIN.ValneRa.JSSL.ucCertInfoMail();
            this.ucCertInfoView1 = new BELRALIN.ValneRa.ucCertInfoView();
            this.ucCertInfo1 = new BELRALIN.ValneRa.ucCertInfo();
            this.btnNotReceive = new System.Windows.Forms.ToolStripButton();
            this.pnlTop.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpCorpBaseInfo.SuspendLayout();
            this.tpCorpSQInfo.SuspendLayout();
            this.tpBGInfo.SuspendLayout();
            this.tpCertInfo.SuspendLayout();
            this.tbApInfoView.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.panel1);
            this.pnlTop.Controls.Add(this.btnGetServerData);
            this.pnlTop.Controls.Add(this.tb_barCode);
            this.pnlTop.Controls.Add(this.label36);
            this.pnlTop.Controls.Add(this.label20);
            this.pnlTop.Controls.Add(this.cmbAptitudeKind);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(2);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(955, 37);
            this.pnlTop.TabIndex = 21;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(438, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(505, 32);
            this.panel1.TabIndex = 42;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cmbStateNum);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(86, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(287, 32);
            this.panel3.TabIndex = 1;
            // 
            // cmbStateNum
            // 
            this.cmbStateNum.DisplayMember = "AreaName";
            this.cmbStateNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStateNum.FormattingEnabled = true;
            this.cmbStateNum.Location = new System.Drawing.Point(109, 7);
            this.cmbStateNum.Name = "cmbStateNum";
            this.cmbStateNum.Size = new System.Drawing.Size(159, 20);
            this.cmbStateNum.TabIndex = 1;
            this.cmbStateNum.Tag = "SLB_tb_CorpSQInfo:AreaID:dicOrg";
            this.cmbStateNum.ValueMember = "AreaNum";
            this.cmbStateNum.SelectedIndexChanged += new System.EventHandler(this.cmbStateNum_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(7, 10);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 12);
            this.label22.TabIndex = 24;
            this.label22.Text = "所属地区(部门):";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkWZ);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(86, 32);
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // checkWZ
            // 
            this.checkWZ.AutoSize = true;
            this.checkWZ.Checked = true;
            this.checkWZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWZ.Location = new System.Drawing.Point(4, 8);
            this.checkWZ.Name = "checkWZ";
            this.checkWZ.Size = new System.Drawing.Size(72, 16);
            this.checkWZ.TabIndex = 0;
            this.checkWZ.Text = "是否外资";
            this.checkWZ.UseVisualStyleBackColor = true;
            this.checkWZ.CheckedChanged += new System.EventHandler(this.checkWZ_CheckedChanged);
            // 
            // btnGetServerData
            // 
            this.btnGetServerData.Location = new System.Drawing.Point(204, 10);
            this.btnGetServerData.Name = "btnGetServerData";
            this.btnGetServerData.Size = new System.Drawing.Size(75, 23);
            this.btnGetServerData.TabIndex = 43;
            // 
            // tb_barCode
            // 
            this.tb_barCode.Location = new System.Drawing.Point(50, 9);
            this.tb_barCode.MaxLength = 28;
            this.tb_barCode.Name = "tb_barCode";
            this.tb_barCode.ReadOnly = true;
            this.tb_barCode.Size = new System.Drawing.Size(161, 21);
            this.tb_barCode.TabIndex = 3;
            this.tb_barCode.Tag = "SLB_tb_CorpSQInfo:SQBarCode";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 13);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 39;
            this.label36.Text = "条形码";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(269, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "资质类型:";
            // 
            // cmbAptitudeKind
            // 
            this.cmbAptitudeKind.DisplayMember = "AptitudeKindName";
            this.cmbAptitudeKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAptitudeKind.FormattingEnabled = true;
            this.cmbAptitudeKind.Location = new System.Drawing.Point(334, 9);
            this.cmbAptitudeKind.Name = "cmbAptitudeKind";
            this.cmbAptitudeKind.Size = new System.Drawing.Size(98, 20);
            this.cmbAptitudeKind.TabIndex = 5;
            this.cmbAptitudeKind.Tag = "SLB_tb_CorpSQInfo:Zzlx:dicZZLX";
            this.cmbAptitudeKind.ValueMember = "AptitudeKindNum";
            this.cmbAptitudeKind.SelectedIndexChanged += new System.EventHandler(this.cmbAptitudeKind_SelectedIndexChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabControl1);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 25);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(955, 535);
            this.pnlMain.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpCorpBaseInfo);
            this.tabControl1.Controls.Add(this.tpCorpSQInfo);
            this.tabControl1.Controls.Add(this.tpBGInfo);
            this.tabControl1.Controls.Add(this.tpCertInfo);
            this.tabControl1.Controls.Add(this.tbApInfoView);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(955, 498);
            this.tabControl1.TabIndex = 0;
            // 
            // tpCorpBaseInfo
            // 
            this.tpCorpBaseInfo.Controls.Add(this.ucCorpBaseInfo1);
            this.tpCorpBaseInfo.Location = new System.Drawing.Point(4, 22);
            this.tpCorpBaseInfo.Name = "tpCorpBaseInfo";
            this.tpCorpBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpCorpBaseInfo.Size = new System.Drawing.Size(947, 472);
            this.tpCorpBaseInfo.TabIndex = 0;
            this.tpCorpBaseInfo.Text = "基本信息";
            // 
            // tpCorpSQInfo
            // 
            this.tpCorpSQInfo.Controls.Add(this.ucSQ1);
            this.tpCorpSQInfo.Location = new System.Drawing.Point(4, 22);
            this.tpCorpSQInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tpCorpSQInfo.Name = "tpCorpSQInfo";
            this.tpCorpSQInfo.Padding = new System.Windows.Forms.Padding(2);
            this.tpCorpSQInfo.Size = new System.Drawing.Size(947, 472);
            this.tpCorpSQInfo.TabIndex = 1;
            this.tpCorpSQInfo.Text = "申请内容";
            // 
            // tpBGInfo
            // 
            this.tpBGInfo.Controls.Add(this.ucBG1);
            this.tpBGInfo.Location = new System.Drawing.Point(4, 22);
            this.tpBGInfo.Name = "tpBGInfo";
            this.tpBGInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBGInfo.Size = new System.Drawing.Size(947, 472);
            this.tpBGInfo.TabIndex = 2;
            this.tpBGInfo.Text = "变更(增补)内容";
            // 
            // tpCertInfo
            // 
            this.tpCertInfo.AutoScroll = true;
            this.tpCertInfo.Controls.Add(this.ucCertInfoMail);
            this.tpCertInfo.Location = new System.Drawing.Point(4, 22);
            this.tpCertInfo.Margin = new System.Windows.Forms.Padding(2);
            this.tpCertInfo.Name = "tpCertInfo";
            this.tpCertInfo.Padding = new System.Windows.Forms.Padding(2);
            this.tpCertInfo.Size = new System.Drawing.Size(947, 472);
            this.tpCertInfo.TabIndex = 3;
            this.tpCertInfo.Text = "原资质信息";
            // 
            // tbApInfoView
            // 
            this.tbApInfoView.AutoScroll = true;
            this.tbApInfoView.Controls.Add(this.ucCertInfoView1);
            this.tbApInfoView.Location = new System.Drawing.Point(4, 22);
            this.tbApInfoView.Margin = new System.Windows.Forms.Padding(2);
            this.tbApInfoView.Name = "tbApInfoView";
            this.tbApInfoView.Padding = new System.Windows.Forms.Padding(2);
            this.tbApInfoView.Size = new System.Drawing.Size(947, 472);
            this.tbApInfoView.TabIndex = 4;
            this.tbApInfoView.Text = "申请内容";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnShowCheck,
            this.btnPrintDatumNum,
            this.btnAddCorpIfno,
            this.btnReceive,
            this.btnNotReceive,
            this.btnCensor,
            this.btnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(955, 25);
            this.toolStrip1.TabIndex = 26;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(36, 22);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnShowCheck
            // 
            this.btnShowCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowCheck.Name = "btnShowCheck";
            this.btnShowCheck.Size = new System.Drawing.Size(84, 22);
            this.btnShowCheck.Text = "添加审核记录";
            this.btnShowCheck.Visible = false;
            // 
            // btnPrintDatumNum
            // 
            this.btnPrintDatumNum.Name = "btnPrintDatumNum";
            this.btnPrintDatumNum.Size = new System.Drawing.Size(23, 22);
            // 
            // btnClose
            // 
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(36, 22);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddCorpIfno
            // 
            this.btnAddCorpIfno.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnAddCorpIfno.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddCorpIfno.Name = "btnAddCorpIfno";
            this.btnAddCorpIfno.Size = new System.Drawing.Size(120, 22);
            this.btnAddCorpIfno.Text = "保存为证书打印信息";
            this.btnAddCorpIfno.Visible = false;
            // 
            // btnCensor
            // 
            this.btnCensor.Image = ((System.Drawing.Image)(resources.GetObject("btnCensor.Image")));
            this.btnCensor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCensor.Name = "btnCensor";
            this.btnCensor.Size = new System.Drawing.Size(52, 22);
            this.btnCensor.Text = "审核";
            this.btnCensor.Click += new System.EventHandler(this.btnCensor_Click);
            // 
            // btnReceive
            // 
            this.btnReceive.Image = ((System.Drawing.Image)(resources.GetObject("btnReceive.Image")));
            this.btnReceive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(76, 22);
            this.btnReceive.Text = "准予接收";
            this.btnReceive.Click += new System.EventHandler(this.btnReceive_Click);
            // 
            // ucCorpBaseInfo1
            // 
            this.ucCorpBaseInfo1.AreaID = null;
            this.ucCorpBaseInfo1.AreaName = null;
            this.ucCorpBaseInfo1.AutoScroll = true;
            this.ucCorpBaseInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucCorpBaseInfo1.CorpOwnerType = 0;
            this.ucCorpBaseInfo1.Data = null;
            this.ucCorpBaseInfo1.DicData = null;
            this.ucCorpBaseInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCorpBaseInfo1.IsBG = 1;
            this.ucCorpBaseInfo1.IsDownLoad = false;
            this.ucCorpBaseInfo1.IsNewAdd = 0;
            this.ucCorpBaseInfo1.Location = new System.Drawing.Point(3, 3);
            this.ucCorpBaseInfo1.Name = "ucCorpBaseInfo1";
            this.ucCorpBaseInfo1.Size = new System.Drawing.Size(941, 466);
            this.ucCorpBaseInfo1.TabIndex = 0;
            this.ucCorpBaseInfo1.ZZLX = 0;
            // 
            // ucSQ1
            // 
            this.ucSQ1.AreaID = null;
            this.ucSQ1.AreaName = null;
            this.ucSQ1.AutoScroll = true;
            this.ucSQ1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucSQ1.CorpOwnerType = 0;
            this.ucSQ1.Data = null;
            this.ucSQ1.DicData = null;
            this.ucSQ1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSQ1.IsBG = 1;
            this.ucSQ1.IsDownLoad = false;
            this.ucSQ1.IsGruidDel = false;
            this.ucSQ1.IsNewAdd = 0;
            this.ucSQ1.Location = new System.Drawing.Point(2, 2);
            this.ucSQ1.Name = "ucSQ1";
            this.ucSQ1.Size = new System.Drawing.Size(943, 468);
            this.ucSQ1.TabIndex = 0;
            this.ucSQ1.ZZLX = 0;
            // 
            // ucBG1
            // 
            this.ucBG1.AreaID = null;
            this.ucBG1.AreaName = null;
            this.ucBG1.AutoScroll = true;
            this.ucBG1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucBG1.CorpOwnerType = 0;
            this.ucBG1.Data = null;
            this.ucBG1.DicData = null;
            this.ucBG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBG1.IsBG = 1;
            this.ucBG1.IsDownLoad = false;
            this.ucBG1.IsNewAdd = 0;
            this.ucBG1.Location = new System.Drawing.Point(3, 3);
            this.ucBG1.Name = "ucBG1";
            this.ucBG1.Size = new System.Drawing.Size(941, 466);
            this.ucBG1.TabIndex = 0;
            this.ucBG1.Tag = "";
            this.ucBG1.ZZLX = 0;
            // 
            // ucCertInfoMail
            // 
            this.ucCertInfoMail.AreaID = null;
            this.ucCertInfoMail.AreaName = null;
            this.ucCertInfoMail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucCertInfoMail.CorpOwnerType = 0;
            this.ucCertInfoMail.Data = null;
            this.ucCertInfoMail.DicData = null;
            this.ucCertInfoMail.IsBG = 1;
            this.ucCertInfoMail.IsDownLoad = false;
            this.ucCertInfoMail.IsNewAdd = 0;
            this.ucCertInfoMail.Location = new System.Drawing.Point(0, 0);
            this.ucCertInfoMail.Name = "ucCertInfoMail";
            this.ucCertInfoMail.Size = new System.Drawing.Size(883, 539);
            this.ucCertInfoMail.TabIndex = 0;
            this.ucCertInfoMail.ZZLX = 0;
            // 
            // ucCertInfoView1
            // 
            this.ucCertInfoView1.AreaID = null;
            this.ucCertInfoView1.AreaName = null;
            this.ucCertInfoView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucCertInfoView1.CorpOwnerType = 0;
            this.ucCertInfoView1.Data = null;
            this.ucCertInfoView1.DicData = null;
            this.ucCertInfoView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCertInfoView1.IsBG = 1;
            this.ucCertInfoView1.IsDownLoad = false;
            this.ucCertInfoView1.IsNewAdd = 0;
            this.ucCertInfoView1.Location = new System.Drawing.Point(2, 2);
            this.ucCertInfoView1.Name = "ucCertInfoView1";
            this.ucCertInfoView1.Size = new System.Drawing.Size(943, 468);
            this.ucCertInfoView1.TabIndex = 1;
            this.ucCertInfoView1.ZZLX = 0;
            // 
            // ucCertInfo1
            // 
            this.ucCertInfo1.AllowDrop = true;
            this.ucCertInfo1.AreaID = null;
            this.ucCertInfo1.AreaName = null;
            this.ucCertInfo1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.ucCertInfo1.CorpOwnerType = 0;
            this.ucCertInfo1.Data = null;
            this.ucCertInfo1.DicData = null;
            this.ucCertInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCertInfo1.IsBG = 1;
            this.ucCertInfo1.IsDownLoad = false;
            this.ucCertInfo1.IsGruidDel = false;
            this.ucCertInfo1.IsNewAdd = 0;
            this.ucCertInfo1.Location = new System.Drawing.Point(2, 2);
            this.ucCertInfo1.Name = "ucCertInfo1";
            this.ucCertInfo1.Size = new System.Drawing.Size(942, 464);
            this.ucCertInfo1.TabIndex = 0;
            this.ucCertInfo1.ZZLX = 0;
            // 
            // btnNotReceive
            // 
            this.btnNotReceive.Image = ((System.Drawing.Image)(resources.GetObject("btnNotReceive.Image")));
            this.btnNotReceive.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNotReceive.Name = "btnNotReceive";
            this.btnNotReceive.Size = new System.Drawing.Size(76, 22);
            this.btnNotReceive.Text = "不予接收";
            this.btnNotReceive.Click += new System.EventHandler(this.btnNotReceive_Click);
            // 
            // frmAcceptCL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 560);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmAcceptCL";
            this.Text = "申请接收(受理)";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpCorpBaseInfo.ResumeLayout(false);
            this.tpCorpSQInfo.ResumeLayout(false);
            this.tpBGInfo.ResumeLayout(false);
            this.tpCertInfo.ResumeLayout(false);
            this.tbApInfoView.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnGetServerData;
        private System.Windows.Forms.TextBox tb_barCode;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbStateNum;
        private System.Windows.Forms.Label label20;        
        private System.Windows.Forms.ComboBox cmbAptitudeKind;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpCorpBaseInfo;
        private BELRALIN.ValneRa.JSSL.ucCorpBaseInfo ucCorpBaseInfo1;
        private System.Windows.Forms.TabPage tpCorpSQInfo;
        private BELRALIN.ValneRa.JSSL.ucSQ ucSQ1;
        private System.Windows.Forms.TabPage tpBGInfo;
        private BELRALIN.ValneRa.JSSL.ucBG ucBG1;
        private System.Windows.Forms.TabPage tpCertInfo;
        private ucCertInfoView ucCertInfoView1;
        private BELRALIN.ValneRa.JSSL.ucCertInfoMail ucCertInfoMail;
        private ucCertInfo ucCertInfo1;
        private System.Windows.Forms.ToolStripButton btnShowCheck;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkWZ;
        private System.Windows.Forms.ToolStripButton btnPrintDatumNum;
        private System.Windows.Forms.TabPage tbApInfoView;
        private System.Windows.Forms.ToolStripButton btnAddCorpIfno;
        private System.Windows.Forms.ToolStripButton btnCensor;
        private System.Windows.Forms.ToolStripButton btnReceive;
        private System.Windows.Forms.ToolStripButton btnNotReceive;
    }
}
