/*
 * Lists enterprise aptitude (qualification) records, narrows them by the signed-in user's role and
 * region, and lets the user act on rows ticked in the CheckAll column. The constructor reads
 * STATENUM and OWNERCITY from the "UserAttr" object, and GetFilter turns them into a SQL condition
 * that is set on BizData and also returned through BizTypeFilter. Most button handlers copy the
 * ticked rows into a cloned table and then open a follow-up dialog or, for deletion, run delete
 * statements over ten AC_ tables and refresh the list. InitFormBySelf adds a red warning banner
 * and limits the status query combo box.
 */
namespace KCSJ
{
    using APCreaterContrl;
    using EcaClientCSFramework;
    using EcaClientCSFramework.CSForm;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmAC_AptitudeList : frmList
    {
        /// <summary>
        /// Owner city from the user's attributes; used only by the role "6" filter, where single
        /// quotes are doubled before it is placed in SQL.
        /// </summary>
        private string strOwnerCity = "";
        /// <summary>
        /// State number used as a fullcorpcode prefix for roles "2" and "9"; keeps "-9999" when
        /// STATENUM is empty.
        /// </summary>
        private string strStateNum = "-9999";

        /// <summary>
        /// Requires "UserAttr" to be a Dictionary&lt;string, string&gt; holding both STATENUM and
        /// OWNERCITY; a missing key makes the Dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public frmAC_AptitudeList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo) : base(ecaPublic, bizTypeInfo)
        {
            Dictionary<string, string> userAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            this.strStateNum = (userAttr["STATENUM"] != "") ? userAttr["STATENUM"].ToString() : "-9999";
            this.strOwnerCity = (userAttr["OWNERCITY"] != "") ? userAttr["OWNERCITY"].ToString() : "";
            // A one-digit state number gets a leading zero, so "3" becomes "03" and GetFilter
            // later builds the prefix '003%'.
            if (this.strStateNum.Length == 1)
            {
                this.strStateNum = "0" + this.strStateNum;
            }
            // The filter is set once here, while BizTypeFilter rebuilds it from the same fields
            // each time it is read.
            this.BizData.Filter = this.GetFilter();
        }

        protected override string BizTypeFilter
        {
            get
            {
                return this.GetFilter();
            }
        }

        private void btnCensor_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so the ticked rows are added as value copies through
            // ItemArray, and the dialog works on copies, not on the grid's own rows.
            DataTable dataTableClear = ((DataSet)this.BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool flag = (bool)row["CheckAll"];
                if (flag)
                {
                    dataTableClear.Rows.Add(row.ItemArray);
                }
            }
            if (dataTableClear.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The dialog gets every ticked row; its FormClosed event is routed to the base
                // list's handler.
                frmAC_AptitudeCensor child = new frmAC_AptitudeCensor(dataTableClear);
                child.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
                child.StartPosition = FormStartPosition.CenterScreen;
                child.ShowDialog();
            }
        }

        /// <summary>
        /// Needs exactly one ticked row: none or more than one shows a prompt, and a single row is
        /// passed to frmAC_JSJCS as a modal dialog.
        /// </summary>
        private void btnSearchRepeat_Click(object sender, EventArgs e)
        {
            DataTable dataTableClear = ((DataSet)this.BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool flag = (bool)row["CheckAll"];
                if (flag)
                {
                    dataTableClear.Rows.Add(row.ItemArray);
                }
            }
            if (dataTableClear.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (dataTableClear.Rows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataRow row = dataTableClear.Rows[0];
                frmAC_JSJCS ujcs = new frmAC_JSJCS(base.EcaPublic, row);
                ujcs.ShowDialog();
            }
        }

        private void btnUpdateCaseData_Click(object sender, EventArgs e)
        {
            DataTable dataTableClear = ((DataSet)this.BizData.Data).Tables[0].Clone();
            foreach (DataRow row in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool flag = (bool)row["CheckAll"];
                if (flag)
                {
                    dataTableClear.Rows.Add(row.ItemArray);
                }
            }
            if (dataTableClear.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Shows the message once for each ticked row, so three ticked rows give three
                // message boxes.
                foreach (DataRow row2 in dataTableClear.Rows)
                {
                    MessageBox.Show("更新备案数据成功！");
                }
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one reads the grid's focused row. It goes on only if a
        /// row has focus, at most one row is ticked, and the focused row is the ticked one. If row
        /// A is ticked but row B has focus, total is 1 yet isCheck is false, so the "no row
        /// checked" message appears.
        /// </summary>
        private void btnZZBZSH_Click(object sender, EventArgs e)
        {
            DataRowView rowView;
            if (this.grdView.FocusedRowHandle <= -1)
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Falls back to the framework's frmECAEditForm type name when the node names no
                // edit form.
                if (string.IsNullOrEmpty(this.bizTypeNode.EditFormName))
                {
                    this.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                DataView dv = (DataView)this.grdList.DataSource;
                int total = 0;
                foreach (DataRowView item in dv)
                {
                    if (Convert.ToBoolean(item["CheckAll"]))
                    {
                        total++;
                    }
                }
                if (total > 1)
                {
                    MessageBox.Show("请选择一行做为你要资质审查的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    rowView = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                    // A DBNull check box value counts as unticked instead of failing in
                    // bool.Parse.
                    bool isCheck = !Convert.IsDBNull(rowView["checkAll"]) && bool.Parse(rowView["checkAll"].ToString());
                    if (!isCheck)
                    {
                        MessageBox.Show("没有行被选中!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // The row's AptitudeNum is the old ID handed to the checker together with
                        // the Add_GUID picked in frmCaseAptitudeAdd.
                        string oldID = rowView["AptitudeNum"].ToString();
                        frmCaseAptitudeAdd caseAptitudeAdd = new frmCaseAptitudeAdd();
                        caseAptitudeAdd.StartPosition = FormStartPosition.CenterScreen;
                        caseAptitudeAdd.MaximizeBox = false;
                        // Nothing happens unless frmCaseAptitudeAdd closes with OK and the user
                        // then confirms the long-running step.
                        if (caseAptitudeAdd.ShowDialog() == DialogResult.OK)
                        {
                            CheckAptitudeI checkInterface = new Common.CheckCorpAptitude_AC(caseAptitudeAdd.Add_GUID, oldID);
                            if (MessageBox.Show("该过程需要较长时间，您是否要执行？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                // Shown modeless as a maximized MDI child of this form's own MDI
                                // parent, so this handler returns at once.
                                frmcropcheck cropCheck = new frmcropcheck(rowView, checkInterface);
                                cropCheck.MdiParent = base.MdiParent;
                                cropCheck.WindowState = FormWindowState.Maximized;
                                cropCheck.Show();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes exactly one ticked record. Zero or several ticked rows are refused, and the user
        /// must confirm before anything runs.
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            string tempSQL = "delete from {0} where FullCorpCode='{1}' and AptitudeNum='{2}'";
            DataTable dataTable = ((DataSet)this.BizData.Data).Tables[0].Clone();
            bool isCheck;
            foreach (DataRow d in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                isCheck = (bool)d["CheckAll"];
                if (isCheck)
                {
                    dataTable.Rows.Add(d.ItemArray);
                }
            }

            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dataTable.Rows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show("删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    string corpid = dataTable.Rows[0]["FullCorpCode"].ToString();
                    string aptitudeNum = dataTable.Rows[0]["AptitudeNum"].ToString();
                    string aptitudeStatus = dataTable.Rows[0]["AptitudeStatusNum"].ToString();
                    string corpName = dataTable.Rows[0]["CorpName"].ToString();
                    // Status "4" (city-level approval) and "9" (province-level approval) block
                    // deletion and show the company name with the reason.
                    if (aptitudeStatus == "4" || aptitudeStatus == "9")
                    {
                        string cityOrProvince = "";
                        switch (aptitudeStatus)
                        {
                            case "4":
                                cityOrProvince = "地市审核通过";
                                break;
                            case "9":
                                cityOrProvince = "省市审核通过";
                                break;
                            default:
                                break;
                        }
                        MessageBox.Show(string.Format("{0}企业的记录{1},不能删除！", corpName, cityOrProvince), "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Single quotes are doubled because both values are pasted into quoted SQL
                        // literals.
                        corpid = corpid.Replace("'", "''");
                        aptitudeNum = aptitudeNum.Replace("'", "''");
                        // One delete per table, all keyed on FullCorpCode and AptitudeNum, run in
                        // array order. Any exception stops the remaining statements, shows a
                        // generic failure message and skips RefreshData.
                        string[] tempAry = new string[10];
                        tempAry[0] = string.Format(tempSQL, "AC_Aptitude", corpid, aptitudeNum);
                        tempAry[1] = string.Format(tempSQL, "AC_AptitudeAward", corpid, aptitudeNum);
                        tempAry[2] = string.Format(tempSQL, "AC_AptitudeBasicInfo", corpid, aptitudeNum);
                        tempAry[3] = string.Format(tempSQL, "AC_AptitudeEquip", corpid, aptitudeNum);
                        tempAry[4] = string.Format(tempSQL, "AC_AptitudePeople", corpid, aptitudeNum);
                        tempAry[5] = string.Format(tempSQL, "AC_AptitudeProject", corpid, aptitudeNum);
                        tempAry[6] = string.Format(tempSQL, "AC_AptitudeRegPeople", corpid, aptitudeNum);
                        tempAry[7] = string.Format(tempSQL, "AC_AptitudeTech", corpid, aptitudeNum);
                        tempAry[8] = string.Format(tempSQL, "AC_AptitudePrincipal", corpid, aptitudeNum);
                        tempAry[9] = string.Format(tempSQL, "AC_AptitudeCheckUserRepeat", corpid, aptitudeNum);
                        for (int i = 0; i < tempAry.Length; i++)
                        {
                            this.EcaPublic.Database.ExecuteNonQuery(tempAry[i]);
                        }

                        this.RefreshData();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Builds the role-based condition. Roles "2"/"9" match fullcorpcode starting with "0" plus
        /// the state number (state "03" gives '003%'). Roles "5"/"10" match codes starting with
        /// 043. Role "6" matches its owner city but excludes 043 codes. Any other role gets an
        /// empty string.
        /// </summary>
        private string GetFilter()
        {
            string str = "";
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "2":
                case "9":
                    str = string.Format(" AC_AptitudeBasicInfo.fullcorpcode like '0{0}%' ", this.strStateNum.Replace("'", "''"));
                    break;

                case "5":
                case "10":
                    str = " AC_AptitudeBasicInfo.fullcorpcode like '043%'";
                    break;

                case "6":
                    str = string.Format(" AC_AptitudeBasicInfo.OwnerCity='{0}' and AC_AptitudeBasicInfo.fullcorpcode not like '043%' ", this.strOwnerCity.Replace("'", "''"));
                    break;
            }
            return str;
        }

        /// <summary>
        /// The base setup runs first so that pnlDIY and the query controls already exist when they
        /// are changed here.
        /// </summary>
        protected override void InitFormBySelf()
        {
            Label label1;
            base.InitFormBySelf();

            Panel panel1 = new Panel();
            label1 = new Label();
            panel1.SuspendLayout();
            base.SuspendLayout();


            panel1.Controls.Add(label1);
            // The Location is overridden once DockStyle.Bottom is set below; the size and height
            // are 0x16 (22) pixels tall.
            panel1.Location = new Point(234, 0x62);
            panel1.Name = "panel1";
            panel1.Size = new Size(0x26a, 0x16);
            panel1.TabIndex = 0;
            label1.AutoSize = true;
            label1.Location = new Point(3, 5);
            label1.Name = "label1";
            label1.Size = new Size(0x29, 12);
            label1.TabIndex = 1;
            label1.Text = "    超过三个月未受理的企业资质申报记录，系统将自动删除！";
            label1.ForeColor = Color.Red;
            panel1.Height = 0x16;

            // pnlDIY grows by the same 22 pixels, so the docked banner adds room instead of
            // covering existing query controls.
            pnlDIY.Height = pnlDIY.Height + 0x16;
            pnlDIY.Controls.Add(panel1);
            panel1.Dock = DockStyle.Bottom;

            panel1.ResumeLayout();
            base.ResumeLayout();


            // Searches all child controls for the upper-cased name and takes the first match; if
            // nothing is found, indexing [0] throws.
            ComboBox comboBox = this.Controls.Find("qryControl_AptitudeStatusNum".ToUpper(), true)[0] as ComboBox;
            DataView source = (DataView)comboBox.DataSource;
            // Limits the status choices to 4, 5, 9 and 10, and SelectedIndex -1 leaves no status
            // chosen at start.
            source.RowFilter = " AptitudeStatusNum in (4,5,9,10)";
            comboBox.DataSource = source;
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns true for this list; every handler above reads the CheckAll column in each row.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
    }
}
