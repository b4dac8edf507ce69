/*
 * Lists SQType=20 application records for the signed-in user, narrowed by role and by values in
 * the UserAttr dictionary, and acts on the rows whose CheckAll box is ticked. The constructor
 * reads STATENUM to look up StandardNum before it builds the default filter, because both filter
 * methods use StandardNum for roles 2 and 9. The receive and not-receive handlers set QMSDState
 * and, for roles 2 and 9, send a notice through Tools.SendMessage2; delete removes an application
 * with its child rows. Printing gathers nine related tables into one DataSet, adds a barcode image
 * and shows it in ReportShowForm; add, edit and view open frmAcceptCL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using BELRALIN.WBDT.Data;
using KCSJ;
using Belralin.EIReport;

namespace BELRALIN.ValneRa
{
    /// <summary>
    /// Builds on frmList, which supplies BizData, the grid, RefreshData and the button handlers
    /// overridden here. IsBG, GetFilter, GetDefaultFilter and the print handler are virtual, so a
    /// subclass can change the filters or the mode passed to frmAcceptCL.
    /// </summary>
    public class frmAcceptList : frmList
    {
        /// <summary>
        /// Returns _isBG, which nothing in this class assigns, so it stays false unless a subclass
        /// overrides it. The add, edit and view handlers turn it into the sb argument of
        /// frmAcceptCL: false gives sb=1 and true gives sb=0.
        /// </summary>
        protected virtual bool IsBG
        {
            get { return _isBG; }
        }
        /// <summary>
        /// Always true. Every handler below reads a boolean CheckAll column from each row of
        /// BizData.Data.Tables[0], so each row needs a value there.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
        private bool _isBG = false;
        /// <summary>
        /// Starts at "-9999" and is replaced in the constructor by the user's STATENUM when that
        /// value is not empty. It is used only in the StandardNum lookup.
        /// </summary>
        private string strStateNum = "-9999";
        /// <summary>
        /// Stays empty unless tbStateDic returns a non-null StandardNum. While it is blank, both
        /// filter methods leave out the RegProvince condition for roles 2 and 9.
        /// </summary>
        protected string StandardNum = "";
        public frmAcceptList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // If "UserAttr" is not a Dictionary<string,string>, userAttr is null and the indexer
            // below throws. A missing STATENUM key throws KeyNotFoundException. The constructor
            // has no catch, so either case stops the form from being built.
            System.Collections.Generic.Dictionary<string, string> userAttr = base.EcaPublic.GetObject("UserAttr") as System.Collections.Generic.Dictionary<string, string>;
            // An empty STATENUM is replaced by "-9999". For example, STATENUM="" produces the
            // query "...where StateNum=-9999".
            this.strStateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
            // ExecuteScalar returns the first column of the first row. When no row matches, or the
            // value is DBNull, StandardNum keeps its empty default.
            object o = ecaPublic.Database.ExecuteScalar("select StandardNum from tbStateDic where StateNum=" + strStateNum);
            if (o != null && o != DBNull.Value)
            {
                this.StandardNum = o.ToString();
            }
            // Must run after StandardNum is set, because GetDefaultFilter reads it for roles 2 and
            // 9. The default filter admits fewer QmsdState values than GetFilter. For role 6, for
            // example, it admits only 1 instead of 1, 2 and 3.
            this.BizData.Filter = GetDefaultFilter();
        }
        /// <summary>
        /// Calls GetFilter each time it is read, so UserAttr and the role are read again on every
        /// access and are not cached.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                return GetFilter();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into "". For example, "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Starts from "SQType=20 " and appends one role-specific clause over SLB_tb_CorpSQInfo.
        /// The clauses differ in the allowed QmsdState and EISendDest values and in whether
        /// ManageDepNum must be null or equal the user's department. They also split rows on
        /// whether characters 2-3 of FullCorpCode equal '43'.
        /// </summary>
        protected virtual string GetFilter()
        {
            string strFilter = "SQType=20 ";
            // Any failure, for example a missing UserAttr key or a null dictionary, gives a
            // filter that matches no rows.
            try
            {
                System.Collections.Generic.Dictionary<string, string> userAttr = base.EcaPublic.GetObject("UserAttr") as System.Collections.Generic.Dictionary<string, string>;
                // An empty MANAGEDEPNUM or OWNERCITY becomes "-9999". That value is then placed,
                // quoted, into the role 4 or role 6 clause.
                string currentManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string currentOwnerCity = userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString() : "-9999";
                // The two templates with {0} are completed with string.Format below. The other
                // three are appended exactly as written.
                string filterProcessedByCapitalCity = " and (SLB_tb_CorpSQInfo.QmsdState in (1,2,3)) and SLB_tb_CorpSQInfo.EISendDest=1 and SLB_tb_CorpSQInfo.OwnerCity='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";
                string filterProcessedByProvince = " and (SLB_tb_CorpSQInfo.QmsdState in (1,6,7,8))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43'  ";
                string filterLocalProcessedByProvince = " and (SLB_tb_CorpSQInfo.QmsdState in (1,6,7,8))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";
                string filterProcessedBymanageDepNum = " and (SLB_tb_CorpSQInfo.QmsdState in (1,7,8)) and SLB_tb_CorpSQInfo.EISendDest=3 and SLB_tb_CorpSQInfo.ManageDepNum='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";
                string filterLocalProcessedByCity = " and (SLB_tb_CorpSQInfo.QmsdState in (1,2,3))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";
                // A RoleID outside the listed cases adds nothing, so the filter stays "SQType=20 "
                // with no state or destination limit.
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "2": //省住建厅人员
                    case "9": //省住建厅超级管理员
                        // The condition is appended without quotes and only when StandardNum is
                        // not blank. For example, StandardNum "12" adds " and
                        // SLB_tb_SBCorpBaseInfo.RegProvince=12".
                        if (StandardNum.Trim() != "") filterProcessedByProvince = filterProcessedByProvince + " and SLB_tb_SBCorpBaseInfo.RegProvince=" + StandardNum;
                        strFilter += filterProcessedByProvince;
                        break;
                    case "4": //省档案馆
                        // SqlText escapes the department number before it fills {0}. For example,
                        // an empty MANAGEDEPNUM gives ManageDepNum='-9999', which the clause then
                        // requires.
                        strFilter += string.Format(filterProcessedBymanageDepNum, SqlText(currentManageDepNum));
                        break;
                    case "5":
                        strFilter += filterLocalProcessedByProvince;
                        break;
                    case "10": //市住建局人员
                        strFilter += filterLocalProcessedByCity;
                        break;
                    case "6": //市档案馆人员
                        strFilter += string.Format(filterProcessedByCapitalCity, SqlText(currentOwnerCity));
                        break;
                }
            }
            catch
            {
                // Replaces the whole filter rather than appending, so any partly built clause is
                // dropped.
                strFilter = "SQType=20 and 1=0 ";
            }
            return strFilter;
        }
        /// <summary>
        /// Has the same roles, user attributes and clause shapes as GetFilter, but narrower
        /// QmsdState sets: 1 only for roles 4, 6 and 10, and 1 or 6 for roles 2, 9 and 5. The
        /// constructor applies it to BizData.Filter. A role case added to one method has to be
        /// added to the other to keep the two views consistent.
        /// </summary>
        protected virtual string GetDefaultFilter()
        {
            string strFilter = "SQType=20 ";
            try
            {
                System.Collections.Generic.Dictionary<string, string> userAttr = base.EcaPublic.GetObject("UserAttr") as System.Collections.Generic.Dictionary<string, string>;
                string currentManageDepNum = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string currentOwnerCity = userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString() : "-9999";
                string filterProcessedByCapitalCity = " and (SLB_tb_CorpSQInfo.QmsdState in (1)) and SLB_tb_CorpSQInfo.EISendDest=1 and SLB_tb_CorpSQInfo.OwnerCity='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";
                string filterProcessedByProvince = " and (SLB_tb_CorpSQInfo.QmsdState in (1,6))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43'  ";
                string filterLocalProcessedByProvince = " and (SLB_tb_CorpSQInfo.QmsdState in (1,6))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";
                string filterProcessedBymanageDepNum = " and (SLB_tb_CorpSQInfo.QmsdState in (1)) and SLB_tb_CorpSQInfo.EISendDest=3 and SLB_tb_CorpSQInfo.ManageDepNum='{0}' and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)<>'43' ";
                string filterLocalProcessedByCity = " and (SLB_tb_CorpSQInfo.QmsdState in (1))  and (SLB_tb_CorpSQInfo.EISendDest in (1,2,3)) and (SLB_tb_CorpSQInfo.ManageDepNum is null) and substring(SLB_tb_CorpSQInfo.FullCorpCode,2,2)='43' ";
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "2": //省住建厅人员
                    case "9": //省住建厅超级管理员
                        if (StandardNum.Trim() != "") filterProcessedByProvince = filterProcessedByProvince + " and SLB_tb_SBCorpBaseInfo.RegProvince=" + StandardNum;
                        strFilter += filterProcessedByProvince;
                        break;
                    case "4": //省档案馆
                        strFilter += string.Format(filterProcessedBymanageDepNum, SqlText(currentManageDepNum));
                        break;
                    case "5":
                        strFilter += filterLocalProcessedByProvince;
                        break;
                    case "10": //市住建局人员
                        strFilter += filterLocalProcessedByCity;
                        break;
                    case "6": //市档案馆人员
                        strFilter += string.Format(filterProcessedByCapitalCity, SqlText(currentOwnerCity));
                        break;
                }
            }
            catch
            {
                // As in GetFilter, any exception yields a filter that matches no rows.
                strFilter = "SQType=20 and 1=0 ";
            }
            return strFilter;
        }

        /// <summary>
        /// Deletes only the SLB_tb_CorpSQInfo row whose Row_GUID matches, with the key escaped by
        /// SqlText. The child tables that btnDel_Click clears are not touched.
        /// </summary>
        protected virtual void DelBGTable(string keyValue)
        {
            string delsql = "delete from SLB_tb_CorpSQInfo where Row_GUID='{0}'";
            base.EcaPublic.Database.ExecuteDelQuery(string.Format(delsql, SqlText(keyValue)));
        }
        /// <summary>
        /// Opens an empty frmAcceptCL with a first argument of 1. Its sb argument comes from IsBG
        /// and its bg argument comes from the current BizTypeID.
        /// </summary>
        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            // Two BizTypeIDs give bg=1 and two give bg=0. Any other ID leaves bg at -1, which is
            // passed on as is.
            int bg = -1;
            switch (BizData.BizTypeID)
            {
                case "{aaa97b32-8b58-4b6b-9286-a984a8de4579}":
                case "{2cd74294-8f80-4924-a8ae-6b0d6dece7b7}":
                    bg = 1;
                    break;
                case "{a967a4e2-04d4-4ed8-aa08-488a611f8a2f}":
                case "{655599b9-0166-49af-a00c-cf56798f848e}":
                    bg = 0;
                    break;
            }

            int sb = IsBG ? 0 : 1;
            frmAcceptCL frm = new frmAcceptCL(1, sb, bg);
            // The new form becomes a maximized MDI child sized to the client area only when
            // MDiClient exists. Otherwise it opens as a separate window.
            if (base.MDiClient != null)
            {
                frm.MdiParent = base.MdiParent;
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.Size = base.MDiClient.Size;
            }
            frm.Show();
            // The base class's frm_FormClosed runs when the opened form closes.
            frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
        }
        /// <summary>
        /// Public entry point that lets code outside the class hierarchy trigger the base
        /// RefreshData.
        /// </summary>
        public virtual void RefreshFrom()
        {
            RefreshData();
        }
        /// <summary>
        /// Editing is refused while any row has no CheckAll value (the casts of the other handlers
        /// need one). Only the focused row is opened, in the same mode that btnView_Click uses.
        /// </summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // The Select matches every row whose CheckAll is not set, neither true nor false.
            DataRow[] drs = this.BizData.Data.Tables[0].Select("CheckAll is null");
            // One row with a null CheckAll blocks the action for the whole list, even when that
            // row is not the one focused.
            if (drs.Length > 0)
            {
                MessageBox.Show("请先设置要操作数据前得勾选状态", "提示");
                return;
            }
            // A handle of -1 or lower is treated as no row being focused.
            if (this.grdView.FocusedRowHandle > -1)
            {
                DataRow row = this.grdView.GetDataRow(this.grdView.FocusedRowHandle);
                // The Row_GUID of the focused row is passed as the key of the record to open.
                string sqGuid = row["Row_GUID"].ToString();
                int sb = IsBG ? 0 : 1;
                frmAcceptCL frm = new frmAcceptCL(sqGuid, sb, 2, 1);
                frm.MdiParent = this.MdiParent;
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.Size = base.MDiClient.Size;
                frm.Show();
                frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
            }
            else
            {
                MessageBox.Show("没有行被选中!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Matches btnEdit_Click step for step, including the CheckAll check and the frmAcceptCL
        /// arguments (sqGuid, sb, 2, 1).
        /// </summary>
        protected override void btnView_Click(object sender, EventArgs e)
        {

            DataRow[] drs = this.BizData.Data.Tables[0].Select("CheckAll is null");
            if (drs.Length > 0)
            {
                MessageBox.Show("请先设置要操作数据前得勾选状态", "提示");
                return;
            }

            if (this.grdView.FocusedRowHandle > -1)
            {
                DataRow row = this.grdView.GetDataRow(this.grdView.FocusedRowHandle);
                string sqGuid = row["Row_GUID"].ToString();
                int sb = IsBG ? 0 : 1;
                frmAcceptCL frm = new frmAcceptCL(sqGuid, sb, 2, 1);
                frm.MdiParent = this.MdiParent;
                frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.Size = base.MDiClient.Size;
                frm.Show();
                frm.FormClosed += new FormClosedEventHandler(base.frm_FormClosed);
            }
            else
            {
                MessageBox.Show("没有行被选中!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Gathers the distinct SQGUID values of the checked rows and asks for confirmation. It
        /// then deletes each application with all of its child rows in one batch and refreshes the
        /// list.
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            ArrayList al = new ArrayList();
            foreach (System.Data.DataRow dr in this.BizData.Data.Tables[0].Rows)
            {
                // Each row must hold a boolean CheckAll. A DBNull value makes this cast throw, and
                // this loop runs outside the try below.
                if ((bool)dr["CheckAll"])
                {
                    string strID = dr["SQGUID"].ToString();
                    // Duplicates are skipped, so grid rows that share one SQGUID are counted and
                    // deleted once. For example, three checked rows where two share an SQGUID give
                    // al.Count=2, and the prompt asks about 2 records.
                    if (al.Contains(strID) == false)
                    {
                        al.Add(strID);
                    }
                }
            }
            if (al.Count > 0)
            {
                if (MessageBox.Show(string.Format("确定要删除{0}条记录吗!", al.Count), "提示:", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }

                try
                {
                    StringBuilder strSql = new StringBuilder();
                    for (int i = 0; i < al.Count; i++)
                    {
                        // SLB_tbCorpAptitudeContent is cleared through a subquery on
                        // SLB_tbCorpAptitudeInfo, so it must come before the Info delete or the
                        // subquery finds nothing. The SLB_tb_CorpSQInfo row, keyed by Row_GUID, is
                        // deleted last.
                        string sql = @" DELETE FROM SLB_tbDeclareContent WHERE SQGUID='{0}'
 DELETE FROM SLB_tb_SBCorpBaseInfo WHERE SQGUID='{0}'
 DELETE FROM SLB_tbCorpAptitudeContent WHERE SQGUID in(select Row_GUID from SLB_tbCorpAptitudeInfo where SQGUID='{0}')
 DELETE FROM SLB_tbCorpAptitudeInfo WHERE SQGUID='{0}'
 DELETE FROM SLB_tbBGSX WHERE SQGUID='{0}'
 DELETE FROM SLB_tbZBGHSX WHERE SQGUID='{0}'
 DELETE FROM SLB_TB_SQFIRSTMANORG WHERE SQGUID='{0}'
 DELETE FROM SLB_tb_CorpSQInfo WHERE Row_GUID='{0}' ";
                        // The SQGUID collected from each grid row serves as the Row_GUID of
                        // SLB_tb_CorpSQInfo and as the SQGUID of the child tables.
                        strSql.AppendLine(string.Format(sql, SqlText(al[i].ToString())));
                    }
                    if (strSql.Length > 0)
                    {
                        // All batches go to the server in one ExecuteNonQuery call. If it throws,
                        // the catch shows the message and the list is not refreshed.
                        base.EcaPublic.Database.ExecuteNonQuery(strSql.ToString());
                    }
                    MessageBox.Show("删除成功!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshData();
                   
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("删除过程中,出现异常!原因可能是:{0}", ex.Message), "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("没有要删除的记录!", "提示:", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnReceive_Click(object sender, EventArgs e)
        {
            // Copies the checked rows into a separate table and then updates each one's QMSDState
            // according to the user's role. For roles 2 and 9 it also sends a notice to the
            // applicant, and it refreshes the list once at the end.
            try
            {
                // Clone copies only the schema. Adding ItemArray then copies values, so the later
                // steps read a snapshot and do not touch the grid's rows.
                DataTable dtSelect = this.BizData.Data.Tables[0].Clone();

                foreach (System.Data.DataRow dr in this.BizData.Data.Tables[0].Rows)
                {
                    // A DBNull CheckAll throws here, before any update has run, and the outer
                    // catch shows the message.
                    bool bo = (bool)dr["CheckAll"];
                    if (bo)
                    {
                        dtSelect.Rows.Add(dr.ItemArray);
                    }
                }
                if (dtSelect.Rows.Count > 0)
                {
                    string sqguid = "";
                    foreach (DataRow dr1 in dtSelect.Rows)
                    {
                        string strConnectInfoSql = "";
                        // The key is escaped by SqlText and then has its braces doubled, because
                        // it is concatenated into a string that later goes through string.Format.
                        // For example, "{ABC}" becomes "{{ABC}}", and Format turns that back into
                        // "{ABC}".
                        sqguid = SqlText(dr1["Row_GUID"].ToString()).Replace("{", "{{").Replace("}", "}}");
                        // An empty or non-numeric SqType throws. The outer catch then stops the
                        // loop, and the updates already made for earlier rows remain.
                        int intSQType = int.Parse(dr1["SqType"].ToString());
                        string sFullCorpCode = dr1["FullCorpCode"].ToString();
                        string sCorpName = dr1["CorpName"].ToString();

                        // Roles 2, 9, 4 and 5 set state 7 and the province receiver fields. Roles
                        // 6 and 10 set state 2 and the city fields. States 7 and 2 are in
                        // GetFilter's sets for those roles but not in GetDefaultFilter's, so after
                        // the refresh a received row leaves the default view.
                        switch (base.EcaPublic.Login.CurUser.RoleID)
                        {
                            case "2": //省住建厅人员
                            case "9": //省住建厅超级管理员
                            case "4": //省档案馆
                            case "5":
                                strConnectInfoSql = "update SLB_tb_CorpSQInfo set QMSDState=7,ProvinceReceiveMan='{0}',ProvinceReceiveDate='{1}' where Row_GUID='" + sqguid + "'";
                                break;
                            case "6": //市档案馆人员
                            case "10": //市住建局人员
                                strConnectInfoSql = "update SLB_tb_CorpSQInfo set QMSDState=2,CityReceiveMan='{0}',CityReceiveDate='{1}' where Row_GUID='" + sqguid + "'";
                                break;
                        }
                        // Rows are skipped for any other role, yet the success message is still
                        // shown afterwards.
                        if (strConnectInfoSql.Trim() == "") continue;
                        // {0} takes the escaped user name, and {1} takes the local time as text in
                        // yyyy-MM-dd HH:mm:ss form.
                        strConnectInfoSql = string.Format(strConnectInfoSql, SqlText(base.EcaPublic.Login.CurUser.UserName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        base.EcaPublic.Database.ExecuteNonQuery(strConnectInfoSql);
                        //发送短信
                        string curRoleID = EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.RoleID;
                        // MANAGEDEPNAME must exist in UserAttr. A missing key throws after this
                        // row's update has already run.
                        Dictionary<string, string> userAttr = EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
                        string curMANAGEDEPNAME = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
                        // Only roles 2 and 9 send a notice. Roles 4 and 5 change the state without
                        // one.
                        if (curRoleID == "2" || curRoleID == "9")
                        {
                            string strMsg = "";
                            // SqType 20 selects the application wording, and any other SqType
                            // selects the change wording.
                            if (intSQType == 20) strMsg = "您发送的资质申请（受理采集信息）已被" + curMANAGEDEPNAME + "准予接收。";
                            else strMsg = "您发送的资质变更信息已被" + curMANAGEDEPNAME + "准予接收。";

                            // The lookup key joins characters 1-2 and 6-9 of FullCorpCode, so the
                            // code needs at least 10 characters or Substring throws. For example,
                            // "ABCDEFGHIJ" gives "BC"+"GHIJ" = "BCGHIJ".
                            string condition = " and FullCorpCode='" + SqlText(sFullCorpCode.Substring(1, 2) + sFullCorpCode.Substring(6, 4)) + "'";
                            string resultMessage = string.Empty;
                            // The first text adds "--来自" and the department name after strMsg, and
                            // the second text is strMsg alone.
                            Tools.SendMessage2("1", condition, sCorpName, "102", strMsg + "--来自" + curMANAGEDEPNAME, strMsg, 1, 1, 0, "", null, out resultMessage);
                        }
                    }
                    MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 不接收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnNotReceive_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtSelect = this.BizData.Data.Tables[0].Clone();

                foreach (System.Data.DataRow dr in this.BizData.Data.Tables[0].Rows)
                {
                    bool bo = (bool)dr["CheckAll"];
                    if (bo)
                    {
                        dtSelect.Rows.Add(dr.ItemArray);
                    }
                }
                if (dtSelect.Rows.Count > 0)
                {
                    string sqguid = "";
                    foreach (DataRow dr1 in dtSelect.Rows)
                    {
                        string strConnectInfoSql = "";
                        // The same escaping and brace doubling as in btnReceive_Click, for the
                        // same string.Format pass that follows.
                        sqguid = SqlText(dr1["Row_GUID"].ToString()).Replace("{", "{{").Replace("}", "}}");
                        int intSQType = int.Parse(dr1["SqType"].ToString());
                        string sFullCorpCode = dr1["FullCorpCode"].ToString();
                        string sCorpName = dr1["CorpName"].ToString();
                        switch (base.EcaPublic.Login.CurUser.RoleID)
                        {
                            case "2": //省住建厅人员
                            case "9": //省住建厅超级管理员
                            case "4": //省档案馆
                            case "5":
                                strConnectInfoSql = "update SLB_tb_CorpSQInfo set QMSDState=8,ProvinceReceiveMan='{0}',ProvinceReceiveDate='{1}' where Row_GUID='" + sqguid + "'";
                                break;
                            case "6": //市档案馆人员
                            case "10": //市住建局人员
                                strConnectInfoSql = "update SLB_tb_CorpSQInfo set QMSDState=3,CityReceiveMan='{0}',CityReceiveDate='{1}' where Row_GUID='" + sqguid + "'";
                                break;
                        }
                        if (strConnectInfoSql.Trim() == "") continue;
                        strConnectInfoSql = string.Format(strConnectInfoSql, SqlText(base.EcaPublic.Login.CurUser.UserName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        base.EcaPublic.Database.ExecuteNonQuery(strConnectInfoSql);
                        //发送短信
                        string curRoleID = EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.RoleID;
                        Dictionary<string, string> userAttr = EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
                        string curMANAGEDEPNAME = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
                        if (curRoleID == "2" || curRoleID == "9")
                        {
                            string strMsg = "";
                            if (intSQType == 20) strMsg = "您发送的资质申请（受理采集信息）已被" + curMANAGEDEPNAME + "不予接收。";
                            else strMsg = "您发送的资质变更信息已被" + curMANAGEDEPNAME + "不予接收。";
                            // Needs FullCorpCode of at least 10 characters, as in the receive
                            // handler.
                            string condition = " and FullCorpCode='" + SqlText(sFullCorpCode.Substring(1, 2) + sFullCorpCode.Substring(6, 4)) + "'";
                            string resultMessage = string.Empty;
                            Tools.SendMessage2("1", condition, sCorpName, "102", strMsg + "--来自" + curMANAGEDEPNAME, strMsg, 1, 1, 0, "", null, out resultMessage);
                        }
                    }
                    MessageBox.Show("操作成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshData();
                }
                else
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void btnPrintCert_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtSelect = this.BizData.Data.Tables[0].Clone();
                foreach (System.Data.DataRow dr in this.BizData.Data.Tables[0].Rows)
                {
                    bool bo = (bool)dr["CheckAll"];
                    if (bo)
                    {
                        dtSelect.Rows.Add(dr.ItemArray);
                    }
                }
                if (dtSelect.Rows.Count > 0)
                {
                    string sqguid = "";
                    string zzlx = "";
                    // Declared outside the loop, so a row whose zzlx is not 1, 2 or 13 keeps the
                    // previous row's path. On the first row the path stays "", File.Exists returns
                    // false, and the message is shown.
                    string reportfile = "";
                    string strErrMsg = "";
                    foreach (DataRow dr1 in dtSelect.Rows)
                    {
                        sqguid = dr1["Row_GUID"].ToString();
                        zzlx = dr1["zzlx"].ToString();
                        if (zzlx == "1") reportfile = Application.StartupPath + "\\Report\\report_ZiZhiShenBao_ShenQing_KanCha.htm";
                        else if (zzlx == "2") reportfile = Application.StartupPath + "\\Report\\report_ZiZhiShenBao_ShenQing_SheJi.htm";
                        else if (zzlx == "13") reportfile = Application.StartupPath + "\\Report\\report_ZiZhiShenBao_ShenQingYiTiHua.htm";
                        if (System.IO.File.Exists(reportfile) == false)
                        {
                            MessageBox.Show(this, string.Format("报表文件：{0} 不存在！", reportfile), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Returns null on failure and puts the exception text in strErrMsg.
                        DataSet myds = SLB_CertShenQing_Print(sqguid, zzlx, out strErrMsg);
                        if (myds == null)
                        {
                            MessageBox.Show(this, strErrMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // The next checked row is handled only after this report window closes.
                        PrintData(myds, reportfile);
                    }
                }
                else
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sends one batch of nine SELECTs, joined by ';', through ExecuteSql and then names the
        /// result tables by their position. It fills derived columns the report reads: date,
        /// HeaderName, count and node, plus the zzlx 13 summary tables. It returns null with the
        /// exception message if any step fails.
        /// </summary>
        private DataSet SLB_CertShenQing_Print(string strRowID, string zzlx, out string strErrMsg)
        {
            strErrMsg = "";
            DataSet myds = null;
            string headername = "";
            string sqlCorpSQ = @"select * from SLB_TB_CORPSQINFO where  Row_GUID='{0}' ";
            string sqlCorpBaseInfo = @"select t1.*,'' as date,t2.NAME as ECONTYPENAME,t3.PRINCIPALUNITNAME  from SLB_TB_SBCORPBASEINFO t1 
    left join SLB_TBECONOMICPROPERTYDIC t2  on t1.CorpType =t2.ID
 left join TBPRINCIPALUNITDIC t3 on t1.RegCapitalUnit =t3.PRINCIPALUNITNUM
 where SQGUID='{0}'    ";
            // The departmentid=1 rows become table 4 (SLB_tbCorpAptitudeInfo), and the
            // departmentid=2 rows become table 5 (SLB_tbCorpAptitudeInfo1).
            string sqlCorpAptitudeInfo = @"select * from SLB_tbCorpAptitudeInfo where departmentid=1 and  SQGUID='{0}'  order by zzlx desc   ";
            string sqlCorpAptitudeInfo2 = @"select * from SLB_tbCorpAptitudeInfo where departmentid=2 and  SQGUID='{0}'    order by zzlx desc   ";
            // Because of 0<>0 these two queries return no rows, only the four string columns. The
            // zzlx 13 branch below later adds one row to each.
            string sqlCorpAptitudeInfo_YiTiHua_Depart = @"select '' as zhengben,'' as fuben,'' as certcode,'' as content from SLB_tbCorpAptitudeInfo where  0<>0 ";
            string sqlCorpAptitudeInfo_YiTiHua_Defang = @"select  '' as zhengben,'' as fuben,'' as certcode,'' as content  from SLB_tbCorpAptitudeInfo where  0<>0 ";
            string sqlCorpAptitudeContent = @"select A.* from SLB_tbCorpAptitudeContent A inner join SLB_tbCorpAptitudeInfo B on A.SQGUID=B.Row_GUID  where B.SQGUID='{0}' ";
            string sqlDeclareContent = @"select t1.*, t4.LevelName,t5.ClassName as ATypeName ,t2.TRADETYPENAME as TRADETYPENAME ,t3.TRADEBOUNDNAME as TRADEBOUNDNAME
  from SLB_tbDeclareContent t1 left join SLB_tb_TRADETYPEDIC t2 on t1.TradeID=t2.TradeTypeNum
left join SLB_tb_TRADETYPEBOUNDDIC t3 on t1.SpecialityID=t3.TRADEBOUNDNUM
 left join SLB_tb_CertTitleLevelDic t4 on t1.TitleLevelID=t4.CertLevelID
 left join SLB_TB_APPITEM t5 on t1.thingsubid=t5.ClassID
 where t1.SQGUID='{0}' ";
            string sqlDeclareContent_YiTiHua = @"select t1.*, t4.LevelName as ApplyLevelName,t5.ClassName as ATypeName ,t2.TRADETYPENAME as TRADETYPENAME 
 from SLB_tbDeclareContent t1 left join SLB_tb_TRADETYPEDIC t2 on t1.TradeID=t2.TradeTypeNum
 left join SLB_tb_CertTitleLevelDic t4 on t1.TitleLevelID=t4.CertLevelID
 left join SLB_TB_APPITEM t5 on t1.thingsubid=t5.ClassID
 where t1.SQGUID='{0}' ";
            string sqlManOrg = @"select * from SLB_TB_SQFIRSTMANORG where SQGUID='{0}' ";
            try
            {
                strRowID = SqlText(strRowID);
                // Result order: 0 application, 1 base info, 2 and 3 the empty summary tables, 4
                // and 5 aptitude info by department, 6 aptitude content, then 7 declare content
                // and 8 the SQFIRSTMANORG rows. Adding or moving a query means shifting the
                // renames below.
                string strSql = string.Format(sqlCorpSQ, strRowID) + ";" + string.Format(sqlCorpBaseInfo, strRowID) + ";" +
                 sqlCorpAptitudeInfo_YiTiHua_Depart + ";" + sqlCorpAptitudeInfo_YiTiHua_Defang + ";" +
                 string.Format(sqlCorpAptitudeInfo, strRowID) + ";" + string.Format(sqlCorpAptitudeInfo2, strRowID) + ";" + string.Format(sqlCorpAptitudeContent, strRowID);
                // The zzlx 13 version drops the SpecialityID join and exposes LevelName as
                // ApplyLevelName.
                if (zzlx != "13")
                    strSql = strSql + ";" + string.Format(sqlDeclareContent, strRowID);
                else
                    strSql = strSql + ";" + string.Format(sqlDeclareContent_YiTiHua, strRowID);
                strSql = strSql + ";" + string.Format(sqlManOrg, strRowID);
                myds = base.EcaPublic.Database.ExecuteSql(strSql);
                // Each name is assigned by index, so it is correct only while the batch order
                // above is unchanged.
                myds.Tables[0].TableName = "SLB_TB_CORPSQINFO";
                myds.Tables[1].TableName = "SLB_TB_SBCORPBASEINFO";
                myds.Tables[2].TableName = "SLB_tbCorpAptitudeInfo_YiTiHua_Depart";
                myds.Tables[3].TableName = "SLB_tbCorpAptitudeInfo_YiTiHua_DeFang";

                myds.Tables[4].TableName = "SLB_tbCorpAptitudeInfo";
                myds.Tables[5].TableName = "SLB_tbCorpAptitudeInfo1";
                myds.Tables[6].TableName = "SLB_tbCorpAptitudeContent";
                if (zzlx != "13") myds.Tables[7].TableName = "SLB_tbDeclareContent";
                else myds.Tables[7].TableName = "SLB_tbDeclareContent_YiTiHua";
                myds.Tables[8].TableName = "SLB_TB_SQFIRSTMANORG";
                foreach (DataRow dr in myds.Tables["SLB_TB_SBCORPBASEINFO"].Rows)
                {
                    // Fills the empty date column from RegDate as, for example, yyyy年MM月dd日. Rows
                    // with a null RegDate keep ''.
                    if (dr["RegDate"] != DBNull.Value) dr["date"] = ((DateTime)dr["RegDate"]).ToString("yyyy年MM月dd日");
                }
                // A zzlx other than 1, 2 or 13 leaves headername as "".
                if (zzlx == "1")
                {
                    //报表表头：施工,勘察...
                    headername = "建设工程企业资质申请受理信息采集表（勘察）";
                }
                else if (zzlx == "2")
                {
                    //报表表头：施工,勘察...
                    headername = "建设工程企业资质申请受理信息采集表（设计）";
                }
                else if (zzlx == "13")
                {
                    //报表表头：施工,勘察...
                    headername = "建设工程企业资质申请受理信息采集表（一体化）";
                }
                // Only the first application row gets HeaderName. With no rows the column is added
                // but left empty.
                if (!myds.Tables["SLB_TB_CORPSQINFO"].Columns.Contains("HeaderName")) myds.Tables["SLB_TB_CORPSQINFO"].Columns.Add("HeaderName", typeof(string));
                if (myds.Tables["SLB_TB_CORPSQINFO"].Rows.Count > 0)
                {
                    myds.Tables["SLB_TB_CORPSQINFO"].Rows[0]["HeaderName"] = headername;//报表表头
                }

                if (zzlx == "13")
                {
                    #region MyRegion
                    string content_Depart = "";
                    string content_Defang = "";
                    // The Depart summary is built from the departmentid=1 rows and the DeFang
                    // summary from the departmentid=2 rows, one row each. A summary table stays
                    // empty when its source has no rows.
                    if (myds.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count > 0)
                    {
                        DataRow dr1 = myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].NewRow();
                        myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows.Add(dr1);
                        // The first zzlx=13 row supplies the certificate number and the copy
                        // count, and zhengben is set to 1. With no such row those three fields
                        // stay DBNull and only content is filled.
                        DataRow[] drs = myds.Tables["SLB_tbCorpAptitudeInfo"].Select("zzlx=13");
                        if (drs.Length > 0)
                        {
                            myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["zhengben"] = 1;
                            myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["fuben"] = drs[0]["CertFBenCount"].ToString();
                            myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["certcode"] = drs[0]["CertID"].ToString();

                        }
                        //批注
                        for (int i = 0; i < myds.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count; i++)
                        {
                            string strZZLXName = "";
                            if (myds.Tables["SLB_tbCorpAptitudeInfo"].Rows[i]["zzlx"].ToString() == "13")
                            {
                                strZZLXName = "一体化：";
                            }
                            else if (myds.Tables["SLB_tbCorpAptitudeInfo"].Rows[i]["zzlx"].ToString() == "2")
                            {
                                strZZLXName = "设计：";
                            }
                            else
                            {
                                strZZLXName = "施工：";
                            }
                            content_Depart += strZZLXName+ myds.Tables["SLB_tbCorpAptitudeInfo"].Rows[i]["AptitudeContent"].ToString()+"\r\n";
                        }
                        myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_Depart"].Rows[0]["content"] = content_Depart;

                    }
                    if (myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows.Count > 0)
                    {
                        DataRow dr1 = myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_DeFang"].NewRow();
                        myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_DeFang"].Rows.Add(dr1);
                        DataRow[] drs = myds.Tables["SLB_tbCorpAptitudeInfo1"].Select("zzlx=13");
                        if (drs.Length > 0)
                        {
                            myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_DeFang"].Rows[0]["zhengben"] = 1;
                            myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_DeFang"].Rows[0]["fuben"] = drs[0]["CertFBenCount"].ToString();
                            myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_DeFang"].Rows[0]["certcode"] = drs[0]["CertID"].ToString();

                        }

                        //批注
                        for (int i = 0; i < myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows.Count; i++)
                        {
                            string strZZLXName = "";
                            if (myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows[i]["zzlx"].ToString() == "13")
                            {
                                strZZLXName = "一体化：";
                            }
                            else if (myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows[i]["zzlx"].ToString() == "2")
                            {
                                strZZLXName = "设计：";
                            }
                            else
                            {
                                strZZLXName = "施工：";
                            }
                            content_Defang += strZZLXName+ myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows[i]["AptitudeContent"].ToString()+"\r\n";
                        }
                        myds.Tables["SLB_tbCorpAptitudeInfo_YiTiHua_DeFang"].Rows[0]["content"] = content_Defang;

                    }
                    // In the zzlx 13 branch only the departmentid=2 table gets a count column, set
                    // to 1 on its first row. The departmentid=1 table gets none.
                    if (myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows.Count > 0)
                    {
                        if(!myds.Tables["SLB_tbCorpAptitudeInfo1"].Columns.Contains("count")) myds.Tables["SLB_tbCorpAptitudeInfo1"].Columns.Add("count", typeof(string));
                        myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows[0]["count"] = 1;
                    }
                    #endregion
                }
                else
                {
                    // Outside zzlx 13, both aptitude tables get count=1 on their first row only.
                    // The column is added only when the table has rows.
                    if (myds.Tables["SLB_tbCorpAptitudeInfo"].Rows.Count > 0)
                    {
                        if (!myds.Tables["SLB_tbCorpAptitudeInfo"].Columns.Contains("count")) myds.Tables["SLB_tbCorpAptitudeInfo"].Columns.Add("count", typeof(string));
                        myds.Tables["SLB_tbCorpAptitudeInfo"].Rows[0]["count"] = 1;
                    }
                    if (myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows.Count > 0)
                    {
                        if (!myds.Tables["SLB_tbCorpAptitudeInfo1"].Columns.Contains("count")) myds.Tables["SLB_tbCorpAptitudeInfo1"].Columns.Add("count", typeof(string));
                        myds.Tables["SLB_tbCorpAptitudeInfo1"].Rows[0]["count"] = 1;
                    }
                }

                // Numbers the declare rows 1..n in query order. For example, three rows get node
                // "1", "2" and "3". The column is added even when there are no rows.
                if (zzlx != "13")
                {
                    if (!myds.Tables["SLB_tbDeclareContent"].Columns.Contains("node")) myds.Tables["SLB_tbDeclareContent"].Columns.Add("node", typeof(string));
                    if (myds.Tables["SLB_tbDeclareContent"].Rows.Count > 0)
                    {
                        for (int i = 0; i < myds.Tables["SLB_tbDeclareContent"].Rows.Count; i++)
                        {
                            myds.Tables["SLB_tbDeclareContent"].Rows[i]["node"] = Convert.ToString(i + 1);
                        }
                    }
                }
                else
                {
                    if (!myds.Tables["SLB_tbDeclareContent_YiTiHua"].Columns.Contains("node")) myds.Tables["SLB_tbDeclareContent_YiTiHua"].Columns.Add("node", typeof(string));
                    if (myds.Tables["SLB_tbDeclareContent_YiTiHua"].Rows.Count > 0)
                    {
                        for (int i = 0; i < myds.Tables["SLB_tbDeclareContent_YiTiHua"].Rows.Count; i++)
                        {
                            myds.Tables["SLB_tbDeclareContent_YiTiHua"].Rows[i]["node"] = Convert.ToString(i + 1);
                        }
                    }
                }
                return myds;
            }
            catch (Exception ex)
            {
                strErrMsg = ex.Message;
                return null;
            }
            finally
            {
                if (myds != null) myds.Dispose();
                myds = null;
            }
        }

        /// <summary>
        /// Turns SQBarCode into a Code 39 barcode image, or into a blank 371x49 image marked 草    稿
        /// when the code is empty. It stores the image bytes in CaoBiao on the first application
        /// row, loads the template XML, prefixes every table name with "Sql_" and shows
        /// ReportShowForm modally.
        /// </summary>
        protected void PrintData(DataSet tempds, string strFileName)
        {
            byte[] barimagechar = null;
            Bitmap img = null;
            MemoryStream fs = null;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter b = null;
            Graphics g = null;
            Font fnt = null;
            // Reads Rows[0], so the application table needs at least one row. Otherwise this
            // throws, and the caller's catch shows the message.
            if (tempds.Tables["SLB_TB_CORPSQINFO"].Rows[0]["SQBarCode"].ToString() != "")
            {
                string strGotBarCodeValue = tempds.Tables["SLB_TB_CORPSQINFO"].Rows[0]["SQBarCode"].ToString();
                RALVAZA.BarCodeTools.BarCode39Image imghelp = null;
                try
                {
                    // The second argument, 49, is the same value used as the height of the
                    // fallback Bitmap below.
                    imghelp = new RALVAZA.BarCodeTools.BarCode39Image(strGotBarCodeValue, 49);
                    img = imghelp.GenBarImage();

                    fs = new MemoryStream();
                    b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The bytes are the BinaryFormatter serialization of the Bitmap object, not an
                    // encoded image file.
                    b.Serialize(fs, img);
                    b = null;
                    barimagechar = fs.ToArray();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "生成条形码失败：" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // If the barcode fails, no report is shown. The finally block still disposes
                    // the stream, the image and the helper.
                    return;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    if (img != null) img.Dispose();
                    if (imghelp != null) imghelp.Dispose();
                    fs = null;
                    img = null;
                    imghelp = null;
                }
            }
            // Reached only when SQBarCode is empty, because any failure in the barcode block
            // returns first. The blank canvas is drawn on in that case.
            if (barimagechar == null)
            {
                try
                {
                    img = new Bitmap(371, 49);
                    g = Graphics.FromImage(img);
                    g.Clear(Color.White);
                    RectangleF rect = new RectangleF(0, 0, img.Width, img.Height);
                    // Any SQBarCode that was not "" took the barcode path above, so on this path
                    // the trimmed value is always empty and the 草    稿 text is drawn.
                    if (tempds.Tables["SLB_TB_CORPSQINFO"].Rows[0]["SQBarCode"].ToString().Trim() == "")
                    {
                        fnt = new Font("宋体", 20, FontStyle.Bold);
                        using (StringFormat strf = new StringFormat())
                        {
                            strf.LineAlignment = StringAlignment.Center;//画布居中 	
                            strf.Alignment = StringAlignment.Center;
                            g.DrawString("草    稿", fnt, Brushes.Black, rect, strf);
                        }
                    }

                    fs = new MemoryStream();
                    b = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    b.Serialize(fs, img);
                    b = null;
                    barimagechar = fs.ToArray();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "生成条形码失败！" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                finally
                {
                    if (fnt != null) fnt.Dispose();
                    if (g != null) g.Dispose();
                    if (fs != null)
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    if (img != null) img.Dispose();
                    fs = null;
                    img = null;
                    fnt = null;
                    g = null;
                }
            }
            // The name here differs from "SLB_TB_CORPSQINFO" only in case. DataSet table lookup by
            // name ignores case when just one table matches, so both spellings reach the same
            // table.
            if (!tempds.Tables["SLB_TB_CorpSQINFO"].Columns.Contains("CaoBiao")) tempds.Tables["SLB_TB_CorpSQINFO"].Columns.Add("CaoBiao", typeof(byte[]));
            if (tempds.Tables["SLB_TB_CorpSQINFO"].Rows.Count > 0) tempds.Tables["SLB_TB_CorpSQINFO"].Rows[0]["CaoBiao"] = barimagechar;
            string reportContent = "";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With a null XmlResolver, Load does not fetch external resources such as DTDs or
            // entities referenced by the template.
            doc.XmlResolver = null;
            try
            {
                // The template must be well-formed XML. Otherwise the method shows a message and
                // returns without displaying anything.
                doc.Load(strFileName);
                reportContent = doc.InnerXml;
            }
            catch (Exception)
            {
                MessageBox.Show(this, string.Format("报表文件：{0} 不是一个有效的报表文件！", strFileName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Runs after every lookup by the old names, which will no longer resolve. For example,
            // SLB_TB_CORPSQINFO becomes Sql_SLB_TB_CORPSQINFO.
            foreach (DataTable dt in tempds.Tables) dt.TableName = "Sql_" + dt.TableName;

            ReportShowForm frm = new ReportShowForm(2, reportContent);
            frm.DataSource = tempds;
            try
            {
                frm.ShowDialog();
            }
            finally
            {
                frm.Dispose();
                tempds.Dispose();
            }
        }

        /// <summary>
        /// After the base setup, finds the control named QRYCONTROL_QMSDSTATE anywhere in the form
        /// and limits its list to the states the user's role can filter on. That control must be a
        /// ComboBox bound to a DataView, or the cast or the DataSource access throws.
        /// </summary>
        protected override void InitFormBySelf()
        {
            base.InitFormBySelf();
            System.Windows.Forms.Control[] cs = this.Controls.Find("qryControl_QMSDState".ToUpper(), true);
            if (cs != null && cs.Length > 0)
            {
                ComboBox cbo = cs[0] as ComboBox;
                string strFilter = "";
                // A role outside these cases leaves strFilter empty, and an empty RowFilter shows
                // every state.
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "2": //省住建厅人员
                    case "9": //省住建厅超级管理员
                    case "4": //省档案馆
                    case "5":
                        // These are the same state sets GetFilter allows for these roles. Entries
                        // whose QmsdStateNum is null are also kept.
                        strFilter = @"QmsdStateNum in (1,6,7,8) or QmsdStateNum is null";
                        break;
                    case "6": //市档案馆人员
                    case "10": //市住建局人员
                        strFilter = @"QmsdStateNum in (1,2,3) or QmsdStateNum is null";
                        break;
                }
                System.Data.DataView dv = (System.Data.DataView)cbo.DataSource;
                dv.RowFilter = strFilter;
                // Assigns the same DataView back to DataSource so the combo box rebinds with the
                // new RowFilter applied.
                cbo.DataSource = dv;

            }
        }

    }
}
