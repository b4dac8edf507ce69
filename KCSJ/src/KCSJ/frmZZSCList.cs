/*
 * Shows a role-filtered list of aptitude review records and runs review, duplicate-check, export,
 * attachment and delete actions on the rows ticked in the CheckAll column. The logged-in user's
 * RoleID and the UserAttr dictionary from EcaPublic drive every role-specific choice: the SQL
 * WHERE fragment set on BizData at construction, the cached fragment exposed through
 * BizTypeFilter, which query fields are dropped, which status codes the status combo offers and
 * which toolbar buttons are hidden. Each button handler first copies the ticked rows into a cloned
 * DataTable and checks the count before it opens another form or touches the database. The export
 * path runs DealUserRepeat once per distinct AptitudeNum to gather flagged people into one
 * DataSet, then ExportToExcel writes that DataSet to an .xls file through a hidden DevExpress
 * grid. Values placed inside quoted SQL literals sent to the database pass through EscapeSqlValue
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using System.Collections;
using BELRALIN.WBDT.Data;
using RALVAZA.Tools;

namespace KCSJ
{
    /// <summary>
    /// 资质审查列表
    /// </summary>
    public class frmZZSCList : frmList
    {
        #region 变量
        /// <summary>
        /// 审查业务过滤服务
        /// </summary>
        private string _strFilter;
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="bizType"></param>
        public frmZZSCList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // Sets the initial list filter from GetFilter, which matches one starting status per
            // role (for example only status 7 for roles 2, 9, 4 and 5), a narrower set than the
            // one BizTypeFilter returns; role 7 and any unlisted role get an empty filter.
            BizData.Filter = GetFilter();
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        protected override string BizTypeFilter
        {
            // Builds the role's WHERE fragment on first read and caches it in _strFilter; because
            // the cache test is IsNullOrEmpty, an empty result (role 7 or any unlisted role) is
            // rebuilt on every read instead of being cached.
            get
            {
                if (string.IsNullOrEmpty(_strFilter))
                {
                    string strBizType = "";
                    // UserAttr is read as a Dictionary<string,string>, whose indexer throws
                    // KeyNotFoundException if any of the four keys is missing; an empty value is
                    // replaced so the formatted clause still gets a value, e.g. an empty
                    // MANAGEDEPNUM gives ManageDepNum='-9999'.
                    Dictionary<string, string> attr = (Dictionary<string, string>)EcaPublic.GetObject("UserAttr");
                    string strManageDepNum = (attr["MANAGEDEPNUM"] != "") ? attr["MANAGEDEPNUM"].ToString() : "-9999";  //所在行政区划编码：如北京-110000，择其行政区划前两位用以查询本省的业务
                    string strStateNum = (attr["STATENUM"] != "") ? attr["STATENUM"].ToString() : "-9999";
                    string strManageDepName = (attr["MANAGEDEPNAME"] != "") ? attr["MANAGEDEPNAME"].ToString() : "";
                    string strOwnerCity = (attr["OWNERCITY"] != "") ? attr["OWNERCITY"].ToString() : "-9999";
                    string strFilterRole6 = "";
                    string strFilterRole2 = "";
                    string strFilterRoleHn = ""; //湖南用户

                    // SQL substring(fullcorpcode,2,2) takes the two characters starting at
                    // position 2, so a code such as 1430001 yields '43'; the clauses for roles 5
                    // and 10 keep only such codes, the clauses for roles 2, 9, 4 and 6 exclude
                    // them, and role 3's clause does not test them.
                    strFilterRole6 = " (tbAptitude.AptitudeStatusNum=2 or tbAptitude.AptitudeStatusNum=4 or tbAptitude.AptitudeStatusNum=5 or tbAptitude.AptitudeStatusNum=6)  and tbAptitudeBasicInfo.EISENDDEST=1 and tbAptitudeBasicInfo.AcceptStatus<22  and tbAptitudeBasicInfo.OwnerCity='{0}' and  substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
                    strFilterRole2 = " tbAptitudeBasicInfo.ManageDepNum is null and (tbAptitude.AptitudeStatusNum in(7,9,10,11)) and tbAptitudeBasicInfo.AcceptStatus>=23 and tbAptitudeBasicInfo.AcceptStatus<32 and tbAptitudeBasicInfo.StateNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
                    strFilterRoleHn = " tbAptitudeBasicInfo.ManageDepNum is null and (tbAptitude.AptitudeStatusNum in(7,9,10,11))" +
                        " and tbAptitudeBasicInfo.AcceptStatus<32 and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                    string strFilterRole4 = " (tbAptitude.AptitudeStatusNum in(7,9,10,11)) and tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
                    string strFilterRole3 = " (tbAptitude.AptitudeStatusNum=12 or tbAptitude.AptitudeStatusNum=14 or tbAptitude.AptitudeStatusNum=15)";//建设部准予受理的

                    string strFilterRole5 = " tbAptitudeBasicInfo.ManageDepNum is null and (tbAptitude.AptitudeStatusNum in (2,4,5,6))" +
                        "  and tbAptitudeBasicInfo.AcceptStatus<22 and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";

                    // Role IDs are compared as strings: roles 2 and 9 share the clause filled with
                    // StateNum, role 4 fills ManageDepNum, role 6 fills OwnerCity, roles 3, 5 and
                    // 10 use fixed clauses, and role 7 or any other ID leaves the fragment empty.
                    switch (EcaPublic.Login.CurUser.RoleID)
                    {
                        case "3":       //建设部
                            strBizType = strFilterRole3;
                            break;
                        case "7":       //系统管理员
                            strBizType = "";
                            break;
                        case "2"://省建设厅
                        case "9"://省建设厅(新新疆兵团)
                            // EscapeSqlValue doubles quotes before the value lands inside '{0}',
                            // so a StateNum of 11'0 would become StateNum='11''0' and stay inside
                            // one literal.
                            strBizType = string.Format(strFilterRole2, EscapeSqlValue(strStateNum));
                            break;
                        case "4"://地市建设主管
                            strBizType = string.Format(strFilterRole4, EscapeSqlValue(strManageDepNum));
                            break;
                        case "5"://市审批用户
                            strBizType = strFilterRoleHn;
                            break;
                        case "6"://市上报用户
                            strBizType = string.Format(strFilterRole6, EscapeSqlValue(strOwnerCity));
                            break;
                        case "10":
                            strBizType = strFilterRole5;
                            break;
                        default:
                            break;
                    }
                    _strFilter = strBizType;
                }
                return _strFilter;
            }
        }

        /// <summary>
        /// 启用一次性多选框
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                // Turns on check-box selection for the list; every handler in this class reads the
                // selection from the CheckAll column of the bound table.
                return true;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        protected override void InitFormBySelf()
        {
            // Both buttons start null and stay null if the lookup throws or the toolbar has no
            // item of that name; the role switch below null-checks them before hiding.
            ToolStripButton btnSearchRepeat = null;
            ToolStripButton btnExportRepearUser = null;
            try
            {
                // With searchAllChildren set to true the search also covers nested drop-down
                // items; only the first match is used, and the as-cast yields null if that item is
                // not a ToolStripButton.
                ToolStripItem[] btns = toolStrip1.Items.Find("btnSearchRepeat", true);
                if (null != btns && btns.Length > 0)
                {
                    btnSearchRepeat = btns[0] as ToolStripButton;
                }
                btns = toolStrip1.Items.Find("btnExportRepearUser", true);
                if (null != btns && btns.Length > 0)
                {
                    btnExportRepearUser = btns[0] as ToolStripButton;
                }
            }
            catch (Exception)
            { }
            Dictionary<string, string> attr = (Dictionary<string, string>)EcaPublic.GetObject("UserAttr");
            string strStateNum = (attr["STATENUM"] != "") ? attr["STATENUM"].ToString() : "-9999";
            string strManageDepNum = (attr["MANAGEDEPNUM"] != "") ? attr["MANAGEDEPNUM"].ToString() : "-9999";  //所在行政区划编码：如北京-110000，择其行政区划前两位用以查询本省的业务
            // Indexing [0] on the Find result throws IndexOutOfRangeException when no control has
            // that name, so the query panel must contain the status, trade and batch combos.
            ComboBox cmbStatus = (ComboBox)this.Controls.Find("qryControl_APTITUDESTATUSNUM".ToUpper(), true)[0];
            // The default status list applies to unlisted roles; role 7 sets it to empty, which
            // leaves the status combo unfiltered.
            string strFilter = "1,7,8,9,10,11";
            ComboBox cboTrade = null;
            cboTrade = (ComboBox)this.Controls.Find("qryControl_Trade".ToUpper(), true)[0];
            // The combo's DataSource must already be a DataView or the cast throws; the filter
            // keeps trade types 900 through 953 inclusive, and reassigning DataSource followed by
            // SelectedIndex = -1 leaves no trade preselected.
            DataView _dv1 = (DataView)cboTrade.DataSource;
            _dv1.RowFilter = "Tradetypenum>=900 and TradeTypeNum<=953";
            cboTrade.DataSource = _dv1;
            cboTrade.SelectedIndex = -1;

            // For roles 2, 3, 4, 5, 6, 9 and 10 the status codes chosen here match the status set
            // in that role's BizTypeFilter clause (role 3 gets 12, 14, 15 in both); roles 5 and 10
            // also hide the duplicate-check and export buttons.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3":       //建设部
                    strFilter = "12,14,15";//建设部准予受理的
                    break;
                case "7":       //系统管理员
                    strFilter = "";
                    break;
                case "2"://省建设厅
                case "9"://省建设厅(新新疆兵团)
                    strFilter = "7,9,10,11";
                    break;
                case "4"://地市建设主管
                    strFilter = "7,9,10,11";
                    break;
                case "5"://市审批用户
                    if (btnSearchRepeat != null) btnSearchRepeat.Visible = false;
                    if (btnExportRepearUser != null) btnExportRepearUser.Visible = false;
                    strFilter = "7,9,10,11";
                    break;
                case "6"://市上报用户
                    strFilter = "2,4,5,6";
                    // For role 6 only, a STATENUM of exactly "3" hides the duplicate-check button
                    // while the export button stays visible.
                    if (strStateNum == "3")
                    {
                        if (btnSearchRepeat != null) btnSearchRepeat.Visible = false;
                    }
                    break;
                case "10"://造价咨询
                    strFilter = "2,4,5,6";
                    if (btnSearchRepeat != null) btnSearchRepeat.Visible = false;
                    if (btnExportRepearUser != null) btnExportRepearUser.Visible = false;
                    break;
                default:
                    break;
            }
            // As with the trade combo, the status combo must be bound to a DataView for this cast
            // to succeed.
            DataView dv = (DataView)cmbStatus.DataSource;
            // Role 6, for example, yields the row filter "AptitudeStatusNum in(2,4,5,6) "; an
            // empty list clears the filter so every status is offered.
            dv.RowFilter = string.IsNullOrEmpty(strFilter) ? "" : string.Format("AptitudeStatusNum in({0}) ", strFilter);
            cmbStatus.DataSource = dv;

            ComboBox cmbShareBath = (ComboBox)this.Controls.Find("qryControl_ProBatchNum".ToUpper(), true)[0];
            DataView _dv2 = (DataView)cmbShareBath.DataSource;
            // Batches are narrowed to the user's ManageDepNum, which is '-9999' when the attribute
            // is empty, and the cleared selection leaves no batch chosen by default.
            _dv2.RowFilter = string.Format("ManageDepNum='{0}'", strManageDepNum);
            cmbShareBath.DataSource = _dv2;
            cmbShareBath.SelectedIndex = -1;
        }

        /// <summary>
        /// 取查询字段
        /// 省属勘察企业查询字段需要剔除省份字段
        /// 处理已核准省属企业数据的查询
        /// </summary>
        /// <returns></returns>
        protected override List<QueryColInfo> GetQryFields()
        {
            // The base result is discarded; the method edits the QueryInfo held in grdView.Tag
            // instead, so removals persist in that config, and the null checks cover a column that
            // is already absent.
            base.GetQryFields();
            ListViewConfig listCfg = (ListViewConfig)grdView.Tag;
            QueryInfo qryInfo = listCfg.QueryInfo;
            // Role 3 drops OwnerCity, roles 2, 9, 4 and 5 drop StateNum, and roles 6 and 10 and
            // every unlisted role, including 7, drop both.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3":       //建设部
                    QueryColInfo row = qryInfo.ColByFieldName("OwnerCity");
                    if (null != row)
                    {
                        qryInfo.Cols.Remove(row);
                    }
                    break;
                case "2":       //省级
                case "9":       //省级(新新疆兵团)
                case "4":       //市级
                case "5":       //市级
                    row = qryInfo.ColByFieldName("StateNum");
                    if (null != row)
                    {
                        qryInfo.Cols.Remove(row);
                    }
                    break;
                case "6":       //市级企业
                case "10":       //造价讨论
                    row = qryInfo.ColByFieldName("OwnerCity");
                    if (null != row)
                    {
                        qryInfo.Cols.Remove(row);
                    }
                    row = qryInfo.ColByFieldName("StateNum");
                    if (null != row)
                    {
                        qryInfo.Cols.Remove(row);
                    }
                    break;
                default:
                    row = qryInfo.ColByFieldName("OwnerCity");
                    if (null != row)
                    {
                        qryInfo.Cols.Remove(row);
                    }
                    row = qryInfo.ColByFieldName("StateNum");
                    if (null != row)
                    {
                        qryInfo.Cols.Remove(row);
                    }
                    break;
            }

            // Returns the edited list itself, so callers get the same collection that is stored in
            // the grid's config.
            return qryInfo.Cols;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so adding each ticked row's ItemArray makes detached
            // copies that leave BizData untouched; CheckAll must hold a bool in every row, because
            // unboxing DBNull throws InvalidCastException.
            DataTable dtCheckAll = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool bSel = (bool)row["CheckAll"];
                if (bSel)
                {
                    dtCheckAll.Rows.Add(row.ItemArray);
                }
            }
            // Zero ticked rows brings up a prompt and stops before any form opens; any positive
            // count is passed on, so several records can be reviewed together in frmAPCensor.
            if (dtCheckAll.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！","提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmAPCensor frm = new frmAPCensor(EcaPublic, dtCheckAll);
            // The dialog's FormClosed is routed to the base frm_FormClosed handler before the
            // modal dialog is shown.
            frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
            frm.ShowDialog();
        }

        private void btnSigleChcek_Click(object sender, EventArgs e)
        {
            // Same selection step as btnCheck_Click, but exactly one ticked row is required: two
            // ticked rows, for example, produce the single-row prompt.
            DataTable dtCheckAll = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool bSel = (bool)row["CheckAll"];
                if (bSel)
                {
                    dtCheckAll.Rows.Add(row.ItemArray);
                }
            }
            if (dtCheckAll.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dtCheckAll.Rows.Count > 1)
            {
                System.Windows.Forms.MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The single row is handed to frmZZGSGGSP together with the mode string "SP", and the
            // base frm_FormClosed handler is attached as in btnCheck_Click.
            frmZZGSGGSP frm = new frmZZGSGGSP(EcaPublic, dtCheckAll.Rows[0], "SP");
            frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
            frm.ShowDialog();
        }

        private string GetFilter()
        {
            // Follows the same role switch as BizTypeFilter, but each clause names one starting
            // status (2 for roles 6 and 10, 7 for roles 2, 9, 4 and 5, 12 for role 3), and the
            // result is not cached; the constructor is its only caller.
            string strBizType = "";
            Dictionary<string, string> attr = (Dictionary<string, string>)EcaPublic.GetObject("UserAttr");
            string strManageDepNum = (attr["MANAGEDEPNUM"] != "") ? attr["MANAGEDEPNUM"].ToString() : "-9999";  //所在行政区划编码：如北京-110000，择其行政区划前两位用以查询本省的业务
            string strStateNum = (attr["STATENUM"] != "") ? attr["STATENUM"].ToString() : "-9999";
            string strManageDepName = (attr["MANAGEDEPNAME"] != "") ? attr["MANAGEDEPNAME"].ToString() : "";
            string strOwnerCity = (attr["OWNERCITY"] != "") ? attr["OWNERCITY"].ToString() : "-9999";
            string strFilterRole6 = "";
            string strFilterRole2 = "";
            string strFilterRoleHn = ""; //湖南用户

            // Role 6's clause also requires EISENDDEST=1 and AcceptStatus below 22 and pins
            // OwnerCity; role 2's clause requires AcceptStatus from 23 up to but not including 32.
            strFilterRole6 = " (tbAptitude.AptitudeStatusNum=2)  and tbAptitudeBasicInfo.EISENDDEST=1 and tbAptitudeBasicInfo.AcceptStatus<22  and tbAptitudeBasicInfo.OwnerCity='{0}' and  substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
            strFilterRole2 = " tbAptitudeBasicInfo.ManageDepNum is null and (tbAptitude.AptitudeStatusNum=7) and tbAptitudeBasicInfo.AcceptStatus>=23 and tbAptitudeBasicInfo.AcceptStatus<32 and tbAptitudeBasicInfo.StateNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
            strFilterRoleHn = " tbAptitudeBasicInfo.ManageDepNum is null and (tbAptitude.AptitudeStatusNum=7)" +
                " and tbAptitudeBasicInfo.AcceptStatus<32 and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
            string strFilterRole4 = " (tbAptitude.AptitudeStatusNum=7) and tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
            string strFilterRole3 = " (tbAptitude.AptitudeStatusNum=12)";//建设部准予受理的

            string strFilterRole5 = " tbAptitudeBasicInfo.ManageDepNum is null and (tbAptitude.AptitudeStatusNum=2)" +
                "  and tbAptitudeBasicInfo.AcceptStatus<22 and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";

            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3":       //建设部
                    strBizType = strFilterRole3;
                    break;
                case "7":       //系统管理员
                    strBizType = "";
                    break;
                case "2"://省建设厅
                case "9"://省建设厅(新新疆兵团)
                    strBizType = string.Format(strFilterRole2, EscapeSqlValue(strStateNum));
                    break;
                case "4"://地市建设主管
                    strBizType = string.Format(strFilterRole4, EscapeSqlValue(strManageDepNum));
                    break;
                case "5"://市审批用户
                    strBizType = strFilterRoleHn;
                    break;
                case "6"://市上报用户
                    strBizType = string.Format(strFilterRole6, EscapeSqlValue(strOwnerCity));
                    break;
                case "10":
                    strBizType = strFilterRole5;
                    break;
                default:
                    break;
            }
            return strBizType;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Doubles each single quote, e.g. O'Neil becomes O''Neil, so the value stays inside
            // one SQL string literal; null comes back as null, which string.Format renders as an
            // empty string.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 查重处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchRepeat_Click(object sender, EventArgs e)
        {
            // Requires exactly one ticked row, shows a notice that the registered-personnel
            // sources used by the check are not updated in real time, then opens frmAC_JSJCS
            // modally without attaching the base FormClosed handler.
            DataTable dtCheckAll = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool bSel = (bool)row["CheckAll"];
                if (bSel)
                {
                    dtCheckAll.Rows.Add(row.ItemArray);
                }
            }
            if (dtCheckAll.Rows.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dtCheckAll.Rows.Count > 1)
            {
                System.Windows.Forms.MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MessageBox.Show("因该结果中调用的监理、建造、造价注册人员库不是时时更新，查重结果可参考相应的纸质材料进行审查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            frmAC_JSJCS frm = new frmAC_JSJCS(EcaPublic, dtCheckAll.Rows[0]);
            frm.ShowDialog();
        }

        /// <summary>
        /// 导出勘查重结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportRepearUser_Click(object sender, EventArgs e)
        {
            // Accepts any number of ticked rows, unlike the single-row handlers above.
            DataTable dtCheckAll = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool bSel = (bool)row["CheckAll"];
                if (bSel)
                {
                    dtCheckAll.Rows.Add(row.ItemArray);
                }
            }
            if (dtCheckAll.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string strAptitudeNum = string.Empty;
            string strCorpName = string.Empty;
            string strFullCorpCode = string.Empty;
            string strErrmsg = string.Empty;

            DataSet ds = new DataSet();
            // The eight string columns must match the FieldName values that ExportToExcel binds
            // and the names DealUserRepeat writes.
            DataTable dt = new DataTable();
            dt.Columns.Add("CorpName", typeof(string));
            dt.Columns.Add("PersonName", typeof(string));
            dt.Columns.Add("SexName", typeof(string));
            dt.Columns.Add("TechTitleName", typeof(string));
            dt.Columns.Add("RegEngineerTypeName", typeof(string));
            dt.Columns.Add("IDCard", typeof(string));
            dt.Columns.Add("KCSJResult", typeof(string));
            dt.Columns.Add("RegResult", typeof(string));
            ds.Tables.Add(dt);

            // Records each AptitudeNum already processed so that ticked rows sharing one are
            // checked only once; the key is AptitudeNum alone, so a later row with the same number
            // but a different FullCorpCode is skipped, and ArrayList.IndexOf compares strings by
            // value.
            ArrayList arryAptitudeNum = new ArrayList(); //保存已经查过重的AptitudeNum
            foreach (DataRow row in dtCheckAll.Rows)
            {
                strAptitudeNum = row["AptitudeNum"].ToString();
                strCorpName = row["CorpName"].ToString();
                strFullCorpCode = row["FullCorpCode"].ToString();
                if (arryAptitudeNum.IndexOf(strAptitudeNum) < 0)
                {
                    arryAptitudeNum.Add(strAptitudeNum);
                    // The first error message aborts the whole export before ExportToExcel runs,
                    // and rows already gathered for earlier records are not written.
                    DealUserRepeat(ref ds, strCorpName, strFullCorpCode, strAptitudeNum, out strErrmsg);
                    if (!string.IsNullOrEmpty(strErrmsg))
                    {
                        MessageBox.Show(strErrmsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            // Runs even when DealUserRepeat added no rows to the table.
            this.ExportToExcel(ds);
        }

        /// <summary>
        /// 导出到Excel文件
        /// </summary>
        public void ExportToExcel(DataSet ds)
        {
            // Writes the first table of ds to an .xls file chosen by the user by binding it to a
            // temporary DevExpress grid and exporting the grid's view; cancelling the dialog or
            // leaving a blank name does nothing.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.ValidateNames = true;
            saveFileDialog.FileName = "人员查重重复人员";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!saveFileDialog.FileName.Trim().Equals(""))
                {
                    // The grid and view are set up inside BeginInit/EndInit and added to the
                    // form's Controls before the data is bound.
                    DevExpress.XtraGrid.GridControl grdctrl = new DevExpress.XtraGrid.GridControl();
                    DevExpress.XtraGrid.Views.Grid.GridView grdview = new DevExpress.XtraGrid.Views.Grid.GridView();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn0 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
                    DevExpress.XtraGrid.Columns.GridColumn gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
                    ((System.ComponentModel.ISupportInitialize)(grdctrl)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(grdview)).BeginInit();
                    this.Controls.Add(grdctrl);
                    grdctrl.Name = "grdctrl1";
                    grdview.Name = "grdview1";
                    grdctrl.MainView = grdview;
                    grdctrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                grdview});
                    // 1850 equals the sum of the eight column widths set below:
                    // 250+60+40+150+150+200+500+500.
                    grdctrl.Width = 1850;
                    grdview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                   gridColumn0,
                   gridColumn1,
                   gridColumn2,
                   gridColumn3,
                   gridColumn4,
                   gridColumn5,
                   gridColumn6,
                   gridColumn7                
                });
                    grdview.GridControl = grdctrl;

                    // Each FieldName must equal a column name of ds.Tables[0]; VisibleIndex 0 to 7
                    // fixes the column order, and the caption is the column header, e.g. CorpName
                    // appears under 企业名称.
                    gridColumn0.Caption = "企业名称";
                    gridColumn0.FieldName = "CorpName";
                    gridColumn0.Name = "gridColumn0";
                    gridColumn0.Visible = true;
                    gridColumn0.VisibleIndex = 0;
                    gridColumn0.Width = 250;

                    gridColumn1.Caption = "姓名";
                    gridColumn1.FieldName = "PersonName";
                    gridColumn1.Name = "gridColumn1";
                    gridColumn1.Visible = true;
                    gridColumn1.VisibleIndex = 1;
                    gridColumn1.Width = 60;

                    gridColumn2.Caption = "性别";
                    gridColumn2.FieldName = "SexName";
                    gridColumn2.Name = "gridColumn2";
                    gridColumn2.Visible = true;
                    gridColumn2.VisibleIndex = 2;
                    gridColumn2.Width = 40;

                    gridColumn3.Caption = "技术职称";
                    gridColumn3.FieldName = "TechTitleName";
                    gridColumn3.Name = "gridColumn3";
                    gridColumn3.Visible = true;
                    gridColumn3.VisibleIndex = 3;
                    gridColumn3.Width = 150;

                    gridColumn4.Caption = "注册类型";
                    gridColumn4.FieldName = "RegEngineerTypeName";
                    gridColumn4.Name = "gridColumn4";
                    gridColumn4.Visible = true;
                    gridColumn4.VisibleIndex = 4;
                    gridColumn4.Width = 150;

                    gridColumn5.Caption = "证件号码";
                    gridColumn5.FieldName = "IDCard";
                    gridColumn5.Name = "gridColumn5";
                    gridColumn5.Visible = true;
                    gridColumn5.VisibleIndex = 5;
                    gridColumn5.Width = 200;

                    gridColumn6.Caption = "勘察设计查重结果";
                    gridColumn6.FieldName = "KCSJResult";
                    gridColumn6.Name = "gridColumn6";
                    gridColumn6.Visible = true;
                    gridColumn6.VisibleIndex = 6;
                    gridColumn6.Width = 500;

                    gridColumn7.Caption = "注册查重结果";
                    gridColumn7.FieldName = "RegResult";
                    gridColumn7.Name = "gridColumn7";
                    gridColumn7.Visible = true;
                    gridColumn7.VisibleIndex = 7;
                    gridColumn7.Width = 500;
                    ((System.ComponentModel.ISupportInitialize)(grdctrl)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(grdview)).EndInit();

                    grdctrl.DataSource = ds.Tables[0].DefaultView;

                    // Hidden so the temporary grid never shows on the form while it exports.
                    grdctrl.Visible = false;

                    DevExpress.XtraExport.IExportProvider prov = new DevExpress.XtraExport.ExportXlsProvider(saveFileDialog.FileName);
                    DevExpress.XtraGrid.Export.BaseExportLink ls = grdview.CreateExportLink(prov);
                    (ls as DevExpress.XtraGrid.Export.GridViewExportLink).ExpandAll = false;
                    // ExportTo writes through the provider to the chosen path; the provider, grid
                    // and view are then disposed and the success message names the file.
                    ls.ExportTo(true);
                    prov.Dispose();
                    grdctrl.Dispose();
                    grdctrl = null;
                    grdview.Dispose();
                    grdview = null;
                    System.Windows.Forms.MessageBox.Show("文件已成功导出到" + saveFileDialog.FileName, "导出成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 导出查重结果
        /// </summary>
        /// <param name="strCorpName"></param>
        /// <param name="strFullCorpCode"></param>
        /// <param name="AptitudeNum"></param>
        /// <param name="strErrMsg"></param>
        private void DealUserRepeat(ref DataSet ds, string strCorpName, string strFullCorpCode, string AptitudeNum, out string strErrMsg)
        {
            // Appends to ds.Tables[0] one row per person flagged as a duplicate for the given
            // company and aptitude; strErrMsg starts empty and is set only in the catch, and rows
            // appended before an exception stay in ds.
            strErrMsg = string.Empty;
            try
            {
                string strSql = "select * from tbPCFirstCensor where PCFirstCensorItemNum in (12,13) and FullCorpCode = '" + EscapeSqlValue(strFullCorpCode) +
                                "' and AptitudeNum = '" + EscapeSqlValue(AptitudeNum) + "'";

                // The result rows of tbPCFirstCensor items 12 and 13 hold the serialized check
                // results in their URL column.
                DataSet dsResult = this.EcaPublic.Database.ExecuteSql(strSql);
                string strSql1 = " SELECT A.AptitudeTechNum, A.UserName, A.IDCard,B.SexName,C.TechTitleName" +
                                " FROM tbAptitudeTech A " +
                                "left join tbSexDic B on A.Sex=B.SexNum " +
                                "left join tbTechTitleDic C on A.TechTitleNum=C.TechTitleNum " +
                                "where A.FullCorpCode = '{0}' and A.AptitudeNum = '{1}'";
                // The technical-staff and registered-people tables are each loaded once per call,
                // using the same escaped FullCorpCode and AptitudeNum, for the per-person lookups
                // below.
                DataTable dtTech = this.EcaPublic.Database.ExecuteSql(string.Format(strSql1, EscapeSqlValue(strFullCorpCode), EscapeSqlValue(AptitudeNum))).Tables[0];
                strSql1 = " SELECT A.AptitudeRegPeopleNum, A.UserName, A.IDCard,B.RegEngineerTypeName" +
                                " FROM tbAptitudeRegPeople A " +
                                "left join tbRegEngineerTypeDic B on A.RegEngineerTypeNum=B.RegEngineerTypeNum " +
                                "where A.FullCorpCode = '{0}' and A.AptitudeNum = '{1}'";
                DataTable dtReg = this.EcaPublic.Database.ExecuteSql(string.Format(strSql1, EscapeSqlValue(strFullCorpCode), EscapeSqlValue(AptitudeNum))).Tables[0];

                RALVAZA.Tools.XML.SerializableClassTools<List<CCPackage>> tools = new RALVAZA.Tools.XML.SerializableClassTools<List<CCPackage>>();


                foreach (DataRow row in dsResult.Tables[0].Rows)
                {
                    // URL holds a byte array that is deserialized to an object whose ToString
                    // gives the XML of a List<CCPackage>; any failure in this step is turned into
                    // strErrMsg by the catch.
                    string xml = RALVAZA.Tools.XML.SeralizationObjectTool.UnSerializeObject((byte[])row["URL"]).ToString();

                    List<CCPackage> packages = tools.CreateFromXMLString(xml);

                    // Item 12 results are matched to tbAptitudeTech through PersonGUID =
                    // AptitudeTechNum to fill sex and title, with the registration type left
                    // blank; any other item, here 13, is matched to tbAptitudeRegPeople to fill
                    // the registration type, with sex and title blank.
                    if (row["PCFirstCensorItemNum"].ToString() == "12")
                    {
                        foreach (CCPackage package in packages)
                        {
                            // A person is kept only when a marker phrase appears after the first
                            // character: IndexOf > 0 rejects a text that begins with the phrase
                            // (index 0) as well as one without it (-1); a null result string
                            // throws and ends the call through the catch.
                            if (package.KCSJResult.IndexOf("与其他企业") > 0 || package.RegResult.IndexOf("在其他企业") > 0)
                            {
                                // NewRow takes the schema built in btnExportRepearUser, so the
                                // column names written here must match those eight columns.
                                DataRow newRow = ds.Tables[0].NewRow();
                                newRow["CorpName"] = strCorpName;
                                newRow["PersonName"] = package.UserName;
                                newRow["IDCard"] = package.IDCard;
                                newRow["KCSJResult"] = package.KCSJResult;
                                newRow["RegResult"] = package.RegResult;
                                
                                //补充其他信息
                                newRow["RegEngineerTypeName"] = "";
                                // When no staff row matches, SexName and TechTitleName stay DBNull
                                // in the output row.
                                DataRow[] rows = dtTech.Select(string.Format("AptitudeTechNum = '{0}'", package.PersonGUID));
                                if (rows.Length > 0)
                                {
                                    newRow["SexName"] = rows[0]["SexName"];
                                    newRow["TechTitleName"] = rows[0]["TechTitleName"];
                                }
                                ds.Tables[0].Rows.Add(newRow);
                            }
                        }

                    }
                    else
                    {
                        foreach (CCPackage package in packages)
                        {
                            if (package.KCSJResult.IndexOf("与其他企业") > 0 || package.RegResult.IndexOf("在其他企业") > 0)
                            {
                                DataRow newRow = ds.Tables[0].NewRow();
                                newRow["CorpName"] = strCorpName;
                                newRow["PersonName"] = package.UserName;
                                newRow["IDCard"] = package.IDCard;
                                newRow["KCSJResult"] = package.KCSJResult;
                                newRow["RegResult"] = package.RegResult;

                                //补充其他数据
                                newRow["SexName"] = "";
                                newRow["TechTitleName"] = "";
                                // When no registered-people row matches, RegEngineerTypeName stays
                                // DBNull in the output row.
                                DataRow[] rows = dtReg.Select(string.Format("AptitudeRegPeopleNum = '{0}'", package.PersonGUID));
                                if (rows.Length > 0)
                                {
                                    newRow["RegEngineerTypeName"] = rows[0]["RegEngineerTypeName"];
                                }
                                ds.Tables[0].Rows.Add(newRow);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is passed back; the caller shows it and cancels the
                // export.
                strErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// 查看五大责任人和专业负责人的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewImage_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> attr = (Dictionary<string, string>)EcaPublic.GetObject("UserAttr");
            string strStateNum = (attr["STATENUM"] != "") ? attr["STATENUM"].ToString() : "-9999";

            // Requires exactly one ticked row and opens AptitudeAttachFile with that row's
            // AptitudeKindNum, AptitudeNum and FullCorpCode plus the fixed argument 2.
            DataTable dtCheckAll = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool bSel = (bool)row["CheckAll"];
                if (bSel)
                {
                    dtCheckAll.Rows.Add(row.ItemArray);
                }
            }
            if (dtCheckAll.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dtCheckAll.Rows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AptitudeAttachFile frm = new AptitudeAttachFile(dtCheckAll.Rows[0]["AptitudeKindNum"].ToString(),
                dtCheckAll.Rows[0]["AptitudeNum"].ToString(), dtCheckAll.Rows[0]["FullCorpCode"].ToString(), 2);
            frm.ShowDialog();
        }

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            // Overrides the base delete: one ticked row, a Yes/No confirmation, a status check,
            // then deletion of that record's data from twelve tables.
            string strSqlFormat = "delete from {0} where FullCorpCode='{1}' and AptitudeNum='{2}'";
            DataTable dtDel = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool bSel = (bool)row["CheckAll"];
                if (bSel)
                {
                    dtDel.Rows.Add(row.ItemArray);
                }
            }
            if (dtDel.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dtDel.Rows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The key values are escaped once here and reused in every delete statement;
                    // status and name are only compared or shown.
                    string strFullCorpCode = EscapeSqlValue(dtDel.Rows[0]["FullCorpCode"].ToString());
                    string strAptitudeNum = EscapeSqlValue(dtDel.Rows[0]["AptitudeNum"].ToString());
                    string strStatusNum = dtDel.Rows[0]["AptitudeStatusNum"].ToString();
                    string strCorpName = dtDel.Rows[0]["CorpName"].ToString();
                    // Statuses 12, 14, 15, 7, 9, 11, 2, 4 and 6 block deletion, while any other
                    // status, such as 1, 5, 8 or 10, goes on to delete; status 9 for a corp named
                    // A, for example, shows "A企业的记录省市审核通过,不能删除！" and deletes nothing.
                    if (strStatusNum == "12" || strStatusNum == "14" || strStatusNum == "15" || strStatusNum == "7" || strStatusNum == "9" ||
                        strStatusNum == "11" || strStatusNum == "2" || strStatusNum == "4" || strStatusNum == "6")
                    {
                        string strNum = "";
                        switch (strStatusNum)
                        {
                            case "12":
                                strNum = "建设部准予确认";
                                break;
                            case "14":
                                strNum = "建设部审核通过";
                                break;
                            case "15":
                                strNum = "建设部审核未通过";
                                break;
                            case "7":
                                strNum = "省市准予受理";
                                break;
                            case "9":
                                strNum = "省市审核通过";
                                break;
                            case "11":
                                strNum = "省市已上报";
                                break;
                            case "2":
                                strNum = "地市准予受理";
                                break;
                            case "4":
                                strNum = "地市审核通过";
                                break;
                            case "6":
                                strNum = "地市已上报";
                                break;
                        }
                        MessageBox.Show(string.Format("{0}企业的记录{1},不能删除！", strCorpName, strNum), "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Every statement matches on FullCorpCode and AptitudeNum, and they run
                        // one at a time in array order, so an exception partway stops the loop
                        // with earlier deletes already executed and RefreshData skipped.
                        string[] sqls = new string[12];
                        sqls[0] = string.Format(strSqlFormat, "tbAptitude", strFullCorpCode, strAptitudeNum);
                        sqls[1] = string.Format(strSqlFormat, "tbAptitudeAward", strFullCorpCode, strAptitudeNum);
                        sqls[2] = string.Format(strSqlFormat, "tbAptitudeBasicInfo", strFullCorpCode, strAptitudeNum);
                        sqls[3] = string.Format(strSqlFormat, "tbAptitudeEquip", strFullCorpCode, strAptitudeNum);
                        sqls[4] = string.Format(strSqlFormat, "tbAptitudePeople", strFullCorpCode, strAptitudeNum);
                        sqls[5] = string.Format(strSqlFormat, "tbAptitudeProject", strFullCorpCode, strAptitudeNum);
                        sqls[6] = string.Format(strSqlFormat, "tbAptitudeRegPeople", strFullCorpCode, strAptitudeNum);
                        sqls[7] = string.Format(strSqlFormat, "tbAptitudeTech", strFullCorpCode, strAptitudeNum);
                        sqls[8] = string.Format(strSqlFormat, "tbAptitudeYearCheck", strFullCorpCode, strAptitudeNum);
                        sqls[9] = string.Format(strSqlFormat, "tbAptitudeWorkAch", strFullCorpCode, strAptitudeNum);
                        sqls[10] = string.Format(strSqlFormat, "tbUserOwner", strFullCorpCode, strAptitudeNum);
                        sqls[11] = string.Format(strSqlFormat, "tbTradeComp", strFullCorpCode, strAptitudeNum);
                        for (int i = 0; i < sqls.Length; i++)
                        {
                            EcaPublic.Database.ExecuteNonQuery(sqls[i]);
                        }
                        // Reached only after all twelve statements have run without an exception.
                        this.RefreshData();
                    }
                }
                catch (Exception)
                {
                    // Any exception from building or running the statements ends in this generic
                    // message, which carries no detail from the exception.
                    MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
