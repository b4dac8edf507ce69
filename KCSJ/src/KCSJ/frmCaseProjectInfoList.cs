/*
 * Shows corp project records for manual filing, scoped by the user's role, and lets the user file
 * or refuse the rows ticked in the CheckAll column. City roles 6 and 10 are limited to their own
 * city and split by whether fullcorpcode starts with 043. Roles 2 and 9 see codes under their
 * state prefix, and role 5 sees the 043 prefix. Both click handlers send one UPDATE per ticked row
 * to tbCaseOp, recording the reviewer and date and setting a status. City roles set 2 to file and
 * 4 to refuse; provincial and national roles set 5 to file and 6 to refuse.
 */
using System;
using System.Data;
using Belralin.EIReport;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Collections.Generic;


namespace KCSJ
{
    /// <summary>
    /// 项目手工备案
    /// </summary>
    public class frmCaseProjectInfoList : frmList
    {
        private string strStateNum = "-9999";
        private string strOwnerCity = "";
        public frmCaseProjectInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            Dictionary<string, string> dicUserInfo = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            strStateNum = dicUserInfo["STATENUM"] != "" ? dicUserInfo["STATENUM"].ToString().Replace("'", "''") : "-9999";
            strOwnerCity = dicUserInfo["OWNERCITY"] != "" ? dicUserInfo["OWNERCITY"].ToString().Replace("'", "''") : "";
            // One-digit state numbers are padded, so 3 becomes 03 and the prefix below becomes
            // 003%. State 43 gives 043%, the same prefix role 5 uses.
            if (strStateNum.Length == 1)
            {
                strStateNum = "0" + strStateNum;
            }
            // The initial filters add a case-status condition on top of the role scoping: role 5
            // sees statuses 1 to 4, and the other listed roles see statuses 1 and 3. Any other
            // role leaves BizData.Filter unchanged.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "5"://国家站
                    base.BizData.Filter = "(tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,4))  and  tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                    break;
                case "6"://市级
                    base.BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                    break;
                case "10"://市级
                    base.BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                    break;
                case "2"://传送中心
                case "9"://省级
                    base.BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                    break;
            }


        }

        /// <summary>
        /// Returns true for this list. The handlers below read a CheckAll value from every row.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        protected override string BizTypeFilter
        {
            get
            {
                string str = "";
                // Applies the same scoping as the constructor but without the status condition.
                // Roles not listed get an empty string.
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "6"://市级
                        str = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                        break;
                    case "10"://市级
                        str = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                        break;
                    case "2"://传送中心
                    case "9"://省级
                        str = string.Format("tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                        break;
                    case "5"://国家站
                        str = " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                        break;
                }
                return str;
            }
        }
        //项目立案
        private void btnCase_Click(object sender, EventArgs e)
        {
            try
            {


                DataTable tab = ((DataSet)(base.BizData.Data)).Tables[0].Clone();
                // The cast to bool throws if a CheckAll cell is DBNull, and the catch then shows
                // that error, so every row needs a true or false value.
                foreach (DataRow row in ((DataSet)(base.BizData.Data)).Tables[0].Rows)
                {
                    bool k = (bool)row["CheckAll"];
                    if (k)
                    {
                        tab.Rows.Add(row.ItemArray);
                    }
                }
                if (!(tab.Rows.Count > 0))
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                }

                string corpid = ""; string opcode = ""; string executesql = ""; string period = ""; string snum = "";
                int notexecute = 0;
                foreach (DataRow row in tab.Rows)
                {
                    // A DBNull column leaves the variable holding the previous row's value, or the
                    // empty string on the first row. Each value has its quotes doubled because it
                    // goes into a quoted SQL literal.
                    if (row["CorpID"] != System.DBNull.Value) corpid = row["CorpID"].ToString().Replace("'", "''");
                    if (row["OpCode"] != System.DBNull.Value) opcode = row["OpCode"].ToString().Replace("'", "''");
                    if (row["DWorkPhaseNum"] != System.DBNull.Value) period = row["DWorkPhaseNum"].ToString().Replace("'", "''");
                    if (row["ServerOpNum"] != System.DBNull.Value) snum = row["ServerOpNum"].ToString().Replace("'", "''");
                    switch (EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6":
                        case "10":
                            // Rows already at status 5 or 6, the values the provincial branch
                            // writes, are counted and left unchanged by city users here.
                            if (row["CaseStatusNum"].ToString() != "5" && row["CaseStatusNum"].ToString() != "6")
                            {
                                // Sets status 2 only where it is not already 2. The subquery must
                                // return a single DWorkPhaseNum for the ServerOpNum; otherwise SQL
                                // Server raises an error, which the catch shows after earlier rows
                                // were already sent.
                                executesql = "update tbCaseOp set CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =2 where  CaseStatusNum<>2 and CorpID='" + corpid + "' and OpCode='" + opcode + "' and (select DWorkPhaseNum from tbCaseOpInfoDetail where ServerOpNum='" + snum + "')='" + period + "'";
                            }
                            else
                            {
                                notexecute++;
                                continue;
                            }
                            break;
                        case "2"://传送中心
                        case "9"://省级
                        case "5"://国家站
                            // Provincial and national roles update the row whatever its current
                            // status, apart from rows already at 5.
                            executesql = "update tbCaseOp set ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =5 where  CaseStatusNum<>5 and CorpID='" + corpid + "' and OpCode='" + opcode + "' and (select DWorkPhaseNum from tbCaseOpInfoDetail where ServerOpNum='" + snum + "')='" + period + "'";
                            break;
                    }
                    // Each row is sent as its own statement, so an exception midway stops the loop
                    // after the earlier updates have already gone out.
                    base.EcaPublic.Database.ExecuteNonQuery(executesql);

                }
                string not = "";
                // Example: a city user ticks three rows, one of them already at status 5. Two rows
                // are updated, and the message adds that one record was not processed.
                if (notexecute != 0)
                {
                    not = "其中" + notexecute.ToString() + "条记录省级已经审核，未能处理！";
                }
                MessageBox.Show("项目备案成功！" + not, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RefreshData();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //不准立案     
        private void btnNoCase_Click(object sender, EventArgs e)
        {
            try
            {
                // Selection and per-row steps match btnCase_Click. Only the statuses differ: city
                // roles write 4 and provincial roles write 6, each skipped where the row already
                // holds that value.
                DataTable tab = ((DataSet)(base.BizData.Data)).Tables[0].Clone();
                foreach (DataRow row in ((DataSet)(base.BizData.Data)).Tables[0].Rows)
                {
                    bool k = (bool)row["CheckAll"];
                    if (k)
                    {
                        tab.Rows.Add(row.ItemArray);
                    }
                }
                if (!(tab.Rows.Count > 0))
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                }

                string corpid = ""; string opcode = ""; string executesql = ""; string period = ""; string snum = "";
                int notexecute = 0;
                foreach (DataRow row in tab.Rows)
                {
                    if (row["CorpID"] != System.DBNull.Value) corpid = row["CorpID"].ToString().Replace("'", "''");
                    if (row["OpCode"] != System.DBNull.Value) opcode = row["OpCode"].ToString().Replace("'", "''");
                    if (row["DWorkPhaseNum"] != System.DBNull.Value) period = row["DWorkPhaseNum"].ToString().Replace("'", "''");
                    if (row["ServerOpNum"] != System.DBNull.Value) snum = row["ServerOpNum"].ToString().Replace("'", "''");
                    switch (EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6":
                        case "10":
                            // City users are still blocked on rows the province has decided
                            // (status 5 or 6), as in the filing handler.
                            if (row["CaseStatusNum"].ToString() != "5" && row["CaseStatusNum"].ToString() != "6")
                            {
                                executesql = "update tbCaseOp set CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate=GETDATE(),CaseStatusNum =4 where  CaseStatusNum<>4 and CorpID='" + corpid + "' and OpCode='" + opcode + "' and (select DWorkPhaseNum from tbCaseOpInfoDetail where ServerOpNum='" + snum + "')='" + period + "'";
                            }
                            else
                            {
                                notexecute++;
                                continue;
                            }
                            break;
                        case "2"://传送中心
                        case "9"://省级
                        case "5"://国家站
                            executesql = "update tbCaseOp set ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate=GETDATE(),CaseStatusNum =6 where  CaseStatusNum<>6 and CorpID='" + corpid + "' and OpCode='" + opcode + "' and (select DWorkPhaseNum from tbCaseOpInfoDetail where ServerOpNum='" + snum + "')='" + period + "'";
                            break;
                    }
                    base.EcaPublic.Database.ExecuteNonQuery(executesql);

                }
                string not = "";
                if (notexecute != 0)
                {
                    not = "其中" + notexecute.ToString() + "条记录省级已经审核，未能处理！";
                }
                MessageBox.Show("操作完成！" + not, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RefreshData();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
