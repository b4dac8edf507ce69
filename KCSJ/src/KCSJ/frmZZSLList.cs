/*
 * Shows a role-filtered list of qualification applications and runs actions on the rows the user
 * has ticked. The current role ID and the user attributes stored under "UserAttr" set the SQL row
 * filter twice: GetFilter in the constructor, and the BizTypeFilter override. InitFormBySelf uses
 * the same role to narrow the accept-status combo, show or hide toolbar buttons and, through
 * InitCol, hide advice columns. Each click handler collects rows whose CheckAll value is true and
 * checks the selection size. It then opens a dialog, deletes the record from twelve tables, or
 * fills a text template with rows from the private query helpers and saves it as a file.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using EcaFramework.EcaModel;
using BELRALIN.MI.OperationLogic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;


namespace KCSJ
{
    /// <summary>
    /// List form for qualification application records, built on the framework's frmList.
    /// Everything it filters or acts on comes from the first table of the DataSet held in
    /// BizData.Data.
    /// </summary>
    public class frmZZSLList : frmList
    {
        /// <summary>
        /// Passes the public services object and the business type to the base list, then sets the
        /// initial row filter before the list is loaded.
        /// </summary>
        public frmZZSLList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
           
            // GetFilter reads the role and the user attributes, so it needs EcaPublic, which the
            // base constructor has already stored. If anything in it throws, the list starts with
            // a filter that matches no rows.
            BizData.Filter = GetFilter();

        }

        /// <summary>
        /// Fixed filter appended by the base list for the current role. If the attributes are
        /// missing or a cast fails, the catch returns a filter that matches no rows.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                string strFilter = "";
                try
                {
                    // The user attributes are a string dictionary kept in the shared public
                    // object. Indexing a key it lacks throws, and so does a null dictionary or one
                    // of another type. The catch below handles all of these cases.
                    Dictionary<string, string> oAttr = (Dictionary<string, string>)(EcaPublic.GetObject("UserAttr"));
                    // An empty attribute value is replaced with -9999 before it is formatted into
                    // a quoted SQL literal. A user without a department, state or city therefore
                    // still produces a complete condition.
                    string strManageDepNum = oAttr["MANAGEDEPNUM"] != "" ? oAttr["MANAGEDEPNUM"].ToString() : "-9999";
                    string strStateNum = oAttr["STATENUM"] != "" ? oAttr["STATENUM"].ToString() : "-9999";
                    string strManageDepName = oAttr["MANAGEDEPNAME"] != "" ? oAttr["MANAGEDEPNAME"].ToString() : "";
                    string ownerCity = oAttr["OWNERCITY"] != "" ? oAttr["OWNERCITY"].ToString() : "-9999";
                    // City-level condition: the accept status is unset or is 11, 12 or 13,
                    // EISendDest is 1, the owner city equals the escaped value, and characters 2–3
                    // of fullcorpcode are not '43'. For example, a code "A43…" has
                    // substring(…,2,2) = "43" and is excluded.
                    string strCity = "(tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus in (11,12,13)) and tbAptitudeBasicInfo.EISendDest=1 and tbAptitudeBasicInfo.OwnerCity='{0}'and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";
                    // Center condition: the status is unset or is 21, 22 or 23, EISendDest is 1 or
                    // 2, there is no managing department, and StateNum equals the escaped state
                    // number. Codes whose characters 2–3 are '43' are excluded.
                    string strCenter = " ( tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus in (21,22,23) )and  ( tbAptitudeBasicInfo.EISendDest=1 or tbAptitudeBasicInfo.EISendDest=2) and (tbAptitudeBasicInfo.ManageDepNum is null) and tbAptitudeBasicInfo.StateNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'  ";
                    // strCenter1 and strCenterProvince differ only in the status group. strCenter1
                    // admits 21–23 and strCenterProvince admits 11–13. Both require EISendDest 1,
                    // 2 or 3, a null ManageDepNum, and characters 2–3 of fullcorpcode equal to
                    // '43'. No user attribute is substituted into either of them.
                    string strCenter1 = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus in (21,22,23)) "
                        + " and (tbAptitudeBasicInfo.EISendDest in (1,2,3)) and (tbAptitudeBasicInfo.ManageDepNum is null) and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43' ";
                    string strCenterProvince = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus in (11,12,13)) "
                        + " and (tbAptitudeBasicInfo.EISendDest in (1,2,3)) and (tbAptitudeBasicInfo.ManageDepNum is null) and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43' ";
                    // Project condition: the status is unset or is 21–23, EISendDest is 3, and
                    // ManageDepNum equals the user's escaped department number. Codes with '43' in
                    // characters 2–3 are excluded.
                    string strProject = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus in (21,22,23)) and  tbAptitudeBasicInfo.EISendDest=3 and tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'   ";
                    // Region condition: the status is 31, 32 or 33. Rows with a null status are
                    // not admitted, unlike the other branches.
                    string strRegion = "(tbAptitudeBasicInfo.AcceptStatus=31 or tbAptitudeBasicInfo.AcceptStatus=32 or  tbAptitudeBasicInfo.AcceptStatus=33)";
                    // The role ID is compared as a string, so only the exact texts in the case
                    // labels match. Every other role falls to the default branch and gets the
                    // region condition.
                    switch (EcaPublic.Login.CurUser.RoleID)
                    {
                        case "3": strFilter = strRegion; break;
                        // Role 7 gets an empty string, so this property adds no restriction of its
                        // own.
                        case "7": strFilter = ""; break;
                        case "9":
                        case "2":
                            // Roles 9 and 2 share one branch. When the user's state number is
                            // exactly "7", an OperationCensorStatusNum=1 test is put in front of
                            // the center condition. Otherwise only the center condition is used.
                            if (strStateNum == "7")
                            {
                                strCenter = " (tbAptitudeBasicInfo.OperationCensorStatusNum=1) and " + string.Format(strCenter, EscapeSql(strStateNum));
                            }
                            else
                            {
                                strCenter = string.Format(strCenter, EscapeSql(strStateNum));
                            }
                            strFilter = strCenter;
                            break;
                        // Role 4 filters by managing department, role 5 uses strCenter1, role 10
                        // uses strCenterProvince and role 6 filters by owner city. Every value
                        // substituted into a quoted literal first passes through EscapeSql.
                        case "4": strFilter = string.Format(strProject, EscapeSql(strManageDepNum)); break;
                        case "5": strFilter = strCenter1; break;
                        case "10": strFilter = strCenterProvince; break;
                        case "6": strFilter = string.Format(strCity, EscapeSql(ownerCity)); break;
                        default: strFilter = strRegion; break;
                    }

                }
                catch
                { strFilter = " 1=0 "; }
                return strFilter;
            }
        }

        /// <summary>
        /// 使用选择框
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                // Turns on row check boxes. Every handler below reads each row's CheckAll value to
                // find the ticked rows.
                return true;
            }
        }
        /// <summary>
        /// 生成接收登记表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCreateIncept_Click(object sender, EventArgs e)
        {
            // Clone copies only the table schema. Ticked rows are then added as new rows, so the
            // handler works on copies detached from the grid.
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    // ItemArray copies the row's values in column order, which matches the cloned
                    // schema exactly.
                    dtable.Rows.Add(dr.ItemArray);
                }
            }

            // The checks run in a fixed order: an empty selection gets the "no row selected"
            // message, and more than one row gets the "single row only" message. Only a single
            // ticked row reaches the form.
            if (dtable.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dtable.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The print form gets the copied row and opens as a maximized child of the
                    // same MDI parent. Show does not block.
                    frmJSPZPrint frm = new frmJSPZPrint(EcaPublic, dtable.Rows[0]);
                    frm.MdiParent = this.MdiParent;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                    // This runs right after the child form appears, not after it closes, because
                    // Show returns at once.
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// 生成反馈意见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFK_Click(object sender, EventArgs e)
        {
            // Same selection rules as the receipt handler. The feedback form is opened non-modally
            // and the list is not refreshed here.
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    dtable.Rows.Add(dr.ItemArray);
                }
            }

            if (dtable.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！ ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dtable.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frmQYFKPrint frm = new frmQYFKPrint(EcaPublic, dtable.Rows[0]);
                    // The form's closing is routed to frm_FormClosed, so any follow-up work
                    // happens when the user closes the form rather than now.
                    frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                    frm.MdiParent = this.MdiParent;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
            }
        }

        /// <summary>
        /// 收件处理记录表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMulDeal_Click(object sender, EventArgs e)
        {
            // Unlike most handlers, this one accepts any number of ticked rows. The whole copied
            // table is passed to the processing dialog.
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    dtable.Rows.Add(dr.ItemArray);
                }
            }

            if (dtable.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！ ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                frmSLMulDeal frm = new frmSLMulDeal(EcaPublic, dtable);
                frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                // ShowDialog blocks until the dialog closes. The FormClosed handler hooked above
                // fires at that point.
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 审查确认
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCensor_Click(object sender, EventArgs e)
        {
            // Opens the same dialog as the batch handler but refuses more than one row. Censor
            // confirmation therefore always works on a single record.
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    dtable.Rows.Add(dr.ItemArray);
                }
            }

            if (dtable.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！ ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dtable.Rows.Count > 1)
                {
                    // The message shown here for several rows differs from the other handlers'
                    // message, but the rule is the same.
                    MessageBox.Show("只能对单条数据审查确认！ ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frmSLMulDeal frm = new frmSLMulDeal(EcaPublic, dtable);
                    frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                    frm.ShowDialog();
                }

            }
        }

        /// <summary>
        /// Builds the constructor-time filter with the same role branches as BizTypeFilter. Returns
        /// a filter that matches no rows on any exception.
        /// </summary>
        private string GetFilter()
        {
            // Builds the same role branches as BizTypeFilter, with narrower status sets. City and
            // province roles admit 11–12, center and project roles 21–22, and the region role
            // 31–32; the property also admits 13, 23 and 33. Role 5 and role 10 again use the '43'
            // conditions.
            string strFilter = "";
            try
            {
                Dictionary<string, string> oAttr = (Dictionary<string, string>)(EcaPublic.GetObject("UserAttr"));
                string strManageDepNum = oAttr["MANAGEDEPNUM"] != "" ? oAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string strStateNum = oAttr["STATENUM"] != "" ? oAttr["STATENUM"].ToString() : "-9999";
                string strManageDepName = oAttr["MANAGEDEPNAME"] != "" ? oAttr["MANAGEDEPNAME"].ToString() : "";
                string ownerCity = oAttr["OWNERCITY"] != "" ? oAttr["OWNERCITY"].ToString() : "-9999";
                // Uses OR chains instead of IN lists, but the logic matches the property's city
                // condition except for the missing status 13.
                string strCity = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=11 or tbAptitudeBasicInfo.AcceptStatus=12) and tbAptitudeBasicInfo.EISendDest=1 and tbAptitudeBasicInfo.OwnerCity='{0}'and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";
                string strCenter = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=21 or tbAptitudeBasicInfo.AcceptStatus=22)  and (tbAptitudeBasicInfo.EISendDest=1 or tbAptitudeBasicInfo.EISendDest=2) and (tbAptitudeBasicInfo.ManageDepNum is null) and tbAptitudeBasicInfo.StateNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'  ";
                string strCenter1 = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=21 or tbAptitudeBasicInfo.AcceptStatus=22) "
                    + " and (tbAptitudeBasicInfo.EISendDest=1 or tbAptitudeBasicInfo.EISendDest=2 or tbAptitudeBasicInfo.EISendDest=3) and (tbAptitudeBasicInfo.ManageDepNum is null) and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43' ";
                string strCenterProvince = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus in (11,12)) "
                    + " and (tbAptitudeBasicInfo.EISendDest in (1,2,3)) and (tbAptitudeBasicInfo.ManageDepNum is null) and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43' ";
                string strProject = " (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=21 or tbAptitudeBasicInfo.AcceptStatus=22) and tbAptitudeBasicInfo.EISendDest=3 and tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'   ";
                // Region rows need status 31 or 32. A null status is again excluded.
                string strRegion = " (tbAptitudeBasicInfo.AcceptStatus=31 or tbAptitudeBasicInfo.AcceptStatus=32)";
                switch (EcaPublic.Login.CurUser.RoleID)
                {
                    case "3": strFilter = strRegion; break;
                    case "7": strFilter = ""; break;
                    case "9":
                    case "2":
                        if (strStateNum == "7")
                        {
                            strCenter = " (tbAptitudeBasicInfo.OperationCensorStatusNum=1) and " + string.Format(strCenter, EscapeSql(strStateNum));
                        }
                        else
                        {
                            strCenter = string.Format(strCenter, EscapeSql(strStateNum));
                        }
                        strFilter = strCenter;
                        break;
                    case "4": strFilter = string.Format(strProject, EscapeSql(strManageDepNum)); break;
                    case "5": strFilter = strCenter1; break;
                    case "10": strFilter = strCenterProvince; break;
                    case "6": strFilter = string.Format(strCity, EscapeSql(ownerCity)); break;
                    default: strFilter = strRegion; break;
                }

            }
            catch
            { strFilter = " 1=0 "; }
            return strFilter;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so a value stays inside its SQL string literal. For
            // example, O'Neil becomes O''Neil, and null becomes an empty string. Values used as
            // bare numbers, such as the tech type lists, are inserted without passing through this
            // method.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes every row belonging to one application. The delete template takes a table
            // name, FullCorpCode and AptitudeNum, and each statement ends in a semicolon so the
            // statements can be sent together as one batch.
            CaseManageClass basCase = null;
            string strSql = "delete from {0} where FullCorpCode='{1}' and AptitudeNum='{2}';";
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    dtable.Rows.Add(dr.ItemArray);
                }
            }
            try
            {
                if (dtable.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！ ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (dtable.Rows.Count > 1)
                    {
                        MessageBox.Show("请选单条数据！ ", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Nothing is deleted unless the user answers Yes to the warning that the
                        // deletion cannot be undone.
                        if (MessageBox.Show("删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // The code and number are escaped because they go inside quoted
                                // literals in every delete statement. The status and company name
                                // are used only for comparison and for the message.
                                string corpCode = EscapeSql(dtable.Rows[0]["FullCorpCode"].ToString());
                                string AptitudeNum = EscapeSql(dtable.Rows[0]["AptitudeNum"].ToString());
                                string strAptitudeStatusNum = dtable.Rows[0]["AptitudeStatusNum"].ToString();
                                string strCorpName = dtable.Rows[0]["CorpName"].ToString();
                                // Records whose AptitudeStatusNum is 12, 14 or 15 are refused. The
                                // switch picks the status wording that goes into the error
                                // message, together with the company name.
                                if (strAptitudeStatusNum == "12" || strAptitudeStatusNum == "14" || strAptitudeStatusNum == "15")
                                {
                                    string strMsg = "";
                                    switch (strAptitudeStatusNum)
                                    {
                                        case "12":
                                            strMsg = "建设部准予确认";
                                            break;
                                        case "14":
                                            strMsg = "建设部审核通过";
                                            break;
                                        case "15":
                                            strMsg = "建设部审核未通过";
                                            break;
                                        default:
                                            break;
                                    }
                                    MessageBox.Show(string.Format("{0}企业的记录{1},不能删除！", strCorpName, strMsg), "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    // One statement per table: the application, its awards, basic
                                    // info, equipment, people, projects, registered people,
                                    // technicians, yearly checks, work achievements, user
                                    // ownership and trade components. All twelve use the same key
                                    // pair.
                                    string[] sqls = new string[12];
                                    sqls[0] = string.Format(strSql, "tbAptitude", corpCode, AptitudeNum);
                                    sqls[1] = string.Format(strSql, "tbAptitudeAward", corpCode, AptitudeNum);
                                    sqls[2] = string.Format(strSql, "tbAptitudeBasicInfo", corpCode, AptitudeNum);
                                    sqls[3] = string.Format(strSql, "tbAptitudeEquip", corpCode, AptitudeNum);
                                    sqls[4] = string.Format(strSql, "tbAptitudePeople", corpCode, AptitudeNum);
                                    sqls[5] = string.Format(strSql, "tbAptitudeProject", corpCode, AptitudeNum);
                                    sqls[6] = string.Format(strSql, "tbAptitudeRegPeople", corpCode, AptitudeNum);
                                    sqls[7] = string.Format(strSql, "tbAptitudeTech", corpCode, AptitudeNum);
                                    sqls[8] = string.Format(strSql, "tbAptitudeYearCheck", corpCode, AptitudeNum);
                                    sqls[9] = string.Format(strSql, "tbAptitudeWorkAch", corpCode, AptitudeNum);
                                    sqls[10] = string.Format(strSql, "tbUserOwner", corpCode, AptitudeNum);
                                    sqls[11] = string.Format(strSql, "tbTradeComp", corpCode, AptitudeNum);
                                    string str2 = "";
                                    string strErr = "";
                                    // Joins the twelve statements into one string. For example,
                                    // two statements "delete …;" "delete …;" become "delete
                                    // …;delete …;".
                                    for (int i = 0; i < sqls.Length; i++)
                                    {
                                        str2 += sqls[i];
                                    }
                                    basCase = new CaseManageClass();
                                    // ExecSQL is treated as successful only when it returns 1. Any
                                    // other value shows the error text it wrote to strErr, and a
                                    // success reloads the list so the deleted record disappears.
                                    int iRet = basCase.ExecSQL(str2, out strErr);
                                    if (iRet != 1)
                                    {
                                        MessageBox.Show("删除失败：" + strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    }
                                    else
                                        RefreshData();
                                }
                            }
                            catch (Exception)
                            {
                                // An exception while building or running the batch shows a generic
                                // failure message. The finally block then drops the
                                // CaseManageClass reference in both cases.
                                MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            finally
                            {
                                basCase = null;
                            }
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// 查重
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchRepeat_Click(object sender, EventArgs e)
        {
            // Duplicate check for a single ticked row. The user first sees a notice that the
            // registry data it compares against is not updated in real time and that paper
            // documents should be checked as well.
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    dtable.Rows.Add(dr.ItemArray);
                }
            }

            if (dtable.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dtable.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("因该结果中调用的监理、建造、造价注册人员库不是时时更新，" +
                        "查重结果可参考相应的纸质材料进行审查！", "提示", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    // The duplicate-check dialog gets the copied row and runs modally.
                    frmAC_JSJCS frm = new frmAC_JSJCS(EcaPublic, dtable.Rows[0]);
                    frm.ShowDialog();
                }

            }
        }
        /// <summary>
        /// 企业基本信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintBasicInfo_Click(object sender, EventArgs e)
        {
            // Unlike the dialog handlers, this one keeps references to the grid's own rows, not
            // copies. Nothing in it changes those rows.
            List<DataRow> lstRows = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    lstRows.Add(dr);
                }
            }
            if (lstRows.Count == 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lstRows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Reused across the technician sections to skip repeated TechNum values. It is
                // cleared before each section that uses it.
                ArrayList arr = new ArrayList();
                try
                {
                    // The save dialog proposes a .doc name built from the company name, the code
                    // and today's date. Nothing is generated if the user cancels.
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "word文档(*.doc)|*.doc";
                    dialog.DefaultExt = ".doc";
                    // Default file name: the firm name, the code, and today's date as yyyy-MM-dd,
                    // which holds no path separator in any culture.
                    dialog.FileName = "基本信息(勘察设计)_" + lstRows[0]["CorpName"].ToString() + "_" + lstRows[0]["FullCorpCode"].ToString() + "_" + DateTime.Now.ToString("yyyy-MM-dd");
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        string modelName = "apinfotemplate";//模板文件名
                        // The template is loaded by name from the framework's resource manager. A
                        // null stream stops the export with a message before any file is written.
                        System.IO.Stream stream = EcaFramework.EcaModel.ConfigResMan.ModelResMan[modelName, EnumECAConfig.Files];//加载模板文件
                        if (stream == null)
                        {
                            MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        byte[] templateBytes = null;
                        string strTemplateContent = "";
                        string strTemp = "";
                        string strTemp1 = "";
                        string strTemp3 = "";
                        StringBuilder sb = new StringBuilder();
                        int pos = 0;
                        // The buffer is sized from stream.Length and filled by a single Read call.
                        // The stream is then closed and the bytes are decoded as GB2312 text.
                        templateBytes = new byte[stream.Length];
                        stream.Read(templateBytes, 0, (int)stream.Length);
                        stream.Close();
                        stream = null;
                        strTemplateContent = System.Text.Encoding.GetEncoding("gb2312").GetString(templateBytes);
                        //读取CorpInfo表信息
                        pos = strTemplateContent.IndexOf("BeginLoop1");
                        // The template is cut by plain text markers. The head is everything up to
                        // one character before "BeginLoop1". For example, with BeginLoop1 at 120
                        // the head is characters 0–118. If a marker is missing, IndexOf gives -1,
                        // Substring throws, and the outer catch reports the failure.
                        strTemp3 = strTemplateContent.Substring(0, pos - 1);
                        sb.Append(strTemp3);
                        int pos1 = strTemplateContent.IndexOf("EndLoop1");
                        // The loop body starts one character after the 10-character marker and
                        // stops one character before "EndLoop1". For example, with pos = 120 and
                        // pos1 = 300 the body starts at 131, has length 168, and covers characters
                        // 131–298.
                        strTemp1 = strTemplateContent.Substring(pos + "BeginLoop1".Length + 1, pos1 - pos - "BeginLoop1".Length - 2);
                        string strFullCorpCode = lstRows[0]["FullCorpCode"].ToString();
                        string strAptitudeNum = lstRows[0]["AptitudeNum"].ToString();
                        string strAptitudeKindNum = lstRows[0]["AptitudeKindNum"].ToString();
                        // These two helpers return an empty string on failure, so a query error
                        // leaves the placeholders blank instead of stopping the export.
                        string strApplyContent = GetApplyContent(strFullCorpCode, strAptitudeNum);
                        string strOldApplyContent = GetOldAppContent(strFullCorpCode, strAptitudeNum);
                        // The company section is filled once from the ticked row. RegPrin gets a
                        // currency unit suffix.
                        strTemp = strTemp1.Replace("%CorpName%", lstRows[0]["CorpName"].ToString());
                        strTemp = strTemp.Replace("%LegalMan%", lstRows[0]["LegalMan"].ToString());
                        strTemp = strTemp.Replace("%ApplyContent%", strApplyContent);
                        strTemp = strTemp.Replace("%OldApplyContent%", strOldApplyContent);
                        strTemp = strTemp.Replace("%RegPrin%", lstRows[0]["RegPrin"].ToString() + "万元");
                        // Finds the column definition whose alias is PrincipalUnitNum and resolves
                        // the stored code to its display text through the lookup service. If no
                        // definition matches, drs[0] throws and the outer catch reports it.
                        DataRow[] drs = BizData.Cols.Select("Alias_Name='PrincipalUnitNum'");
                        EcaClientCSFramework.LookUpFieldInfo info = new LookUpFieldInfo(drs[0]);
                        string strPrincipalUnit = string.Format("{0}", EcaPublic.GetLookupTableValue(info, lstRows[0]["PrincipalUnitNum"].ToString()));
                        strTemp = strTemp.Replace("%RegPrinUnit%", strPrincipalUnit);
                        sb.Append(strTemp);

                        //读取注册人员
                        int pos11 = strTemplateContent.IndexOf("BeginLoop21");
                        // "iEndLoop1".Length is 9, one more than the marker, so the text resumes
                        // one character after "EndLoop1". For example, with pos1 = 300 and pos11 =
                        // 500 this piece covers characters 309–498.
                        strTemp3 = strTemplateContent.Substring(pos1 + "iEndLoop1".Length, pos11 - pos1 - "iEndLoop1".Length - 1);
                        sb.Append(strTemp3);
                        int pos22 = strTemplateContent.IndexOf("EndLoop21");
                        // "iBeginLoop21".Length is 12, the marker plus one character. For example,
                        // with pos11 = 500 and pos22 = 700 the body starts at 512, has length 186,
                        // and ends at 697, two characters before "EndLoop21".
                        strTemp1 = strTemplateContent.Substring(pos11 + "iBeginLoop21".Length, pos22 - pos11 - "iBeginLoop21".Length - 2);
                        // Registered people are numbered from 1 in query order. A null dataset
                        // from a failed query leaves this section with only its surrounding
                        // template text.
                        DataSet dstRegPeople = GetRegPeople(strFullCorpCode, strAptitudeNum);
                        if (dstRegPeople != null)
                        {
                            int n = 1;
                            foreach (DataRow drTemp in dstRegPeople.Tables[0].Rows)
                            {
                                strTemp = strTemp1.Replace("%Num%", n.ToString());
                                strTemp = strTemp.Replace("%UserName%", drTemp["UserName"].ToString());
                                strTemp = strTemp.Replace("%Sex%", drTemp["Sex"].ToString());
                                strTemp = strTemp.Replace("%Age%", drTemp["Age"].ToString());
                                strTemp = strTemp.Replace("%Specialty%", drTemp["Specialty"].ToString());
                                strTemp = strTemp.Replace("%RegEngineerType%", drTemp["RegEngineerType"].ToString());
                                strTemp = strTemp.Replace("%RegSealNum%", drTemp["RegSealNum"].ToString());
                                sb.Append(strTemp);
                                n++;
                            }
                        }

                        //企业技术负责人
                        int pos111 = strTemplateContent.IndexOf("BeginLoop22");
                        // Same cut pattern as the previous section, for the technical-lead block
                        // between "EndLoop21" and "BeginLoop22".
                        strTemp3 = strTemplateContent.Substring(pos22 + "iEndLoop21".Length, pos111 - pos22 - "iEndLoop21".Length - 1);
                        sb.Append(strTemp3);
                        int pos222 = strTemplateContent.IndexOf("EndLoop22");
                        strTemp1 = strTemplateContent.Substring(pos111 + "iBeginLoop22".Length, pos222 - pos111 - "iBeginLoop22".Length - 2);

                        DataSet dstTechPeople = null; ;
                        // The kind number picks the query and the tech type. An empty kind uses
                        // the old query.
                        if (strAptitudeKindNum != "")
                        {
                            // The aptitude kind picks which lead list to use. Kind 1 uses owner
                            // type 15, kind 2 tech type 12, kind 3 owner type 13, and kind 5 type
                            // 15 limited to the "主导专业" trade node. Any other non-empty kind leaves
                            // the dataset null, so the section stays empty.
                            if (strAptitudeKindNum == "1")
                                dstTechPeople = GetTechPeople(strFullCorpCode, strAptitudeNum, "15");
                            else if (strAptitudeKindNum == "2")
                                dstTechPeople = GetTechPeople(strFullCorpCode, strAptitudeNum, "12");
                            else if (strAptitudeKindNum == "3")
                                dstTechPeople = GetTechPeople(strFullCorpCode, strAptitudeNum, "13");
                            else if (strAptitudeKindNum == "5")
                                dstTechPeople = GetTechPeople_KCNew(strFullCorpCode, strAptitudeNum, "15", "主导专业");
                        }
                        else
                        {
                            // An empty kind falls back to the older query, which unions
                            // technicians of type 2 or 4 with owners of KTechType 1.
                            dstTechPeople = GetTechPeople_old(strFullCorpCode, strAptitudeNum);
                        }
                        if (dstTechPeople != null)
                        {
                            int n = 1;
                            // Each TechNum is printed once. The counter only moves on printed
                            // rows, so numbering stays consecutive: rows with TechNum A, A, B
                            // print as 1 and 2.
                            arr.Clear();
                            foreach (DataRow drTemp in dstTechPeople.Tables[0].Rows)
                            {
                                string strCurTechNum = drTemp["TechNum"].ToString();
                                if (arr.Contains(strCurTechNum))
                                    continue;
                                strTemp = strTemp1.Replace("%Num%", n.ToString());
                                strTemp = strTemp.Replace("%UserName%", drTemp["UserName"].ToString());
                                strTemp = strTemp.Replace("%Sex%", drTemp["Sex"].ToString());
                                strTemp = strTemp.Replace("%Age%", drTemp["Age"].ToString());
                                strTemp = strTemp.Replace("%Spec%", drTemp["Spec"].ToString());
                                strTemp = strTemp.Replace("%EDAge%", drTemp["EDAge"].ToString());
                                sb.Append(strTemp);
                                arr.Add(strCurTechNum);
                                n++;
                            }
                        }
                        //在本单位任职的符合资质标准的专业技术人员
                        int pos1111 = strTemplateContent.IndexOf("BeginLoop23");
                        strTemp3 = strTemplateContent.Substring(pos222 + "iEndLoop22".Length, pos1111 - pos222 - "iEndLoop22".Length - 1);
                        sb.Append(strTemp3);
                        int pos2222 = strTemplateContent.IndexOf("EndLoop23");
                        // Body of the "BeginLoop23" section. It is filled only for kind 3 (owner
                        // type 14) and kind 5 (the "非主导专业" trade node). Other kinds leave the
                        // dataset null.
                        strTemp1 = strTemplateContent.Substring(pos1111 + "iBeginLoop23".Length, pos2222 - pos1111 - "iBeginLoop23".Length - 2);
                        DataSet dstTechPeople1 = null;
                        if (strAptitudeKindNum != "")
                        {
                            if (strAptitudeKindNum == "3")
                                dstTechPeople1 = GetTechPeople(strFullCorpCode, strAptitudeNum, "14");
                            else if (strAptitudeKindNum == "5")
                            {
                                dstTechPeople1 = GetTechPeople_KCNew(strFullCorpCode, strAptitudeNum, "15", "非主导专业");
                            }

                            if (dstTechPeople1 != null)
                            {
                                int n = 1;
                                arr.Clear();
                                foreach (DataRow drTemp in dstTechPeople1.Tables[0].Rows)
                                {
                                    string strCurTechNum = drTemp["TechNum"].ToString();
                                    if (arr.Contains(strCurTechNum))
                                        continue;
                                    strTemp = strTemp1.Replace("%Num%", n.ToString());
                                    strTemp = strTemp.Replace("%UserName%", drTemp["UserName"].ToString());
                                    strTemp = strTemp.Replace("%Sex%", drTemp["Sex"].ToString());
                                    strTemp = strTemp.Replace("%Age%", drTemp["Age"].ToString());
                                    strTemp = strTemp.Replace("%Spec%", drTemp["Spec"].ToString());
                                    strTemp = strTemp.Replace("%EDAge%", drTemp["EDAge"].ToString());
                                    sb.Append(strTemp);
                                    arr.Add(strCurTechNum);
                                    n++;
                                }

                            }

                        }

                        //主要设计人员
                        int pos11111 = strTemplateContent.IndexOf("BeginLoop24");
                        strTemp3 = strTemplateContent.Substring(pos2222 + "iEndLoop23".Length, pos11111 - pos2222 - "iEndLoop23".Length - 1);
                        sb.Append(strTemp3);
                        int pos22222 = strTemplateContent.IndexOf("EndLoop24");
                        strTemp1 = strTemplateContent.Substring(pos11111 + "iBeginLoop24".Length, pos22222 - pos11111 - "iBeginLoop24".Length - 2);
                        DataSet dstTechPeople2 = null;
                        // The main-designer section always queries tech type 12, whatever the
                        // aptitude kind. Unlike the other technician sections, it does not skip
                        // repeated TechNum values.
                        dstTechPeople2 = GetTechPeople(strFullCorpCode, strAptitudeNum, "12");
                        if (dstTechPeople2 != null)
                        {
                            int n = 1;
                            foreach (DataRow drTemp in dstTechPeople2.Tables[0].Rows)
                            {
                                strTemp = strTemp1.Replace("%Num%", n.ToString());
                                strTemp = strTemp.Replace("%UserName%", drTemp["UserName"].ToString());
                                strTemp = strTemp.Replace("%Sex%", drTemp["Sex"].ToString());
                                strTemp = strTemp.Replace("%Age%", drTemp["Age"].ToString());
                                strTemp = strTemp.Replace("%Spec%", drTemp["Spec"].ToString());
                                strTemp = strTemp.Replace("%EDAge%", drTemp["EDAge"].ToString());
                                sb.Append(strTemp);
                                n++;
                            }
                        }

                        //近三年完成的主要工程业绩
                        int pos3 = strTemplateContent.IndexOf("BeginLoop3");
                        // The project section comes after "EndLoop24". Each project row fills one
                        // copy of the "BeginLoop3" body.
                        strTemp3 = strTemplateContent.Substring(pos22222 + "iEndLoop24".Length, pos3 - pos22222 - "iEndLoop24".Length - 1);
                        sb.Append(strTemp3);
                        int pos4 = strTemplateContent.IndexOf("EndLoop3");
                        strTemp1 = strTemplateContent.Substring(pos3 + "iBeginLoop3".Length, pos4 - pos3 - "iBeginLoop3".Length - 2);
                        DataSet dstProject = GetProject(strFullCorpCode, strAptitudeNum);
                        if (dstProject != null)
                        {
                            int n = 1;
                            foreach (DataRow drTemp in dstProject.Tables[0].Rows)
                            {
                                // An empty text value stands for a missing date and leaves the
                                // field blank. Otherwise the value is cast to DateTime and printed
                                // as yyyy-MM-dd, so a non-date value would throw to the outer
                                // catch.
                                string strBDate = "";
                                if (drTemp["BDate"].ToString() != "")
                                    strBDate = ((DateTime)drTemp["BDate"]).ToString("yyyy-MM-dd");
                                string strEDate = "";
                                if (drTemp["EDate"].ToString() != "")
                                    strEDate = ((DateTime)drTemp["EDate"]).ToString("yyyy-MM-dd");
                                string strComDate = "";
                                if (drTemp["ComDate"].ToString() != "")
                                    strComDate = ((DateTime)drTemp["ComDate"]).ToString("yyyy-MM-dd");

                                strTemp = strTemp1.Replace("%Num%", n.ToString());
                                strTemp = strTemp.Replace("%OpTypeName%", drTemp["OpTypeName"].ToString());
                                strTemp = strTemp.Replace("%OpName%", drTemp["OpName"].ToString());
                                strTemp = strTemp.Replace("%OpSize%", drTemp["OpSize"].ToString());
                                strTemp = strTemp.Replace("%ProLevel%", drTemp["ProLevel"].ToString());
                                strTemp = strTemp.Replace("%BDate%", strBDate);
                                strTemp = strTemp.Replace("%EDate%", strEDate);
                                strTemp = strTemp.Replace("%ComDate%", strComDate);
                                strTemp = strTemp.Replace("%MassResult%", drTemp["MassResult"].ToString());
                                sb.Append(strTemp);
                                n++;
                            }
                        }
                        // The section between "EndLoop3" and "BeginLoop41" lists owners of
                        // KTechType 11 with their trade node name. It is filled only when the
                        // aptitude kind is not empty.
                        int pos5 = strTemplateContent.IndexOf("BeginLoop41");
                        strTemp3 = strTemplateContent.Substring(pos4 + "iEndLoop3".Length, pos5 - pos4 - "iEndLoop3".Length - 1);
                        sb.Append(strTemp3);
                        int pos6 = strTemplateContent.IndexOf("EndLoop41");
                        strTemp1 = strTemplateContent.Substring(pos5 + "iBeginLoop41".Length, pos6 - pos5 - "iBeginLoop41".Length - 2);
                        if (strAptitudeKindNum != "")
                        {
                            DataSet dstTechPeople3 = GetTechPeople(strFullCorpCode, strAptitudeNum, "11");
                            if (dstTechPeople3 != null)
                            {
                                int n = 1;
                                arr.Clear();
                                foreach (DataRow drTemp in dstTechPeople3.Tables[0].Rows)
                                {
                                    string strCurTechNum = drTemp["TechNum"].ToString();
                                    if (arr.Contains(strCurTechNum))
                                        continue;
                                    strTemp = strTemp1.Replace("%Num%", n.ToString());
                                    strTemp = strTemp.Replace("%UserName%", drTemp["UserName"].ToString());
                                    strTemp = strTemp.Replace("%Sex%", drTemp["Sex"].ToString());
                                    strTemp = strTemp.Replace("%Age%", drTemp["Age"].ToString());
                                    strTemp = strTemp.Replace("%ResTrade%", drTemp["TradeName"].ToString());
                                    strTemp = strTemp.Replace("%EDAge%", drTemp["EDAge"].ToString());
                                    sb.Append(strTemp);
                                    arr.Add(strCurTechNum);
                                    n++;
                                }

                            }
                        }

                        //近三年从业经历
                        int pos7 = strTemplateContent.IndexOf("BeginLoop42");
                        strTemp3 = strTemplateContent.Substring(pos6 + "iEndLoop41".Length, pos7 - pos6 - "iEndLoop41".Length - 1);
                        sb.Append(strTemp3);
                        int pos8 = strTemplateContent.IndexOf("EndLoop42");
                        strTemp1 = strTemplateContent.Substring(pos7 + "iBeginLoop42".Length, pos8 - pos7 - "iBeginLoop42".Length - 2);
                        if (strAptitudeKindNum != "")
                        {
                            // Work achievements of people with owner type 11. Each row gets a
                            // running number, the project name and scale, start and end dates, and
                            // the company. Memo is always blanked.
                            DataSet dstUserWorkAch = GetUserWorkAch(strFullCorpCode, strAptitudeNum, "11");
                            if (dstUserWorkAch != null)
                            {
                                int n = 1;
                                foreach (DataRow drTemp in dstUserWorkAch.Tables[0].Rows)
                                {
                                    string strProjectName = "";
                                    if (drTemp["ProjectName"].ToString() != "")
                                        strProjectName = (string)drTemp["ProjectName"].ToString();
                                    string strProjectSize = "";
                                    if (drTemp["ProjectSize"].ToString() != "")
                                        strProjectSize = (string)drTemp["ProjectSize"].ToString();
                                    else
                                        strProjectSize = "";
                                    string strCorpName = "";
                                    if (drTemp["CorpName"].ToString() != "")
                                        strCorpName = (string)drTemp["CorpName"].ToString();
                                    strTemp = strTemp1.Replace("%Num%", n.ToString());
                                    strTemp = strTemp.Replace("%UserName%", drTemp["UserName"].ToString());
                                    strTemp = strTemp.Replace("%PerName%", strProjectName);
                                    strTemp = strTemp.Replace("%PerScale%", strProjectSize);
                                    // RegDate and EDate are checked against DBNull, then parsed
                                    // from their text form and reformatted as yyyy-MM-dd.
                                    if (drTemp["RegDate"] != DBNull.Value)
                                        strTemp = strTemp.Replace("%StartTime%", DateTime.Parse(drTemp["RegDate"].ToString()).ToString("yyyy-MM-dd"));
                                    else
                                        strTemp = strTemp.Replace("%StartTime%", "");
                                    if (drTemp["EDate"] != DBNull.Value)
                                        strTemp = strTemp.Replace("%EndTime%", DateTime.Parse(drTemp["EDate"].ToString()).ToString("yyyy-MM-dd"));
                                    else
                                        strTemp = strTemp.Replace("%EndTime%", "");
                                    strTemp = strTemp.Replace("%EndUnit%", strCorpName);
                                    strTemp = strTemp.Replace("%Memo%", "");

                                    sb.Append(strTemp);
                                    n++;
                                }
                            }
                        }

                        //近三年从业经历
                        int pos9 = strTemplateContent.IndexOf("BeginLoop5");
                        // The last repeated section, between "EndLoop42" and "EndLoop5", lists
                        // work achievements chosen by kind.
                        strTemp3 = strTemplateContent.Substring(pos8 + "iEndLoop42".Length, pos9 - pos8 - "iEndLoop42".Length - 1);
                        sb.Append(strTemp3);
                        int pos10 = strTemplateContent.IndexOf("EndLoop5");
                        strTemp1 = strTemplateContent.Substring(pos9 + "iBeginLoop5".Length, pos10 - pos9 - "iBeginLoop5".Length - 2);
                        if (strAptitudeKindNum != "")
                        {
                            DataSet dstUserWorkAch2 = null;
                            // Kind 1 uses owner type 15, kind 3 the list "13,14" (which becomes an
                            // IN list), and kind 5 every work achievement of the application.
                            // Other kinds leave it null, so no rows are added.
                            if (strAptitudeKindNum == "1")
                                dstUserWorkAch2 = GetUserWorkAch(strFullCorpCode, strAptitudeNum, "15");
                            else if (strAptitudeKindNum == "3")
                                dstUserWorkAch2 = GetUserWorkAch(strFullCorpCode, strAptitudeNum, "13,14");
                            else if (strAptitudeKindNum == "5")
                                dstUserWorkAch2 = GetUserWorkAch2(strFullCorpCode, strAptitudeNum);

                            if (dstUserWorkAch2 != null)
                            {
                                int n = 1;
                                foreach (DataRow drTemp in dstUserWorkAch2.Tables[0].Rows)
                                {
                                    string strProjectName = "";
                                    if (drTemp["ProjectName"].ToString() != "")
                                        strProjectName = (string)drTemp["ProjectName"].ToString();
                                    string strProjectSize = "";
                                    if (drTemp["ProjectSize"].ToString() != "")
                                        strProjectSize = (string)drTemp["ProjectSize"].ToString();
                                    else
                                        strProjectSize = "";

                                    string strTakeOnPart = "";
                                    if (drTemp["TakeOnPart"].ToString() != "")
                                        strTakeOnPart = (string)drTemp["TakeOnPart"].ToString();
                                    string strCorpName = "";
                                    if (drTemp["CorpName"].ToString() != "")
                                        strCorpName = (string)drTemp["CorpName"].ToString();
                                    strTemp = strTemp1.Replace("%Num%", n.ToString());
                                    strTemp = strTemp.Replace("%Name%", drTemp["UserName"].ToString());
                                    strTemp = strTemp.Replace("%PerName%", strProjectName);
                                    strTemp = strTemp.Replace("%Scale%", strProjectSize);
                                    if (drTemp["RegDate"] != DBNull.Value)
                                        strTemp = strTemp.Replace("%StartTime%", DateTime.Parse(drTemp["RegDate"].ToString()).ToString("yyyy-MM-dd"));
                                    else
                                        strTemp = strTemp.Replace("%StartTime%", "");
                                    if (drTemp["EDate"] != DBNull.Value)
                                        strTemp = strTemp.Replace("%EndTime%", DateTime.Parse(drTemp["EDate"].ToString()).ToString("yyyy-MM-dd"));
                                    else
                                        strTemp = strTemp.Replace("%EndTime%", "");
                                    strTemp = strTemp.Replace("%Position%", strTakeOnPart);
                                    strTemp = strTemp.Replace("%ComUnit%", strCorpName);
                                    strTemp = strTemp.Replace("%Memo%", "");

                                    sb.Append(strTemp);
                                    n++;
                                }
                            }
                        }

                        //后面部分文本
                        strTemp = strTemplateContent.Substring(pos10 + "iEndLoop5".Length);
                        // Everything after "EndLoop5" plus one character is appended unchanged,
                        // completing the document.
                        sb.Append(strTemp);

                        string strSaveFile = dialog.FileName;
                        //写入新的
                        System.IO.FileStream fs = new FileStream(strSaveFile, FileMode.Create, FileAccess.Write);
                        // FileMode.Create replaces an existing file of the same name. The writer
                        // encodes as GB2312 to match the template's decoding, and WriteLine adds a
                        // line break after the content.
                        System.IO.StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("gb2312"));
                        sw.WriteLine(sb.ToString());
                        // Closing the writer flushes the buffered text and closes the underlying
                        // file stream.
                        sw.Close();
                        MessageBox.Show("生成企业基本信息表成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the export, including a missing marker, a failed cast or a
                    // file error, ends here with its message.
                    MessageBox.Show("生成企业基本信息表失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Older technician query used when the aptitude kind is empty. A UNION ALL adds
        /// technicians of TechType 2 or 4 to those whose owner row has KTechType 1, so one person
        /// can appear twice. The caller skips the repeated TechNum. Returns null on any error.
        /// </summary>
        private DataSet GetTechPeople_old(string strFullCorpCode, string strAptitudeNum)
        {
            try
            {
                string strSQL1 = "SELECT tbAptitudeTech.TechNum,UserName, Age, LearnSpec, SpecialityNum as Spec, WorkYear as EDAge,tbSexDic.SexName as Sex "
                + " FROM tbAptitudeTech left JOIN tbSexDic ON tbAptitudeTech.Sex = tbSexDic.SexNum "
                + " where tbAptitudeTech.FullCorpCode='{0}' and tbAptitudeTech.AptitudeNum = '{1}' and tbAptitudeTech.TEchType in (2,4) "
                + " union all SELECT tbAptitudeTech.TechNum,UserName, Age, LearnSpec, SpecialityNum as Spec, WorkYear as EDAge,tbSexDic.SexName as Sex "
                + " FROM tbAptitudeTech left JOIN tbSexDic ON tbAptitudeTech.Sex = tbSexDic.SexNum "
                + " INNER JOIN tbUserOwner ON tbAptitudeTech.TechNum = tbUserOwner.TechNum "
                + " AND tbAptitudeTech.AptitudeNum = tbUserOwner.AptitudeNum AND tbAptitudeTech.FullCorpCode = tbUserOwner.FullCorpCode "
                + " where tbAptitudeTech.FullCorpCode='{0}' and tbAptitudeTech.AptitudeNum = '{1}' and tbUserOwner.KTechType = 1";
                DataSet dst = EcaPublic.Database.ExecuteSql(string.Format(strSQL1, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                return dst;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 获取申请内容
        /// </summary>
        /// <param name="strFullCorpCode"></param>
        /// <param name="strAptitudeNum"></param>
        private string GetApplyContent(string strFullCorpCode, string strAptitudeNum)
        {
            // Builds the "applied content" text. Each qualification row adds its trade name, the
            // bound name in parentheses, the level name and the type name, skipping empty parts,
            // followed by a semicolon.
            try
            {
                string strApplyContent = "";
                string strSQL = "SELECT tbTradeTypeDic.TradeTypeName, TBTRADETYPEBOUNDDIC.TRADEBOUNDNAME, tbCertTitleLevelDic.TitleLevelName, tbAptitudeType.ATypeName "
                + " FROM tbAptitude left JOIN tbAptitudeType ON tbAptitude.ATypeNum = tbAptitudeType.ATypeNum left JOIN TBTRADETYPEBOUNDDIC ON tbAptitude.Trade = TBTRADETYPEBOUNDDIC.TRADETYPENUM "
                + " and tbAptitude.TradeBoundNum = TBTRADETYPEBOUNDDIC.TRADEBOUNDNUM left JOIN tbCertTitleLevelDic ON tbAptitude.AppLevel = tbCertTitleLevelDic.TitleLevel "
                + " left JOIN tbTradeTypeDic ON tbAptitude.Trade = tbTradeTypeDic.TradeTypeNum where FullCorpCode='{0}' and AptitudeNum = '{1}'";
                DataSet dstAptDetail = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));

                foreach (DataRow dr in dstAptDetail.Tables[0].Rows)
                {
                    if (!string.IsNullOrEmpty(dr["TradeTypeName"].ToString()))
                    {
                        strApplyContent += dr["TradeTypeName"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["TRADEBOUNDNAME"].ToString()))
                    {
                        strApplyContent += "(" + dr["TRADEBOUNDNAME"].ToString() + ")";
                    }
                    if (!string.IsNullOrEmpty(dr["TitleLevelName"].ToString()))
                    {
                        strApplyContent += dr["TitleLevelName"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["ATypeName"].ToString()))
                    {
                        strApplyContent += dr["ATypeName"].ToString();
                    }
                    strApplyContent += ";";
                }
                // Drops the final semicolon. For example, two rows "A(B)C" and "D" give "A(B)C;D".
                // No rows give an empty string.
                if (strApplyContent != "")
                {
                    strApplyContent = strApplyContent.Substring(0, strApplyContent.Length - 1);
                }

                return strApplyContent;
            }
            catch
            {
                return "";
            }
        }

        private string GetOldAppContent(string strFullCorpCode, string strAptitudeNum)
        {
            try
            {
                // Reads the old qualification content for one application. Null, DBNull or a blank
                // value all return an empty string, and so does any exception.
                string strSQL = "SELECT OldAptitudeContent FROM tbAptitudeBasicInfo where FullCorpCode='{0}' and AptitudeNum = '{1}'";
                object oValue = EcaPublic.Database.ExecuteScalar(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                if ((oValue != null) && (oValue != DBNull.Value) && (oValue.ToString().Trim() != ""))
                    return oValue.ToString();
                return "";
            }
            catch { return ""; }
        }

        private DataSet GetRegPeople(string strFullCorpCode, string strAptitudeNum)
        {
            try
            {
                // Registered engineers with the type name joined from the dictionary. Sex is
                // selected as a constant empty string, so that placeholder is always blank.
                // Returns null on error.
                string strSQL1 = "SELECT UserName, '' AS Sex, Age, SpecialityNum as Specialty, RegSealNum, tbRegEngineerTypeDic.RegEngineerTypeName as RegEngineerType "
                + " FROM tbAptitudeRegPeople left JOIN tbRegEngineerTypeDic ON tbAptitudeRegPeople.RegEngineerTypeNum = tbRegEngineerTypeDic.RegEngineerTypeNum "
                + " where FullCorpCode='{0}' and AptitudeNum = '{1}'";
                DataSet dst = EcaPublic.Database.ExecuteSql(string.Format(strSQL1, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                return dst;
            }
            catch
            {
                return null;
            }
        }

        private DataSet GetProject(string strFullCorpCode, string strAptitudeNum)
        {
            try
            {
                // Projects with their type name. The three date columns are returned raw and
                // formatted by the caller. Returns null on error.
                string strSQL = "SELECT OpTypeName,OpName,OpSize,ProLevelNum as ProLevel,BDate,EDate,ComDate,MassResult FROM tbAptitudeProject left "
                + " JOIN tbOpTypeDic ON tbAptitudeProject.OpTypeNum = tbOpTypeDic.OpTypeNum where FullCorpCode='{0}' and AptitudeNum = '{1}'";
                DataSet dstProject = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                return dstProject;
            }
            catch
            {
                return null;
            }
        }

        private DataSet GetUserWorkAch(string strFullCorpCode, string strAptitudeNum, string TechType)
        {
            try
            {
                string strSQL = "";
                // Work achievements of technicians whose owner row has one of the given KTechType
                // values. DISTINCT removes duplicate rows the joins can produce, and the result is
                // ordered by person and then sort number.
                strSQL = "SELECT distinct A.* FROM tbAptitudeWorkAch A inner join tbAptitudeTech B on A.AptitudeNum=B.AptitudeNum and A.UserNum=B.TechNum "
                    + "INNER JOIN tbUserOwner C ON B.TechNum = C.TechNum AND B.AptitudeNum = C.AptitudeNum INNER JOIN tbTradeComp D ON C.TradeCompNum = D.TradeCompNum "
                    + "AND C.AptitudeNum = D.AptitudeNum where B.FullCorpCode='{0}' and B.AptitudeNum = '{1}' and C.KTechType in ({2}) Order by A.UserName,A.SortNum";
                // TechType is placed in the IN list as is, so a caller can pass one value or a
                // comma list such as "13,14".
                DataSet dst = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum), TechType));
                return dst;
            }
            catch
            {
                return null;
            }
        }

        private DataSet GetUserWorkAch2(string strFullCorpCode, string strAptitudeNum)
        {
            try
            {
                string strSQL = "";
                // Every work achievement of the application, ordered by person, with no technician
                // joins. Returns null on error.
                strSQL = strSQL = "SELECT * FROM tbAptitudeWorkAch where FullCorpCode='{0}' and AptitudeNum = '{1}' "
                    + "order by UserName";
                DataSet dst = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                return dst;
            }
            catch
            {
                return null;
            }
        }

        private DataSet GetTechPeople(string strFullCorpCode, string strAptitudeNum, string strKTechType)
        {
            try
            {
                string strSQL = "";
                // Three query shapes. For "12" or "3" it filters tbAptitudeTech.TechType directly
                // and sorts by the technician's sort number. For "11" it joins owners and trade
                // components to return TradeName. For any other value it joins owners on KTechType
                // and sorts by the owner's sort number.
                if (strKTechType == "12" || strKTechType == "3")
                {
                    strSQL = "SELECT tbAptitudeTech.TechNum,UserName, Age, LearnSpec, SpecialityNum as Spec, WorkYear as EDAge,tbSexDic.SexName as Sex "
                   + " FROM tbAptitudeTech left JOIN tbSexDic ON tbAptitudeTech.Sex = tbSexDic.SexNum where tbAptitudeTech.FullCorpCode='{0}' and tbAptitudeTech.AptitudeNum = '{1}' and tbAptitudeTech.TechType  = {2} order by tbAptitudeTech.SortNum";
                }
                else if (strKTechType == "11")
                {
                    strSQL = "SELECT tbAptitudeTech.TechNum,UserName, Age, LearnSpec, SpecialityNum as Spec, WorkYear as EDAge,"
                       + " tbSexDic.SexName as Sex,tbTradeComp.NodeName as TradeName "
                       + " FROM tbAptitudeTech left JOIN tbSexDic ON tbAptitudeTech.Sex = tbSexDic.SexNum "
                       + " INNER JOIN tbUserOwner ON tbAptitudeTech.TechNum = tbUserOwner.TechNum "
                       + " AND tbAptitudeTech.AptitudeNum = tbUserOwner.AptitudeNum "
                       + " AND tbAptitudeTech.FullCorpCode = tbUserOwner.FullCorpCode "
                       + " INNER JOIN tbTradeComp ON tbUserOwner.TradeCompNum = tbTradeComp.TradeCompNum "
                       + " AND tbUserOwner.AptitudeNum = tbTradeComp.AptitudeNum "
                       + " AND tbUserOwner.FullCorpCode = tbTradeComp.FullCorpCode "
                      + " where tbAptitudeTech.FullCorpCode='{0}' and tbAptitudeTech.AptitudeNum = '{1}' and tbUserOwner.KTechType = {2} order by tbUserOwner.SortNum";
                }
                else
                {
                    strSQL = "SELECT tbAptitudeTech.TechNum,UserName, Age, LearnSpec, SpecialityNum as Spec, WorkYear as EDAge,tbSexDic.SexName as Sex "
                        + " FROM tbAptitudeTech left JOIN tbSexDic ON tbAptitudeTech.Sex = tbSexDic.SexNum INNER JOIN tbUserOwner ON tbAptitudeTech.TechNum = tbUserOwner.TechNum "
                        + " AND tbAptitudeTech.AptitudeNum = tbUserOwner.AptitudeNum AND tbAptitudeTech.FullCorpCode = tbUserOwner.FullCorpCode where tbAptitudeTech.FullCorpCode='{0}' and tbAptitudeTech.AptitudeNum = '{1}' and tbUserOwner.KTechType = {2} order by tbUserOwner.SortNum";
                }

                // strKTechType is inserted as a bare number, while the code and number are escaped
                // inside quotes. Any error returns null.
                DataSet dst = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum), strKTechType));
                return dst;
            }
            catch
            {
                return null;
            }
        }

        private DataSet GetTechPeople_KCNew(string strFullCorpCode, string strAptitudeNum, string strKTechType, string strUserTypeName)
        {
            try
            {
                string strSQL = "";
                // Like the "11" shape of GetTechPeople, but it also requires the trade node name
                // to equal the given text, so kind 5 can split lead and non-lead specialities.
                strSQL = "SELECT tbAptitudeTech.TechNum,UserName, Age, LearnSpec, SpecialityNum as Spec, WorkYear as EDAge,tbSexDic.SexName as Sex"
                   + " ,tbTradeComp.NodeName as TradeName "
                   + " FROM tbAptitudeTech left JOIN tbSexDic ON tbAptitudeTech.Sex = tbSexDic.SexNum "
                   + " INNER JOIN tbUserOwner ON tbAptitudeTech.TechNum = tbUserOwner.TechNum AND tbAptitudeTech.AptitudeNum = tbUserOwner.AptitudeNum "
                   + " AND tbAptitudeTech.FullCorpCode = tbUserOwner.FullCorpCode "
                   + " INNER JOIN tbTradeComp ON tbUserOwner.TradeCompNum = tbTradeComp.TradeCompNum AND tbUserOwner.AptitudeNum = tbTradeComp.AptitudeNum"
                   + " AND tbUserOwner.FullCorpCode = tbTradeComp.FullCorpCode "
                   + " where tbAptitudeTech.FullCorpCode='{0}' and tbAptitudeTech.AptitudeNum = '{1}' and tbUserOwner.KTechType={2} and tbTradeComp.NodeName='{3}' order by tbUserOwner.SortNum";
                DataSet dst = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum), strKTechType, EscapeSql(strUserTypeName)));
                return dst;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 预览附件资料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewImage_Click(object sender, EventArgs e)
        {

            // The state number is read here, but the attachment dialog only needs the ticked row.
            Dictionary<string, string> oAttr = (Dictionary<string, string>)(EcaPublic.GetObject("UserAttr"));
            string strStateNum = oAttr["STATENUM"] != "" ? oAttr["STATENUM"].ToString() : "-9999";
            DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    dtable.Rows.Add(dr.ItemArray);
                }
            }
            if (dtable.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                if (dtable.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Opens the attachment viewer for a single ticked row, keyed by kind, number
                    // and corporation code. The last argument is passed as 1.
                    AptitudeAttachFile af = new AptitudeAttachFile(dtable.Rows[0]["AptitudeKindNum"].ToString(),
                          dtable.Rows[0]["AptitudeNum"].ToString(), dtable.Rows[0]["FullCorpCode"].ToString(), 1);
                    af.ShowDialog();
                }
            }
        }
        /// <summary>
        /// 核实审批项目完成情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApVerify_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtable = ((DataSet)BizData.Data).Tables[0].Clone();
                foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
                {
                    bool isCheck = (bool)dr["CheckAll"];
                    if (isCheck)
                    {
                        dtable.Rows.Add(dr.ItemArray);
                    }
                }

                if (dtable.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (dtable.Rows.Count > 1)
                    {
                        MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Verification dialog for one ticked row. Exceptions anywhere in this
                        // handler are swallowed, so failures show no message.
                        ApVerify af = new ApVerify(dtable.Rows[0]);
                        af.ShowDialog();
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Loads the application's projects and work achievements into one new DataSet whose tables
        /// are named after their source tables, so the caller can Select from them by name. On
        /// failure it returns null and puts the exception message in strErrMsg.
        /// </summary>
        private DataSet GetProject2(string strFullCorpCode, string strAptitudeNum, out string strErrMsg)
        {
            strErrMsg = "";
            try
            {
                DataSet dstRet = new DataSet();
                string strSQL = "select * from tbAptitudeProject where  FullCorpCode='{0}' and AptitudeNum = '{1}' order by SortNum";
                DataSet dstAptitudeProject = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                dstAptitudeProject.Tables[0].TableName = "tbAptitudeProject";
                strSQL = "select * from tbAptitudeWorkAch where FullCorpCode='{0}' and AptitudeNum = '{1}'";
                DataSet dstAptitudeWorkAch = EcaPublic.Database.ExecuteSql(string.Format(strSQL, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum)));
                dstAptitudeWorkAch.Tables[0].TableName = "tbAptitudeWorkAch";
                // Copy is used because a DataTable that already belongs to one DataSet cannot be
                // added to another. The source sets are then disposed.
                dstRet.Tables.Add(dstAptitudeProject.Tables[0].Copy());
                dstRet.Tables.Add(dstAptitudeWorkAch.Tables[0].Copy());
                dstAptitudeProject.Dispose(); dstAptitudeProject = null;
                dstAptitudeWorkAch.Dispose(); dstAptitudeWorkAch = null;
                dstRet.Tables[0].TableName = "tbAptitudeProject";
                dstRet.Tables[1].TableName = "tbAptitudeWorkAch";
                return dstRet;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
        }
        /// <summary>
        /// 生成业绩核查表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportYeJi_Click(object sender, EventArgs e)
        {
            List<DataRow> lstRows = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    lstRows.Add(dr);
                }
            }
            if (lstRows.Count == 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lstRows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // An empty state number becomes -9999. The project sources below compare
                // ProvinceNum with this value, so -9999 leaves only the null-province rows in
                // source 1.
                Dictionary<string, string> oAttr = (Dictionary<string, string>)(EcaPublic.GetObject("UserAttr"));
                string strStateNum = oAttr["STATENUM"] != "" ? oAttr["STATENUM"].ToString() : "-9999";
                ArrayList arr = new ArrayList();
                try
                {
                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "word文档(*.doc)|*.doc";
                    dialog.DefaultExt = ".doc";
                    // The proposed file name ends in .doc, but the content written is the filled
                    // template text.
                    dialog.FileName = lstRows[0]["CorpName"].ToString() + "_" + lstRows[0]["FullCorpCode"].ToString() + "_业绩核查汇总表.doc";
                    string strFullCorpCode = lstRows[0]["FullCorpCode"].ToString();
                    string strAptitudeNum = lstRows[0]["AptitudeNum"].ToString();
                    string strAptitudeKindNum = lstRows[0]["AptitudeKindNum"].ToString();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        string strModelName = "ProjectTemplate";//模板文件名
                        Stream sTemplateReader = EcaFramework.EcaModel.ConfigResMan.ModelResMan[strModelName, EnumECAConfig.Files];//加载模板文件
                        if (sTemplateReader == null)
                        {
                            MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        byte[] bTemplate = null;
                        string strTemplate = "";
                        string strTemplateBegin = "";
                        string strTemplateEnd = "";
                        string strTemp = "";
                        StringBuilder sbAll = new StringBuilder();
                        bTemplate = new byte[sTemplateReader.Length];
                        sTemplateReader.Read(bTemplate, 0, (int)sTemplateReader.Length);
                        sTemplateReader.Close();
                        sTemplateReader = null;
                        // This template is decoded with the system default code page, and NUL
                        // characters are removed before the markers are searched.
                        strTemplate = System.Text.Encoding.Default.GetString(bTemplate);
                        strTemplate = strTemplate.Replace("\0", "");
                        bTemplate = null;
                        string strBeginLoop1 = "%BeginLoop1%";
                        string strEndLoop1 = "%EndLoop1%";
                        string strBeginLoop2 = "%BeginLoop2%";
                        string strEndLoop2 = "%EndLoop2%";
                        string strBeginLoop3 = "%BeginLoop3%";
                        string strEndLoop3 = "%EndLoop3%";
                        string strBeginLoop4 = "%BeginLoop4%";
                        string strEndLoop4 = "%EndLoop4%";
                        // The markers here include their percent signs and are cut exactly. For
                        // example, with "%BeginLoop1%" (12 characters) at 1000 and "%EndLoop1%" at
                        // 1500, the body covers characters 1012–1499. The four bodies are taken
                        // before any replacement, so they keep their own placeholders.
                        int BeginPos = strTemplate.IndexOf(strBeginLoop1);
                        int EndPos = strTemplate.IndexOf(strEndLoop1);
                        string strBeginLoop1Text = strTemplate.Substring(BeginPos + strBeginLoop1.Length, EndPos - BeginPos - strBeginLoop1.Length);
                        BeginPos = strTemplate.IndexOf(strBeginLoop2);
                        EndPos = strTemplate.IndexOf(strEndLoop2);
                        string strBeginLoop2Text = strTemplate.Substring(BeginPos + strBeginLoop2.Length, EndPos - BeginPos - strBeginLoop2.Length);
                        BeginPos = strTemplate.IndexOf(strBeginLoop3);
                        EndPos = strTemplate.IndexOf(strEndLoop3);
                        string strBeginLoop3Text = strTemplate.Substring(BeginPos + strBeginLoop3.Length, EndPos - BeginPos - strBeginLoop3.Length);
                        BeginPos = strTemplate.IndexOf(strBeginLoop4);
                        EndPos = strTemplate.IndexOf(strEndLoop4);
                        string strBeginLoop4Text = strTemplate.Substring(BeginPos + strBeginLoop4.Length, EndPos - BeginPos - strBeginLoop4.Length);
                        // Kind 1 ticks the first type box and every other kind ticks the second.
                        // The remaining boxes are always empty.
                        if (strAptitudeKindNum == "1")
                        {
                            strTemplate = strTemplate.Replace("%zzlx_kancha%", "√");
                            strTemplate = strTemplate.Replace("%zzlx_sheji%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_jianzhu%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_jianli%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_zhaobiao%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_yitihua%", "□");
                        }
                        else
                        {
                            strTemplate = strTemplate.Replace("%zzlx_kancha%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_sheji%", "√");
                            strTemplate = strTemplate.Replace("%zzlx_jianzhu%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_jianli%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_zhaobiao%", "□");
                            strTemplate = strTemplate.Replace("%zzlx_yitihua%", "□");
                        }
                        string strBeginLoop1Content = "";
                        string strBeginLoop2Content = "";
                        string strBeginLoop3Content = "";
                        string strBeginLoop4Content = "";
                        string strErrMsg = "";
                        // Both tables are loaded in one call. A null result stops the export with
                        // the error text before any file is written.
                        DataSet dstContent = GetProject2(strFullCorpCode, strAptitudeNum, out strErrMsg);
                        if (dstContent == null)
                        {
                            MessageBox.Show(this, "生成业绩核查表失败：" + strErrMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        string strTextTemp = "";
                        int nNode = 0;
                        //source1：省（自治区/直辖市）审批完成的工程设计与施工总承包资质业绩，以及批量转入全国个人业绩库
                        DataRow[] drTemps = dstContent.Tables["tbAptitudeProject"].Select(string.Format("ProvinceNum={0} or ProvinceNum is null", strStateNum));
                        nNode = 0;
                        foreach (DataRow drTemp in drTemps)
                        {
                            DataRow drProjectInfo = drTemp;
                            nNode++;
                            strTextTemp = strBeginLoop1Text;
                            strTextTemp = strTextTemp.Replace("%Node%", nNode.ToString());
                            strTextTemp = strTextTemp.Replace("%CorpName%", lstRows[0]["CorpName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectName%", drProjectInfo["OpName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectAddress%", drProjectInfo["BuildAddress"].ToString());
                            strTextTemp = strTextTemp.Replace("%IsYesNo1%", "□是 □否");
                            strTextTemp = strTextTemp.Replace("%IsYesNo2%", "□是 □否");
                            strBeginLoop1Content += strTextTemp;
                        }
                        //source2：中心进行审批的工程设计资质业绩，以及批量转入全国个人业绩库
                        drTemps = dstContent.Tables["tbAptitudeProject"].Select(string.Format("ProvinceNum is not null and ProvinceNum<>{0}", strStateNum));
                        nNode = 0;
                        foreach (DataRow drTemp in drTemps)
                        {
                            DataRow drProjectInfo = drTemp;
                            nNode++;
                            strTextTemp = strBeginLoop2Text;
                            strTextTemp = strTextTemp.Replace("%Node%", nNode.ToString());
                            strTextTemp = strTextTemp.Replace("%CorpName%", lstRows[0]["CorpName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectName%", drProjectInfo["OpName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectAddress%", drProjectInfo["BuildAddress"].ToString());
                            strTextTemp = strTextTemp.Replace("%IsYesNo1%", "□是 □否");
                            strTextTemp = strTextTemp.Replace("%IsYesNo2%", "□是 □否");
                            strBeginLoop2Content += strTextTemp;
                        }
                        //source3：全国个人业绩库中企业内部注册执业人员业绩
                        drTemps = dstContent.Tables["tbAptitudeWorkAch"].Select("IsProOuter=0 or IsProOuter is null","UserName");
                        nNode = 0;
                        foreach (DataRow drTemp in drTemps)
                        {
                            DataRow drWorkInfo = drTemp;
                            nNode++;
                            strTextTemp = strBeginLoop3Text;
                            strTextTemp = strTextTemp.Replace("%Node%", nNode.ToString());
                            strTextTemp = strTextTemp.Replace("%CorpName%", lstRows[0]["CorpName"].ToString());
                            strTextTemp = strTextTemp.Replace("%UserName%", drWorkInfo["UserName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectName%", drWorkInfo["ProjectName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectSize%", drWorkInfo["ProjectSize"].ToString());
                            strTextTemp = strTextTemp.Replace("%IsYesNo1%", "□是 □否");
                            strTextTemp = strTextTemp.Replace("%IsYesNo2%", "□是 □否");
                            strTextTemp = strTextTemp.Replace("%IsYesNo3%", "□是 □否");
                            strBeginLoop3Content += strTextTemp;
                        }
                        //source4：全国个人业绩库中企业外部聘用注册执业人员业绩
                        drTemps = dstContent.Tables["tbAptitudeWorkAch"].Select("IsProOuter=1","UserName");
                        nNode = 0;
                        foreach (DataRow drTemp in drTemps)
                        {
                            DataRow drWorkInfo = drTemp;
                            nNode++;
                            strTextTemp = strBeginLoop4Text;
                            strTextTemp = strTextTemp.Replace("%Node%", nNode.ToString());
                            strTextTemp = strTextTemp.Replace("%CorpName%", lstRows[0]["CorpName"].ToString());
                            strTextTemp = strTextTemp.Replace("%UserName%", drWorkInfo["UserName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectName%", drWorkInfo["ProjectName"].ToString());
                            strTextTemp = strTextTemp.Replace("%ProjectSize%", drWorkInfo["ProjectSize"].ToString());
                            strTextTemp = strTextTemp.Replace("%IsYesNo1%", "□是 □否");
                            strTextTemp = strTextTemp.Replace("%IsYesNo2%", "□是 □否");
                            strTextTemp = strTextTemp.Replace("%IsYesNo3%", "□是 □否");
                            strBeginLoop4Content += strTextTemp;
                        }
                        // Each block from "%BeginLoopN%" through "%EndLoopN%" is replaced with the
                        // generated rows. The positions are searched again before each splice,
                        // because the previous splice has shifted them.
                        BeginPos = strTemplate.IndexOf(strBeginLoop1);
                        EndPos = strTemplate.IndexOf(strEndLoop1);
                        strTemplate = strTemplate.Substring(0, BeginPos) + strBeginLoop1Content + strTemplate.Substring(EndPos + strEndLoop1.Length);
                        BeginPos = strTemplate.IndexOf(strBeginLoop2);
                        EndPos = strTemplate.IndexOf(strEndLoop2);
                        strTemplate = strTemplate.Substring(0, BeginPos) + strBeginLoop2Content + strTemplate.Substring(EndPos + strEndLoop2.Length);
                        BeginPos = strTemplate.IndexOf(strBeginLoop3);
                        EndPos = strTemplate.IndexOf(strEndLoop3);
                        strTemplate = strTemplate.Substring(0, BeginPos) + strBeginLoop3Content + strTemplate.Substring(EndPos + strEndLoop3.Length);
                        BeginPos = strTemplate.IndexOf(strBeginLoop4);
                        EndPos = strTemplate.IndexOf(strEndLoop4);
                        strTemplate = strTemplate.Substring(0, BeginPos) + strBeginLoop4Content + strTemplate.Substring(EndPos + strEndLoop4.Length);
                        // Placeholders left outside the loops become runs of non-breaking spaces,
                        // which leaves room for handwritten entries. This happens after the
                        // splice, so the rows keep the real company name.
                        strTemplate = strTemplate.Replace("%CorpName%", "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
                        strTemplate = strTemplate.Replace("%ReportUser%", "&nbsp;&nbsp;&nbsp;&nbsp;");
                        strTemplate = strTemplate.Replace("%ReportDate%", "&nbsp;");
                        string strOutHtmPath = dialog.FileName;

                        Encoding unicodeEncoding = Encoding.Default;
                        byte[] encodedBytes = null;
                        Stream writeStream = null;
                        try
                        {
                            // The text is encoded back with the same default code page used for
                            // reading. A write error shows its message and returns before the
                            // success message.
                            encodedBytes = unicodeEncoding.GetBytes(strTemplate);
                            writeStream = new FileStream(strOutHtmPath, FileMode.Create, FileAccess.Write);
                            writeStream.Write(encodedBytes, 0, encodedBytes.Length);
                            writeStream.Flush();
                        }
                        catch (Exception exWrite)
                        {
                            MessageBox.Show(this, "生成业绩核查表失败！" + exWrite.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        finally
                        {
                            // The stream is closed whether or not writing succeeded.
                            if (writeStream != null)
                            {
                                writeStream.Close();
                                writeStream.Dispose();
                            }
                            writeStream = null;
                            encodedBytes = null;
                        }

                        MessageBox.Show(this, "生成业绩核查表成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // If the file exists, it is opened with the program associated with its
                        // extension.
                        if (File.Exists(strOutHtmPath))
                            System.Diagnostics.Process.Start(strOutHtmPath);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("生成业绩核查表失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Adds a red notice strip above the list and adjusts the accept-status combo and the
        /// toolbar to the current role. It ends by hiding advice columns. The base class calls this
        /// method during form setup.
        /// </summary>
        protected override void InitFormBySelf()
        {
            Dictionary<string, string> oAttr = (Dictionary<string, string>)(EcaPublic.GetObject("UserAttr"));
            string strStateNum = oAttr["STATENUM"] != "" ? oAttr["STATENUM"].ToString() : "-9999";
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(234, 98);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(618, 22);
            panel1.TabIndex = 0;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 1;
            // The notice says that applications not accepted within three months are deleted
            // automatically. The red colour makes it stand out.
            label1.Text = "    超过三个月未受理的企业资质申报记录，系统将自动删除！";
            label1.ForeColor = System.Drawing.Color.Red;

            panel1.Height = 22;

            // pnlDIY grows by the strip's 22-pixel height before the strip is docked at its
            // bottom, so the existing content is not covered.
            this.pnlDIY.Height = this.pnlDIY.Height + 22;

            this.pnlDIY.Controls.Add(panel1);
            panel1.Dock = DockStyle.Bottom;
            panel1.ResumeLayout();
            this.ResumeLayout();
            // The combo is found by its upper-cased name, searching child controls too. If it is
            // missing the method returns here, which also skips InitCol.
            Control[] ctls = this.Controls.Find("qryControl_AcceptStatus".ToUpper(), true);
            if (ctls.Length == 0) return;

            ComboBox cbb = ctls[0] as ComboBox;
            // This is the combo filter that applies when the role matches no case below.
            string strRowFilter = "AcceptStatusNum in (31,32,33)";
            ToolStripButton btnSearchRepeat = null;
            ToolStripButton btnCensor = null;
            ToolStripButton btnApVerify = null;
            ToolStripItem[] items;
            try
            {
                // Each button is looked up by name. A button that is missing stays null, and every
                // later visibility change checks for null first.
                items = toolStrip1.Items.Find("btnSearchRepeat", true);
                if (items != null && items.Length > 0)
                {
                    btnSearchRepeat = items[0] as ToolStripButton;
                }
                items = toolStrip1.Items.Find("btnCensor", true);
                if (items != null && items.Length > 0)
                {
                    btnCensor = items[0] as ToolStripButton;
                }
                items = toolStrip1.Items.Find("btnApVerify", true);
                if (items != null && items.Length > 0)
                {
                    btnApVerify = items[0] as ToolStripButton;
                }
            }
            catch (Exception)
            {
            }
            // The verify button is shown only when the user's state number is exactly "1".
            if (strStateNum == "1")
            {
                if (btnApVerify != null)
                    btnApVerify.Visible = true;
            }
            else
            {
                if (btnApVerify != null)
                    btnApVerify.Visible = false;
            }
            // The role limits the combo to its status group: 31–33 for role 3, 21–23 for roles 9,
            // 2, 4 and 5, and 11–13 for roles 6 and 10. Role 7 clears the filter. The censor
            // button is kept only for role 3. The duplicate-check button is hidden for roles 5 and
            // 10, and for role 6 when the state number is "3".
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    strRowFilter = "AcceptStatusNum in (31,32,33)";
                    if (btnCensor != null) btnCensor.Visible = true;
                    break;
                case "7": strRowFilter = ""; if (btnCensor != null) btnCensor.Visible = false; break;
                case "9":
                case "2":
                case "4":
                    strRowFilter = "AcceptStatusNum in (21,22,23)";
                    if (btnCensor != null) btnCensor.Visible = false;
                    break;
                case "5":
                    strRowFilter = "AcceptStatusNum in (21,22,23)";
                    if (btnSearchRepeat != null) btnSearchRepeat.Visible = false;
                    if (btnCensor != null) btnCensor.Visible = false;
                    break;
                case "6":
                    strRowFilter = "AcceptStatusNum in (11,12,13)";
                    if (btnCensor != null) btnCensor.Visible = false;
                    if (strStateNum == "3")
                    {
                        if (btnSearchRepeat != null) btnSearchRepeat.Visible = false;
                    }
                    break;
                case "10":
                    strRowFilter = "AcceptStatusNum in (11,12,13)";
                    if (btnSearchRepeat != null) btnSearchRepeat.Visible = false;
                    if (btnCensor != null) btnCensor.Visible = false;
                    break;
                default: break;
            }

            // The combo's data source is expected to be a DataView. Setting RowFilter on it and
            // assigning it back restricts the listed statuses.
            DataView dv = (DataView)cbb.DataSource;
            dv.RowFilter = strRowFilter;
            cbb.DataSource = dv;
            // Column hiding runs last, after the combo and buttons are set.
            InitCol();
        }

        protected override string GetComboBoxFilter(ComboBox box)
        {
            // Only the accept-status combo is handled here. Every other combo, and every other
            // value of this one, goes to the base implementation.
            if (box.Name.ToUpper() == "qryControl_AcceptStatus".ToUpper())
            {
                if (box.SelectedValue.ToString() == "11" || box.SelectedValue.ToString() == "21" || box.SelectedValue.ToString() == "31")
                {
                    // Values 11, 21 and 31 also match rows with no accept status. For example,
                    // selecting 21 gives "tbAptitudeBasicInfo.AcceptStatus is null or
                    // tbAptitudeBasicInfo.AcceptStatus =21".
                    return " tbAptitudeBasicInfo.AcceptStatus  is null or tbAptitudeBasicInfo.AcceptStatus =" + box.SelectedValue.ToString();
                }
                else
                {
                    return base.GetComboBoxFilter(box);
                }
            }
            else
            {
                return base.GetComboBoxFilter(box);
            }
        }

        private void InitCol()
        {
            // Hides advice columns the current role should not see. Each column is hidden only
            // after checking that the grid holds it.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                // Role 3 and the default branch keep only the center advice column. Role 7 hides
                // all three.
                case "3":
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colProAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colProAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colRegionAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colRegionAcceptAdvise").Visible = false;
                    }
                    break;
                case "7":
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colCenterAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colCenterAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colProAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colProAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colRegionAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colRegionAcceptAdvise").Visible = false;
                    }
                    break;
                // Roles 2, 9, 4 and 5 keep only the province advice column.
                case "2":
                case "9":
                case "4":
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colCenterAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colCenterAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colRegionAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colRegionAcceptAdvise").Visible = false;
                    }
                    break;
                case "5":
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colCenterAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colCenterAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colRegionAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colRegionAcceptAdvise").Visible = false;
                    }
                    break;
                // Roles 6 and 10 keep only the region advice column.
                case "6":
                case "10":
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colCenterAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colCenterAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colProAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colProAcceptAdvise").Visible = false;
                    }
                    break;

                default:
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colProAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colProAcceptAdvise").Visible = false;
                    }
                    if (grdView.Columns.Contains(grdView.Columns.ColumnByName("colRegionAcceptAdvise")))
                    {
                        grdView.Columns.ColumnByName("colRegionAcceptAdvise").Visible = false;
                    }
                    break;
            }
        }
    }
}
