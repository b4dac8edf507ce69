namespace BELRALIN.ValneRa.JSSL
{
    partial class ucSQ
    {
        #region 组件设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCreateNum = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbETableCout = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbCeShu = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbFuJianCout = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbSQTableCout = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tabPage6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tb_remarks = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdSQContent = new System.Windows.Forms.DataGridView();
            this.ColTrade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colSpec = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colGrade = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.thing = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.subThing = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelAP = new System.Windows.Forms.Button();
            this.btnEditAp = new System.Windows.Forms.Button();
            this.btnAddAp = new System.Windows.Forms.Button();
            this.groupBox8.SuspendLayout();
            this.panel29.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSQContent)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.panel29);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(2, 184);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(891, 63);
            this.groupBox8.TabIndex = 20;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "接收到的材料数量";
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.label5);
            this.panel29.Controls.Add(this.label4);
            this.panel29.Controls.Add(this.label3);
            this.panel29.Controls.Add(this.label2);
            this.panel29.Controls.Add(this.btnCreateNum);
            this.panel29.Controls.Add(this.label1);
            this.panel29.Controls.Add(this.tbETableCout);
            this.panel29.Controls.Add(this.label38);
            this.panel29.Controls.Add(this.tbCeShu);
            this.panel29.Controls.Add(this.label37);
            this.panel29.Controls.Add(this.tbFuJianCout);
            this.panel29.Controls.Add(this.label34);
            this.panel29.Controls.Add(this.tbSQTableCout);
            this.panel29.Controls.Add(this.label25);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(3, 17);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(885, 29);
            this.panel29.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(590, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "份";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(448, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "册";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(311, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "套,";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(177, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "份";
            // 
            // btnCreateNum
            // 
            this.btnCreateNum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCreateNum.Location = new System.Drawing.Point(682, 3);
            this.btnCreateNum.Name = "btnCreateNum";
            this.btnCreateNum.Size = new System.Drawing.Size(111, 23);
            this.btnCreateNum.TabIndex = 0;
            this.btnCreateNum.Text = "生成材料编号";
            this.btnCreateNum.UseVisualStyleBackColor = true;
            this.btnCreateNum.Visible = false;
            this.btnCreateNum.Click += new System.EventHandler(this.btnCreateNum_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "材料总数:";
            // 
            // tbETableCout
            // 
            this.tbETableCout.BackColor = System.Drawing.SystemColors.Window;
            this.tbETableCout.Location = new System.Drawing.Point(532, 7);
            this.tbETableCout.Name = "tbETableCout";
            this.tbETableCout.ReadOnly = true;
            this.tbETableCout.Size = new System.Drawing.Size(52, 21);
            this.tbETableCout.TabIndex = 1;
            this.tbETableCout.Tag = "SLB_tb_CorpSQInfo:ETableCout";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(485, 11);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 0;
            this.label38.Text = "电子版";
            // 
            // tbCeShu
            // 
            this.tbCeShu.BackColor = System.Drawing.SystemColors.Window;
            this.tbCeShu.Location = new System.Drawing.Point(390, 7);
            this.tbCeShu.Name = "tbCeShu";
            this.tbCeShu.ReadOnly = true;
            this.tbCeShu.Size = new System.Drawing.Size(52, 21);
            this.tbCeShu.TabIndex = 1;
            this.tbCeShu.Tag = "SLB_tb_CorpSQInfo:CeShu";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(355, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "每套";
            // 
            // tbFuJianCout
            // 
            this.tbFuJianCout.BackColor = System.Drawing.SystemColors.Window;
            this.tbFuJianCout.Location = new System.Drawing.Point(253, 6);
            this.tbFuJianCout.Name = "tbFuJianCout";
            this.tbFuJianCout.ReadOnly = true;
            this.tbFuJianCout.Size = new System.Drawing.Size(52, 21);
            this.tbFuJianCout.TabIndex = 1;
            this.tbFuJianCout.Tag = "SLB_tb_CorpSQInfo:FujianCout";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(218, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 0;
            this.label34.Text = "附件";
            // 
            // tbSQTableCout
            // 
            this.tbSQTableCout.BackColor = System.Drawing.SystemColors.Window;
            this.tbSQTableCout.Location = new System.Drawing.Point(119, 5);
            this.tbSQTableCout.Name = "tbSQTableCout";
            this.tbSQTableCout.ReadOnly = true;
            this.tbSQTableCout.Size = new System.Drawing.Size(52, 21);
            this.tbSQTableCout.TabIndex = 1;
            this.tbSQTableCout.Tag = "SLB_tb_CorpSQInfo:SQTableCount";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(72, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "申请表";
            // 
            // tabPage6
            // 
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Controls.Add(this.panel3);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.splitter1);
            this.tabPage6.Controls.Add(this.groupBox2);
            this.tabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage6.Location = new System.Drawing.Point(0, 0);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage6.Size = new System.Drawing.Size(895, 578);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "申请内容";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(2, 247);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(891, 143);
            this.panel3.TabIndex = 27;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tb_remarks);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 27);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(891, 103);
            this.panel5.TabIndex = 1;
            // 
            // tb_remarks
            // 
            this.tb_remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_remarks.Location = new System.Drawing.Point(0, 0);
            this.tb_remarks.MaxLength = 500;
            this.tb_remarks.Multiline = true;
            this.tb_remarks.Name = "tb_remarks";
            this.tb_remarks.ReadOnly = true;
            this.tb_remarks.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_remarks.Size = new System.Drawing.Size(891, 103);
            this.tb_remarks.TabIndex = 68;
            this.tb_remarks.Tag = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label28);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(891, 27);
            this.panel4.TabIndex = 0;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(6, 3);
            this.label28.Name = "label28";
            this.label28.Padding = new System.Windows.Forms.Padding(5);
            this.label28.Size = new System.Drawing.Size(49, 22);
            this.label28.TabIndex = 71;
            this.label28.Text = "备注:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(2, 181);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(891, 3);
            this.splitter1.TabIndex = 26;
            this.splitter1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel17);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(891, 179);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "申请内容";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.panel2);
            this.panel17.Controls.Add(this.panel1);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 17);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(885, 159);
            this.panel17.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdSQContent);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(885, 125);
            this.panel2.TabIndex = 21;
            // 
            // grdSQContent
            // 
            this.grdSQContent.AllowUserToAddRows = false;
            this.grdSQContent.AllowUserToResizeRows = false;
            this.grdSQContent.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdSQContent.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdSQContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grdSQContent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSQContent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSQContent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSQContent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColTrade,
            this.colSpec,
            this.colGrade,
            this.thing,
            this.subThing});
            this.grdSQContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdSQContent.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdSQContent.Location = new System.Drawing.Point(0, 0);
            this.grdSQContent.Name = "grdSQContent";
            this.grdSQContent.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grdSQContent.RowHeadersVisible = false;
            this.grdSQContent.RowTemplate.Height = 23;
            this.grdSQContent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSQContent.ShowCellErrors = false;
            this.grdSQContent.ShowCellToolTips = false;
            this.grdSQContent.ShowEditingIcon = false;
            this.grdSQContent.ShowRowErrors = false;
            this.grdSQContent.Size = new System.Drawing.Size(885, 122);
            this.grdSQContent.TabIndex = 20;
            this.grdSQContent.Tag = "SLB_tbDeclareContent";
            this.grdSQContent.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.grdSQContent_UserAddedRow);
            this.grdSQContent.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSQContent_CellMouseLeave);
            this.grdSQContent.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.btnDelAP_Click);
            this.grdSQContent.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdSQContent_RowsAdded);
            this.grdSQContent.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.grdSQContent.MouseLeave += new System.EventHandler(this.grdSQContent_MouseLeave);
            this.grdSQContent.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.grdSQContent.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGVAppInfoList_DataError);
            this.grdSQContent.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.grdSQContent_RowsRemoved);
            // 
            // ColTrade
            // 
            this.ColTrade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColTrade.DataPropertyName = "TradeID";
            this.ColTrade.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColTrade.FillWeight = 1F;
            this.ColTrade.HeaderText = "行业";
            this.ColTrade.Name = "ColTrade";
            this.ColTrade.ReadOnly = true;
            this.ColTrade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColTrade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColTrade.Width = 150;
            // 
            // colSpec
            // 
            this.colSpec.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colSpec.DataPropertyName = "SpecialityID";
            this.colSpec.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colSpec.FillWeight = 1F;
            this.colSpec.HeaderText = "专业";
            this.colSpec.Name = "colSpec";
            this.colSpec.ReadOnly = true;
            this.colSpec.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSpec.Width = 150;
            // 
            // colGrade
            // 
            this.colGrade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colGrade.DataPropertyName = "TitleLevelID";
            this.colGrade.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colGrade.FillWeight = 5.692702F;
            this.colGrade.HeaderText = "等级";
            this.colGrade.Name = "colGrade";
            this.colGrade.ReadOnly = true;
            this.colGrade.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGrade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colGrade.Width = 150;
            // 
            // thing
            // 
            this.thing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.thing.DataPropertyName = "ThingSubID";
            this.thing.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.thing.FillWeight = 4.598467F;
            this.thing.HeaderText = "事项";
            this.thing.Name = "thing";
            this.thing.ReadOnly = true;
            this.thing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.thing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // subThing
            // 
            this.subThing.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.subThing.DataPropertyName = "ChildSubID";
            this.subThing.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.subThing.FillWeight = 13.95511F;
            this.subThing.HeaderText = "子项";
            this.subThing.Name = "subThing";
            this.subThing.ReadOnly = true;
            this.subThing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.subThing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelAP);
            this.panel1.Controls.Add(this.btnEditAp);
            this.panel1.Controls.Add(this.btnAddAp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 31);
            this.panel1.TabIndex = 0;
            // 
            // btnDelAP
            // 
            this.btnDelAP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelAP.Location = new System.Drawing.Point(198, 3);
            this.btnDelAP.Name = "btnDelAP";
            this.btnDelAP.Size = new System.Drawing.Size(75, 23);
            this.btnDelAP.TabIndex = 74;
            this.btnDelAP.Text = "删除";
            this.btnDelAP.UseVisualStyleBackColor = true;
            this.btnDelAP.Visible = false;
            this.btnDelAP.Click += new System.EventHandler(this.btnDelAP_Click);
            // 
            // btnEditAp
            // 
            this.btnEditAp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditAp.Location = new System.Drawing.Point(95, 3);
            this.btnEditAp.Name = "btnEditAp";
            this.btnEditAp.Size = new System.Drawing.Size(75, 23);
            this.btnEditAp.TabIndex = 73;
            this.btnEditAp.Text = "编辑";
            this.btnEditAp.UseVisualStyleBackColor = true;
            this.btnEditAp.Visible = false;
            this.btnEditAp.Click += new System.EventHandler(this.btnEditAp_Click);
            // 
            // btnAddAp
            // 
            this.btnAddAp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddAp.Location = new System.Drawing.Point(3, 4);
            this.btnAddAp.Name = "btnAddAp";
            this.btnAddAp.Size = new System.Drawing.Size(75, 23);
            this.btnAddAp.TabIndex = 0;
            this.btnAddAp.Text = "添加";
            this.btnAddAp.UseVisualStyleBackColor = true;
            this.btnAddAp.Visible = false;
            this.btnAddAp.Click += new System.EventHandler(this.btnAddAp_Click);
            // 
            // ucSQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPage6);
            this.Name = "ucSQ";
            this.Size = new System.Drawing.Size(895, 578);
            this.groupBox8.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSQContent)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region 私有变量
        private System.Data.DataTable oldDt = new System.Data.DataTable();
        private System.Windows.Forms.Panel tabPage6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.TextBox tbETableCout;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbCeShu;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbFuJianCout;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbSQTableCout;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.DataGridView grdSQContent;
        private System.Windows.Forms.Button btnCreateNum;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAddAp;
        private System.Windows.Forms.Button btnDelAP;
        private System.Windows.Forms.Button btnEditAp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox tb_remarks;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColTrade;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSpec;
        private System.Windows.Forms.DataGridViewComboBoxColumn colGrade;
        private System.Windows.Forms.DataGridViewComboBoxColumn thing;
        private System.Windows.Forms.DataGridViewComboBoxColumn subThing;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Collections.Generic.Dictionary<int, int> MaxDic = new System.Collections.Generic.Dictionary<int, int>();
        private System.Windows.Forms.DataGridViewCellEventArgs ex;
        private System.Windows.Forms.DateTimePicker dtpi;
        #endregion

        #region 属性
        private string datumGUid = "";
        /// <summary>
        /// 资质材料id字典查询
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> appDautmDic = new System.Collections.Generic.Dictionary<int, string>();
        public bool IsGruidDel
        {
            get
            {
                GetCount();
                return _isGruidDel;
            }
            set { _isGruidDel = value; }
        }
        private bool _isGruidDel = false;
        #endregion

        private string datumState = "";//存储材料状态
    }
}
