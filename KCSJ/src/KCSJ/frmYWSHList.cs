/*
 * Shows aptitude basic-info records filtered by the logged-in user's role, and lets the user
 * delete one record, open a dialog for one record, or set the censor status of checked records to
 * 1 or 2. GetFilter turns the role ID and user attributes into an SQL where-clause. The
 * constructor assigns that clause to BizData.Filter, and BizTypeFilter returns it again on every
 * read. GridDataSource caches the base data set after filling in missing censor statuses. Each
 * button handler first copies the rows whose CheckAll column is true into a table cloned from
 * BizData.Data. It then acts on those copies and calls RefreshData after a successful change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;

using EcaClientCSFramework.CSForm;
using BELRALIN.MI.OperationLogic;
using static EcaClientCSFramework.ECAPublicModule;
using CertificateManage;

namespace KCSJ
{
    public class frmYWSHList : frmList
    {
        /// <summary>
        /// Cached grid data, set only by GridDataSource. Once it holds at least one table, the same
        /// DataSet is returned on every later read, and nothing in this class clears it.
        /// </summary>
        DataSet _ds;
        public frmYWSHList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            //在这里修改过滤规则，实现角色功能
            BizData.Filter = GetFilter();
        }

        protected override string BizTypeFilter
        {
            get
            {
                // Rebuilt from the current user on each read rather than stored.
                return GetFilter();
            }
        }

        protected override bool IsUseCheck
        {
            get
            {
                // The handlers below read a boolean CheckAll column on every row and cast it
                // directly to bool.
                return true;
            }
        }

        protected override DataSet GridDataSource
        {
            get
            {
                // Loads and patches the base data only when there is no cache yet or the cached
                // set has no tables.
                if (this._ds == null || this._ds.Tables.Count == 0)
                {
                    DataSet ds = base.GridDataSource;
                    // BeginLoadData turns off notifications, index maintenance and constraints
                    // while the loop rewrites cells, and EndLoadData turns them back on.
                    ds.Tables[0].BeginLoadData();
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // A null or DBNull status becomes "0", so records with no censor status
                        // show as status 0.
                        if (dr["OperationCensorStatusNum"] == null || dr["OperationCensorStatusNum"] == DBNull.Value)
                        {
                            dr["OperationCensorStatusNum"] = "0";
                        }
                    }
                    ds.Tables[0].EndLoadData();
                    _ds = ds;
                }
                return this._ds;
            }
        }

        protected override void RefreshData()
        {
            // Defers entirely to the base class; the _ds cache is left as it is.
            base.RefreshData();
        }

        /// <summary> 过滤当前登陆用户的权限
        /// 对表设置过滤条件
        /// 进入界面，该函数过滤，传入SP
        /// </summary>
        /// <returns></returns>
        string GetFilter()
        {
            // Stays empty if the role matches no case, and callers then get an empty filter. If
            // anything in the try throws, such as a missing user attribute key, it matches no rows.
            string sqlWhere = "";
            try
            {
                // If UserAttr is missing or is not a string dictionary, the cast yields null. The
                // indexing below then throws, and the catch turns the result into " 1=0 ".
                Dictionary<string, string> dicUserAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                // Each empty attribute is swapped for the literal "-9999", and that value goes
                // into the clause unchanged. A missing key throws instead.
                string DepNum = dicUserAttr["MANAGEDEPNUM"] != "" ? dicUserAttr["MANAGEDEPNUM"].ToString() : "-9999";//省建设厅编号
                string paixu = dicUserAttr["STATENUM"] != "" ? dicUserAttr["STATENUM"].ToString() : "-9999";//市州厅编号
                string provinceName = dicUserAttr["MANAGEDEPNAME"] != "" ? dicUserAttr["MANAGEDEPNAME"].ToString() : "";//省厅名称
                string City = dicUserAttr["OWNERCITY"] != "" ? dicUserAttr["OWNERCITY"].ToString() : "-9999";//市州厅城市

                //省会行政管理部门
                string CitySqlWhere = @" (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=11 or tbAptitudeBasicInfo.AcceptStatus=12) " +
                    "and tbAptitudeBasicInfo.EISendDest=1 and tbAptitudeBasicInfo.OwnerCity='{0}'" +
                    "and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'";
                //省会受理人员
                string provinceAdminSqlWhere = @" (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=21 or tbAptitudeBasicInfo.AcceptStatus=22) " +
                    " and (tbAptitudeBasicInfo.EISendDest=1 or tbAptitudeBasicInfo.EISendDest=2) and (tbAptitudeBasicInfo.ManageDepNum is null) and tbAptitudeBasicInfo.StateNum={0}" +
                    " and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";
                //公司注册地所在湖南省建设行政主管部门
                string provinceAdminSqlWhere1 = @" (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=21 or tbAptitudeBasicInfo.AcceptStatus=22) " +
                    " and (tbAptitudeBasicInfo.EISendDest=1 or tbAptitudeBasicInfo.EISendDest=2 or tbAptitudeBasicInfo.EISendDest=3) and (tbAptitudeBasicInfo.ManageDepNum is null) and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                //市州管理部门
                string localSqlWhere = @" (tbAptitudeBasicInfo.AcceptStatus is null or tbAptitudeBasicInfo.AcceptStatus=21 or tbAptitudeBasicInfo.AcceptStatus=22) " +
                    "and tbAptitudeBasicInfo.EISendDest=3 and tbAptitudeBasicInfo.ManageDepNum={0} and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";
                //审复核人员
                string examSqlWhere = @" (tbAptitudeBasicInfo.AcceptStatus=31 or tbAptitudeBasicInfo.AcceptStatus=32)";
                // Each template limits AcceptStatus to a stage, and for most roles it also limits
                // EISendDest and where the fullcorpcode substring equals or differs from '43'. {0}
                // receives a role-specific value.
                string roleId = ECAPublic.Login.CurUser.RoleID;
                // Role IDs 2 and 9 share one clause. Any other unmatched role leaves sqlWhere
                // empty, and the caller receives an empty filter.
                switch (roleId)
                {
                    case "6"://市州管理部门
                        {
                            // City is placed inside quotes, so single quotes are doubled. For
                            // example, OWNERCITY X'Y becomes OwnerCity='X''Y'.
                            sqlWhere = string.Format(CitySqlWhere, City.Replace("'", "''"));
                            break;
                        }
                    case "2"://受理人员
                    case "9"://受理人员
                        {
                            // paixu is placed without quotes, as the right side of the StateNum
                            // comparison.
                            sqlWhere = string.Format(provinceAdminSqlWhere, paixu);
                            break;
                        }
                    case "5"://建设厅管理部门
                        {
                            // Needs no user attribute. It selects records whose fullcorpcode
                            // substring is '43' and that have no ManageDepNum.
                            sqlWhere = provinceAdminSqlWhere1;
                            break;
                        }
                    case "4"://下级主管部门
                        {
                            // DepNum is placed without quotes as the ManageDepNum value, or as
                            // -9999 when the attribute is empty.
                            sqlWhere = string.Format(localSqlWhere, DepNum);
                            break;
                        }
                    case "3"://审、复核人员
                        {
                            sqlWhere = examSqlWhere;
                            break;
                        }
                    default:  
                        {
                            break;
                        }
                }
            }
            catch
            {
                // Any failure yields a clause that is always false, so the list shows nothing
                // rather than everything.
                sqlWhere = " 1=0 ";
            }
            return sqlWhere;
        }

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            // Run once per table below, with the table name, FullCorpCode and AptitudeNum filled
            // in.
            string delSql = "delete from {0} where FullCorpCode='{1}' and AptitudeNum='{2}'";
            // Clone copies only the schema, giving an empty table for the checked rows.
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool check = (bool)dr["CheckAll"];
                if (check)
                {
                    // ItemArray copies the row's values into a new row of the clone, so later
                    // reads do not touch the bound data.
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                // Deletion works on exactly one checked row. Two or more checked rows only produce
                // a warning.
                if (dt.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (MessageBox.Show("删除后将不能恢复，确定要删除吗？", "提示",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        string fullCorpCode = dt.Rows[0]["FullCorpCode"].ToString();
                        string aptitudeNum = dt.Rows[0]["AptitudeNum"].ToString();
                        string aptitudeStatus = dt.Rows[0]["AptitudeStatusNum"].ToString();
                        string corpName = dt.Rows[0]["CorpName"].ToString();//企业名称
                        // Aptitude statuses 12, 14 and 15 block deletion. The switch picks the
                        // text that names the blocking status in the error message.
                        if (aptitudeStatus == "12"||aptitudeStatus=="14"||aptitudeStatus=="15")
                        {
                            string message = "";
                            switch (aptitudeStatus)
                            {
                                case "12":
                                    {
                                        message = "建设部准予确认";
                                        break;
                                    }
                                case "14":
                                    {
                                        message = "建设部审核通过";
                                        break;
                                    }
                                case "15":
                                    {
                                        message = "建设部审核未通过";
                                        break;
                                    }
                                default:
                                    break;
                            }
                            MessageBox.Show(string.Format("{0}企业的记录{1},不能删除！", corpName, message), "错误",
                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // All nine tables are cleared of rows matching this company code and
                            // aptitude number, not just tbAptitudeBasicInfo.
                            string[] tables = new string[] { "tbAptitude", "tbAptitudeAward", "tbAptitudeBasicInfo", "tbAptitudeEquip",
                                "tbAptitudePeople", "tbAptitudeProject", "tbAptitudeRegPeople", "tbAptitudeTech", "tbAptitudeYearCheck" };
                            string[] sqls = new string[tables.Length];
                            for (int n = 0; n < tables.Length; ++n)
                            {
                                // Both key values have their single quotes doubled because they
                                // sit inside quoted literals in delSql.
                                sqls[n] = string.Format(delSql, tables[n], fullCorpCode.Replace("'", "''"), aptitudeNum.Replace("'", "''"));
                            }
                            // Statements run one at a time, in table order. If any of them throws,
                            // the loop stops, the later tables are not touched, and the catch
                            // shows the failure message.
                            for (int n = 0; n < sqls.Length; ++n)
                            {
                                EcaPublic.Database.ExecuteNonQuery(sqls[n]);
                            }
                            // Runs only after all nine deletes succeed.
                            RefreshData();
                        }
                    }
                    catch
                    {
                        MessageBox.Show("内部错误，删除失败!", "错误",
                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void btnSearchRepeat_Click(object sender, EventArgs e)
        {
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool check = (bool)dr["CheckAll"];
                if (check)
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    //弹出框跳出来，查实际成绩
                    frmAC_JSJCS frmJSJCS = new frmAC_JSJCS(EcaPublic, dt.Rows[0]);
                    // Receives the single checked row's copy and blocks until the dialog closes.
                    // Nothing in this handler refreshes the list afterwards.
                    frmJSJCS.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示",
                 MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary> 将OperationCensorStatusNum中的值置为1
        /// 将OperationCensorStatusNum中的值置为1，备存审结果
        /// </summary>
        private void btnCensorOK_Click(object sender, EventArgs e)
        {
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool check = (bool)dr["CheckAll"];
                if (check)
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                try
                {
                    // Declared outside the loop, so a row whose key is DBNull reuses the previous
                    // row's value. If the first checked row has a DBNull key, the value is "".
                    string fullCorpCode = "";
                    string aptitudeNum = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!(dr["FullCorpCode"] is DBNull)) fullCorpCode = dr["FullCorpCode"].ToString();
                        if (!(dr["AptitudeNum"] is DBNull)) aptitudeNum = dr["AptitudeNum"].ToString();
                        // Marks each checked record with status 1, one UPDATE per row.
                        string strSql = "update tbAptitudeBasicInfo set OperationCensorStatusNum=1 where FullCorpCode='{0}' and AptitudeNum='{1}'";
                        EcaPublic.Database.ExecuteNonQuery(string.Format(strSql, fullCorpCode.Replace("'", "''"), aptitudeNum.Replace("'", "''")));
                    }
                    // Shown only after every row's update ran. An exception stops the remaining
                    // rows but does not undo updates that already ran.
                    MessageBox.Show("操作成功！", "提示",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Skipped when any update fails, so the grid may then show outdated statuses.
                    RefreshData();
                }
                catch
                {
                    MessageBox.Show("操作失败！", "提示",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary> 将OperationCensorStatusNum中的值置为2
        /// 将OperationCensorStatusNum中的值置为2，备存审结果
        /// </summary>
        private void btnCensorNO_Click(object sender, EventArgs e)
        {
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool check = (bool)dr["CheckAll"];
                if (check)
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                try
                {
                    // Follows the same rules as the approve handler: a DBNull key keeps the
                    // previous row's value, or "" for the first row.
                    string fullCorpCode = "";
                    string aptitudeNum = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!(dr["FullCorpCode"] is DBNull)) fullCorpCode = dr["FullCorpCode"].ToString();
                        if (!(dr["AptitudeNum"] is DBNull)) aptitudeNum = dr["AptitudeNum"].ToString();
                        // Marks each checked record with status 2 instead of 1.
                        string strSql = "update tbAptitudeBasicInfo set OperationCensorStatusNum=2 where FullCorpCode='{0}' and AptitudeNum='{1}'";
                        EcaPublic.Database.ExecuteNonQuery(string.Format(strSql, fullCorpCode.Replace("'", "''"), aptitudeNum.Replace("'", "''")));
                    }
                    // Reached only when every row's update succeeded. A failure partway leaves
                    // earlier rows already set to 2.
                    MessageBox.Show("操作成功！", "提示",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RefreshData();
                }
                catch
                {
                    MessageBox.Show("操作失败！", "提示",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
