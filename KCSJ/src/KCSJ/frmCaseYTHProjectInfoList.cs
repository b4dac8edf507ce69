/*
 * A list of tbCaseYTH_Project records, joined with tbCaseCorpBasicInfo, whose visible rows and
 * query fields depend on the logged-in user's role. The constructor reads the province code and
 * owning city from the "UserAttr" dictionary, quotes them, and sets a role-based BizData.Filter
 * that includes case status. BizTypeFilter applies the same area conditions without a status
 * condition. Two handlers copy the checked rows and, for each one, set its CaseStatusNum and
 * censor ID by role, then refresh the list. GetQryFields removes the OwnerCity and StateNum query
 * columns according to role.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using EcaClientCSFramework.CSView;

namespace KCSJ
{
    public class frmCaseYTHProjectInfoList : frmList 
    {
        /// <summary>
        /// "-9999" is used when STATENUM is empty; it is five characters long, so the padding below
        /// leaves it unchanged.
        /// </summary>
        private string strStateNum = "-9999";
        private string strOwnerCity = "";

        public frmCaseYTHProjectInfoList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
            // The dictionary must contain STATENUM and OWNERCITY; a missing key makes the indexer
            // throw KeyNotFoundException.
            Dictionary<string, string> userAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            //获取当前登录省份的省码
            strStateNum = userAttr["STATENUM"]!="" ? userAttr["STATENUM"].ToString():"-9999";
            strOwnerCity = userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"].ToString() : "";

            //如果省码为一位数字，比如：新疆省码为6
            if (strStateNum.Length == 1)
            {
                // Pads one-digit codes to two digits: "6" becomes "06", so the province pattern
                // '0{0}%' becomes '006%'.
                strStateNum = "0" + strStateNum;
            }
            // Quotes are doubled once here because both values are later formatted into SQL text
            // by the constructor and by BizTypeFilter.
            strStateNum = strStateNum.Replace("'", "''");
            strOwnerCity = strOwnerCity.Replace("'", "''");
            // Role 5 sees statuses 1–4 for corp codes starting 043. Roles 10 and 6 see statuses 1
            // or 3 in their own city, with codes starting 043 for role 10 and not starting 043 for
            // role 6. Roles 2 and 9 see statuses 1 or 3 under their province prefix. Any other
            // role leaves the filter unchanged.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "5"://系统管理员
                    this.BizData.Filter = "(tbCaseCorpBasicInfo.CaseStatusNum in (1,2,3,4)) and tbCaseCorpBasicInfo.FullCorpCode like '043%'";
                    break;
                case "10"://市级备案员
                    this.BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode like '043%'", strOwnerCity);
                    break;
                case "6"://市级备案管理员
                    this.BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.OwnerCity='{0}' and tbCaseCorpBasicInfo.fullcorpcode not like '043%'", strOwnerCity);
                    break;
                case "2"://省级备案员
                case "9"://省级备案管理员
                    this.BizData.Filter = string.Format("(tbCaseCorpBasicInfo.CaseStatusNum = 1 or tbCaseCorpBasicInfo.CaseStatusNum = 3)  and tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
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
        /// 最后要加到其它条件之和去的过滤条件
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                // Stays empty for unlisted roles such as "3" or "4", so no area condition is added
                // for them.
                string strWhere = "";
                switch (EcaPublic.Login.CurUser.RoleID)
                {
                    case "5"://系统管理员
                        strWhere = " tbCaseCorpBasicInfo.fullcorpcode like '043%'";
                        break;
                    case "10"://市级备案员
                        strWhere = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' AND tbCaseCorpBasicInfo.fullcorpcode like '043%' ", strOwnerCity);
                        break;
                    case "6"://市级备案管理员
                        strWhere = string.Format("tbCaseCorpBasicInfo.OwnerCity='{0}' AND tbCaseCorpBasicInfo.fullcorpcode not like '043%' ", strOwnerCity);
                        break;
                    case "2"://省级备案员
                    case "9"://省级备案管理员
                        strWhere = string.Format("tbCaseCorpBasicInfo.fullcorpcode like '0{0}%' ", strStateNum);
                        break;
                }

                return strWhere;
            }
        }


        //备案完成
        private void btnCase_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone copies only the schema, and checked rows are copied by ItemArray. A DBNull
                // CheckAll value makes the bool cast throw, and the catch below shows that as a
                // message.
                DataTable srcTab = ((DataSet)BizData.Data).Tables[0].Clone();
                foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
                {
                    bool aa = (bool)dr["CheckAll"];
                    if (aa == true)
                    {
                        srcTab.Rows.Add(dr.ItemArray);
                    }
                }

                if (srcTab.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                string strServerProjectNum = "";
                string strUpdSql = "";
                int iCaseStatusNum5 = 0;//省级已经确认的记录数

                foreach (DataRow dr in srcTab.Rows)
                {
                    if (dr["ServerProjectNum"] != System.DBNull.Value)
                        strServerProjectNum = dr["ServerProjectNum"].ToString();

                    switch (EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6"://市级备案管理员
                        case "10"://市级备案员
                            // City roles count rows already at status 5 or 6 and skip them; for
                            // checked rows with statuses 1, 5 and 6, one update runs and
                            // iCaseStatusNum5 ends at 2.
                            if (dr["CaseStatusNum"].ToString() == "5" || dr["CaseStatusNum"].ToString() == "6")
                            {
                                iCaseStatusNum5++;
                                continue;
                            }
                            // The CaseStatusNum<>2 condition makes repeating the action on an
                            // already-updated project change nothing; UserID is concatenated into
                            // the SQL without quotes.
                            strUpdSql = "update tbCaseYTH_Project set CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =2 where  CaseStatusNum<>2 and ServerProjectNum='" + strServerProjectNum.Replace("'", "''") + "'";
                            break;
                        case "2"://省级备案员
                        case "9"://省级备案管理员
                        case "5"://系统管理员
                            // Province and system roles are not limited by the 5/6 check and
                            // record ProvinceCensorID with status 5.
                            strUpdSql = "update tbCaseYTH_Project set ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =5 where  CaseStatusNum<>5 and ServerProjectNum='" + strServerProjectNum.Replace("'", "''") + "'";
                            break;
                    }
                    // Each row is updated separately, so an exception part way through keeps the
                    // earlier updates, jumps to the catch and skips RefreshData.
                    EcaPublic.Database.ExecuteNonQuery(strUpdSql);
                }

                string strMsg = "";
                if (iCaseStatusNum5 != 0)
                {
                    strMsg = "其中" + iCaseStatusNum5.ToString() + "条记录省级已经审核，未能处理！";
                }

                // The skipped count is added to the message only when it is not zero.
                MessageBox.Show("一体化工程业绩备案成功！" + strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                RefreshData();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }




        /// <summary>
        /// Follows the same steps as btnCase_Click, but city roles set status 4 and province and
        /// system roles set status 6.
        /// </summary>
        private void btnNoCase_Click(object sender, EventArgs e)
        {
            try
            {
                string strServerProjectNum = "";
                string strUpdSql = "";
                DataTable srcTab = ((DataSet)BizData.Data).Tables[0].Clone();
                foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
                {
                    bool aa = (bool)dr["CheckAll"];
                    if (aa == true)
                    {
                        srcTab.Rows.Add(dr.ItemArray);
                    }
                }

                if (srcTab.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                int iCaseStatusNum5 = 0;//省级已经确认的记录数
                foreach (DataRow dr in srcTab.Rows)
                {
                    if (dr["ServerProjectNum"] != System.DBNull.Value)
                        strServerProjectNum = dr["ServerProjectNum"].ToString();

                    switch (EcaPublic.Login.CurUser.RoleID)
                    {
                        case "6"://市级备案管理员
                        case "10"://市级备案员
                            // As in btnCase_Click, rows already at status 5 or 6 are counted and
                            // not updated for city roles.
                            if (dr["CaseStatusNum"].ToString() == "5" || dr["CaseStatusNum"].ToString() == "6")
                            {
                                iCaseStatusNum5++;
                                continue;
                            }
                            strUpdSql = "update tbCaseYTH_Project set CityCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =4 where  CaseStatusNum<>4 and ServerProjectNum='" + strServerProjectNum.Replace("'", "''") + "'";
                            break;
                        case "2"://省级备案员
                        case "9"://省级备案管理员
                        case "5"://系统管理员
                            strUpdSql = "update tbCaseYTH_Project set ProvinceCensorID=" + ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",CaseDate =GETDATE(),CaseStatusNum =6 where  CaseStatusNum<>6 and ServerProjectNum='" + strServerProjectNum.Replace("'", "''") + "'";
                            break;
                    }


                    // Runs once for each non-skipped checked row; the WHERE clause leaves rows
                    // already at the target status unchanged.
                    EcaPublic.Database.ExecuteNonQuery(strUpdSql);
                }


                
                string strMsg = "";
                if (iCaseStatusNum5 != 0)
                {
                    strMsg = "其中" + iCaseStatusNum5.ToString() + "条记录省级已经审核，未能处理！";
                }

                MessageBox.Show("操作完成！" + strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                RefreshData();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The base result is discarded. The columns come from the grid's ListViewConfig, whose
        /// QueryInfo.Cols list is changed in place and returned, so the removals stay on that
        /// config object.
        /// </summary>
        protected override List<QueryColInfo> GetQryFields()
        {
            base .GetQryFields ();
            QueryInfo queryInfo = (grdView.Tag as ListViewConfig).QueryInfo;
            // Role 3 loses OwnerCity only; roles 2, 9, 4 and 5 lose StateNum only; roles 6 and 10
            // and any unlisted role lose both. A column that is not present is skipped because of
            // the null check.
            switch (EcaPublic.Login.CurUser.RoleID)
            {
                case "3": //超级管理员
                    QueryColInfo qceo = queryInfo.ColByFieldName("OwnerCity");
                    if (qceo != null)
                    {
                        queryInfo.Cols.Remove(qceo);
                    }
                    break;
                case "2": //省级备案员
                case "9": //省级备案管理员
                case "4": //市级登陆员
                case "5": //系统管理员
                    QueryColInfo qces0 = queryInfo.ColByFieldName("StateNum");
                    if (qces0 != null)
                    {
                        queryInfo.Cols.Remove(qces0);
                    }
                    break;
                case "6": //市级备案管理员
                case "10": //市级备案员
                    QueryColInfo qceo1 = queryInfo.ColByFieldName("OwnerCity");
                    if (qceo1 != null)
                    {
                        queryInfo.Cols.Remove(qceo1);
                    }
                    QueryColInfo qces = queryInfo.ColByFieldName("StateNum");
                    if (qces != null)
                    {
                        queryInfo.Cols.Remove(qces);
                    }
                    break;
                default:
                    QueryColInfo qceo3 = queryInfo.ColByFieldName("OwnerCity");
                    if (qceo3 != null)
                    {
                        queryInfo.Cols.Remove(qceo3);
                    }
                    QueryColInfo qces3 = queryInfo.ColByFieldName("StateNum");
                    if (qces3 != null)
                    {
                        queryInfo.Cols.Remove(qces3);
                    }
                    break;
            }
            return queryInfo.Cols;
        }
    }
}
