/*
 * Records one filing decision for every corp row handed in through the DataTable constructor. The
 * two toolbar handlers write an approve or reject status, the current user's ID, GETDATE() and, on
 * the basic-info table only, the typed opinion into four case tables, matched by CorpID. The
 * user's RoleID picks both the status written and whether ProvinceCensorID or CityCensorID is set.
 * For roles 6 and 10, rows already at status 5 or 6 are skipped and counted. For roles 2 and 9
 * with the notify box checked, a receipt is then sent to the collected corps through Tools.
 * InitForm and the Load handler together decide whether that box is shown and checked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid; 

using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;

using EcaFramework.EcaModel;

namespace KCSJ
{
    /// <summary>
    /// 备案审查
    /// </summary>
    public partial class frmCaseCensor : Form
    {
        /// <summary>
        /// Rows to process; the handlers read CorpID, FullCorpCode, CorpName and CaseStatusNum from
        /// each by name. Only the DataTable constructor sets it; the parameterless constructor
        /// leaves it null.
        /// </summary>
        System.Data.DataTable _dtCorpData = null;        
        #region 变量
        private string _ManageDepNum = "";//管理部门编码
        /// <summary>
        /// Inserted into both notification texts as the reviewing department.
        /// </summary>
        private string _ManageDepName = "";//管理部门名称
        #endregion
        /// <summary>
        /// Does not run InitForm, so the notify checkbox keeps its designer state (unchecked, panel
        /// visible) until Load hides it for roles 5, 6 and 10 or when no P2P_USER object is stored.
        /// </summary>
        public frmCaseCensor()
        {
            InitializeComponent();            
        }

        public frmCaseCensor(System.Data.DataTable dtCorp)
        {
            InitializeComponent();            
            this._dtCorpData = dtCorp;
            // The user attributes come from the shared ECAPublic object store under "UserAttr",
            // and both keys below are read by direct indexing, so each must be present.
            System.Collections.Generic.Dictionary<string, string> dic = ECAPublicModule.ECAPublic.GetObject("UserAttr") as System.Collections.Generic.Dictionary<string, string>;
            _ManageDepNum = (dic["MANAGEDEPNUM"] != "" ? dic["MANAGEDEPNUM"].ToString() : "-9999");
            // An empty department name stays empty, and the notification sentences then carry no
            // department.
            _ManageDepName = (dic["MANAGEDEPNAME"] != "" ? dic["MANAGEDEPNAME"].ToString() : "");            
            // Runs after the attributes are loaded and sets the checkbox default from the role;
            // Load may still hide it afterwards.
            InitForm();            
        }
        
        #region 工具条事件
        /// <summary>
        /// 同意备案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnOK_Click(object sender, EventArgs e)
        {
            string corpid = "";
            string sql = "";
            string fullcorpcode = "";
            // CorpInfo gets one row (FullCorpCode, CorpName) per input row. It is handed as is to
            // Tools.SendMsgToCorp and is read back to build the SendMessage2 filter.
            DataSet CorpInfo = new DataSet();   
            DataTable dtCorp = new DataTable("tbCrop");
            dtCorp.Columns.Add("FullCorpCode", typeof(string));
            dtCorp.Columns.Add("CorpName", typeof(string));
            CorpInfo.Tables.Add(dtCorp);            

            string strstatus = string.Empty;
            try
            {
                // Counts the rows left untouched because they already have status 5 or 6; the
                // count is appended to the success message.
                int sheng = 0;
                string role = ECAPublicModule.ECAPublic.Login.CurUser.RoleID;

                string wherestr = string.Empty;

                foreach (DataRow row in this._dtCorpData.Rows)
                {
                    // Doubling single quotes keeps the ID inside the quoted SQL literal it is
                    // spliced into.
                    if (row["CorpID"] != DBNull.Value)
                        corpid = row["CorpID"].ToString().Replace("'", "''");
                    if (row["FullCorpCode"] != DBNull.Value)
                        fullcorpcode = row["FullCorpCode"].ToString();
                    // The row is collected before the role check, so it is added even when skipped
                    // below. Skipping happens only for roles 6 and 10, which never reach the
                    // notification block, so whenever notices go out CorpInfo matches the updated
                    // rows.
                    DataRow newRow = CorpInfo.Tables[0].NewRow();
                    newRow["FullCorpCode"] = fullcorpcode;
                    newRow["CorpName"] = row["CorpName"].ToString();
                    CorpInfo.Tables[0].Rows.Add(newRow);   
                    // Roles 2, 9 and 5 write status 5 and stamp ProvinceCensorID. Roles 6 and 10
                    // write status 2 and stamp CityCensorID. Other roles set neither value.
                    if (role == "2" || role == "9" || role == "5")
                    {
                        strstatus = "5";
                        wherestr = "ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID;
                    }
                    else if ((role == "6") || (role == "10"))
                    {
                        // For roles 6 and 10, a row already at 5 or 6 (the values the
                        // ProvinceCensorID branches write) is left alone. For example, three
                        // selected rows with one at status 6 give two sets of updates and sheng =
                        // 1.
                        if (row["CaseStatusNum"].ToString() == "5"
                            || row["CaseStatusNum"].ToString() == "6")
                        {
                            sheng++;
                            continue;
                        }
                        strstatus = "2";
                        wherestr = "CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID;
                    }

                    //企业基本信息表
                    sql = "update tbCaseCorpBasicInfo set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + ",CaseAdvice = '" + this.rtxtCenserIdea.Text.Replace("'", "''")
                        + "' where  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    // Every statement is guarded by CaseStatusNum<>strstatus, so rows already at
                    // the target status keep their existing CaseDate and reviewer. The four tables
                    // are updated by separate calls in this order.
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);

                    //企业证件类型信息表
                    sql = "update tbCaseCorpCertInfo set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + ",IsPublic=1 where (CertNum is not null) and  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    // Only certificate rows that have a CertNum are touched, and these are also
                    // set to IsPublic=1.
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);

                    //企业经营范围
                    sql = "update tbCaseOp set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + " where  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);

                    //企业用户信息表
                    sql = "update tbCaseUserInfo set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + " where  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);
                  
                }

                string sendSucce = "";
                // Role 5 writes the same status as 2 and 9 but sends nothing. All updates above
                // have already been issued, so an exception while sending still ends in the
                // failure message after the statuses were written.
                if (role == "2" || role == "9")//省级发送
                {
                    if (this.chbIfTellCorp.Checked)
                    {
                        string bizName = "企业备案回执";
                        // msg is the text passed to SendMsgToCorp and as the second text to
                        // SendMessage2. msg1 is a fixed text that never includes the opinion.
                        string msg = "您企业的首次备案已由" + _ManageDepName + "审核通过!";
                        string msg1 = "贵单位发送的数据备案数据已由" + _ManageDepName + "审核通过，了解详情请与管理部门联系。";
                        // The opinion is appended only when it is non-blank after trimming.
                        if (this.rtxtCenserIdea.Text.Trim() != "")
                        {
                            msg += "备案意见：" + this.rtxtCenserIdea.Text.Trim();
                        }
                        Tools.SendMsgToCorp(ECAPublicModule.ECAPublic, bizName, msg, "", CorpInfo, "", out sendSucce);
                        string fullCorpCode = string.Empty;
                        string codeSqlList = string.Empty;
                        for (int i = 0; i < CorpInfo.Tables[0].Rows.Count; i++)
                        {
                            fullCorpCode += CorpInfo.Tables[0].Rows[i]["CorpName"].ToString() + ",";
                            // Builds a six-character quoted key per corp from characters 1–2 and
                            // 6–9 of FullCorpCode. For example, "X12YYY3456Z" gives '123456'. A
                            // code shorter than 10 characters throws, which lands in the catch.
                            codeSqlList += "'" + (CorpInfo.Tables[0].Rows[i]["FullCorpCode"].ToString().Substring(1, 2) + CorpInfo.Tables[0].Rows[i]["FullCorpCode"].ToString().Substring(6, 4)).Replace("'", "''") + "',";
                        }
                        // Drops the trailing comma from both lists. With no collected rows both
                        // strings are empty, Substring(0, -1) throws, and the catch reports
                        // failure.
                        fullCorpCode = fullCorpCode.Substring(0, fullCorpCode.Length - 1);
                        codeSqlList = codeSqlList.Substring(0, codeSqlList.Length - 1);
                        // The key list goes to SendMessage2 as a ready-made SQL fragment, together
                        // with the comma-separated corp names.
                        string _strGroupCode = " and FullCorpCode in (" + codeSqlList + ")";
                        string timeToSend = string.Empty;
                        Tools.SendMessage2("1", _strGroupCode, fullCorpCode, "102", msg1, msg, 1, 1, 0, "", null, out timeToSend);
                    }
                }
                string strTip = "";
                // For example, sheng = 2 appends a note that 2 records were not processed.
                if (sheng != 0)
                {
                    strTip = "其中" + sheng.ToString() + "条记录省级已经审核，未能处理！";
                }
                MessageBox.Show("操作成功！" + strTip, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Setting OK lets the caller of ShowDialog tell that the batch ran. The catch path
                // shows a message and leaves the form open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // Any exception from the loop, the updates or the sending ends here with one
                // generic message; this handler does not undo statements already executed.
                MessageBox.Show("操作失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }

        /// <summary>
        /// 不予备案
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnNo_Click(object sender, EventArgs e)
        {
            // Same flow as tsbtnOK_Click except for the statuses written and the message wording,
            // so a change to one handler usually belongs in both.
            string corpid = "";
            string sql = "";
            string fullcorpcode = "";
            DataSet CorpInfo = new DataSet();   
            DataTable dtCorp = new DataTable("tbCrop");
            dtCorp.Columns.Add("FullCorpCode", typeof(string));
            dtCorp.Columns.Add("CorpName", typeof(string));
            CorpInfo.Tables.Add(dtCorp);   

            string strstatus = string.Empty;
            try
            {
                int sheng = 0;
                string role = ECAPublicModule.ECAPublic.Login.CurUser.RoleID;
                string wherestr = string.Empty;
                foreach (DataRow row in this._dtCorpData.Rows)
                {
                    if (row["CorpID"] != DBNull.Value)
                        corpid = row["CorpID"].ToString().Replace("'", "''");
                    if (row["FullCorpCode"] != DBNull.Value)
                        fullcorpcode = row["FullCorpCode"].ToString();
                    DataRow newRow = CorpInfo.Tables[0].NewRow();
                    newRow["FullCorpCode"] = fullcorpcode;
                    newRow["CorpName"] = row["CorpName"].ToString();
                    CorpInfo.Tables[0].Rows.Add(newRow); 
                    // Rejection writes status 6 for roles 2, 9 and 5 and status 4 for roles 6 and
                    // 10.
                    if (role == "2" || role == "9" || role == "5")
                    {
                        strstatus = "6";
                        wherestr = "ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID;
                    }
                    else if (role == "6" || (role == "10"))
                    {
                        // Same skip rule as approval: rows at status 5 or 6 are counted in sheng
                        // and not updated.
                        if (row["CaseStatusNum"].ToString() == "5"
                            || row["CaseStatusNum"].ToString() == "6")
                        {
                            sheng++;
                            continue;
                        }
                        strstatus = "4";
                        wherestr = "CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID;
                    }

                    //企业基本信息表
                    sql = "update tbCaseCorpBasicInfo set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + ",CaseAdvice = '" + this.rtxtCenserIdea.Text.Replace("'", "''")
                        + "' where  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);

                    //企业证件类型信息表
                    sql = "update tbCaseCorpCertInfo set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + ",IsPublic=1 where (CertNum is not null) and  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    // Rejection also sets IsPublic=1 on certificate rows with a CertNum, just as
                    // approval does.
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);

                    //企业经营范围
                    sql = "update tbCaseOp set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + " where  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);

                    //企业用户信息表
                    sql = "update tbCaseUserInfo set " + wherestr
                        + ",CaseDate =GETDATE(),CaseStatusNum =" + strstatus
                        + " where  CaseStatusNum<>" + strstatus + " and CorpID='" + corpid + "'";
                    ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);
                   
                }

                string sendSucce = "";
                // Sends only for roles 2 and 9 with the box checked. The updates are already done
                // when sending starts.
                if (role == "2" || role == "9")//省级发送
                {
                    if (this.chbIfTellCorp.Checked)
                    {
                        string bizName = "企业备案回执";
                        string msg = "您企业的首次备案已由" + _ManageDepName + "审核不通过!";
                        string msg1 = "贵单位发送的数据备案数据已由" + _ManageDepName + "审核未通过，了解详情请与管理部门联系。";
                        if (this.rtxtCenserIdea.Text.Trim() != "")
                        {
                            msg += "备案意见：" + this.rtxtCenserIdea.Text.Trim();
                        }
                        Tools.SendMsgToCorp(ECAPublicModule.ECAPublic, bizName, msg, "", CorpInfo, "", out sendSucce);
                        string fullCorpCode = string.Empty;
                        string codeSqlList = string.Empty;
                        for (int i = 0; i < CorpInfo.Tables[0].Rows.Count; i++)
                        {
                            fullCorpCode += CorpInfo.Tables[0].Rows[i]["CorpName"].ToString() + ",";
                            // Same key as in approval: characters 1–2 plus 6–9 of FullCorpCode,
                            // which needs at least 10 characters.
                            codeSqlList += "'" + (CorpInfo.Tables[0].Rows[i]["FullCorpCode"].ToString().Substring(1, 2) + CorpInfo.Tables[0].Rows[i]["FullCorpCode"].ToString().Substring(6, 4)).Replace("'", "''") + "',";
                        }
                        fullCorpCode = fullCorpCode.Substring(0, fullCorpCode.Length - 1);
                        // An empty collection makes these Substring calls throw, which is reported
                        // as failure.
                        codeSqlList = codeSqlList.Substring(0, codeSqlList.Length - 1);
                        string _strGroupCode = " and FullCorpCode in (" + codeSqlList + ")";
                        string timeToSend = string.Empty;
                        Tools.SendMessage2("1", _strGroupCode, fullCorpCode, "102", msg1, msg, 1, 1, 0, "", null, out timeToSend);
                    }
                }
                string strTip = "";
                if (sheng != 0)
                {
                    strTip = "其中" + sheng.ToString() + "条记录省级已经审核，未能处理！";
                }
                MessageBox.Show("操作成功！" + strTip, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                MessageBox.Show("操作失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel.
            this.Close();
        }
        #endregion
        /// <summary>
        /// Called only from the DataTable constructor. Roles 6, 5 and 10 get the notify box hidden
        /// and unchecked; every other role sees it shown and checked, though only roles 2 and 9
        /// actually send.
        /// </summary>
        private void InitForm()
        {
            string roleId = ECAPublicModule.ECAPublic.Login.CurUser.RoleID;
            if (roleId == "6" || roleId == "5" || roleId == "10")
            {
                chbIfTellCorp.Checked = false;
                pnlIfTellCorp.Visible = false;
            }
            else
            {
                chbIfTellCorp.Checked = true;
                pnlIfTellCorp.Visible = true;
            }
        }

        /// <summary>
        /// Runs after InitForm and can only hide and uncheck the box, never show it. This narrows
        /// what InitForm set up.
        /// </summary>
        private void frmCaseCensor_Load(object sender, EventArgs e)
        {
            //窗口背景色
            this.BackColor = SMClientSKin.FormBackColor;
            //ToolStrip图片
            toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;
            // With no "P2P_USER" object stored, the notify option is removed for every role.
            if (ECAPublicModule.ECAPublic.GetObject("P2P_USER") == null)
            {
                chbIfTellCorp.Checked = false;
                pnlIfTellCorp.Visible = false;
            }
            // Repeats InitForm's role rule, which is the only role check applied to forms built
            // with the parameterless constructor.
            string role = ECAPublicModule.ECAPublic.Login.CurUser.RoleID;
            if (role == "6" || role == "5"
                || role == "10")
            {
                chbIfTellCorp.Checked = false;
                pnlIfTellCorp.Visible = false;
            }
        }
       
    }
}
