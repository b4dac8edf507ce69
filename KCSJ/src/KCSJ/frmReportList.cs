/*
 * Shows aptitude records that each user role may report, and moves the checked records to their
 * next status. GetFilter, called from the constructor, and the BizTypeFilter override build the
 * same role-based SQL condition from the user's UserAttr values. InitFormBySelf limits the status
 * combo box to the statuses that role works with. The report button writes a new AptitudeStatusNum
 * for each checked row. For roles 5, 9 and 10 it then builds one data package per row through
 * CreatePackage, GetCorpCode and the Tools helpers, and finally reloads the list. The image button
 * opens a viewer for exactly one checked row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BELRALIN.WBDT.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    public class frmReportList : frmList
    {
        public frmReportList(IECAPublic ecaPublic, BizTypeInfo bizType) : base(ecaPublic, bizType)
        {
            BizData.Filter = GetFilter();
        }

        /// <summary>
        /// Doubles each single quote so that the value can sit inside a '...' SQL literal. For
        /// example, ab'c becomes ab''c. A null input returns null, and string.Format writes a null
        /// argument as an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns a filter that matches no rows if anything throws, such as UserAttr being null or
        /// a key being missing. An empty filter means no restriction.
        /// </summary>
        private string GetFilter()
        {
            // Each role case below overwrites this value, so the empty string is returned only for
            // role 7.
            string filter = "";
            try
            {
                Dictionary<string, string> UserAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                // An empty attribute becomes "-9999", so the '{0}' comparisons below never receive
                // an empty literal. MANAGEDEPNAME uses "" instead.
                string MANAGEDEPNUM = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string STATENUM = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
                string MANAGEDEPNAME = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";
                string OWNERCITY = UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "-9999";

                // 市厅监理上报
                string Report_CityOpposite = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (4,6)) and YTH_AptitudeBasicInfo.EISendDest=1 and YTH_AptitudeBasicInfo.OwnerCity='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";



                //市州审核
                string Report_Review_ST = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (9,11))  and (YTH_AptitudeBasicInfo.EISendDest in (1,2) ) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and YTH_AptitudeBasicInfo.StateNum='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43'  ";
                //市厅审核
                string Report_Review = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (9,11))  and (YTH_AptitudeBasicInfo.EISendDest in (1,2,3)) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)='43' ";
                //分保上报
                string Report_Review_FB = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (9,11)) and YTH_AptitudeBasicInfo.EISendDest=3 and YTH_AptitudeBasicInfo.ManageDepNum='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43'   ";
                //交办上报
                string TOExpert = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum = '14')";

                //市厅上报
                string Report_City = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (4,6))  and (YTH_AptitudeBasicInfo.EISendDest in (1,2,3)) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)='43' ";


                // Only the templates that contain '{0}' go through string.Format with an escaped
                // attribute. Report_Review and Report_City are used as they are, and they select
                // the '43' codes that the other conditions exclude.
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    //'交办'
                    case "3":
                        filter = TOExpert;
                        break;
                    //核发
                    case "7":
                        filter = "";
                        break;
                    //'市州收件'
                    case "2":
                    //'市州审核'
                    case "9":
                        // Roles 2 and 9 share the state-level condition. The template variable is
                        // overwritten with its formatted text, which is then returned.
                        Report_Review_ST = string.Format(Report_Review_ST, EscapeSql(STATENUM));
                        filter = Report_Review_ST;
                        //'审核通过'
                        break;
                    //审核
                    case "4":
                        filter = string.Format(Report_Review_FB, EscapeSql(MANAGEDEPNUM));
                        break;
                    //分保
                    case "5":
                        filter = Report_Review;
                        break;
                    //省收件
                    //市厅收件
                    case "10":
                        filter = Report_City;
                        break;
                    //市厅监理上报
                    case "6":
                        filter = string.Format(Report_CityOpposite, EscapeSql(OWNERCITY));
                        break;
                    // Any other role ID, including a null one, falls through to the role 3
                    // condition.
                    default:
                        filter = TOExpert;
                        break;
                }
            }
            catch
            {
                // 1<>1 is false for every row, so a failure while reading attributes shows an
                // empty list rather than an unfiltered one.
                filter = " 1<>1 ";
            }
            return filter;
        }

        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Mirrors GetFilter for the same roles, with the same "-9999" and match-nothing-on-exception
        /// rules. Any change to one needs to be made to the other.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                // The same role-to-condition mapping and the same UserAttr reads as GetFilter are
                // repeated here inside this getter.
                string filter = "";
                try
                {
                    Dictionary<string, string> UserAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                    string MANAGEDEPNUM = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                    string STATENUM = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
                    string MANAGEDEPNAME = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";
                    string OWNERCITY = UserAttr["OWNERCITY"] != "" ? UserAttr["OWNERCITY"].ToString() : "-9999";

                    // 市厅监理上报
                    string Report_CityOpposite = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (4,6)) and YTH_AptitudeBasicInfo.EISendDest=1and YTH_AptitudeBasicInfo.OwnerCity='{0}'and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43' ";

                    //市厅审核
                    string Report_Review = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (9,11))  and (YTH_AptitudeBasicInfo.EISendDest in (1,2,3)) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)='43' ";
                    //市州审核
                    string Report_Review_ST = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (9,11))  and (YTH_AptitudeBasicInfo.EISendDest in (1,2) ) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and YTH_AptitudeBasicInfo.StateNum='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43'  ";
                    //分保上报
                    string Report_Review_FB = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (9,11)) and YTH_AptitudeBasicInfo.EISendDest=3 and YTH_AptitudeBasicInfo.ManageDepNum='{0}' and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)<>'43'   ";
                    //交办上报
                    string TOExpert = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum = '14')";

                    //市厅上报
                    string Report_City = " (YTH_AptitudeBasicInfo.AptitudeStatusNum is null or YTH_AptitudeBasicInfo.AptitudeStatusNum in (4,6))  and (YTH_AptitudeBasicInfo.EISendDest in (1,2,3)) and (YTH_AptitudeBasicInfo.ManageDepNum is null) and substring(YTH_AptitudeBasicInfo.fullcorpcode,2,2)='43' ";

                    // Role 7 returns an empty string here, and roles 2 and 9 share one case,
                    // exactly as in GetFilter.
                    switch (base.EcaPublic.Login.CurUser.RoleID)
                    {
                        //'交办'
                        case "3":
                            filter = TOExpert;
                            break;
                        //核发
                        case "7":
                            filter = "";
                            break;
                        //'市州收件'
                        case "2":
                        //'市州审核'
                        case "9":
                            Report_Review_ST = string.Format(Report_Review_ST, EscapeSql(STATENUM));
                            filter = Report_Review_ST;
                            //'审核通过'
                            break;
                        //审核
                        case "4":
                            filter = string.Format(Report_Review_FB, EscapeSql(MANAGEDEPNUM));
                            break;
                        //分保
                        case "5":
                            filter = Report_Review;
                            break;
                        //省收件
                        //市厅收件
                        case "10":
                            filter = Report_City;
                            break;
                        //市厅监理上报
                        case "6":
                            filter = string.Format(Report_CityOpposite, EscapeSql(OWNERCITY));
                            break;
                        default:
                            filter = TOExpert;
                            break;
                    }
                }
                catch
                {
                    filter = " 1<>1 ";
                }
                return filter;
            }
        }

        protected override void InitFormBySelf()
        {
            // The control name is upper-cased before the search, and the true argument searches
            // every nested child control. If the form has no such control, the combo box is left
            // as it is.
            Control[] controls = base.Controls.Find("qryControl_AptitudeStatusNum".ToUpper(), true);
            if (controls.Length == 0) return;

            ComboBox cbo = controls[0] as ComboBox;
            // This value covers roles that are not listed. Role 7 sets an empty RowFilter, which
            // shows every status.
            string filter = "AptitudeStatusNum in (14)";

            switch (base.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                    filter = "AptitudeStatusNum in (14)";
                    break;
                //核发
                case "7":
                    filter = "";
                    break;
                //市州审核
                case "2":
                // Roles 2, 9, 4 and 5 see statuses 9 and 11, which are the same pairs their list
                // conditions in GetFilter use. Roles 6 and 10 see statuses 4 and 6.
                case "9":
                case "4":
                case "5":
                    filter = "AptitudeStatusNum in (9,11)";
                    break;
                case "6":
                case "10":
                    filter = "AptitudeStatusNum in (4,6)";
                    break;
            }

            // The combo box's DataSource must already be a DataView, or the cast throws. The
            // filter is applied to that view and the view is assigned back.
            DataView dv = (DataView)cbo.DataSource;
            dv.RowFilter = filter;
            cbo.DataSource = dv;
        }

        private void buttonSb_Click(object sender, EventArgs e)
        {
            // As in the other handlers, Clone copies only the columns and ItemArray copies the
            // values, so dt holds just the checked rows.
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool visib = (bool)dr["CheckAll"];
                if (visib == true)
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }

            if (dt.Rows.Count > 0)
            {
                // These two variables are declared outside the loop. When a row's column is
                // DBNull, the UPDATE uses the previous row's value, or an empty string for the
                // first row.
                String strFullCorpCode = ""; //存储FullCorpCode
                String strAptitudeNum = "";//存储AptitudeNum
                DataRow dr = null;
                string RoleID = base.EcaPublic.Login.CurUser.RoleID;


                try
                {
                    for (int i = 0; i < dt.Rows.Count; i++)//遍历datatable
                    {
                        dr = dt.Rows[i];
                        if (dr["FullCorpCode"] != System.DBNull.Value)
                            strFullCorpCode = dr["FullCorpCode"].ToString();
                        if (dr["AptitudeNum"] != System.DBNull.Value)
                            strAptitudeNum = dr["AptitudeNum"].ToString();

                        // {0} and {1} are quoted literals escaped with EscapeSql. {2} is inserted
                        // unquoted as a number: 11 for roles 2, 9, 5 and 4, and 6 for roles 6 and
                        // 10.
                        string strSql = "update YTH_AptitudeBasicInfo SET AptitudeStatusNum = {2} WHERE fullcorpcode='{0}' AND AptitudeNum='{1}'";
                        switch (RoleID)
                        {
                            //'市州审核'
                            case "2":
                            case "9":
                            case "5":
                                //审核状态
                            case "4":
                                strSql = string.Format(strSql, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum), "11");
                                //'审核通过'
                                break;
                            //市厅收件
                            //资质上报
                            case "6":
                            //后台收件
                            case "10":
                                strSql = string.Format(strSql, EscapeSql(strFullCorpCode), EscapeSql(strAptitudeNum), "6");
                                //'市厅审核'                                
                                break;
                        }

                        // Each row gets its own statement. An exception stops the loop and goes to
                        // the outer catch, and the rows already updated keep their new status
                        // within this method.
                        base.EcaPublic.Database.ExecuteNonQuery(strSql);
                    }
                    //如果是市厅收件或后台收件
                    if (RoleID == "5" || RoleID == "9" || RoleID == "10")
                    {
                        try
                        {
                            CreatePackage(dt);
                            MessageBox.Show("上报成功，上报文件已放入收发文管理模块，请在待发送文件模块上报！", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                        }
                        catch
                        {
                            MessageBox.Show("上报失败！", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("上报成功！", "提示", MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk);
                    }
                    // Reloads the list so that it shows the statuses just written.
                    RefreshData();

                }
                catch
                {
                    MessageBox.Show("上报失败！", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                }

            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk);
            }


        }

        private void CreatePackage(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)//遍历datatable
            {
                DataRow dr = dt.Rows[i];
                // strSQID is a new GUID in "B" format, wrapped in braces. This GUID is what
                // getDataSet_YTH receives, while package.SQID is later set to the row's
                // AptitudeNum.
                string strSQID = System.Guid.NewGuid().ToString("B");
                SQDataPackage package = new SQDataPackage();
                package.Data = Tools.GetSubData_YTH(base.EcaPublic, dr["FullCorpCode"].ToString(), dr["AptitudeNum"].ToString());
         
                package.SQID = strSQID;

                string strCorpCode = dr["FullCorpCode"].ToString();
                //企业编码
                package.QYBM = strCorpCode;
                // GetCorpCode gives back the same corp code if YTH_AptitudeBasicInfo holds that
                // code, and an empty string if it does not.
                string strGUID = GetCorpCode(strCorpCode);
                package.QYGUID = strGUID;

                // Every package is built with EISendDest "2", whatever the user's role.
                string strEISendDest = "2";
                //企业名称
                package.QYName = dr["CorpName"].ToString();

                //申请ID
                package.SQID = dr["AptitudeNum"].ToString();
                //申请类型
                package.SQType = 2;

                package.SQTypeName = "设计施工一体化";

                package.PackgeType = 1;


                package.PrivateKey = "";
                package.SetMetaDataScheme();
        
                // The copy is taken after SetMetaDataScheme, so it starts from the metadata
                // prepared there. getDataSet_YTH fills it by ref, and the result is merged back
                // into package.MetaData.
                DataSet myDataSet = package.MetaData.Copy();
 
            Tools.getDataSet_YTH(base.EcaPublic, strSQID, package.Data.Tables["YTH_Aptitude"], dr, ref myDataSet, strGUID, strEISendDest);
                package.MetaData.Merge(myDataSet);


                //生成数据包
                Tools.CreateDataPackage(package, base.EcaPublic);

            }
        }

        /// <summary>
        /// The query only tests whether the code exists. For example, an input code that is present
        /// comes back unchanged, and one that is absent gives "".
        /// </summary>
        private string GetCorpCode(string strFullCorpCode)
        {
            string strSql = @"SELECT FullCorpCode FROM YTH_AptitudeBasicInfo WHERE FullCorpCode = '{0}'";
            DataSet ds = base.EcaPublic.Database.ExecuteSql(string.Format(strSql, EscapeSql(strFullCorpCode)));
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow drBaseInfoRow = ds.Tables[0].Rows[0];
                return drBaseInfoRow["FullCorpCode"].ToString();
            }
            else
            {
                return "";
            }
        }

        private void btnViewImage_Click(object sender, EventArgs e)
        {
            // Same checked-row copy as in buttonSb_Click, followed by a check for exactly one row.
            DataTable dt = ((DataSet)BizData.Data).Tables[0].Clone();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool visib = (bool)dr["CheckAll"];
                if (visib == true)
                {
                    dt.Rows.Add(dr.ItemArray);
                }
            }
            if (dt.Rows.Count > 0)
            {
                // Two or more checked rows only show a message. No checked rows show the "no
                // selection" message.
                if (dt.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk);
                }
                else
                {
                    // The viewer receives the checked row's FullCorpCode and AptitudeNum, plus the
                    // fixed third argument "2".
                    ReportImageManagerForm frm = new ReportImageManagerForm(dt.Rows[0]["FullCorpCode"].ToString(), dt.Rows[0]["AptitudeNum"].ToString(), "2");
                    frm.ShowDialog();

                }
            }
            else
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


        }
      
    }
}
