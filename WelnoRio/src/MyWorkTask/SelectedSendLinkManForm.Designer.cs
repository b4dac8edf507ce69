using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelnoRio.OperationLogic;
namespace WelnoRio.MyWorkTask
{
    /// <summary>
    /// 客户端通讯录查询界面
    /// </summary>
    public class SelectedSendLinkManForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Data.DataSet ds;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Data.DataSet dicds;
        private System.Data.DataSet tongshids;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectedSendLinkManForm));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FOREIGNNATIONAL";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "国籍或地区";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 150;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "FOREIGNPINUNIT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.HeaderText = "注册资金币种";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.Width = 120;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "FOREIGNREGPIN";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn3.HeaderText = "投入注册资金（万元）";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn3.MinimumWidth = 180;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 180;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Postalcode";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn7.HeaderText = "邮政编码";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Address";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn8.HeaderText = "通讯地址";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 200;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "OfficePhone";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn9.HeaderText = "办公室电话号码";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 120;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "FaxNO";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn10.HeaderText = "传真号码";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 120;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "EMAIL";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn11.HeaderText = "电子邮箱";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 120;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(628, 25);
            this.toolStrip1.TabIndex = 189;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::WelnoRio.Properties.Resources._002;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton1.Text = "选择";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::WelnoRio.Properties.Resources.exit;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "取消";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // treeView1
            // 
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(628, 341);
            this.treeView1.TabIndex = 190;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "collapsed.ico");
            this.imageList1.Images.SetKeyName(1, "expanded.ico");
            this.imageList1.Images.SetKeyName(2, "Node.bmp");
            this.imageList1.Images.SetKeyName(3, "user.gif");
            this.imageList1.Images.SetKeyName(4, "class.gif");
            this.imageList1.Images.SetKeyName(5, "User.png");
            this.imageList1.Images.SetKeyName(6, "userpink.gif");
            // 
            // SelectedSendLinkManForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 366);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectedSendLinkManForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择收件人";
            this.Load += new System.EventHandler(this.SelectedSendLinkManForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KehuManageForm_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        
        private string strList = "";


        public SelectedSendLinkManForm(System.Data.DataSet tempdiscds, System.Data.DataSet temptongshids)
        {
            InitializeComponent();
            dicds = tempdiscds;
            tongshids = temptongshids;
            InitTreeView();
        }

        public string LinkManList
        {
            get { return strList; }
        }
               
        private void InitTreeView()
        {
            //清空以前节点数据
            treeView1.Nodes.Clear();

            //加载构建树状图
            TreeNode tn = new TreeNode();
            tn.Text = "共享联系人";
            tn.Tag = "-1";
            //图标
            tn.ImageIndex = 4;
            tn.SelectedImageIndex = 4;
            //加载到树状图
            treeView1.Nodes.Add(tn);
            AddChildItem(tn, "-1", true);

            tn = new TreeNode();
            tn.Text = "我的联系人";
            tn.Tag = "-2";
            //图标
            tn.ImageIndex = 4;
            tn.SelectedImageIndex = 4;
            //加载到树状图
            treeView1.Nodes.Add(tn);
            AddChildItem(tn, "-1", false);

            MainLogic mylogic = MainLogic.CreateInstance();

            if (mylogic.CurrentUserInfo.UserType == "1")
            {
                tn = new TreeNode();
                tn.Text = "单位同事";
                tn.Tag = "-3";
                //图标
                tn.ImageIndex = 4;
                tn.SelectedImageIndex = 4;
                //加载到树状图
                treeView1.Nodes.Add(tn);
                AddTongShiChildItem(tn, "-1");

                tn = new TreeNode();
                tn.Text = "单位客户";
                tn.Tag = "-4";
                //图标
                tn.ImageIndex = 4;
                tn.SelectedImageIndex = 4;
                //加载到树状图
                treeView1.Nodes.Add(tn);
                AddCorpClientChildItem(tn, "-1");
            }
            treeView1.Nodes[1].Expand();
        }

        /// <summary>
        /// 家添加子节点信息
        /// </summary>
        /// <param name="parentNode"></param>
        private void AddChildItem(TreeNode parentNode, string strParentID, bool IsPublic)
        {
            if (dicds == null) return;
            MainLogic mylogic = MainLogic.CreateInstance();
            DataRow[] rows = null;
            if (IsPublic)
                rows=dicds.Tables["tbP2pHandMessageGroupDic"].Select(
                    string.Format("ParentID={0}                and IsPublic=1", strParentID));
            else
                rows=dicds.Tables["tbP2pHandMessageGroupDic"].Select(
                    string.Format("ParentID={0} and UserID={1} and IsPublic=0", strParentID,mylogic.CurrentUserInfo.UserID));
            if (rows == null) return;
            if (rows.Length <= 0) return;
            TreeNode mynode = null;
            
            foreach (DataRow temprow in rows)
            {
                mynode = new TreeNode();
                mynode.Text = temprow["Name"].ToString();
                mynode.Tag = temprow["ID"].ToString();
                //图标
                mynode.ImageIndex = 2;
                mynode.SelectedImageIndex = 2;

                AddUserInfo(mynode);

                parentNode.Nodes.Add(mynode);
                AddChildItem(mynode, temprow["ID"].ToString(), IsPublic);
            }
        }

        /// <summary>
        /// 为节点添加分组的联系人信息
        /// </summary>
        /// <param name="parentNode"></param>
        private void AddUserInfo(TreeNode parentNode)
        {
            TreeNode mynode = null;
            DataRow[] rows = dicds.Tables["tbP2pLinkManManage"].Select("GroupID=" + parentNode.Tag.ToString());
           
            foreach (DataRow temprow in rows)
            {
                mynode = new TreeNode();
                mynode.Text = temprow["Name"].ToString();
                mynode.Tag = temprow["ID"].ToString();
                //图标
                mynode.ImageIndex = 3;
                mynode.SelectedImageIndex = 3;

                parentNode.Nodes.Add(mynode);
            }
        }

        private void AddTongShiChildItem(TreeNode parentNode, string strParentID)
        {
            if (tongshids == null) return;
            MainLogic mylogic = MainLogic.CreateInstance();

            DataRow[] rows = tongshids.Tables["tbDepart"].Select(string.Format("PreDepartNum={0}", strParentID));

            if (rows == null) return;
            if (rows.Length <= 0) return;
            TreeNode mynode = null;

            foreach (DataRow temprow in rows)
            {
                mynode = new TreeNode();
                mynode.Text = temprow["DepartName"].ToString();
                mynode.Tag = temprow["DepartNum"].ToString();
                //图标
                mynode.ImageIndex = 2;
                mynode.SelectedImageIndex = 2;

                AddTongShiUserInfo(mynode);

                parentNode.Nodes.Add(mynode);
                AddTongShiChildItem(mynode, temprow["DepartNum"].ToString());
            }
        }

        /// <summary>
        /// 为节点添加分组的联系人信息
        /// </summary>
        /// <param name="parentNode"></param>
        private void AddTongShiUserInfo(TreeNode parentNode)
        {
            TreeNode mynode = null;
            DataRow[] rows = tongshids.Tables["tbUserInfo"].Select(string.Format("DepartNum='{0}'", parentNode.Tag.ToString()));

            foreach (DataRow temprow in rows)
            {
                mynode = new TreeNode();
                mynode.Text = temprow["UserName"].ToString();
                mynode.Tag = temprow["UserNum"].ToString();
                //图标
                mynode.ImageIndex = 5;
                mynode.SelectedImageIndex = 5;

                parentNode.Nodes.Add(mynode);
            }
        }

        private void AddCorpClientChildItem(TreeNode parentNode, string strParentID)
        {
            if (tongshids == null) return;
            TreeNode mynode = null;

            foreach (DataRow temprow in tongshids.Tables["tbClient"].Rows)
            {
                mynode = new TreeNode();
                mynode.Text = temprow["LinkMan"].ToString() + "【" + temprow["ClientName"].ToString() + "】";
                mynode.Tag = temprow["ClientNum"].ToString();
                //图标
                mynode.ImageIndex = 6;
                mynode.SelectedImageIndex = 6;

                parentNode.Nodes.Add(mynode);
            }
        }

        private void KehuManageForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            SetNodeCheck(e.Node, e.Node.Checked);
        }

        private void SetNodeCheck(TreeNode parantNode, bool bl)
        {
            foreach (TreeNode mynode in parantNode.Nodes)
            {
                mynode.Checked = bl;
                SetNodeCheck(mynode, bl);
            }
        }

        private void ReadSelectedUserInfo(TreeNode parentnode, ref string strList)
        {
            DataRow[] rows = null;
            List<MyItem> phoneList = new List<MyItem>();
            if (parentnode == null)
            {
                TreeNode mynode=null;
                foreach (TreeNode myparentnode in this.treeView1.Nodes)
                {
                    mynode = (TreeNode)myparentnode;
                    if ((mynode.ImageIndex == 3 || mynode.ImageIndex == 5 || mynode.ImageIndex == 6) && mynode.Checked)
                    {
                        if (mynode.ImageIndex == 3)
                        {
                            phoneList.Clear();
                            rows = dicds.Tables["tbP2pLinkManManage"].Select("ID=" + mynode.Tag.ToString());
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0]["MobileTelephone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["MobileTelephone"].ToString().Trim(),"移动电话："+ rows[0]["MobileTelephone"].ToString().Trim()));
                                if (rows[0]["Phone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["Phone"].ToString().Trim(), "联系电话：" + rows[0]["Phone"].ToString().Trim()));
                                if (rows[0]["HomePhone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["HomePhone"].ToString().Trim(), "家庭电话：" + rows[0]["HomePhone"].ToString().Trim()));
                                if (rows[0]["Fax"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["Fax"].ToString().Trim(), "传真号码：" + rows[0]["Fax"].ToString().Trim()));
                            }

                            if (phoneList.Count == 1)
                                strList += string.Format("\"{0}\"<{1}>;", mynode.Text, phoneList[0].ID);
                            else if (phoneList.Count > 1)
                            {
                                SelectedHPhoneForm shphoneform = new SelectedHPhoneForm(mynode.Text, phoneList);
                                try
                                {
                                    if (shphoneform.ShowDialog() == DialogResult.OK)
                                        strList += string.Format("\"{0}\"<{1}>;", mynode.Text, shphoneform.HPhone);
                                }
                                finally
                                {
                                    shphoneform.Dispose();
                                }
                            }
                        }
                        else if (mynode.ImageIndex == 5)
                        {
                            phoneList.Clear();
                            rows = tongshids.Tables["tbUserInfo"].Select("UserNum=" + mynode.Tag.ToString());
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0]["HandPhone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["HandPhone"].ToString().Trim(), "移动电话：" + rows[0]["HandPhone"].ToString().Trim()));
                            }

                            if (phoneList.Count == 1)
                                strList += string.Format("\"{0}\"<{1}>;", mynode.Text, phoneList[0].ID);
                            else if (phoneList.Count > 1)
                            {
                                SelectedHPhoneForm shphoneform = new SelectedHPhoneForm(mynode.Text, phoneList);
                                try
                                {
                                    if (shphoneform.ShowDialog() == DialogResult.OK)
                                        strList += string.Format("\"{0}\"<{1}>;", mynode.Text, shphoneform.HPhone);
                                }
                                finally
                                {
                                    shphoneform.Dispose();
                                }
                            }
                        }
                        else if (mynode.ImageIndex == 6)
                        {
                            phoneList.Clear();
                            rows = tongshids.Tables["tbClient"].Select("ClientNum=" + mynode.Tag.ToString());
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0]["HPhone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["HPhone"].ToString().Trim(), "移动电话：" + rows[0]["HPhone"].ToString().Trim()));
                                if (rows[0]["PhoneNO"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["PhoneNO"].ToString().Trim(), "联系电话：" + rows[0]["PhoneNO"].ToString().Trim()));
                                if (rows[0]["FaxNO"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["FaxNO"].ToString().Trim(), "传真号码：" + rows[0]["FaxNO"].ToString().Trim()));
                            }

                            if (phoneList.Count == 1)
                                strList += string.Format("\"{0}\"<{1}>;", mynode.Text, phoneList[0].ID);
                            else if (phoneList.Count > 1)
                            {
                                SelectedHPhoneForm shphoneform = new SelectedHPhoneForm(mynode.Text, phoneList);
                                try
                                {
                                    if (shphoneform.ShowDialog() == DialogResult.OK)
                                        strList += string.Format("\"{0}\"<{1}>;", mynode.Text, shphoneform.HPhone);
                                }
                                finally
                                {
                                    shphoneform.Dispose();
                                }
                            }
                        }
                    }
                    ReadSelectedUserInfo(mynode, ref strList);
                }
            }
            else
            {
                TreeNode mynode=null;
                foreach (TreeNode myparentnode in parentnode.Nodes)
                {
                    mynode = (TreeNode)myparentnode;
                    if ((mynode.ImageIndex == 3 || mynode.ImageIndex == 5 || mynode.ImageIndex==6)&&mynode.Checked)
                    {
                        if (mynode.ImageIndex == 3)
                        {
                            phoneList.Clear();
                            rows = dicds.Tables["tbP2pLinkManManage"].Select("ID=" + mynode.Tag.ToString());
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0]["MobileTelephone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["MobileTelephone"].ToString().Trim(),"移动电话：" + rows[0]["MobileTelephone"].ToString().Trim()));
                                if (rows[0]["Phone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["Phone"].ToString().Trim(),"联系电话：" + rows[0]["Phone"].ToString().Trim()));
                                if (rows[0]["HomePhone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["HomePhone"].ToString().Trim(),"家庭电话：" + rows[0]["HomePhone"].ToString().Trim()));
                                if (rows[0]["Fax"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["Fax"].ToString().Trim(),"传真号码：" + rows[0]["Fax"].ToString().Trim()));
                            }

                            if (phoneList.Count == 1)
                                strList += string.Format("\"{0}\"<{1}>;", mynode.Text, phoneList[0].ID);
                            else if (phoneList.Count > 1)
                            {
                                SelectedHPhoneForm shphoneform = new SelectedHPhoneForm(mynode.Text, phoneList);
                                try
                                {
                                    if (shphoneform.ShowDialog() == DialogResult.OK)
                                        strList += string.Format("\"{0}\"<{1}>;", mynode.Text, shphoneform.HPhone);
                                }
                                finally
                                {
                                    shphoneform.Dispose();
                                }
                            }
                        }
                        else if (mynode.ImageIndex == 5)
                        {
                            phoneList.Clear();
                            rows = tongshids.Tables["tbUserInfo"].Select("UserNum=" + mynode.Tag.ToString());
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0]["HandPhone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["HandPhone"].ToString().Trim(), "移动电话：" + rows[0]["HandPhone"].ToString().Trim()));
                            }

                            if (phoneList.Count == 1)
                                strList += string.Format("\"{0}\"<{1}>;", mynode.Text, phoneList[0].ID);
                            else if (phoneList.Count > 1)
                            {
                                SelectedHPhoneForm shphoneform = new SelectedHPhoneForm(mynode.Text, phoneList);
                                try
                                {
                                    if (shphoneform.ShowDialog() == DialogResult.OK)
                                        strList += string.Format("\"{0}\"<{1}>;", mynode.Text, shphoneform.HPhone);
                                }
                                finally
                                {
                                    shphoneform.Dispose();
                                }
                            }
                        }
                        else if (mynode.ImageIndex == 6)
                        {
                            phoneList.Clear();
                            rows = tongshids.Tables["tbClient"].Select("ClientNum=" + mynode.Tag.ToString());
                            if (rows != null && rows.Length > 0)
                            {
                                if (rows[0]["HPhone"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["HPhone"].ToString().Trim(), "移动电话：" + rows[0]["HPhone"].ToString().Trim()));
                                if (rows[0]["PhoneNO"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["PhoneNO"].ToString().Trim(), "联系电话：" + rows[0]["PhoneNO"].ToString().Trim()));
                                if (rows[0]["FaxNO"].ToString().Trim() != "") phoneList.Add(new MyItem(rows[0]["FaxNO"].ToString().Trim(), "传真号码：" + rows[0]["FaxNO"].ToString().Trim()));
                            }

                            if (phoneList.Count == 1)
                                strList += string.Format("\"{0}\"<{1}>;", mynode.Text, phoneList[0].ID);
                            else if (phoneList.Count > 1)
                            {
                                SelectedHPhoneForm shphoneform = new SelectedHPhoneForm(mynode.Text, phoneList);
                                try
                                {
                                    if (shphoneform.ShowDialog() == DialogResult.OK)
                                        strList += string.Format("\"{0}\"<{1}>;", mynode.Text, shphoneform.HPhone);
                                }
                                finally
                                {
                                    shphoneform.Dispose();
                                }
                            }
                        }
                    }
                    ReadSelectedUserInfo(mynode, ref strList);
                }
            }
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ReadSelectedUserInfo(null,ref strList);
            if (strList == "")
            {
                MessageBox.Show(this, "请选择收件人！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                treeView1.Select();
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        private void SelectedSendLinkManForm_Load(object sender, EventArgs e)
        {

        }
    }
}
