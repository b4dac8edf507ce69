/*
 * Lists people records joined to case company data, scoped by the user's role, and lets a reviewer
 * approve or reject the checked rows by updating tbCaseUserInfo. The constructor reads STATENUM
 * and OWNERCITY into two fields, which feed both the data filter set here and the BizTypeFilter
 * property. Both click handlers collect the checked rows and write one UPDATE per row stamped with
 * the reviewer's UserID. They count the rows a city-level role may not touch, report that count,
 * and reload through RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RALVAZA.Data;
using static EcaClientCSFramework.ECAPublicModule;
using RALVAZA.Tools;

namespace KCSJ
{
    public class frmCasePeopleInfoList : frmList
    {
        public frmCasePeopleInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // An empty STATENUM becomes "-9999" and an empty OWNERCITY becomes an empty string.
            // Both keys must exist in the attribute dictionary, or the indexer throws.
            strStateNum = ((Dictionary<string, string>)EcaPublic.GetObject("UserAttr"))["STATENUM"] != "" ? ((Dictionary<string, string>)EcaPublic.GetObject("UserAttr"))["STATENUM"].ToString() : "-9999";
            strOwnerCity = ((Dictionary<string, string>)EcaPublic.GetObject("UserAttr"))["OWNERCITY"] != "" ? ((Dictionary<string, string>)EcaPublic.GetObject("UserAttr"))["OWNERCITY"].ToString() : "";

            // State numbers are padded to two digits so the prefix patterns below line up. For
            // example, STATENUM "7" becomes "07", and the province filter then matches
            // fullcorpcode like '007%'.
            if (strStateNum.Length == 1)
            {
                strStateNum = "0" + strStateNum;
            }

            // Role 5 sees statuses 1 to 4 under the '043' code prefix. Roles 6 and 10 see statuses
            // 1 and 3 in their own OwnerCity: role 6 excludes codes starting with '043' and role
            // 10 requires that prefix. Roles 2 and 9 see statuses 1 and 3 under '0' plus their
            // state number. Other roles keep the base filter.
            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "5"://国家

                    BizData.Filter = "(tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,4))  and  tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                    break;
                case "6":
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3) and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                    break;
                case "10":
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                    break;
                case "2"://省级管理
                case "9":
                    BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and  tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                    break;
            }
        }

        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Repeats the constructor's role scoping without the CaseStatusNum conditions. For roles 2
        /// and 9 it also excludes the '043' prefix, and any role not listed gets an empty string.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                string sBizTypeFilter = "";
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "5":
                        sBizTypeFilter = " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                        break;
                    case "6":  //企业备案、审核
                        sBizTypeFilter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                        break;
                    case "10":  //直辖市企业备案、审核
                        sBizTypeFilter = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                        break;
                    case "2"://省级管理
                    case "9":
                        sBizTypeFilter = string.Format("  tbCaseCorpBasicInfo.fullcorpcode like '0{0}%'   and tbCaseCorpBasicInfo.fullcorpcode not like '043%'",strStateNum);
                        break;
                }

                return sBizTypeFilter;
            }

        }

        private void btnCase_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the checked rows are acted on. A row whose CheckAll is not a bool makes the
                // cast throw, and the catch below reports that.
                DataTable dtResult = ((DataSet)BizData.Data).Tables[0].Clone();

                foreach (DataRow row in ((DataSet)this.BizData.Data).Tables[0].Rows)
                {
                    bool Checked = (bool)row["CheckAll"];

                    if (Checked)
                    {
                        dtResult.Rows.Add(row.ItemArray);
                    }
                }

                if (!(dtResult.Rows.Count > 0))
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string sCorpID = "";
                string sUserNum = "";
                string sUpdate = "";
                int iAlert = 0;
                foreach (DataRow dr in dtResult.Rows)
                {
                    // Single quotes are doubled so the values stay inside the quoted SQL literals
                    // built below; for example, ab'c becomes ab''c.
                    if (dr["CorpID"] != DBNull.Value)
                        sCorpID = dr["CorpID"].ToString().Replace("'", "''");

                    if (dr["UserNum"] != DBNull.Value)
                        sUserNum = dr["UserNum"].ToString().Replace("'", "''");

                    switch (base.EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6":    //市级管理
                        case "10":
                            // Statuses 5 and 6 are the values the province-level branches write,
                            // so city roles skip rows already decided at that level. Each skipped
                            // row is counted in iAlert and gets no UPDATE.
                            if (dr["CaseStatusNum"].ToString() == "5" || dr["CaseStatusNum"].ToString() == "6")
                            {
                                iAlert++;
                                continue;
                            }
                            // The CaseStatusNum<>2 guard makes re-approving an already approved
                            // row a no-op, leaving its censor ID and date unchanged.
                            sUpdate = "update tbCaseUserInfo set CityCensorID=" + ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =2 where  CaseStatusNum<>2 and CorpID='" + sCorpID + "' and UserNum='" + sUserNum + "'";
                            break;
                        case "2"://省级管理
                        case "9":
                        case "5"://国家级管理
                            // Roles 2, 9 and 5 record themselves as ProvinceCensorID and set
                            // status 5. They can overwrite a status 2 or 4 previously set by a
                            // city role.
                            sUpdate = "update tbCaseUserInfo set ProvinceCensorID=" + ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =5 where  CaseStatusNum<>5 and CorpID='" + sCorpID + "' and UserNum='" + sUserNum + "'";
                            break;
                    }

                    // Each row's UPDATE runs on its own. If a later row throws, the earlier
                    // updates have already been sent, and the catch only shows the message.
                    base.EcaPublic.Database.ExecuteNonQuery(sUpdate);
                }

                string sResult = "";
                if (iAlert != 0)
                {
                    sResult = "其中" + iAlert.ToString() + "条记录省级已经审核，未能处理！";
                }
                // Example: a city user checks three rows, one of them at status 6. Two updates
                // run, iAlert is 1, and that count is appended to the success message.
                System.Windows.Forms.MessageBox.Show("人员备案成功！" + sResult, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                // Reloads the list so the changed statuses are shown under the role filter again.
                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Mirrors btnCase_Click with the rejection statuses: city roles write 4 and province or
        /// national roles write 6. Each update is guarded so a row already at that status is not
        /// rewritten.
        /// </summary>
        private void btnNoCase_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtResult = ((DataSet)BizData.Data).Tables[0].Clone();

                foreach (DataRow row in ((DataSet)this.BizData.Data).Tables[0].Rows)
                {
                    bool Checked = (bool)row["CheckAll"];

                    if (Checked)
                    {
                        dtResult.Rows.Add(row.ItemArray);
                    }
                }

                if (!(dtResult.Rows.Count > 0))
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string sCorpID = "";
                string sUserNum = "";
                string sUpdate = "";
                int iAlert = 0;
                foreach (DataRow dr in dtResult.Rows)
                {
                    if (dr["CorpID"] != DBNull.Value)
                        sCorpID = dr["CorpID"].ToString().Replace("'", "''");

                    if (dr["UserNum"] != DBNull.Value)
                        sUserNum = dr["UserNum"].ToString().Replace("'", "''");

                    switch (base.EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6":    //市级管理
                        case "10":
                            // As in the approval handler, rows at status 5 or 6 are counted and
                            // skipped for city roles.
                            if (dr["CaseStatusNum"].ToString() == "5" || dr["CaseStatusNum"].ToString() == "6")
                            {
                                iAlert++;
                                continue;
                            }
                            sUpdate = "update tbCaseUserInfo set CityCensorID=" + ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =4 where  CaseStatusNum<>4 and CorpID='" + sCorpID + "' and UserNum='" + sUserNum + "'";
                            break;
                        case "2"://省级管理
                        case "9":
                        case "5"://国家级管理
                            sUpdate = "update tbCaseUserInfo set ProvinceCensorID=" + ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =6 where  CaseStatusNum<>6 and CorpID='" + sCorpID + "' and UserNum='" + sUserNum + "'";
                            break;
                    }

                    base.EcaPublic.Database.ExecuteNonQuery(sUpdate);
                }
                string sResult = "";
                if (iAlert != 0)
                {
                    sResult = "其中" + iAlert.ToString() + "条记录省级已经审核，未能处理！";
                }
                System.Windows.Forms.MessageBox.Show("操作完成！" + sResult, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The constructor body runs after this initializer and overwrites the value. BizTypeFilter
        /// reads both fields each time it is evaluated.
        /// </summary>
        private string strStateNum = "-9999";
        private string strOwnerCity = "";
    }


}
