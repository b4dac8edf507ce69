/*
 * Records one approval result for a whole table of qualification application rows at once. The
 * caller passes the platform object and the rows. The constructor reads the login role, and
 * InitCtrl binds the pass/fail combo and shows only the opinion panels for that role. When the
 * approve button is clicked, CheckForm validates the role's required fields. Each row then gets
 * two UPDATE statements, one for the opinion columns of that role's level in
 * YTH_AptitudeAcceptCensor and one for the status in YTH_AptitudeBasicInfo, plus an optional
 * notice to the company. The role ID string is the switch key, and InitCtrl, CheckForm, the load
 * handler and the click handler must agree on it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using System.Collections.Generic;
using BELRALIN.WBDT.Data;
using static EcaClientCSFramework.ECAPublicModule;

using ZJTWebServicesInterface;
namespace KCSJ
{
    /// <summary>
    /// Modal dialog. On success it closes with DialogResult.OK; on failure it stays open.
    /// </summary>
    public class frmBatchCensor : Form
    {
        /// <summary>
        /// Supplies the login, the database and the shared object store. Only the two-argument
        /// constructor sets it.
        /// </summary>
        private IECAPublic _EcaPublic = null;
        /// <summary>
        /// Rows to approve together. Each needs AptitudeNum, FullCorpCode and CorpName, and BarCode
        /// when the completion call runs.
        /// </summary>
        private DataTable _DT = null;
        /// <summary>
        /// Captured once at construction for InitCtrl; the other methods reread the role from the
        /// login.
        /// </summary>
        private string _UserRole = "";
        //主管部门名称
        private string _ManageDepName = "";
        /// <summary>
        /// Leaves _EcaPublic and _DT null and skips InitCtrl, so the combo has no items and every
        /// panel keeps its designer visibility.
        /// </summary>
        public frmBatchCensor()
        {
            InitializeComponent();
        }

        public frmBatchCensor(IECAPublic ecaPublic, DataTable dt)
        {
            InitializeComponent();
            this._EcaPublic = ecaPublic;
            this._DT = dt;
            // Must be set before InitCtrl, which switches on _UserRole.
            this._UserRole = this._EcaPublic.Login.CurUser.RoleID;
            //主管部门名称
             Dictionary<String, String> uerAttr = this._EcaPublic.GetObject("UserAttr") as Dictionary<String, String>;
                      // A non-empty attribute is copied as is; an empty one stays empty.
                      this. _ManageDepName = uerAttr["MANAGEDEPNAME"] != "" ? uerAttr["MANAGEDEPNAME"].ToString() : "";
            // Runs last because it needs both _EcaPublic and _UserRole.
            this.InitCtrl();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal built by
        /// string.Format, e.g. it's becomes it''s. Null stays null, which string.Format renders as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Applies the chosen result to every row of _DT, then optionally notifies each company
        /// and, for some roles, calls the completion web service.
        /// </summary>
        private void tsbtnCensor_Click(object sender, EventArgs e)
        {
            // CheckForm shows its own message, so nothing is written when it fails.
            if (!CheckForm())
            {
                return;
            }
            Dictionary<String, String> uerAttr = _EcaPublic.GetObject("UserAttr") as Dictionary<String, String>;
            // Empty attributes fall back to "-9999", or to empty text for the department name.
            // STATENUM is compared with "11" after the row loop.
            string MANAGEDEPNUM = uerAttr["MANAGEDEPNUM"] != "" ? uerAttr["MANAGEDEPNUM"].ToString() : "-9999";
            string STATENUM = uerAttr["STATENUM"] != "" ? uerAttr["STATENUM"].ToString() : "-9999";
            string MANAGEDEPNAME = uerAttr["MANAGEDEPNAME"] != "" ? uerAttr["MANAGEDEPNAME"].ToString() : "";
            string OWNERCITY = uerAttr["OWNERCITY"] != "" ? uerAttr["OWNERCITY"].ToString() : "-9999";

            ArrayList smsTitle = new ArrayList();
            ArrayList fullCorpCode = new ArrayList();
            ArrayList idea = new ArrayList();
            ArrayList camanageDepName = new ArrayList();
            ArrayList shortMsg = new ArrayList();
            string barcode;
            string gsDate;//公示日期
            string ggDate;
            string certType;
            string AptituseType;
            string aptitudeName = "";
            string aptitudeCode = "";
            // Escaped once and reused in every row's statement.
            string examinMan = EscapeSql(txtExaminMan.Text.Trim());
            // Uses the picker value in the current culture's default DateTime format. The same
            // string goes into the SQL date columns and the notice text.
            string ideaDate = dateCensorTime.Value.ToString();
            int QSJstatu;
            int CYJstatu;

            // Picks the status number. Roles 2, 5, 9 and 4 write 9 or 10, roles 6 and 10 write 4
            // or 5, and all others write 14 or 15. Index 0 means 通过 because InitCtrl adds that row
            // first. For example, role 6 choosing 未通过 writes 5 to both the result and the status
            // columns.
            if (_EcaPublic.Login.CurUser.RoleID == "2"
                || _EcaPublic.Login.CurUser.RoleID == "5"
                || _EcaPublic.Login.CurUser.RoleID == "9"
                || _EcaPublic.Login.CurUser.RoleID == "4")
            {
                if (comDeclareResult.SelectedIndex == 0)//通过
                {
                    QSJstatu = 9;
                    CYJstatu = 9;
                }
                else
                {
                    QSJstatu = 10;
                    CYJstatu = 10;
                }
            }
            else if (_EcaPublic.Login.CurUser.RoleID == "6" || _EcaPublic.Login.CurUser.RoleID == "10")
            {
                if (comDeclareResult.SelectedIndex == 0)
                {
                    QSJstatu = 4;
                    CYJstatu = 4;
                }
                else
                {
                    QSJstatu = 5;
                    CYJstatu = 5;
                }
            }
            else
            {
                if (comDeclareResult.SelectedIndex == 0)//通过
                {
                    QSJstatu = 14;
                    CYJstatu = 14;
                }
                else
                {
                    QSJstatu = 15;
                    CYJstatu = 15;
                }
            }


            // Used for the default role. The placeholders are work days, examiner, date, result,
            // the 公告 text and the 公示 text, in that order, keyed by AptitudeNum. Every quoted value
            // must already be escaped.
            string sqlExpert = "UPDATE YTH_AptitudeAcceptCensor SET ExpertWorkDay='{0}',CentExaminMan='{1}',CenterIdeaDate='{2}',CenterDeclareResult='{3}', CenterExpertApproveIdea = '{4}',CenterIdea = '{5}' WHERE AptitudeNum='{6}'";
            // The status statements on this and the next lines differ only in spacing; each keys
            // on both AptitudeNum and FullCorpCode.
            string sqlUpdateCyj = "UPDATE YTH_AptitudeBasicInfo SET  AptitudeStatusNum = '{0}' WHERE AptitudeNum = '{1}' and FullCorpCode = '{2}'";
            string sqlCityFirst = "UPDATE YTH_AptitudeAcceptCensor SET ProApproveIdea='{0}',ProIdea='{1}',ProExaminMan='{2}',ProIdeaDate='{3}',ProvinceDeclareResult='{4}'WHERE AptitudeNum='{5}'";//省级有初审与审批
            string sqlCityFirstStatusUpdate = "UPDATE YTH_AptitudeBasicInfo SET AptitudeStatusNum = '{0}'WHERE AptitudeNum = '{1}' and FullCorpCode = '{2}'";
            string sqlOther = "UPDATE YTH_AptitudeAcceptCensor SET ProIdea='{0}',ProExaminMan='{1}',ProIdeaDate='{2}',ProvinceDeclareResult='{3}'WHERE AptitudeNum='{4}'";//省级
            string sqlOtherStatusUpdate = "UPDATE YTH_AptitudeBasicInfo SET AptitudeStatusNum = '{0}'WHERE AptitudeNum = '{1}' and FullCorpCode = '{2}'";
            // RegionDeclareResult has an unquoted placeholder, so the status integer goes in as a
            // number.
            string sqCityCensor = "UPDATE YTH_AptitudeAcceptCensor SET  RegionIdea='{0}',RegionExaminMan='{1}',RegionIdeaDate='{2}',RegionDeclareResult={3}WHERE AptitudeNum='{4}'";//地市
            string sqCityStatusUpdate = sqlCityFirstStatusUpdate;

            string RoleID=_EcaPublic.Login.CurUser.RoleID;
            // Any exception from a statement or a notice ends the loop and shows the failure
            // message. This method does not undo the statements already run for earlier rows.
            try
            {
                foreach (DataRow row in this._DT.Rows)
                {
                    // The escaped AptitudeNum is the key for both updates of this row.
                    AptituseType = EscapeSql(row["AptitudeNum"].ToString());
                    // The five lists grow in step, one entry per row, so index i refers to the
                    // same row in all of them.
                    smsTitle.Add(MANAGEDEPNAME + "审批回执");
                    string fCorpCode = row["FullCorpCode"].ToString();
                    fullCorpCode.Add(fCorpCode);
                    camanageDepName.Add(row["CorpName"].ToString());
                    string ideaStr = "";
                    string ideaMsg = "";
                    // Role 10 shares the case of role 6 and writes the region columns from
                    // rtxtCityCensorIdea, the box that CheckForm checks for that role.
                    switch (RoleID)
                    {
                        // Provincial roles fill both ProApproveIdea and ProIdea and quote both
                        // texts in the notice.
                        case "2":
                        case "9":
                        case "5":
                            if (comDeclareResult.SelectedIndex == 0)
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName +
                                    "行业资质" +
                                    aptitudeCode +
                                    "申请已于" +
                                    ideaDate +
                                    "审批通过，省级审批意见：" + this.rtxtProAccIdea.Text.Trim() +
                                    "；省级初审意见：" + this.rtxtProFirstIdea.Text.Trim();
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请省市管理部门已审核通过，了解详情请与管理部门联系。";
                            }
                            else
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请于" + ideaDate + "未通过审批，省级审批意见：" +
                                    this.rtxtProAccIdea.Text.Trim() + "；省级初审意见：" + this.rtxtProFirstIdea.Text.Trim();
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请省市管理部门审核未通过，了解详情请与管理部门联系。";
                            }

                            // Order matches sqlCityFirst: approval text, first-review text,
                            // examiner, date, result, key.
                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqlCityFirst, EscapeSql(rtxtProAccIdea.Text.Trim()), EscapeSql(rtxtProFirstIdea.Text.Trim()), examinMan
                                , ideaDate, QSJstatu, AptituseType));
                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqlCityFirstStatusUpdate, CYJstatu, AptituseType, EscapeSql(fCorpCode)));
                            break;
                        // Role 4 writes ProIdea from the group box only and leaves ProApproveIdea
                        // unchanged.
                        case "4":
                            if (comDeclareResult.SelectedIndex == 0)
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请已于" + ideaDate + "审批通过，省级初审意见：" +
                                    this.rtxtGroupFirstIdea.Text.Trim();
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请集团已审核通过，了解详情请与集团联系。";
                            }
                            else
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请于" + ideaDate + "未通过审批，省级初审意见：" +
                                    this.rtxtGroupFirstIdea.Text.Trim();
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请集团审核未通过，了解详情请与集团联系。";
                            }

                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqlOther, EscapeSql(rtxtGroupFirstIdea.Text.Trim()), examinMan
                                , ideaDate, QSJstatu, AptituseType));
                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqlOtherStatusUpdate, CYJstatu, AptituseType, EscapeSql(fCorpCode)));
                            break;
                        case "10":
                        case "6":
                            if (comDeclareResult.SelectedIndex == 0)
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请已于" + ideaDate + "审批通过，地市初审意见：" +
                                    this.rtxtCityCensorIdea.Text.Trim();
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请地市管理部门已审核通过，了解详情请与管理部门联系。";
                            }
                            else
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请于" + ideaDate + "未通过审批，地市初审意见：" +
                                    this.rtxtCityCensorIdea.Text.Trim();
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请地市管理部门审核未通过，了解详情请与管理部门联系。";
                            }

                            // Region columns are filled from rtxtCityCensorIdea, the only opinion
                            // box this role shows.
                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqCityCensor, EscapeSql(rtxtCityCensorIdea.Text.Trim()), examinMan
                                , ideaDate, QSJstatu, AptituseType));
                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqCityStatusUpdate, CYJstatu, AptituseType, EscapeSql(fCorpCode)));
                            break;
                        // The notice text for this case quotes no opinion; the 公示 and 公告 opinions
                        // go only into the Center columns.
                        default:
                            if (comDeclareResult.SelectedIndex == 0)
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请已于" + ideaDate + "审批通过。";
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请建设部已审核通过，了解详情请与管理部门联系。";
                            }
                            else
                            {
                                ideaStr = "您企业申报的" +
                                    aptitudeName + "行业资质" +
                                    aptitudeCode + "申请于" + ideaDate + "未通过审批。";
                                ideaMsg = "贵单位发送的" + aptitudeName + "行业资质" + aptitudeCode + "申请建设部审核未通过，了解详情请与管理部门联系。";
                            }

                            // The work-day text was checked as an integer by CheckForm, but it is
                            // written here as an escaped quoted string.
                            string sql = string.Format(sqlExpert,
                                EscapeSql(txtExpertWorkDay.Text.Trim()),
                                examinMan,
                                ideaDate,
                                QSJstatu,
                                EscapeSql(rtxtGGIdea.Text.Trim()),
                                EscapeSql(rtxtGSIdea.Text.Trim()),
                                AptituseType);
                            _EcaPublic.Database.ExecuteNonQuery(sql);
                            _EcaPublic.Database.ExecuteNonQuery(string.Format(sqlUpdateCyj, CYJstatu, AptituseType, EscapeSql(fCorpCode)));
                            break;
                    }

                    // Both texts are kept even when no notice is sent, so the lists stay aligned
                    // with fullCorpCode.
                    idea.Add(ideaStr);
                    shortMsg.Add(ideaMsg);
                    string result = "";
                    // Only when the box is ticked. It is hidden for roles 5, 6 and 10, and when
                    // P2P_USER is missing.
                    if (ckbIsTellCorp.Checked)
                    {
                        // Starts at the last index, so it runs once, for the row just added. For
                        // example, after the third row Count is 3, so only i = 2 is sent.
                        for (int i = fullCorpCode.Count - 1; i < fullCorpCode.Count; i++)
                        {
                            // The out result is not inspected, so a failed send does not stop the
                            // batch.
                            Tools.SendMsgToCorp(this._EcaPublic, smsTitle[i].ToString(), idea[i].ToString(), "", fullCorpCode[i].ToString(), "", out result);
                            // Builds the filter code from characters 1–2 and 6–9 of FullCorpCode,
                            // e.g. "ABCDEFGHIJ" gives "BC" + "GHIJ" = "BCGHIJ". A code shorter
                            // than 10 characters throws, which reaches the outer catch.
                            String filterStr = " and FullCorpCode='" + EscapeSql(fullCorpCode[i].ToString().Substring(1, 2) + fullCorpCode[i].ToString().Substring(6, 4)) + "'";
                            String resultord = string.Empty;
                            // Sends the company name, the short message and the full text;
                            // resultord is not checked.
                            Tools.SendMessage2("1", filterStr, camanageDepName[i].ToString(), "102", shortMsg[i].ToString(), idea[i].ToString(), 1, 1, 0, "", null, out resultord);
                        }
                    }
                }
                //资质证书二维码通知单签章
                if (RoleID == "2" || RoleID == "9")
                {
                    // Runs after every row has been updated, only for roles 2 and 9 whose STATENUM
                    // is "11".
                    if (STATENUM == "11")
                    {
                        // gsDate is the picker date as yyyyMMdd, and ggDate carries the provincial
                        // approval text.
                        gsDate = dateCensorTime.Value.ToString("yyyyMMdd");
                        ggDate = this.rtxtProAccIdea.Text.Trim().ToString();
                        certType = "02";
                        // Certificate type 02 for a pass and 03 for a fail.
                        if (comDeclareResult.SelectedIndex == 0) certType = "02";
                        else certType = "03";
                        // Exceptions here are swallowed. A failed call skips the remaining rows
                        // but still leads to the success message.
                        try
                        {
                            foreach (DataRow row in _DT.Rows)
                            {
                                barcode = row["BarCode"].ToString();
                                // Only rows whose FullCorpCode starts with "011" are sent. A code
                                // shorter than 3 characters throws into the empty catch.
                                if (row["FullCorpCode"].ToString().Substring(0, 3) != "011")
                                {
                                    continue;
                                }
                                ZJTWebServicesInterface.ZJTWebServices.办结接口(barcode, gsDate, ggDate, certType);
                            }
                        }
                        catch (System.Exception)
                        {

                        }
                    }
                }

                MessageBox.Show("批量审批成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Lets the caller know the batch was applied, e.g. to refresh its list.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch
            {
                // The form stays open so the user can retry. Rows already updated stay updated,
                // and a retry writes them again.
                MessageBox.Show("批量审批失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //省级：ProApproveIdea,ProIdea,ProExaminMan,ProIdeaDate,ProvinceDeclareResult
        //地市：RegionIdea,RegionExaminMan,RegionIdeaDate,RegionDeclareResult
        //集团：ProIdea,ProExaminMan,ProIdeaDate,ProvinceDeclareResult
        //专家：ExpertWorkDay,CentExaminMan,CenterIdeaDate,CenterDeclareResult

        private bool CheckForm()
        {
            // Checks the opinion box required for the current role, then the expert work-day box
            // when it is visible. It stops at the first problem, shows one message and returns
            // false. IsNullOrEmpty does not trim, so whitespace-only text passes.
            bool result = true;
            switch (_EcaPublic.Login.CurUser.RoleID)
            {
                case "2":
                case "5":
                case "9":
                    if (string.IsNullOrEmpty(this.rtxtProAccIdea.Text))
                    {
                        result = false;
                        MessageBox.Show("省级审批意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(this.rtxtProFirstIdea.Text))
                        {
                            result = false;
                            MessageBox.Show("省级初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    break;
                // Role 4 checks the group box; its message reuses the 省级初审 wording shown on that
                // panel's label.
                case "4":
                    if (string.IsNullOrEmpty(this.rtxtGroupFirstIdea.Text))
                    {
                        result = false;
                        MessageBox.Show("省级初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "6":
                    if (string.IsNullOrEmpty(this.rtxtCityCensorIdea.Text))
                    {
                        result = false;
                        MessageBox.Show("地市初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                // Role 10 uses the same city box as role 6, with the 军区 label set by InitCtrl.
                case "10":
                    if (string.IsNullOrEmpty(this.rtxtCityCensorIdea.Text))
                    {
                        result = false;
                        MessageBox.Show("军区初审意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                default:
                    if (string.IsNullOrEmpty(this.rtxtGSIdea.Text))
                    {
                        result = false;
                        MessageBox.Show("公示意见不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
            }
            if (result)
            {
                // InitCtrl hides the work-day label for every role except the default, so only
                // that case requires the number. "15" passes, while "15.5", "十" or a value beyond
                // int range fails.
                if (this.lbExpertWorkDay.Visible)
                {
                    if (this.txtExpertWorkDay.Text.Trim() == "")
                    {

                        MessageBox.Show("专家审查工作日不能为空，请添加！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        result = false;
                    }
                    else
                    {
                        try
                        {
                            int.Parse(this.txtExpertWorkDay.Text.Trim());
                            result = true;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("专家审查工作日只能输入数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            result = false;
                        }
                    }
                }
                else
                {
                    // An invisible work-day box is not checked, so its text is ignored here.
                    result = true;
                }
            }
            return result;
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller sees a cancel.
            this.Close();
        }

        /// <summary>
        /// Binds the result combo, applies the skin and sets the panels and labels for _UserRole.
        /// </summary>
        private void InitCtrl()
        {
            // 通过 must stay first, because the click handler and CheckForm test SelectedIndex 0.
            // This form never reads the ResultNum values.
            DataTable dt = new DataTable();
            dt.Columns.Add("ResultNum", typeof(int));
            dt.Columns.Add("ResultName", typeof(string));
            DataRow newRow = dt.NewRow();
            newRow["ResultNum"] = 1;
            newRow["ResultName"] = "通过";
            dt.Rows.Add(newRow);
            DataRow newRow1 = dt.NewRow();
            newRow1["ResultNum"] = 0;
            newRow1["ResultName"] = "未通过";
            dt.Rows.Add(newRow1);

            this.comDeclareResult.DisplayMember = "ResultName";
            this.comDeclareResult.ValueMember = "ResultNum";
            // The combo's DataSource is set after the display and value members are named.
            this.comDeclareResult.DataSource = dt.DefaultView;

            //皮肤设置
            this.BackColor = SMClientSKin.FormBackColor;
            this.toolStrip1.BackgroundImage = SMClientSKin.FormToolStripBackImage;

            // The four opinion panels all fill panel1, so each role hides the ones it does not
            // use.
            switch (_UserRole)
            {
                //建设部、省级不区分审批意见，只有一个审批意见
                case "2":
                case "9":
                    pnlPro.Visible = false;
                    pnlCityFirst.Visible = false;
                    pnlGSGG.Visible = false;
                    this.pnlProTwo.Visible = true;
                    this.lbExpertWorkDay.Visible = false;//专家审查工作日
                    this.txtExpertWorkDay.Visible = false;
                    this.lbExaminMan.Text = "审批人";
                    this.lbIdeaDate.Text = "审批时间";
                    this.lbDeclareResult.Text = "审批结果";
                    break;
                // Role 5 unchecks and hides the notice box. It leaves pnlProTwo at its designer
                // visibility, so the two provincial boxes that CheckForm requires stay usable.
                case "5":
                    ckbIsTellCorp.Checked = false;
                    ckbIsTellCorp.Visible = false;
                    pnlPro.Visible = false;
                    pnlCityFirst.Visible = false;
                    pnlGSGG.Visible = false;
                    this.lbExpertWorkDay.Visible = false;//专家审查工作日
                    this.txtExpertWorkDay.Visible = false;
                    this.lbExaminMan.Text = "审批人";
                    this.lbIdeaDate.Text = "审批时间";
                    this.lbDeclareResult.Text = "审批结果";
                    break;
                case "4":
                    this.pnlCityFirst.Visible = false;
                    this.pnlProTwo.Visible = false;//省级审批
                    pnlGSGG.Visible = false;
                    this.lbExpertWorkDay.Visible = false;//专家审查工作日
                    this.txtExpertWorkDay.Visible = false;
                    this.lbExaminMan.Text = "审核人";
                    this.lbIdeaDate.Text = "审核时间";
                    this.lbDeclareResult.Text = "审核结果";
                    break;
                // Role 6 hides the notice box without unchecking it; the designer leaves it
                // unchecked.
                case "6":

                    pnlPro.Visible = false;
                    pnlProTwo.Visible = false;
                    pnlGSGG.Visible = false;
                    this.lbExpertWorkDay.Visible = false;//专家审查工作日
                    this.txtExpertWorkDay.Visible = false;
                    this.lblCityAdvice.Text = "地市初审意见";
                    this.lbExaminMan.Text = "审核人";
                    this.lbIdeaDate.Text = "审核时间";
                    this.lbDeclareResult.Text = "审核结果";
                    this.ckbIsTellCorp.Visible = false;
                    break;
                case "10":
                    pnlPro.Visible = false;
                    pnlProTwo.Visible = false;
                    pnlGSGG.Visible = false;
                    this.lbExpertWorkDay.Visible = false;//专家审查工作日
                    this.txtExpertWorkDay.Visible = false;
                    this.lblCityAdvice.Text = "军区初审意见";
                    this.lbExaminMan.Text = "审核人";
                    this.lbIdeaDate.Text = "审核时间";
                    this.lbDeclareResult.Text = "审核结果";
                    this.ckbIsTellCorp.Visible = false;
                    this.ckbIsTellCorp.Checked = false;
                    break;
                // Only this case keeps the expert work-day label and box visible, which turns on
                // the work-day check in CheckForm.
                default:
                    pnlCityFirst.Visible = false;
                    pnlPro.Visible = false;
                    this.pnlProTwo.Visible = false;//省级审批
                    pnlGSGG.Visible = true;
                    this.lbExaminMan.Text = "审批人";
                    this.lbIdeaDate.Text = "审批时间";
                    this.lbDeclareResult.Text = "审批结果";
                    break;
            }
            // Prefilled with the login user name but editable; the click handler reads whatever
            // the box holds.
            txtExaminMan.Text = _EcaPublic.Login.CurUser.UserName;

            // Without a P2P_USER object the notice box is hidden; its checked state is left as it
            // is.
            if (ECAPublic.GetObject("P2P_USER") == null)
            {
                ckbIsTellCorp.Visible = false;
            }

        }

        /// <summary>
        /// Repeats the P2P_USER check and hides the notice box for roles 6, 5 and 10. It reads the
        /// global ECAPublic rather than _EcaPublic.
        /// </summary>
        private void frmBatchCensor_Load(object sender, EventArgs e)
        {
            if (ECAPublic.GetObject("P2P_USER") == null)
            {
                this.ckbIsTellCorp.Visible = false;
            }

            if (ECAPublic.Login.CurUser.RoleID == "6"
                || ECAPublic.Login.CurUser.RoleID == "5"
                || ECAPublic.Login.CurUser.RoleID == "10")
            {
                this.ckbIsTellCorp.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own resources.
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
        /// Lays out a toolbar above a group box. Inside is a grid holding the examiner, date,
        /// result, notice and work-day controls, and below them panel1 with four opinion panels
        /// that each fill it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchCensor));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlCityFirst = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCityAdvice = new System.Windows.Forms.Label();
            this.rtxtCityCensorIdea = new System.Windows.Forms.RichTextBox();
            this.pnlGSGG = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rtxtGGIdea = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.rtxtGSIdea = new System.Windows.Forms.RichTextBox();
            this.pnlProTwo = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.rtxtProFirstIdea = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.rtxtProAccIdea = new System.Windows.Forms.RichTextBox();
            this.pnlPro = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.rtxtGroupFirstIdea = new System.Windows.Forms.RichTextBox();
            this.lbExaminMan = new System.Windows.Forms.Label();
            this.txtExaminMan = new System.Windows.Forms.TextBox();
            this.lbIdeaDate = new System.Windows.Forms.Label();
            this.dateCensorTime = new System.Windows.Forms.DateTimePicker();
            this.lbDeclareResult = new System.Windows.Forms.Label();
            this.comDeclareResult = new System.Windows.Forms.ComboBox();
            this.lbExpertWorkDay = new System.Windows.Forms.Label();
            this.txtExpertWorkDay = new System.Windows.Forms.TextBox();
            this.ckbIsTellCorp = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tsbtnCensor = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlCityFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlGSGG.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.pnlProTwo.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlPro.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnCensor,
            this.tsbtnClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(689, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.88408F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.33391F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.11849F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.27252F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.11849F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.27252F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbExaminMan, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtExaminMan, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbIdeaDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateCensorTime, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDeclareResult, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.comDeclareResult, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbExpertWorkDay, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtExpertWorkDay, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.ckbIsTellCorp, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(683, 239);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 6);
            this.panel1.Controls.Add(this.pnlCityFirst);
            this.panel1.Controls.Add(this.pnlGSGG);
            this.panel1.Controls.Add(this.pnlProTwo);
            this.panel1.Controls.Add(this.pnlPro);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(677, 167);
            this.panel1.TabIndex = 6;
            // 
            // pnlCityFirst
            // 
            this.pnlCityFirst.Controls.Add(this.tableLayoutPanel2);
            this.pnlCityFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCityFirst.Location = new System.Drawing.Point(0, 0);
            this.pnlCityFirst.Name = "pnlCityFirst";
            this.pnlCityFirst.Size = new System.Drawing.Size(677, 167);
            this.pnlCityFirst.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblCityAdvice, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rtxtCityCensorIdea, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // lblCityAdvice
            // 
            this.lblCityAdvice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCityAdvice.AutoSize = true;
            this.lblCityAdvice.Location = new System.Drawing.Point(6, 77);
            this.lblCityAdvice.Name = "lblCityAdvice";
            this.lblCityAdvice.Size = new System.Drawing.Size(77, 12);
            this.lblCityAdvice.TabIndex = 3;
            this.lblCityAdvice.Text = "地市初审意见";
            // 
            // rtxtCityCensorIdea
            // 
            this.rtxtCityCensorIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtCityCensorIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtCityCensorIdea.Name = "rtxtCityCensorIdea";
            this.rtxtCityCensorIdea.Size = new System.Drawing.Size(585, 161);
            this.rtxtCityCensorIdea.TabIndex = 0;
            this.rtxtCityCensorIdea.Text = "";
            // 
            // pnlGSGG
            // 
            this.pnlGSGG.Controls.Add(this.tableLayoutPanel5);
            this.pnlGSGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGSGG.Location = new System.Drawing.Point(0, 0);
            this.pnlGSGG.Name = "pnlGSGG";
            this.pnlGSGG.Size = new System.Drawing.Size(677, 167);
            this.pnlGSGG.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.rtxtGGIdea, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label10, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.rtxtGSIdea, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // rtxtGGIdea
            // 
            this.rtxtGGIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtGGIdea.Location = new System.Drawing.Point(427, 3);
            this.rtxtGGIdea.Name = "rtxtGGIdea";
            this.rtxtGGIdea.Size = new System.Drawing.Size(247, 161);
            this.rtxtGGIdea.TabIndex = 5;
            this.rtxtGGIdea.Text = "";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "公示意见";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(368, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "公告意见";
            // 
            // rtxtGSIdea
            // 
            this.rtxtGSIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtGSIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtGSIdea.Name = "rtxtGSIdea";
            this.rtxtGSIdea.Size = new System.Drawing.Size(246, 161);
            this.rtxtGSIdea.TabIndex = 1;
            this.rtxtGSIdea.Text = "";
            // 
            // pnlProTwo
            // 
            this.pnlProTwo.Controls.Add(this.tableLayoutPanel4);
            this.pnlProTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProTwo.Location = new System.Drawing.Point(0, 0);
            this.pnlProTwo.Name = "pnlProTwo";
            this.pnlProTwo.Size = new System.Drawing.Size(677, 167);
            this.pnlProTwo.TabIndex = 3;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.rtxtProFirstIdea, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.rtxtProAccIdea, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel4.TabIndex = 4;
            // 
            // rtxtProFirstIdea
            // 
            this.rtxtProFirstIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtProFirstIdea.Location = new System.Drawing.Point(427, 3);
            this.rtxtProFirstIdea.Name = "rtxtProFirstIdea";
            this.rtxtProFirstIdea.Size = new System.Drawing.Size(247, 161);
            this.rtxtProFirstIdea.TabIndex = 5;
            this.rtxtProFirstIdea.Text = "";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 77);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "省级审批意见";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(344, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "省级初审意见";
            // 
            // rtxtProAccIdea
            // 
            this.rtxtProAccIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtProAccIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtProAccIdea.Name = "rtxtProAccIdea";
            this.rtxtProAccIdea.Size = new System.Drawing.Size(246, 161);
            this.rtxtProAccIdea.TabIndex = 1;
            this.rtxtProAccIdea.Text = "";
            // 
            // pnlPro
            // 
            this.pnlPro.Controls.Add(this.tableLayoutPanel3);
            this.pnlPro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPro.Location = new System.Drawing.Point(0, 0);
            this.pnlPro.Name = "pnlPro";
            this.pnlPro.Size = new System.Drawing.Size(677, 167);
            this.pnlPro.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rtxtGroupFirstIdea, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(677, 167);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "省级初审意见";
            // 
            // rtxtGroupFirstIdea
            // 
            this.rtxtGroupFirstIdea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxtGroupFirstIdea.Location = new System.Drawing.Point(89, 3);
            this.rtxtGroupFirstIdea.Name = "rtxtGroupFirstIdea";
            this.rtxtGroupFirstIdea.Size = new System.Drawing.Size(585, 161);
            this.rtxtGroupFirstIdea.TabIndex = 0;
            this.rtxtGroupFirstIdea.Text = "";
            // 
            // lbExaminMan
            // 
            this.lbExaminMan.AutoSize = true;
            this.lbExaminMan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExaminMan.Location = new System.Drawing.Point(3, 0);
            this.lbExaminMan.Name = "lbExaminMan";
            this.lbExaminMan.Size = new System.Drawing.Size(88, 30);
            this.lbExaminMan.TabIndex = 0;
            this.lbExaminMan.Text = "审核人";
            this.lbExaminMan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExaminMan
            // 
            this.txtExaminMan.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtExaminMan.Location = new System.Drawing.Point(97, 3);
            this.txtExaminMan.Name = "txtExaminMan";
            this.txtExaminMan.Size = new System.Drawing.Size(107, 21);
            this.txtExaminMan.TabIndex = 4;
            // 
            // lbIdeaDate
            // 
            this.lbIdeaDate.AutoSize = true;
            this.lbIdeaDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIdeaDate.Location = new System.Drawing.Point(229, 0);
            this.lbIdeaDate.Name = "lbIdeaDate";
            this.lbIdeaDate.Size = new System.Drawing.Size(63, 30);
            this.lbIdeaDate.TabIndex = 0;
            this.lbIdeaDate.Text = "审核时间";
            this.lbIdeaDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateCensorTime
            // 
            this.dateCensorTime.Location = new System.Drawing.Point(298, 3);
            this.dateCensorTime.Name = "dateCensorTime";
            this.dateCensorTime.Size = new System.Drawing.Size(131, 21);
            this.dateCensorTime.TabIndex = 2;
            // 
            // lbDeclareResult
            // 
            this.lbDeclareResult.AutoSize = true;
            this.lbDeclareResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDeclareResult.Location = new System.Drawing.Point(456, 0);
            this.lbDeclareResult.Name = "lbDeclareResult";
            this.lbDeclareResult.Size = new System.Drawing.Size(63, 30);
            this.lbDeclareResult.TabIndex = 0;
            this.lbDeclareResult.Text = "审核结果";
            this.lbDeclareResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comDeclareResult
            // 
            this.comDeclareResult.FormattingEnabled = true;
            this.comDeclareResult.Location = new System.Drawing.Point(525, 3);
            this.comDeclareResult.Name = "comDeclareResult";
            this.comDeclareResult.Size = new System.Drawing.Size(134, 20);
            this.comDeclareResult.TabIndex = 3;
            // 
            // lbExpertWorkDay
            // 
            this.lbExpertWorkDay.AutoSize = true;
            this.lbExpertWorkDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbExpertWorkDay.Location = new System.Drawing.Point(298, 30);
            this.lbExpertWorkDay.Name = "lbExpertWorkDay";
            this.lbExpertWorkDay.Size = new System.Drawing.Size(152, 30);
            this.lbExpertWorkDay.TabIndex = 0;
            this.lbExpertWorkDay.Text = "专家审查工作日";
            this.lbExpertWorkDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExpertWorkDay
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtExpertWorkDay, 2);
            this.txtExpertWorkDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExpertWorkDay.Location = new System.Drawing.Point(456, 33);
            this.txtExpertWorkDay.Name = "txtExpertWorkDay";
            this.txtExpertWorkDay.Size = new System.Drawing.Size(224, 21);
            this.txtExpertWorkDay.TabIndex = 5;
            // 
            // ckbIsTellCorp
            // 
            this.ckbIsTellCorp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ckbIsTellCorp.AutoSize = true;
            this.ckbIsTellCorp.Location = new System.Drawing.Point(97, 37);
            this.ckbIsTellCorp.Name = "ckbIsTellCorp";
            this.ckbIsTellCorp.Size = new System.Drawing.Size(96, 16);
            this.ckbIsTellCorp.TabIndex = 1;
            this.ckbIsTellCorp.Text = "是否通知企业";
            this.ckbIsTellCorp.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(689, 259);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "审批内容";
            // 
            // tsbtnCensor
            // 
            this.tsbtnCensor.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnCensor.Image")));
            this.tsbtnCensor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnCensor.Name = "tsbtnCensor";
            this.tsbtnCensor.Size = new System.Drawing.Size(49, 22);
            this.tsbtnCensor.Text = "审批";
            this.tsbtnCensor.Click += new System.EventHandler(this.tsbtnCensor_Click);
            // 
            // tsbtnClose
            // 
            this.tsbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClose.Image")));
            this.tsbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClose.Name = "tsbtnClose";
            this.tsbtnClose.Size = new System.Drawing.Size(49, 22);
            this.tsbtnClose.Text = "关闭";
            this.tsbtnClose.Click += new System.EventHandler(this.tsbtnClose_Click);
            // 
            // frmBatchCensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(689, 284);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Name = "frmBatchCensor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量审批";
            this.Load += new System.EventHandler(this.frmBatchCensor_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlCityFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnlGSGG.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.pnlProTwo.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.pnlPro.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container released by Dispose; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbtnCensor;
        private System.Windows.Forms.ToolStripButton tsbtnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbExaminMan;
        private System.Windows.Forms.Label lbIdeaDate;
        private System.Windows.Forms.Label lbDeclareResult;
        private System.Windows.Forms.Label lbExpertWorkDay;
        private System.Windows.Forms.CheckBox ckbIsTellCorp;
        private System.Windows.Forms.DateTimePicker dateCensorTime;
        private System.Windows.Forms.ComboBox comDeclareResult;
        private System.Windows.Forms.TextBox txtExaminMan;
        private System.Windows.Forms.TextBox txtExpertWorkDay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlCityFirst;
        private System.Windows.Forms.RichTextBox rtxtCityCensorIdea;
        private System.Windows.Forms.Label lblCityAdvice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel pnlPro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox rtxtGroupFirstIdea;
        private System.Windows.Forms.Panel pnlProTwo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.RichTextBox rtxtProFirstIdea;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox rtxtProAccIdea;
        private System.Windows.Forms.Panel pnlGSGG;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.RichTextBox rtxtGGIdea;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RichTextBox rtxtGSIdea;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
