/*
 * Applies one acceptance decision to every row of the DataTable it is given. For each row it
 * writes a status number and the acceptance details to two tables, and it can notify each
 * enterprise. The constructor reads the user's attributes and calls InitCtrls, which fills the
 * result combo and, for some roles, the batch combo. The Load handler then hides the notify
 * checkbox in more cases. The process button loops over the rows, and the current role ID decides
 * the status range and which columns are written. The two web-service helpers resolve an SC
 * service URL through the name server using the state number, then confirm or update a package
 * list on that service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using static EcaClientCSFramework.ECAPublicModule;
using BELRALIN.WBDT.Data;
using System.Web.Services.Protocols;
using BELRALIN.WBDT.CCServer;
using BELRALIN.WBDT.NameServer;
using BELRALIN.WBDT.SCServer;

namespace KCSJ
{
    /// <summary>
    /// 批量处理界面
    /// </summary>
    public partial class frmBtchAccpt : Form
    {
        #region 属性
        /// <summary>
        /// 全局对象
        /// </summary>
        private IECAPublic _EcaPublic = null;
        /// <summary>
        /// 批量处理数据列表
        /// </summary>
        private DataTable _dtData;
        /// <summary>
        /// 管理部门代码
        /// </summary>
        private string _ManageDepNum = "";
        /// <summary>
        /// 行政区划代码
        /// </summary>
        private string _StateNum = "";
        /// <summary>
        /// 管理部门名称
        /// </summary>
        private string _ManageDepName = "";
        #endregion

        #region 构造函数


        /// <summary>
        /// 构造函数
        /// </summary>
        public frmBtchAccpt(IECAPublic ecapublic, DataTable dt)
        {
            // InitializeComponent must run first, because InitCtrls below sets properties on the
            // controls it creates.
            InitializeComponent();
            this._EcaPublic = ecapublic;
            this._dtData = dt;
            // The dictionary indexer throws if a key is missing. Empty department and state codes
            // become "-9999", so the batch query and the name-server lookup get that value instead
            // of an empty string.
            Dictionary<string, string> userAttr = this._EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            _ManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
            _StateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
            _ManageDepName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
            // Only this constructor fills the combos; the parameterless one leaves them empty.
            this.InitCtrls();
        }

        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public frmBtchAccpt()
        {
            // Leaves _EcaPublic and _dtData null and does not run InitCtrls.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 根据webservice访问网报点，获取施工企业信息，并从企业网报点获取企业印章信息
        /// </summary>
        private List<ConfirmDataPackage> GetSQInfoByWebService(string strSQLX, string strSQGUID, ref List<ConfirmDataPackage> SQList)
        {
            // A package holding only the GUID is appended to the caller's list before any network
            // call, so the list grows even when the lookup then fails.
            ConfirmDataPackage dataPackage = new ConfirmDataPackage();
            dataPackage.GUID = strSQGUID;
            SQList.Add(dataPackage);

            // The name server maps the request type and state number to an SC service URL; an
            // empty result on either step is handled as a network error.
            string strWebSrvURL = EcaClientCSFramework.ECAPublicModule.NetworkConfig.WebSrvUrl;
            if (strWebSrvURL != null && strWebSrvURL != "")
            {
                NameServerProxy nameService = new NameServerProxy(strWebSrvURL, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                string strSCUrl = nameService.getSCServiceURL(strSQLX, this._StateNum, "");

                if (strSCUrl != null && strSCUrl != "")
                {
                    SCServerProxy scClient = new SCServerProxy(strSCUrl, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                    // ConfirmSQInfo receives the list by ref and may fill or replace it.
                    scClient.ConfirmSQInfo(ref SQList);
                }
                else
                {
                    // SQList is a ref parameter, so the caller's variable is also set to null
                    // here, and null is returned.
                    SQList = null;
                    MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                SQList = null;
                MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Returns the same reference that the ref parameter now holds.
            return SQList;
        }

        /// <summary>
        /// 根据webservice访问网报点，获取施工企业信息，并从企业网报点获取企业印章信息
        /// </summary>
        private void UpdateSQInfoByWebService(string strSQLX, List<ConfirmDataPackage> SQList)
        {
            // Same URL lookup as GetSQInfoByWebService, but this calls updateSQInfo and returns
            // nothing.
            string strWebSrvURL = EcaClientCSFramework.ECAPublicModule.NetworkConfig.WebSrvUrl;
            if (strWebSrvURL != null && strWebSrvURL != "")
            {
                NameServerProxy nameService = new NameServerProxy(strWebSrvURL, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                string strSCUrl = nameService.getSCServiceURL(strSQLX, this._StateNum, "");
                if (strSCUrl != null && strSCUrl != "")
                {
                    SCServerProxy scClient = new SCServerProxy(strSCUrl, EcaClientCSFramework.ECAPublicModule.NetworkConfig);
                    scClient.updateSQInfo(ref SQList);
                }
                else
                {
                    // Here SQList is passed by value, so setting it to null does not reach the
                    // caller; the message box is the only sign of failure.
                    SQList = null;
                    MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                SQList = null;
                MessageBox.Show("网络异常，更新状态出错！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// 受理
        /// </summary>
        private void buttonSl_Click(object sender, EventArgs e)
        {
            string content = "";
            string notice = "";
            string zfjd = "";
            int auditState;
            // The role ID is read once. It picks the base status (2, 7 or 12), the allowed current
            // statuses, and the Pro, Region or Center column set.
            string currentRoleNum = this._EcaPublic.Login.CurUser.RoleID;
            //更新网报所使用部分sql
            const string sqlAudit = "update YTH_AptitudeBasicInfo set AptitudeStatusNum={0} where FullCorpCode='{1}' and AptitudeNum='{2}' {3}";
            // In sqlAudit, {3} adds a filter on the current status so only records in certain
            // states change; in this template, {0} is the whole SET clause.
            const string sqlAcceptCensor = "update YTH_AptitudeAcceptCensor set {0} where FullCorpCode='{1}' and AptitudeNum='{2}' ";
            try
            {
                foreach (DataRow row in _dtData.Rows)
                {
                    // Each row starts again from the unformatted templates, because string.Format
                    // consumes the placeholders.
                    string tempAudit = sqlAudit;
                    string tempAcceptCensor = sqlAcceptCensor;
                    // AptitudeNum and the corp code are escaped for SQL; corpCode also keeps its
                    // raw form for messaging and substring use.
                    string corpNum = SqlEscape(row["AptitudeNum"].ToString());
                    string corpCode = row["FullCorpCode"].ToString();
                    string corpName = row["CorpName"].ToString();
                    string corpCodeSql = SqlEscape(corpCode);
                    string acceptMan = SqlEscape(textBoxSlry.Text);
                    string acceptAdvise = SqlEscape(textBoxSlyj.Text);
                    switch (currentRoleNum)
                    {
                        case "2":
                        case "9":
                        case "5":
                        case "4":
                            // The batch combo is hidden for roles 4 and 5, so they write no batch;
                            // roles 2 and 9 must pick one.
                            if (currentRoleNum == "4" || currentRoleNum == "5")
                            {
                                tempAudit = string.Format(tempAudit,
                                    comboBoxSljl.SelectedIndex + 7, corpCodeSql, corpNum,
                                    " and  AptitudeStatusNum in (1,6,7,8)");
                                tempAcceptCensor = string.Format(tempAcceptCensor,
                                                "ProAcceptMan='" + acceptMan + "', ProAcceptDate='" +
                                                dateTimePickerSlsj.Value.ToString() + "',ProAcceptAdvise='" +
                                                acceptAdvise + "' ", corpCodeSql, corpNum);
                            }
                            else if (comboBoxSlpc.SelectedValue.ToString() != "")
                            {
                                // A result index of 0 (准予受理) gives status 7 and 1 (不予受理) gives 8,
                                // applied only where the status is 1, 6, 7 or 8.
                                tempAudit = string.Format(tempAudit,
                                    comboBoxSljl.SelectedIndex + 7, corpCodeSql, corpNum,
                                    " and  AptitudeStatusNum in (1,6,7,8)");
                                tempAcceptCensor = string.Format(tempAcceptCensor,
                                            "ProBatchNum='" + SqlEscape(comboBoxSlpc.SelectedValue.ToString()) + "'," +
                                            "ProAcceptMan='" + acceptMan + "', ProAcceptDate='" +
                                            dateTimePickerSlsj.Value.ToString() + "',ProAcceptAdvise='" +
                                            acceptAdvise + "' ",
                                            corpCodeSql, corpNum);
                            }
                            else
                            {
                                // The batch choice does not change inside the loop, so this return
                                // happens on the first row, before any update runs.
                                MessageBox.Show("请选择受理批次！", "提示", MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                                return;
                            }
                            auditState = (comboBoxSljl.SelectedIndex + 7);
                            zfjd = "7";
                            break;
                        case "6":
                        case "10":
                            // Roles 6 and 10 need no batch; index 0 gives status 2 and index 1
                            // gives 3, allowed only from statuses 1, 2 or 3.
                            tempAudit = string.Format(tempAudit,
                             comboBoxSljl.SelectedIndex + 2, corpCodeSql, corpNum,
                             " and  AptitudeStatusNum in (1,2,3)");

                            tempAcceptCensor = string.Format(tempAcceptCensor,
                                "RegionAcceptMan='" + acceptMan + "', RegionAcceptDate='" +
                                dateTimePickerSlsj.Value.ToString() + "',RegionAcceptAdvise='" +
                                acceptAdvise + "' ", corpCodeSql, corpNum);
                            zfjd = "2";
                            auditState = comboBoxSljl.SelectedIndex + 2;
                            break;
                        default:
                            // Every other role writes Center columns with a batch; index 0 gives
                            // 12 and 1 gives 13, allowed from statuses 1, 11, 12 or 13.
                            if (comboBoxSlpc.SelectedValue.ToString() != "")
                            {
                                tempAudit = string.Format(tempAudit,
                                    comboBoxSljl.SelectedIndex + 12, corpCodeSql, corpNum,
                                    " and  AptitudeStatusNum in (1,11,12,13)");
                                tempAcceptCensor = string.Format(tempAcceptCensor,
                                            "CenterBatchNum='" + SqlEscape(comboBoxSlpc.SelectedValue.ToString()) + "'," +
                                            "CenterAcceptMan='" + acceptMan + "',CenterAcceptDate='" +
                                            dateTimePickerSlsj.Value.ToString() + "',CenterAcceptAdvise='" +
                                            acceptAdvise + "'",
                                            corpCodeSql, corpNum);
                            }
                            else
                            {
                                MessageBox.Show("请选择受理批次！", "提示", MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                                return;
                            }
                            auditState = (comboBoxSljl.SelectedIndex + 12);
                            zfjd = "12";
                            break;
                    }
                    // The status filter can make the first update touch no rows; the second update
                    // has no such filter and still writes the acceptance details.
                    _EcaPublic.Database.ExecuteNonQuery(tempAudit);
                    _EcaPublic.Database.ExecuteNonQuery(tempAcceptCensor);
                    // Roles 5 and 10 send no notifications, matching InitCtrls, which hides the
                    // checkbox for them.
                    if (_EcaPublic.Login.CurUser.RoleID != "5" && _EcaPublic.Login.CurUser.RoleID != "10")
                    {
                        string strTitle = _ManageDepName + "受理回执";
                        string strPhoneNums = "";
                        if (checkBoxTzqy.Checked)
                        {
                            // Index 0 is the accept entry because of the row order built in
                            // InitCtrls.
                            if (comboBoxSljl.SelectedIndex == 0)
                            {
                                content = "您企业申报的资质申请已于" + DateTime.Now.ToString("yyyy年MM月dd日") + "被受理，受理意见：" + textBoxSlyj.Text.Trim();
                                notice = "贵单位发送的设计施工一体化资质申请数据管理部门已受理，等待审核。";
                            }
                            else
                            {
                                content = "您企业申报的资质申请于" + DateTime.Now.ToString("yyyy年MM月dd日") + "未能受理，受理意见：" + textBoxSlyj.Text.Trim();
                                notice = "贵单位发送的设计施工一体化资质申请数据管理部门不予受理，了解详情请与管理部门联系。";
                            }
                            // The raw, unescaped corp code is passed to the message tool.
                            Tools.SendMsgToCorp(_EcaPublic, strTitle, content, "", corpCode, "", out strPhoneNums);
                            // The receiver key joins characters 1–2 and 6–9 of the corp code:
                            // "A12BCD3456" gives "123456". A code shorter than 10 characters
                            // throws here, which jumps to the catch and stops the remaining rows.
                            string RecObject = " and FullCorpCode='" + SqlEscape(corpCode.Substring(1, 2) + corpCode.Substring(6, 4)) + "'";
                            string strLog = string.Empty;
                            Tools.SendMessage2("1", RecObject, corpName, "102", notice, content, 1, 1, 0, "", null, out strLog);
                        }
                    }
                }
                // Shown only after every row has finished; DialogResult OK tells the opener that
                // the batch was processed.
                MessageBox.Show("受理成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();

            }
            catch (Exception)
            {
                // The exception is discarded; this handler does not undo updates already run for
                // earlier rows.
                MessageBox.Show("受理失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void buttonGb_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK.
            this.Close();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitCtrls()
        {
            // The acceptor is always the logged-in user; the box is read-only.
            this.textBoxSlry.Text = this._EcaPublic.Login.CurUser.UserName;            
            // Row order sets the meaning of SelectedIndex: 0 accepts and 1 rejects. The click
            // handler adds this index to the base status.
            DataTable _dt = new DataTable();
            _dt.Columns.Add("ResultNum", typeof(int));
            _dt.Columns.Add("ResultName", typeof(string));
            DataRow item0 = _dt.NewRow();
            item0["ResultNum"] = 0;
            item0["ResultName"] = "准予受理";
            _dt.Rows.Add(item0);
            DataRow item1 = _dt.NewRow();
            item1["ResultNum"] = 1;
            item1["ResultName"] = "不予受理";
            _dt.Rows.Add(item1);
            comboBoxSljl.DisplayMember = "ResultName";
            comboBoxSljl.ValueMember = "ResultNum";
            comboBoxSljl.DataSource = _dt.DefaultView;

            string roleNum = _EcaPublic.Login.CurUser.RoleID;
            // These roles write no batch column, so the batch label and combo are hidden and left
            // unbound.
            if (roleNum == "4" || roleNum == "6" || roleNum == "5" || roleNum == "10")
            {
                lbPC.Visible = false;
                comboBoxSlpc.Visible = false;
            }
            else
            {
                lbPC.Visible = true;
                comboBoxSlpc.Visible = true;
                // Lists the department's active batches plus the one numbered '-1', newest number
                // first.
                string sql = "select * from tbBatch where (IsUse=1 or BatchNum='-1') " +
                             "and ManageDepNum='{0}' order by BatchNum desc";
                sql = string.Format(sql, SqlEscape(this._ManageDepNum));
                DataSet linkDS = this._EcaPublic.Database.ExecuteSql(sql);

                DataTable tableInfo = linkDS.Tables[0];
                // A blank row with BatchNum "" is inserted at index 0 and selected, so the click
                // handler sees "" until the user chooses a batch.
                DataRow row1 = tableInfo.NewRow();

                row1["BatchName"] = "";
                row1["BatchNum"] = "";
                this.comboBoxSlpc.DisplayMember = "BatchName";
                this.comboBoxSlpc.ValueMember = "BatchNum";
                tableInfo.Rows.InsertAt(row1, 0);
                this.comboBoxSlpc.DataSource = linkDS.Tables[0].DefaultView;
                this.comboBoxSlpc.SelectedIndex = 0;
            }

            // Roles 5 and 10 get no notify option; the Load handler can hide it in more cases
            // later.
            if (_EcaPublic.Login.CurUser.RoleID != "5" && _EcaPublic.Login.CurUser.RoleID != "10")
            {
                this.checkBoxTzqy.Visible = true;
            }
            else
            {
                this.checkBoxTzqy.Visible = false;
            }
        }

        /// <summary>
        /// Runs after the constructor. It hides the checkbox when no "P2P_USER" object exists, and
        /// also for role 6, which InitCtrls had left visible. It reads the static ECAPublic rather
        /// than the _EcaPublic field.
        /// </summary>
        private void frmBtchAccpt_Load(object sender, EventArgs e)
        {
            if (ECAPublic.GetObject("P2P_USER") == null)
            {
                this.checkBoxTzqy.Visible = false;
            }
            string strRoleNum = ECAPublic.Login.CurUser.RoleID;
            if (strRoleNum == "6" || strRoleNum == "5" || strRoleNum == "10")
            {
                this.checkBoxTzqy.Visible = false;
            }
        }
    }
}
