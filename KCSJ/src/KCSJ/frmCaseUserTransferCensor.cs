/*
 * A dialog for approving or rejecting a batch of personnel transfer-out applications, which are
 * passed in as a DataTable. On approval, each row goes through CaseManageClass.PersonOutApply, and
 * only rows where that call returns 1 are marked approved in tbPersonOutApply. On rejection, every
 * row is marked rejected without that call. Both handlers group the affected user names by
 * FullCorpCode. For roles "2" or "9" with the notify box ticked, they then send each corporation
 * an SMS and a system message. The dialog closes with DialogResult.OK on success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using static EcaClientCSFramework.ECAPublicModule;
using System.Data.SqlClient;
using BELRALIN.MI.OperationLogic;

namespace KCSJ
{
    /// <summary>
    /// 人员调离申请审核
    /// </summary>
    public class frmCaseUserTransferCensor : Form
    {
        #region 构造函数
        /// <summary>
        /// Rows chosen for review; the handlers read UserName, CorpName, ServerUserNum, UserID,
        /// FullCorpCode and UserTransferID from each row.
        /// </summary>
        private DataTable _dtUserData;
        /// <summary>
        /// Department name taken from the UserAttr dictionary and inserted into every notification
        /// text.
        /// </summary>
        private string _ManageDepName = "";
        /// <summary>
        /// Builds only the controls and leaves _dtUserData null, so the review buttons need the
        /// DataTable constructor to work.
        /// </summary>
        public frmCaseUserTransferCensor()
        {
            InitializeComponent();
        }

        public frmCaseUserTransferCensor(DataTable dtUser)
        {
            InitializeComponent();
            _dtUserData = dtUser;
            // The UserAttr dictionary must hold the key MANAGEDEPNAME, otherwise the indexer
            // throws KeyNotFoundException.
            Dictionary<string, string> ht = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            _ManageDepName = ht["MANAGEDEPNAME"] != "" ? ht["MANAGEDEPNAME"].ToString() : "";
            // Runs after InitializeComponent because it sets the checkbox and panel that it
            // creates.
            InitForm();
        }


        #endregion

        #region 事件
        /// <summary>
        /// 审核通过
        /// </summary>
        private void tsbtnOK_Click(object sender, EventArgs e)
        {
            // Answering No returns before any database update or message is sent.
            if (MessageBox.Show("您确认对当前选择的人员调离申请审核通过吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            string strCorpCode = string.Empty;
            string strUsername = string.Empty;
            // Maps each FullCorpCode to an ArrayList of user names, so each corporation gets one
            // combined notification.
            Hashtable haCorp = new Hashtable();
            CaseManageClass objcls = null;
            try
            {
                string strRoleID = ECAPublic.Login.CurUser.RoleID;
                objcls = new CaseManageClass();
                string strMsg = "";
                int iResult = 0;
                foreach (DataRow dr in _dtUserData.Rows)
                {
                    // This per-row text goes to PersonOutApply; strMsg is later reused for the
                    // notification body.
                    strMsg = dr["UserName"].ToString() + "成功调离" + dr["CorpName"].ToString();
                    string recUserName = "";
                    iResult = objcls.PersonOutApply(dr["ServerUserNum"].ToString(), ECAPublic.Login.CurUser.UserName, dr["UserID"].ToString(), dr["FullcorpCode"].ToString(), strMsg, out recUserName);

                    // Only a result of 1 counts as success; any other result leaves that row
                    // unmarked and keeps its user out of the notifications.
                    if (iResult == 1)
                    {
                        // Records the reviewer's UserID, status 1, the current time and the review
                        // opinion, with single quotes doubled to fit the SQL literal.
                        ECAPublic.Database.ExecuteNonQuery("Update tbPersonOutApply set ST_ID=" + ECAPublic.Login.CurUser.UserID + ",CensorStatusNum=1,CensorDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',CensorAdvice='" + rtxtCenserIdea.Text.Trim().Replace("'", "''") + "' " +
                        "where UserTransferID='" + dr["UserTransferID"].ToString().Replace("'", "''") + "'");
                        strCorpCode = dr["FullCorpCode"].ToString();
                        strUsername = dr["UserName"].ToString();
                        // For example, users A and B at corp C1 and D at C2 give {C1:[A,B],
                        // C2:[D]}.
                        if (haCorp.ContainsKey(strCorpCode))
                        {
                            ArrayList arTmpUser = haCorp[strCorpCode] as ArrayList;
                            arTmpUser.Add(strUsername);
                            haCorp[strCorpCode] = arTmpUser;
                        }
                        else
                        {
                            ArrayList arTmpUser = new ArrayList();
                            arTmpUser.Add(strUsername);
                            haCorp.Add(strCorpCode, arTmpUser);
                        }

                    }
                }
                string ex = "";
                // Notifications go out only for roles "2" or "9" and only when the notify box is
                // ticked; otherwise the updates stand silently.
                if (strRoleID == "2" || strRoleID == "9")
                {
                    if (chbIfTellCorp.Checked)
                    {
                        foreach (DictionaryEntry dicTmp in haCorp)
                        {
                            ArrayList arTmp = dicTmp.Value as ArrayList;
                            strUsername = string.Empty;
                            for (int i = 0; i < arTmp.Count; i++)
                            {

                                strUsername += arTmp[i].ToString() + ",";
                            }
                            // Drops the trailing comma, so "A,B," becomes "A,B". Every list holds
                            // at least one name because entries are created with one add.
                            strUsername = strUsername.Substring(0, strUsername.Length - 1);
                            string strMsgTitle = "企业备案人员调离回执";
                            // The opinion text is appended only when it is non-blank after
                            // trimming.
                            strMsg = "您企业的备案人员" + strUsername + "调离申请已由" + _ManageDepName + "审核通过!";
                            if (rtxtCenserIdea.Text.Trim() != "")
                            {
                                strMsg += "审核意见：" + rtxtCenserIdea.Text.Trim();
                            }
                            // The SMS goes to the corporation whose code is the group key; its
                            // error text comes back in ex.
                            Tools.SendMsgToCorp(ECAPublic, strMsgTitle, strMsg, "", dicTmp.Key.ToString(), "", out ex);//短信发送
                           
                            //发送系统消息
                            string sql = " and FullCorpCode='" + (dicTmp.Key.ToString().Substring(1, 2) + dicTmp.Key.ToString().Substring(6, 4)).Replace("'", "''") + "'";
                            string sendFailedUsers = string.Empty;
                            // The filter passed here is built from characters 1–2 and 6–9 of the
                            // key, so key "A12bcd3456" gives "123456". A key shorter than 10
                            // characters throws in Substring, which lands in the catch after the
                            // database updates have already run.
                            Tools.SendMessage2("1", sql, dicTmp.Key.ToString(), "102", strMsg + "--来自" + _ManageDepName, strMsg, 1, 1, 0, "", null, out sendFailedUsers);
                        }
                    }
                }
                // Setting DialogResult before Close returns OK to a ShowDialog caller.
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch
            {
                // Any exception shows failure, but rows already updated earlier in the loop stay
                // updated, because no transaction wraps the statements.
                MessageBox.Show("操作失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                objcls = null;
            }
        }
        /// <summary>
        /// 审核不通过
        /// </summary>
        private void tsbtnNo_Click(object sender, EventArgs e)
        {


            // Answering No leaves every application untouched.
            if (MessageBox.Show("您确认对当前选择的人员调离申请审核不通过吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            string strCorpCode = string.Empty;
            string strUsername = string.Empty;
            Hashtable haCorp = new Hashtable();

            try
            {
                string strRoleID = ECAPublic.Login.CurUser.RoleID;
                // Unlike approval, this path groups and updates every row and never calls
                // PersonOutApply, so no row can be skipped.
                foreach (DataRow dr in _dtUserData.Rows)
                {
                    strCorpCode = dr["FullCorpCode"].ToString();
                    strUsername = dr["UserName"].ToString();
                    if (haCorp.ContainsKey(strCorpCode))
                    {
                        ArrayList arTmpUser = haCorp[strCorpCode] as ArrayList;
                        arTmpUser.Add(strUsername);
                        haCorp[strCorpCode] = arTmpUser;
                    }
                    else
                    {
                        ArrayList arTmpUser = new ArrayList();
                        arTmpUser.Add(strUsername);
                        haCorp.Add(strCorpCode, arTmpUser);
                    }

                    // Status 2 marks the application as rejected, with the same reviewer, time and
                    // opinion fields as approval.
                    ECAPublic.Database.ExecuteNonQuery("Update tbPersonOutApply set ST_ID=" + ECAPublic.Login.CurUser.UserID + ",CensorStatusNum=2,CensorDate='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',CensorAdvice='" + rtxtCenserIdea.Text.Trim().Replace("'", "''") + "' " +
                        "where UserTransferID='" + dr["UserTransferID"].ToString().Replace("'", "''") + "'");
                }
                string ex = "";
                // Uses the same role and checkbox gating as approval before notifying the
                // corporations.
                if (strRoleID == "2" || strRoleID == "9")
                {
                    if (chbIfTellCorp.Checked)
                    {
                        foreach (DictionaryEntry dicTmp in haCorp)
                        {
                            ArrayList arTmp = dicTmp.Value as ArrayList;
                            strUsername = string.Empty;
                            for (int i = 0; i < arTmp.Count; i++)
                            {
                               
                                strUsername += arTmp[i].ToString() + ",";
                            }
                            strUsername = strUsername.Substring(0, strUsername.Length - 1);
                            string strMsgTitle = "企业备案人员调离回执";
                            string strMsg = "您企业的备案人员" + strUsername + "调离申请已由" + _ManageDepName + "审核不通过!";
                            if (rtxtCenserIdea.Text.Trim() != "")
                            {
                                strMsg += "审核意见：" + rtxtCenserIdea.Text.Trim();
                            }
                            Tools.SendMsgToCorp(ECAPublic, strMsgTitle, strMsg, "", dicTmp.Key.ToString(), "", out ex);//短信发送
                            //发送系统消息
                            string sql = " and FullCorpCode='" + (dicTmp.Key.ToString().Substring(1, 2) + dicTmp.Key.ToString().Substring(6, 4)).Replace("'", "''") + "'";
                            string sendFailedUsers = string.Empty;
                            // This is the same system-message call as approval, including the
                            // 10-character requirement on the corporation code.
                            Tools.SendMessage2("1", sql, dicTmp.Key.ToString(), "102", strMsg + "--来自" + _ManageDepName, strMsg, 1, 1, 0, "", null, out sendFailedUsers);
                        }
                    }
                }
                MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch
            {
                // A failure leaves the dialog open so the reviewer can retry or close it; rows
                // updated before the error keep their new status.
                MessageBox.Show("操作失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing a modal form this way gives the caller DialogResult.Cancel.
            Close();
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// Ticks and shows the notify option for roles "2" and "9", and unticks and hides it for
        /// every other role.
        /// </summary>
        private void InitForm()
        {
            string roleId = ECAPublic.Login.CurUser.RoleID;
            if (roleId == "2" || roleId == "9")
            {
                chbIfTellCorp.Checked = true;
                pnlIfTellCorp.Visible = true;
            }
            else
            {
                chbIfTellCorp.Checked = false;
                pnlIfTellCorp.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Runs after the constructor's InitForm, so its hiding overrides InitForm. The notify
        /// option is removed when no P2P_USER object is registered, even for roles "2" and "9".
        /// </summary>
        private void frmCaseUserTransferCensor_Load(object sender, EventArgs e)
        {
            // Applies the shared skin colour and toolbar image at load time.
            this.BackColor = SMClientSKin.FormBackColor;
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            if (ECAPublic.GetObject("P2P_USER") == null)
            {
                chbIfTellCorp.Checked = false;
                pnlIfTellCorp.Visible = false;
            }
            string roleId = ECAPublic.Login.CurUser.RoleID;
            if (roleId != "2" && roleId != "9")
            {
                chbIfTellCorp.Checked = false;
                pnlIfTellCorp.Visible = false;
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnOK;
        private System.Windows.Forms.ToolStripButton tsbtnNo;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlIfTellCorp;
        private System.Windows.Forms.CheckBox chbIfTellCorp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RichTextBox rtxtCenserIdea;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Disposes designer components only when called from Dispose, not from the finalizer, and
        /// then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar whose three buttons are wired to the handlers, and a group
        /// box holding the opinion text box. A bottom panel holds the notify checkbox. The Load
        /// handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaseUserTransferCensor));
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
            this.tsbtnOK.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOK.Image")));
            this.tsbtnOK.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOK.Name = "tsbtnOK";
            this.tsbtnOK.Size = new System.Drawing.Size(75, 22);
            this.tsbtnOK.Text = "审核通过";
            this.tsbtnOK.Click += new System.EventHandler(this.tsbtnOK_Click);
            // 
            // tsbtnNo
            // 
            this.tsbtnNo.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNo.Image")));
            this.tsbtnNo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNo.Name = "tsbtnNo";
            this.tsbtnNo.Size = new System.Drawing.Size(87, 22);
            this.tsbtnNo.Text = "审核不通过";
            this.tsbtnNo.Click += new System.EventHandler(this.tsbtnNo_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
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
            this.groupBox1.Text = "审核意见";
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
            this.label1.Text = "审核意见 ";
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
            // frmCaseUserTransferCensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 269);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCaseUserTransferCensor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量审核";
            this.Load += new System.EventHandler(this.frmCaseUserTransferCensor_Load);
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
    }
}
