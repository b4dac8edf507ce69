/*
 * Loads one user's certificate images for one corporation into a two-level tree of group nodes and
 * image leaves, and shows the selected image in a zoomable picture box that can be exported to a
 * file. InitDataShow runs one batched query for groups and image metadata into the shared dataset
 * `ds`, then AddItems builds the tree from it. Image bytes are not part of that query: they are
 * fetched per leaf on first selection and cached in an added TextImage column. Leaves are
 * recognised only by ImageIndex 6, which AddItems assigns and both the selection handler and the
 * export button check. Stored bytes are BinaryFormatter streams, read through a binder that
 * accepts just two image types.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Data;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using Common;
using Dfbl;
using BELRALIN.WBDT.KCSJCCServer;
using static EcaClientCSFramework.ECAPublicModule;
using RALVAZA.Tools;

namespace KCSJ
{
    //证件附件管理
    public class frmCaseUserPic : UserControl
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
        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaseUserPic));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("证件集合", 0, 1);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.scalablePictureBox1 = new Dfbl.ScalablePictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.imageList1.Images.SetKeyName(6, "ButtonNew.png");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.scalablePictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(198, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(470, 404);
            this.panel1.TabIndex = 9;
            // 
            // scalablePictureBox1
            // 
            this.scalablePictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scalablePictureBox1.Location = new System.Drawing.Point(0, 0);
            this.scalablePictureBox1.Name = "scalablePictureBox1";
            this.scalablePictureBox1.Picture = null;
            this.scalablePictureBox1.Size = new System.Drawing.Size(470, 404);
            this.scalablePictureBox1.TabIndex = 5;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(195, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 404);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 25);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "证件集合";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Tag = "0";
            treeNode1.Text = "证件集合";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(195, 404);
            this.treeView1.TabIndex = 7;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
            this.toolStripButton2.Text = "导出图片";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(668, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "图片文件(*.jpg;*.jpeg;*.bmp;*.gif;*.png)|*.jpg;*.jpeg;*.bmp;*.gif;*.png|所有文件(*." +
                "*)|*.*";
            this.saveFileDialog1.Title = "导出证件图片";
            // 
            // frmCaseUserPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmCaseUserPic";
            this.Size = new System.Drawing.Size(668, 429);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ImageList imageList1;
        private Panel panel1;
        private Splitter splitter1;
        private TreeView treeView1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private SaveFileDialog saveFileDialog1;
        ///<summary>是否可编辑</summary>
        public bool IsEidt
        {
            get { return _IsEidt; }
            set { _IsEidt = value; }
        }
        /// <summary>
        /// InitDataShow resets this to false on every load, so a caller must set IsEidt after
        /// loading for it to stick.
        /// </summary>
        private bool _IsEidt = false;       //是否可编辑

        #region 全局变量
        /// <summary>
        /// Text "0" or "1", placed unquoted into both the SQL IsCorp condition and the
        /// DataTable.Select filter, so it must be a numeric string.
        /// </summary>
        string _IsCorp = "1";       //是否为单位数据
        /// <summary>
        /// The Image decoded for the current leaf; disposed when the selection moves to a non-leaf
        /// and in the close handler.
        /// </summary>
        private Image image = null;

        private ScalablePictureBox scalablePictureBox1;

        string _strUserID = "";     //传入用户ID
        /// <summary>
        /// Scopes every query in this control; only the two-argument constructor sets it, and
        /// InitDataShow leaves it as is.
        /// </summary>
        string _strCorpID = "";     //传入单位ID

        /// <summary>
        /// Each instance of this control holds its own dataset.
        /// </summary>
        private DataSet ds;    //数据集
        #endregion

        #region 初始化窗体和数据
        /// <summary>
        /// 证件附件管理
        /// </summary>
        public frmCaseUserPic()
        {
            // Builds the UI only; no data appears until InitDataShow is called.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="strUserID">用户ID</param>
        public frmCaseUserPic(string strCorpID, string strUserID)
        {
            InitializeComponent();

            _strCorpID = strCorpID;
            _strUserID = strUserID;

            // Loads the groups whose IsCorp is 0 for this user.
            InitDataShow(strUserID, "0");
        }

        /// <summary>
        /// 初始化数据并显示
        /// </summary>
        /// <param name="strUserID">用户ID</param>
        public void InitDataShow(string strUserID, string IsCorp) {
            _strUserID = strUserID;
            _IsCorp = IsCorp;
            _IsEidt = false;

            String strErrMsg = "";
            // On failure ds is null and the method returns before the tree is touched.
            ds = ReadImangeDataSet(_strUserID, _IsCorp, out strErrMsg);
            if (ds == null)
            {
                MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // AfterSelect was detached above so that clearing, refilling and reselecting nodes
            // does not load images at each step; finally reattaches it even if AddItems throws.
            try
            {
                //填充处理记录
                treeView1.AfterSelect -= new TreeViewEventHandler(treeView1_AfterSelect);
                AddItems();
                if (treeView1.Nodes.Count > 0)
                    treeView1.SelectedNode = treeView1.Nodes[0];
                treeView1.Select();
            }
            finally
            {
                treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);

                // Called once by hand so the picture box matches the final selection; with the
                // root selected (ImageIndex 4, not 6) it clears the picture. The handler does not
                // read its event args, so null is accepted.
                treeView1_AfterSelect(treeView1, null);
            }
        }
        #endregion


        #region 窗体自己内部方法

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value stays inside its SQL literal, e.g. a'b becomes
            // a''b; null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 返回图片数据集
        /// </summary>
        /// <returns></returns>
        private DataSet ReadImangeDataSet(string strUserID,string IsCorp, out string strErrMsg)
        {
            strErrMsg = string.Empty;
            try
            {
                // Two statements in one batch: Tables[0] gets every group of the corporation, both
                // IsCorp values, while Tables[1] gets image metadata only for groups with the
                // requested IsCorp, newest id first, without the image bytes.
                string sqlText = string.Format("select * from tbCaseImageGroupDic where CorpID='{0}' order by IsCorp,ID;", EscapeSql(_strCorpID));
                sqlText += string.Format("select id,userid,imageName,GroupID from tbCaseImageManager where CorpID='{0}' and UserId='{1}' and GroupID in (select ID from tbCaseImageGroupDic where IsCorp={2} and CorpID='{3}') order by id desc", EscapeSql(_strCorpID), EscapeSql(strUserID), IsCorp, EscapeSql(_strCorpID));
                DataSet Ds = ECAPublic.Database.ExecuteSql(sqlText);
                // AddItems and the selection handler look tables up by these names.
                Ds.Tables[0].TableName = "tbImageGroupDic";
                Ds.Tables[1].TableName = "tbImageManager";
                // Starts as DBNull in every row and acts as the per-row byte cache filled on first
                // selection.
                Ds.Tables["tbImageManager"].Columns.Add("TextImage", typeof(byte[]));
                return Ds;
            }
            catch (Exception ex)
            {
                // Any failure, including a result with fewer than two tables, yields null plus the
                // exception text.
                strErrMsg = ex.Message;
                return null;
            }

        }


        /// <summary>
        /// 填充信息树
        /// </summary>
        private void AddItems()
        {
            // Replaces the designer's root, which had Tag "0"; the new root has no Tag.
            treeView1.Nodes.Clear();

            TreeNode gatewayNode = new TreeNode();
            gatewayNode.Text = "证件集合";
            gatewayNode.ImageIndex = 4;
            gatewayNode.SelectedImageIndex = 4;
            treeView1.Nodes.Add(gatewayNode);

            TreeNode tn = null;
            TreeNode childtn = null;
            DataRow[] childDr = null;

            // Tables[0] holds both IsCorp kinds, so groups are filtered again in memory.
            DataRow[] drs = ds.Tables["tbImageGroupDic"].Select("IsCorp=" + _IsCorp);
            foreach (DataRow dr in drs)
            {
                tn = new TreeNode();
                tn.Text = dr["Name"].ToString();
                tn.Tag = dr["ID"].ToString();
                tn.ImageIndex = 2;
                tn.SelectedImageIndex = 2;
                gatewayNode.Nodes.Add(tn);


                // GroupID is compared as a number, so the group ID must be numeric text.
                childDr = ds.Tables["tbImageManager"].Select("GroupID=" + dr["ID"].ToString());
                foreach (DataRow child in childDr)
                {
                    childtn = new TreeNode();
                    childtn.Text = child["ImageName"].ToString();
                    childtn.Tag = child["id"].ToString();
                    // ImageIndex 6 is the leaf marker that the selection handler and export rely
                    // on.
                    childtn.ImageIndex = 6;
                    childtn.SelectedImageIndex = 6;
                    tn.Nodes.Add(childtn);
                }
            }

            treeView1.ExpandAll();
        }

        /// <summary>
        /// 仅允许反序列化图片类型
        /// </summary>
        private sealed class ImageBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Resolves only the exact full type names of Bitmap and Metafile, ignoring the
            /// assembly name; any other type name throws, which the selection handler catches and
            /// shows as a message.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                    return typeof(Bitmap);
                if (typeName == typeof(System.Drawing.Imaging.Metafile).FullName)
                    return typeof(System.Drawing.Imaging.Metafile);
                throw new System.Runtime.Serialization.SerializationException("不支持的数据类型：" + typeName);
            }
        }

        /// <summary>
        /// 节点点击
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Nothing selected or a non-leaf: release the current image and clear the display.
            if (treeView1.SelectedNode == null || treeView1.SelectedNode.ImageIndex != 6)
            {
                if (image != null)
                    image.Dispose();

                image = null;
                scalablePictureBox1.Picture = null;
                return;
            }

            //读取数据
            String strID = treeView1.SelectedNode.Tag.ToString();
            MemoryStream memStream = null;
            BinaryFormatter binFormatter = null;
            byte[] rBytes = null;
            try
            {
                //读取数据
                DataRow[] drs = ds.Tables["tbImageManager"].Select(string.Format("ID={0}", treeView1.SelectedNode.Tag.ToString()));
                // The leaf Tag holds the row id as text, used unquoted in the numeric filter.
                if (drs != null && drs.Length > 0)
                {
                    // DBNull means the bytes have not been fetched yet for this row.
                    if (drs[0]["TextImage"] == DBNull.Value)
                    {
                        string str = "";
                        rBytes = ReadImangeContent(drs[0]["ID"].ToString(), out str);
                        // Null covers both a database error and a record without bytes.
                        if (rBytes == null)
                        {
                            MessageBox.Show(this, str, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Cached in the dataset, so selecting this leaf again needs no database
                        // round trip.
                        drs[0]["TextImage"] = rBytes;
                    }

                    rBytes = (byte[])drs[0]["TextImage"];
                    memStream = new MemoryStream(rBytes);
                    binFormatter = new BinaryFormatter();
                    binFormatter.Binder = new ImageBinder();
                    image = binFormatter.Deserialize(memStream) as Image;
                    scalablePictureBox1.Picture = image;
                }
                else
                {
                    scalablePictureBox1.Picture = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                // The stream is closed on every path, including the early returns and exceptions
                // above.
                if (memStream != null)
                {
                    memStream.Close();
                    memStream.Dispose();
                }

                memStream = null;
                binFormatter = null;
                rBytes = null;
            }

        }

        /// <summary>
        /// 取得附件流文件
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        private byte[] ReadImangeContent(string strID, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                // The id is compared as a quoted string literal here.
                string sqlText = "select TextImage from tbCaseImageManager where CorpID='" + EscapeSql(_strCorpID) + "' and id='" + EscapeSql(strID) + "'";
                object obj = ECAPublic.Database.ExecuteScalar(sqlText);


                // ExecuteScalar gives null when no row matches and DBNull when the column is
                // empty.
                if (obj != null && obj != DBNull.Value)    //对有附件的记录加载附件文件流
                {
                    return (byte[])obj;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
        }


        /// <summary>
        /// 关闭窗口
        /// </summary>
        private void ImangeManagerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the dataset and the decoded image held by this control.
            if (ds != null)
                ds.Dispose();

            if (image != null)
                image.Dispose();

            image = null;
        }
        #endregion


        /// <summary>
        /// 导出图片
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Export needs both a displayed image and a selected leaf.
            if (scalablePictureBox1.Picture == null || treeView1.SelectedNode == null || treeView1.SelectedNode.ImageIndex != 6)
            {
                MessageBox.Show(this, "请选择图片！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string strName = treeView1.SelectedNode.Text;
            // Appends an extension matching the image's raw format to the node text; any other
            // format leaves the name without an extension.
            if (scalablePictureBox1.SourceImage.RawFormat == System.Drawing.Imaging.ImageFormat.Bmp)
                strName += ".bmp";
            else if (scalablePictureBox1.SourceImage.RawFormat == System.Drawing.Imaging.ImageFormat.Gif)
                strName += ".gif";
            else if (scalablePictureBox1.SourceImage.RawFormat == System.Drawing.Imaging.ImageFormat.Jpeg)
                strName += ".jpg";
            else if (scalablePictureBox1.SourceImage.RawFormat == System.Drawing.Imaging.ImageFormat.Png)
                strName += ".png";

            saveFileDialog1.FileName = strName;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            Image bImg = null;
            try
            {
                //保存操作
                bImg = scalablePictureBox1.SourceImage.Clone() as Image;
                // Writes in the image's own raw format, whatever extension the user typed in the
                // dialog.
                bImg.Save(saveFileDialog1.FileName, bImg.RawFormat);

                MessageBox.Show(this, "导出成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            finally
            {
                if (bImg != null)
                    bImg.Dispose();

                bImg = null;
            }

        }

    }
}
