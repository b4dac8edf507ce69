/*
 * Lists qualification applications from tbAptitudeBasicInfo for the current role and lets the user
 * check rows to package, view images of, or report. GetFilter builds a role-dependent WHERE text
 * from the user's attributes; the constructor applies it and BizTypeFilter returns it, while
 * btnAll_Click applies a variant and reloads. Each button handler first copies the checked rows,
 * read from the CheckAll column, into a clone of the list table. Reporting checks each
 * application's tbAptitude statuses and advances approved ones; for roles 5, 9 and 10 it then
 * builds send packages through CreatePackage and writes the saved statuses back if packaging
 * throws.
 */
using System;
using EcaClientCSFramework.CSForm;
using System.Windows.Forms;
using EcaClientCSFramework;
using System.Collections.Generic;
using BELRALIN.WBDT.Data;
using BELRALIN.WBDT.NameServer;
using BELRALIN.WBDT.CCServer;
using System.Web.Services.Protocols;
using BELRALIN.WBDT.KCSJCCServer;
using System.Data;
using System.Data.SqlClient;
using BELRALIN.MI.OperationLogic;
using RALVAZA.Tools;

namespace KCSJ
{
    /// <summary>
    /// 资质上报
    /// </summary>
    public class frmZZSBList : frmList
    {        
        public frmZZSBList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            BizData.Filter = GetFilter();
        }

        /// <summary>
        /// Overridden to true. The handlers below read a boolean CheckAll column from the list
        /// data.
        /// </summary>
        protected override bool IsUseCheck
        {
            get { return true; }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes for values placed inside quoted SQL literals. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 附加文件打包
        /// </summary>
        private void btnAttachPackage_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so dtSelected starts empty with the same columns.
            // Checked rows are then added by value through ItemArray.
            DataTable dtSelected = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                // CheckAll must hold a bool in every row, because the unboxing cast accepts
                // nothing else.
                bool isSelect = (bool)dr["CheckAll"];
                if (isSelect)
                {
                    dtSelected.Rows.Add(dr.ItemArray);
                }
            }

            if (!(dtSelected.Rows.Count > 0))
            {
                MessageBox.Show("没有选择行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Exactly one row is required. With two or more rows only a warning is shown and
            // nothing opens.
            if (dtSelected.Rows.Count > 1)
            {
                MessageBox.Show("请选择1条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                frmApGenPackage frm = new frmApGenPackage(this.EcaPublic, dtSelected);
                // The FormClosed handler is attached before ShowDialog, so it runs when the modal
                // form closes.
                frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                frm.ShowDialog();

            }

        }

        /// <summary>
        /// Reports every checked application in turn, and each one is checked, advanced and queued
        /// on its own. Some rows may therefore be advanced while others are skipped with a message.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            DataTable dtSelected = ((DataSet)BizData.Data).Tables[0].Clone();
            DataRow row;
           foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isSelect = (bool)dr["CheckAll"];
                if (isSelect)
                {
                    dtSelected.Rows.Add(dr.ItemArray);
                }
            }

            if (!(dtSelected.Rows.Count > 0))
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                string fullcorpcode = "";
                string AptitudeNum = "";
                string RegLicenseName = "";
                row = null;
                string roleid = this.EcaPublic.Login.CurUser.RoleID;
                // Clone gives an empty table with the selected rows' schema. ImportRow later fills
                // it only with rows whose statuses were advanced.
                DataTable dtUploadPackages = dtSelected.Clone() as DataTable;
                // The former statuses of each advanced application.
                List<object[]> undo = new List<object[]>();
                try
                {
                    for (int i = 0; i < dtSelected.Rows.Count; i++)
                    {
                        row = dtSelected.Rows[i] as DataRow;
                        if (row["FullCorpCode"] != DBNull.Value)
                            fullcorpcode = EscapeSql(row["FullCorpCode"].ToString());
                        if (row["AptitudeNum"] != DBNull.Value)
                            AptitudeNum = EscapeSql(row["AptitudeNum"].ToString());
                        RegLicenseName = row["CorpName"].ToString();
                        // The templates are declared inside the loop so that each row formats a
                        // fresh copy with its placeholders intact.
                        string nullCheckSql = @"select count(*) from tbAptitude where fullcorpcode='{0}' and AptitudeNum='{1}' and AptitudeStatusNum in ({2})";
                        string notNullCheckSql = @"select count(*) from tbAptitude where fullcorpcode='{0}' and AptitudeNum='{1}' and AptitudeStatusNum = {2}";
                        string updataAptitudeSql = @"update tbAptitude set AptitudeStatusNum = {2} where fullcorpcode='{0}' and AptitudeNum='{1}' and AptitudeStatusNum={3}";
                        string updataAptitudeBasicInfoSql = @"update tbAptitudeBasicInfo set AptitudeStatusNum = {2}, AcceptStatus={3}  where fullcorpcode='{0}' and AptitudeNum='{1}'";

                        // Roles 2, 9, 5 and 4 require no tbAptitude row in status 1, 6 or 7. They
                        // then move rows from 9 to 11 and set basic info to 11 with AcceptStatus
                        // 31. Roles 6 and 10 require none in 1 or 2, then move rows from 4 to 6
                        // with AcceptStatus 21.
                        switch (roleid)
                        {
                            //省级审核员
                            case "2":
                            case "9":
                            //市级受理员
                            case "5":
                            //区县受理员
                            case "4":
                                nullCheckSql = string.Format(nullCheckSql, fullcorpcode, AptitudeNum, "1,6,7");
                                notNullCheckSql = string.Format(notNullCheckSql, fullcorpcode, AptitudeNum, "9");
                                updataAptitudeSql = string.Format(updataAptitudeSql, fullcorpcode, AptitudeNum, "11", "9");
                                updataAptitudeBasicInfoSql = string.Format(updataAptitudeBasicInfoSql, fullcorpcode, AptitudeNum, "11", "31");
                                break;

                            //市级审核员
                            case "6":
                            case "10":
                                nullCheckSql = string.Format(nullCheckSql, fullcorpcode, AptitudeNum, "1,2");
                                notNullCheckSql = string.Format(notNullCheckSql, fullcorpcode, AptitudeNum, "4");
                                updataAptitudeSql = string.Format(updataAptitudeSql, fullcorpcode, AptitudeNum, "6", "4");
                                updataAptitudeBasicInfoSql = string.Format(updataAptitudeBasicInfoSql, fullcorpcode, AptitudeNum, "6", "21");
                                break;
                        }

                        //判断当前选中资质下是否存在受理/未审核过的记录，若存在则提示
                        int nullCount = int.Parse(EcaPublic.Database.ExecuteScalar(nullCheckSql).ToString());
                        // A nonzero count blocks only this application. The loop continues with
                        // the next selected row.
                        if (nullCount != 0)
                        {
                            MessageBox.Show(string.Format("{0}还有{1}条信息未受理或未审核，不能上报！", RegLicenseName, nullCount), "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // Nothing changes unless at least one tbAptitude row sits at the ready
                            // status: 9, or 4 for roles 6 and 10.
                            int notNullCount = int.Parse(EcaPublic.Database.ExecuteScalar(notNullCheckSql).ToString());
                            if (notNullCount > 0)
                            {
                                // The basic-info status and AcceptStatus are read before the
                                // update so they can be written back. This read passes the
                                // unescaped values as SQL parameters.
                                DataTable dtOld = EcaPublic.Database.ExecuteSql("select AptitudeStatusNum,AcceptStatus from tbAptitudeBasicInfo where FullCorpCode=@fcc and AptitudeNum=@num",
                                    new SqlParameter("@fcc", row["FullCorpCode"].ToString()), new SqlParameter("@num", row["AptitudeNum"].ToString())).Tables[0];
                                // Each undo entry holds the code, the number, the status to
                                // restore in tbAptitude, the status just set, and the old
                                // basic-info status and AcceptStatus. Those last two are DBNull
                                // when no row was found. The restore and new values mirror the
                                // switch: 4 and 6 for roles 6 and 10, otherwise 9 and 11.
                                undo.Add(new object[] { row["FullCorpCode"].ToString(), row["AptitudeNum"].ToString(), roleid == "6" || roleid == "10" ? 4 : 9, roleid == "6" || roleid == "10" ? 6 : 11,
                                    dtOld.Rows.Count > 0 ? dtOld.Rows[0][0] : DBNull.Value, dtOld.Rows.Count > 0 ? dtOld.Rows[0][1] : DBNull.Value });
                                // Basic info is updated before tbAptitude. The tbAptitude update
                                // touches only rows still at the ready status, for example 9 to 11
                                // for role 2.
                                EcaPublic.Database.ExecuteNonQuery(updataAptitudeBasicInfoSql);
                                EcaPublic.Database.ExecuteNonQuery(updataAptitudeSql);

                                // ImportRow copies the row with its current values into the
                                // package table.
                                dtUploadPackages.ImportRow(row);
                            }
                            else
                            {
                                MessageBox.Show(RegLicenseName + "没有审核通过的记录,无需上报！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    // Only roles 5, 9 and 10 build send packages; the other roles only change
                    // statuses. A packaging failure is reported after the status updates have
                    // already been committed; the applications get them back.
                    if (roleid == "5" || roleid == "9" || roleid == "10")
                    {
                        try
                        {
                            CreatePackage(dtUploadPackages);
                            MessageBox.Show("上报成功，上报文件已放入收发文管理模块，请在待发送文件模块上报！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch (Exception ex)
                        {
                            // The applications get their former statuses back, so they stay in
                            // the list and can be reported again.
                            foreach (object[] u in undo)
                            {
                                // Only tbAptitude rows still at the new status are set back, so
                                // rows changed since then are left alone. Basic info is restored
                                // from the saved values with no status condition.
                                EcaPublic.Database.ExecuteNonQuery("update tbAptitude set AptitudeStatusNum=@old where FullCorpCode=@fcc and AptitudeNum=@num and AptitudeStatusNum=@new",
                                    new SqlParameter[] { new SqlParameter("@old", u[2]), new SqlParameter("@fcc", u[0]), new SqlParameter("@num", u[1]), new SqlParameter("@new", u[3]) });
                                EcaPublic.Database.ExecuteNonQuery("update tbAptitudeBasicInfo set AptitudeStatusNum=@st, AcceptStatus=@acc where FullCorpCode=@fcc and AptitudeNum=@num",
                                    new SqlParameter[] { new SqlParameter("@st", u[4]), new SqlParameter("@acc", u[5]), new SqlParameter("@fcc", u[0]), new SqlParameter("@num", u[1]) });
                            }
                            MessageBox.Show("上报失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("上报成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The reload runs after success and after a handled packaging failure. Rows
                    // whose AcceptStatus became 31 or 21 no longer match GetFilter's 24 or 14.
                    RefreshData();
                }
                catch
                {
                    // Any other exception, such as a failed status query or update, ends the whole
                    // loop with this general message. Changes already made for earlier rows are
                    // not written back here, and RefreshData is skipped.
                    MessageBox.Show("上报失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Builds the list's WHERE text for the current role. Roles 3 and 7 get "1&lt;&gt;1", so
        /// they see nothing, and unlisted roles get an empty string. substring(fullcorpcode,2,2)
        /// takes the second and third characters, so a code starting with '043' yields '43'. Roles
        /// 5 and 10 see only such codes, and roles 2, 9, 4 and 6 exclude them.
        /// </summary>
        private string GetFilter()
        {
            string strWhere = "";
            Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string manageDepNum = EscapeSql(userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999");
            string stateNum = EscapeSql(userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999");
            string manageDepName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
            // Here a missing city falls back to "-9999", so role 6 matches no real city instead of
            // an empty one.
            string ownerCity = EscapeSql(userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"] : "-9999");
            switch (this.EcaPublic.Login.CurUser.RoleID)
            {
                //注册受理员
                case "3":
                    strWhere = "1<>1";
                    break;
                //市级登陆人员
                case "7":
                    strWhere = "1<>1";
                    break;
                //审核员
                case "2":
                case "9":
                    // Roles 2 and 9 add a subquery that joins on both FullCorpCode and
                    // AptitudeNum. It keeps applications with a tbAptitude row at AppLevel 1, at
                    // AppLevel 31 or 32 with Trade 916, or at AppLevel 2 with one of the listed
                    // trades. The pieces carry leading spaces so they join into valid SQL.
                    strWhere = " tbAptitudeBasicInfo.AptitudeBasicInfoNum in (Select tbAptitudeBasicInfo.AptitudeBasicInfoNum from tbAptitudeBasicInfo inner join tbAptitude on tbAptitudeBasicInfo.FullCorpCode=tbAptitude.FullCorpCode ";
                    strWhere += " and tbAptitudeBasicInfo.AptitudeNum=tbAptitude.AptitudeNum where (tbAptitude.AppLevel=1) or (tbAptitude.AppLevel in (31,32) and tbAptitude.Trade=916) or (tbAptitude.AppLevel=2 and tbAptitude.Trade in (916,917,918,924,910,911,912,919,925))) ";
                    strWhere += string.Format(" and tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.AcceptStatus=24  and tbAptitudeBasicInfo.StateNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", stateNum);
                    break;
                //区县受理
                case "4":
                    // Roles 2, 9, 4 and 5 list AcceptStatus 24, while roles 6 and 10 list 14.
                    strWhere = string.Format(" tbAptitudeBasicInfo.AcceptStatus=24  and tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", manageDepNum);
                    break;
                //市级受理
                case "5":
                    strWhere = " tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.AcceptStatus=24  and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                    break;
                //市级审核
                case "6":
                    strWhere = string.Format(" tbAptitudeBasicInfo.AcceptStatus=14  and tbAptitudeBasicInfo.OWNERCITY='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", ownerCity);
                    break;
                //市级预审
                case "10":
                    strWhere = " tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.AcceptStatus=14  and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                    break;

            }
            return strWhere;
        }

        /// <summary>
        /// Matches GetFilter except that roles 2 and 9 lose the AppLevel and Trade subquery, so
        /// they see every application for their state number. The filter is applied and the list
        /// reloaded, but BizTypeFilter still returns GetFilter's text.
        /// </summary>
        private void btnAll_Click(object sender, EventArgs e)
        {
            string strWhere = "";

            Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string manageDepNum = EscapeSql(userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999");
            string stateNum = EscapeSql(userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999");
            string manageDepName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : "";
            string ownerCity = EscapeSql(userAttr["OWNERCITY"] != "" ? userAttr["OWNERCITY"] : "-9999");

            switch (this.EcaPublic.Login.CurUser.RoleID)
            {
                //注册受理员
                case "3":
                    {
                        strWhere = "1<>1";
                        break;
                    }
                //省级登陆人员
                case "7":
                    {
                        strWhere = "1<>1";
                        break;
                    }
                //审核员
                case "2":
                case "9":
                    {
                        // strWhere is empty at this point, so += acts as a plain assignment.
                        strWhere += string.Format(" tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.AcceptStatus=24  and tbAptitudeBasicInfo.StateNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", stateNum);
                        break;
                    }
                //区县受理
                case "4":
                    {
                        strWhere = string.Format(" tbAptitudeBasicInfo.AcceptStatus=24  and tbAptitudeBasicInfo.ManageDepNum='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", manageDepNum);
                        break;
                    }
                //市级受理
                case "5":
                    {
                        strWhere = " tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.AcceptStatus=24  and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                        break;
                    }
                //市级审核
                case "6":
                    {
                        strWhere = string.Format(" tbAptitudeBasicInfo.AcceptStatus=14  and tbAptitudeBasicInfo.OWNERCITY='{0}' and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)<>'43'", ownerCity);
                        break;
                    }
                //市级预审
                case "10":
                    {
                        strWhere = " tbAptitudeBasicInfo.ManageDepNum is null and tbAptitudeBasicInfo.AcceptStatus=14 and substring(tbAptitudeBasicInfo.fullcorpcode,2,2)='43'";
                        break;
                    }
            }

            BizData.Filter = strWhere;
            RefreshData();
        }


        /// <summary>
        /// 创建数据包
        /// </summary>
        /// <param name="dt"></param>
        private void CreatePackage(DataTable dt)
        {
            // Builds and stores one SQDataPackage per row. An exception on any row leaves the
            // loop, and the caller then restores the saved statuses for every advanced row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i] as DataRow;

                // Format "B" yields a braced GUID such as {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}.
                // This value is the one Tools.getDataSet receives.
                string strSQId = System.Guid.NewGuid().ToString("B");

                SQDataPackage newPackage = new SQDataPackage();
                newPackage.Data = Tools.GetSubData(this.EcaPublic, dr["FullCorpCode"].ToString(), dr["AptitudeNum"].ToString());
                newPackage.SQID = strSQId;
                newPackage.QYBM = dr["FullCorpCode"].ToString();
                newPackage.QYGUID = dr["CorpCode"].ToString();
                newPackage.QYName = dr["CorpName"].ToString();
                newPackage.SQID = dr["AptitudeNum"].ToString();
                // AptitudeKindNum "1" gives type 1. Any other value, including an empty one, gives
                // type 2.
                if (dr["AptitudeKindNum"].ToString() == "1")
                {
                    newPackage.SQType = 1;
                    newPackage.SQTypeName = "工程勘察";
                }
                else
                {
                    newPackage.SQType = 2;
                    newPackage.SQTypeName = "工程设计";
                }

                newPackage.PackgeType = 1;
                newPackage.PrivateKey = "";

                // SetMetaDataScheme runs before MetaData is copied. Tools.getDataSet fills the
                // copy through ref, and the copy is then assigned back.
                newPackage.SetMetaDataScheme();
                DataSet metaData = newPackage.MetaData.Copy();

                Tools.getDataSet(this.EcaPublic, strSQId, newPackage.Data.Tables["tbAptitude"], dr, ref metaData);
                newPackage.MetaData = metaData;

                // The package reaches Tools.CreateDataPackage only after both Data and MetaData
                // are set.
                Tools.CreateDataPackage(newPackage,this.EcaPublic);
            }
        }

        /// <summary>
        /// Returns a freshly built GetFilter string on each read, so btnAll_Click's filter is not
        /// reflected here.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                return GetFilter();
            }
        }

        private void btnViewImage_Click(object sender, EventArgs e)
        {
            DataTable dtSelected = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isSelect = (bool)dr["CheckAll"];
                if (isSelect)
                {
                    dtSelected.Rows.Add(dr.ItemArray);
                }
            }

            if (!(dtSelected.Rows.Count > 0))
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                if (dtSelected.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The image form gets the single row's FullCorpCode, its AptitudeNum and the
                    // literal "1".
                    ReportImageManagerForm frm = new ReportImageManagerForm(dtSelected.Rows[0]["FullCorpCode"].ToString(), dtSelected.Rows[0]["AptitudeNum"].ToString(), "1");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Hides the report button when the raw STATENUM attribute is exactly "1" and shows it
        /// otherwise. Items.Find with true also searches nested items. Exceptions from the lookup
        /// are swallowed and leave btnReport null, and a null btnReport keeps its visibility
        /// unchanged.
        /// </summary>
        protected override void InitFormBySelf()
        {
            Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
           
            string stateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
            
            ToolStripButton btnReport = null;
            try
            {
                ToolStripItem[] findTools = this.toolStrip1.Items.Find("btnReport", true);
                if (findTools != null && findTools.Length > 0)
                {

                    btnReport = findTools[0] as ToolStripButton;
                    
                }

            }
            catch (Exception)
            {
                
            }
            if (stateNum == "1")
            {
                if (btnReport != null) btnReport.Visible = false;
            }
            else
            {
                if (btnReport != null) btnReport.Visible = true;
            }
        }
    }
}
