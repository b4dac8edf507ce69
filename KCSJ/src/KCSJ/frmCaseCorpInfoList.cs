/*
 * Shows case corporation records from tbCaseCorpBasicInfo, narrowed by the current user's role and
 * by the STATENUM and OWNERCITY user attributes. The constructor reads those attributes into two
 * fields and uses them to set BizData.Filter, which carries case-status conditions. BizTypeFilter
 * builds a second role-based condition from the same fields. Each button handler takes the rows
 * whose CheckAll column is true and sends them to a censor dialog, an aptitude check, a report
 * package or a delete. GetQryFields removes the OwnerCity and StateNum query fields according to
 * role.
 */
namespace KCSJ
{
    using APCreaterContrl;
    using BELRALIN.WBDT.Data;
    using DevExpress.XtraGrid.Views.Base;
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using EcaClientCSFramework.CSView;
    using KCSJ.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// 报建材料审核
    /// </summary>
    public class frmCaseCorpInfoList : frmList
    {
        /// <summary>
        /// The str state num.
        /// </summary>
        private string strStateNum = "-9999";
        /// <summary>
        /// The str owner city.
        /// </summary>
        private string strOwnerCity = "";

        /// <summary>
        /// 报建材料审核
        /// </summary>
        /// <param name="ecaPublic">
        /// The eca public.
        /// </param>
        /// <param name="bizTypeInfo">
        /// The biz type info.
        /// </param>
        public frmCaseCorpInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // UserAttr must hold a Dictionary<string, string> with STATENUM and OWNERCITY keys; a
            // missing key throws from the indexer, and any other object type leaves dictionary
            // null.
            Dictionary<string, string> dictionary = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty attribute falls back to "-9999" for the state and "" for the city; until
            // this body runs, the fields hold those same initial values.
            strStateNum = (dictionary["STATENUM"] != "") ? dictionary["STATENUM"].ToString() : "-9999";
            strOwnerCity = (dictionary["OWNERCITY"] != "") ? dictionary["OWNERCITY"].ToString() : "";
            // Pads a one-digit state number so the code prefix has a fixed width: STATENUM "5"
            // becomes "05", and the filter below becomes like '005%'. A value of "12" is kept and
            // gives '012%'. The "-9999" fallback is left unchanged.
            if (strStateNum.Length == 1)
            { strStateNum = "0" + strStateNum; }
            // Roles other than "2", "9", "6", "10" and "5" leave BizData.Filter as the base class
            // set it.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "2":
                case "9":
                    // Roles "2" and "9" see cases with status 1 or 3 whose fullcorpcode starts
                    // with "0" plus the padded state number.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                    break;
                case "6":
                    // Role "6" is limited to the user's OwnerCity and excludes codes starting
                    // '043'.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3) and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%' ", strOwnerCity);
                    break;
                case "10":
                    // Role "10" uses the same city match as role "6", but keeps only codes
                    // starting '043'.
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3) and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%' ", strOwnerCity);
                    break;
                case "5":
                    // Role "5" has no city or state condition and a wider status set (1 through
                    // 4); Format with no arguments returns the text unchanged.
                    BizData.Filter = string.Format(@"(tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,4))  and  tbCaseCorpBasicInfo.fullcorpcode like '043%'");
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Gets the biz type filter.
        /// </summary>
        protected override string BizTypeFilter
        {
            // Rebuilt from the role on every read. Apart from roles "2" and "9", these conditions
            // carry no case status, so here the status limits come only from the constructor's
            // BizData.Filter.
            get
            {
                // Any role not listed below gets an empty string.
                string strFilter = "";
                switch (this.EcaPublic.Login.CurUser.RoleID)
                {
                    case "2":
                    case "9":
                        // Uses the same padded code prefix as the constructor, but a different
                        // status set (1,2,3,5,6).
                        strFilter = string.Format("  tbCaseCorpBasicInfo.fullcorpcode like '0{0}%'  and tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,5,6)", this.strStateNum);
                        break;
                    case "6":
                        strFilter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%' ", strOwnerCity);
                        break;
                    case "10":
                        strFilter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%' ", strOwnerCity);
                        break;
                    case "5":
                        strFilter = " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                        break;
                    default:
                        break;
                }
                return strFilter;
            }
        }

        /// <summary>
        /// The btn case_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnCase_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so the table starts empty. Checked rows are copied in
            // through ItemArray, which means the censor form receives copies and not the grid's
            // own rows.
            DataTable dt = (BizData.Data as DataSet).Tables[0].Clone();
         
            foreach (DataRow row in (BizData.Data as DataSet).Tables[0].Rows)
            {
                // The direct cast requires every row to hold a non-null boolean in CheckAll.
                bool b = (bool)row["CheckAll"];
                if (b)
                {
                   
                    dt.Rows.Add(row.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                frmCaseCensor frmCaseCensor = new frmCaseCensor(dt);
                // The handler is attached before the modal ShowDialog call, so it is in place when
                // the dialog closes.
                frmCaseCensor.FormClosed += this.frm_FormClosed;
                frmCaseCensor.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frmCaseCensor.ShowDialog();
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The btn zzbzsh_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnZZBZSH_Click(object sender, EventArgs e)
        {
            // A focused row is required before anything else is checked.
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                // Counts checked rows in the grid's bound DataView, so only rows visible through
                // that view are counted.
                DataView dt = (DataView)this.grdList.DataSource;
                int num = 0;
                foreach (DataRowView view in dt)
                {
                    if (Convert.ToBoolean(view["CheckAll"]))
                    {
                        num++;
                    }
                }
                // More than one checked row is rejected. With zero or one, the code goes on but
                // uses the focused row. For example, if a single checked row is not the focused
                // one, the "no row selected" message appears.
                if (num > 1)
                {
                    MessageBox.Show("请选择一行做为你要资质审查的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DataRowView row = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                    // DBNull counts as unchecked; otherwise the value's text, such as "True", is
                    // parsed.
                    bool flag = !Convert.IsDBNull(row["checkAll"]) && bool.Parse(row["checkAll"].ToString());
                    if (!flag)
                    {
                        MessageBox.Show("没有行被选中!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        string corpID = row["Corpid"].ToString();
                        frmCaseAptitudeAdd add = new frmCaseAptitudeAdd();
                        add.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        add.MaximizeBox = false;
                        // Only an OK result continues; the GUID chosen in the dialog is paired
                        // with the focused row's Corpid.
                        bool flag2 = add.ShowDialog() == DialogResult.OK;
                        if (flag2)
                        {
                            CheckCorpAptitude c = new CheckCorpAptitude(add.Add_GUID, corpID);
                            // Answering No drops the prepared check and opens nothing.
                            if (MessageBox.Show("该过程需要较长时间，您是否要执行？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                // Opened modelessly as a maximized child of this form's MDI
                                // parent.
                                frmcropcheck frm = new frmcropcheck(row, c);
                                frm.MdiParent = base.MdiParent;
                                frm.WindowState = FormWindowState.Maximized;
                                frm.Show();
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The bnt aptitude check_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void bntAptitudeCheck_Click(object sender, EventArgs e)
        {
            // Like btnZZBZSH_Click, this requires a focused row, but it then acts on the checked
            // row rather than the focused one.
            if (this.grdView.FocusedRowHandle > -1)
            {
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                DataView dt = (DataView)this.grdList.DataSource;
                int num = 0;
                // Holds the last checked row seen. When exactly one row is checked, it is that
                // row.
                DataRowView checkedRow = null;
                foreach (DataRowView view in dt)
                {
                    if (Convert.ToBoolean(view["CheckAll"]))
                    {
                        num++;
                        checkedRow = view;
                    }
                }
                if (num > 1)
                {
                    MessageBox.Show("请选择一行做为你要资质审查的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DataRowView row = checkedRow;
                    // Null here means no row was checked at all.
                    if (row == null)
                    {
                        MessageBox.Show("没有行被选中!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    frmCorpAptitudeCount corpAptitude = new frmCorpAptitudeCount(row);
                    // The form is shown only when its FullInfo is true; otherwise it is never
                    // displayed.
                    bool fullInfo = corpAptitude.FullInfo;
                    if (fullInfo)
                    {
                        corpAptitude.MdiParent = base.MdiParent;
                        corpAptitude.WindowState = FormWindowState.Maximized;
                        corpAptitude.Show();
                    }
                    else
                    {
                        MessageBox.Show("此企业没有要资质审查的行业数据!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Gets a value indicating whether is use check.
        /// </summary>
        protected override bool IsUseCheck
        {
            // The handlers in this form read each row's CheckAll value.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The btn report_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Builds the same schema copy of checked rows as btnCase_Click.
            DataTable table = (BizData.Data as DataSet).Tables[0].Clone();
            foreach (DataRow row in (BizData.Data as DataSet).Tables[0].Rows)
            {
                bool b = (bool)row["CheckAll"];
                if (b)
                {
                    table.Rows.Add(row.ItemArray);
                }
            }
            if (table.Rows.Count > 0)
            {

                // Any exception during packaging shows one generic failure message. Packages are
                // created row by row, so rows handled before the failing one keep their packages.
                try
                {
                    CreateDataBackupPackage(table);
                    MessageBox.Show("上报成功，上报文件已放入收发文管理模块，请在待发送文件模块上报！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

 
                }
                catch
                { MessageBox.Show("上报失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// The create data backup package.
        /// </summary>
        /// <param name="dt">
        /// The dt.
        /// </param>
        private void CreateDataBackupPackage(System.Data.DataTable dt)
        {
            // Builds one package per checked row, each filled from that row's CorpID,
            // FullCorpCode, CorpCode and CorpName.
            foreach (DataRow dr in dt.Rows)
            {
                BELRALIN.WBDT.Data.SQDataPackage dataPackage = new BELRALIN.WBDT.Data.SQDataPackage();
                // The package payload comes from Tools.GetDataBackupData for this corporation's
                // CorpID.
                dataPackage.Data = Tools.GetDataBackupData(EcaPublic, dr["CorpID"].ToString());
                dataPackage.QYBM = dr["FullCorpCode"].ToString();
                dataPackage.QYGUID = dr["CorpCode"].ToString();
                dataPackage.QYName = dr["CorpName"].ToString();
                dataPackage.SQID = dr["CorpID"].ToString();
                // Every package gets the same type code and type name; only the corporation fields
                // change between rows.
                dataPackage.SQType = 120;
                dataPackage.SQTypeName = "数据备案";
                dataPackage.PackgeType = 1;
                dataPackage.PrivateKey = "";
                Tools.CreateDataPackage(dataPackage, EcaPublic, "ASB");
            }

        }
        /// <summary>
        /// The btn delete corp_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void btnDeleteCorp_Click(object sender, EventArgs e)
        {
            // Builds the same schema copy of checked rows as the other handlers.
            DataTable table = (BizData.Data as DataSet).Tables[0].Clone();
            foreach (DataRow row in (BizData.Data as DataSet).Tables[0].Rows)
            {
                bool b = (bool)row["CheckAll"];
                if (b)
                {
                    table.Rows.Add(row.ItemArray);
                }
            }
            if (table.Rows.Count > 0)
            {
                // Exactly one checked row is required, so each delete touches a single CorpID.
                if (table.Rows.Count > 1)
                {
                    MessageBox.Show("每次只能删除一家企业！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Answering No returns before any SQL is built.
                    if (MessageBox.Show("删除后将不能恢复，确认要删除当前选择的企业吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                    try
                    {
                        string corpID = table.Rows[0]["CorpID"].ToString();
                        // Ten deletes keyed by the same CorpID run in one batch, with
                        // tbCaseCorpBasicInfo last, after the nine other tables.
                        string strSql = @"Delete from tbCaseCertListInfo where CorpID='{0}';Delete from tbCaseCorpCertInfo where CorpID='{0}';Delete from tbCaseForeignCorpInfo where CorpID='{0}';Delete from tbCaseOp where CorpID='{0}';Delete from tbCaseOpInfoDetail where CorpID='{0}';Delete from tbCaseUserInfo where CorpID='{0}';Delete from tbCaseUserTeachThing where CorpID='{0}';Delete from tbCaseWorkDeed where CorpID='{0}';Delete from tbCaseWorkHistory where CorpID='{0}';Delete from tbCaseCorpBasicInfo where CorpID='{0}';";
                        // Single quotes in the ID are doubled before formatting: an ID a'b becomes
                        // 'a''b' in every statement.
                        strSql = string.Format(strSql, corpID.Replace("'", "''"));
                        EcaPublic.Database.ExecuteNonQuery(strSql);
                        // The list is refreshed only when the batch returns without an exception.
                        // A failure shows the exception message instead.
                        RefreshData();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("删除失败;" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
         
        /// <summary>
        /// The get qry fields.
        /// </summary>
        /// <returns>
        /// The System.Collections.Generic.List`1[T -&gt; EcaClientCSFramework.CSView.QueryColInfo]:.
        /// </returns>
        protected override List<QueryColInfo> GetQryFields()
        {
            // The base result is discarded. The query columns are taken from the grid's
            // ListViewConfig and trimmed in place, and that same list is returned.
            base.GetQryFields();
            QueryInfo info = (this.grdView.Tag as ListViewConfig).QueryInfo;
            string roleID = EcaPublic.Login.CurUser.RoleID;
            // Role "3" loses only the OwnerCity field.
            if (roleID == "3")
            {
                // The null checks let a repeated call pass, because a field removed earlier is
                // simply not found.
                QueryColInfo info3 = info.ColByFieldName("OwnerCity");
                if (info3 != null)
                {
                    info.Cols.Remove(info3);
                }
            }
            else if ((roleID == "2") || (roleID == "9") || (roleID == "4") || (roleID == "5"))
            {
                QueryColInfo info2 = info.ColByFieldName("StateNum");
                if (info2 != null)
                {
                    info.Cols.Remove(info2);
                }
            }
            else if ((roleID == "6") || (roleID == "10"))
            {
                QueryColInfo info4 = info.ColByFieldName("OwnerCity");
                if (info4 != null)
                {
                    info.Cols.Remove(info4);
                }
                QueryColInfo info5 = info.ColByFieldName("StateNum");
                if (info5 != null)
                {
                    info.Cols.Remove(info5);
                }
            }
            else
            {
                QueryColInfo info6 = info.ColByFieldName("OwnerCity");
                if (info6 != null)
                {
                    info.Cols.Remove(info6);
                }
                QueryColInfo info7 = info.ColByFieldName("StateNum");
                if (info7 != null)
                {
                    info.Cols.Remove(info7);
                }
            }
            // The caller receives the mutated Cols list itself, so later changes to it also change
            // the QueryInfo.
            return info.Cols;
        }
    }
}
