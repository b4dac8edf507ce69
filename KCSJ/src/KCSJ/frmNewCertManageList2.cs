/*
 * A list form for company certificates that limits what the logged-in user can see by role. It
 * checks each action against the certificate print server, then either changes the local
 * tbCorpCertInfoNew table or opens a follow-up form. The query filter comes from BizTypeFilter,
 * which is built once from the UserAttr dictionary in EcaPublic and the digit string from
 * CommonFunction.GetCertType, then cached in strFilter; the detail export reuses it. The delete,
 * status-change, BianGeng, HuanZheng and ZBFB handlers each require exactly one row whose CheckAll
 * column is true, and all but the delete handler then pass IsOperate. Every handler that calls
 * MainLogic or CertPrint first maps certificate types 200, 300 and 801 to the codes 1, 2 and 6.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EcaClientCSFramework;
using EcaClientCSFramework.Controls;
using System.Diagnostics;
using System.IO;
using EcaClientCSFramework.CSForm;
using System.Drawing.Imaging;
using EcaFramework.EcaModel;
using RALVAZA.Data;
using CertPrintManage.OperationLogic;

namespace KCSJ
{
    public class frmNewCertManageList2 : EcaClientCSFramework.CSForm.frmList
    {
        /// <summary>
        /// Cached WHERE fragment returned by BizTypeFilter. It is null until the getter first runs.
        /// Because the certificate-type clause is always appended, it is non-empty afterwards, so
        /// it is built at most once per form instance.
        /// </summary>
        private string strFilter;

        /// <summary>
        /// The constructor only forwards its arguments to frmList; the setup specific to this list
        /// happens in InitFormBySelf and OnShown.
        /// </summary>
        public frmNewCertManageList2(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {

        }
        /// <summary>
        /// onshow事件第一次被执行时引发
        /// </summary>
        /// <param name="e"></param>
        protected override void  OnShown(EventArgs e)
        {
 	        // The base handler runs first. Creating a CertProxy with argument "2" then serves only
 	        // as a check: the instance is dropped in finally, and all that matters is whether
 	        // creation threw.
 	        base.OnShown(e);
            CertProxy certProxy = null;
            try
            {
                certProxy = CertProxy.CreateInstance("2");
            }
            catch (Exception ex)
            {
                // On any exception the form is hidden before the notice appears and closed
                // afterwards, so a user whose print login fails never gets to work with this list.
                this.Hide();
                MessageBox.Show("对应证书打印用户登录失败,该模块无法使用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            finally
            {
                // Clearing the local in finally runs on both paths; no other member keeps the
                // proxy.
                certProxy = null;
            }
        }
        protected override void InitFormBySelf()
        {
            
            #region 控制录入范围

            // UserAttr is a string dictionary held by EcaPublic. A missing STATENUM key throws
            // KeyNotFoundException, while an empty value becomes "-9999".
            Dictionary<string, string> dictAttr = (Dictionary<string, string>)this.EcaPublic.GetObject("UserAttr");
            string strStateNum = dictAttr["STATENUM"] != "" ? dictAttr["STATENUM"].ToString() : "-9999";
            //这个操作仅限于市主管部门的求访问，因为这里的控件是在数据查询界面上的。查询条件的默认值
            ComboBox comboBoxStateName = this.Controls.Find("qryControl_StateNum".ToUpper(), true)[0] as ComboBox;

            // The query combo is found by its upper-cased name anywhere in the control tree, and
            // Find(...)[0] throws if no such control exists. Roles 3, 5, 7 and any unlisted role
            // leave the state combo free; roles 2, 9, 4 and 6 have it set to their own state and
            // disabled.
            switch (this.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                case "5": 
                case "7":
                    {
                        break;
                    }
                case "2":
                case "9":
                case "4":
                case "6":
                    {
                        // Setting the value and then disabling the combo fixes the state condition
                        // for these roles, so the user cannot widen the query to another state.
                        comboBoxStateName.SelectedValue = strStateNum;
                        comboBoxStateName.Enabled = false;
                        break;
                    }
                default:
                    { break; }
            }
            #endregion

            #region 颜色设置

            // Toolbar visibility is set here, during form initialisation, for the whole control
            // tree in one recursive pass.
            ManageControls(this);

            #endregion

            #region 证书种类

            // The certificate-type combo is bound to a DataView, and filtering that view in place
            // narrows the choices without building a new source.
            ComboBox comCertType = this.Controls.Find("qryControl_CertTypeNum".ToUpper(), true)[0] as ComboBox;
            DataView myView = (DataView)comCertType.DataSource;

            string sFilter1 = "";
            // GetCertType returns a string of digits; the code below maps digit 1 to type 200,
            // digit 2 to 300 and digit 6 to 801, the same mapping used in BizTypeFilter.
            string strType = CertPrintManage.OperationLogic.CommonFunction.GetCertType();

            // A blank type string returns here, which leaves the view unfiltered and also skips
            // the pnMain.BringToFront call at the end of the method.
            if (strType.Trim() == "")
                return;

            // IndexOf finds a digit anywhere in the string. Example: strType "126" builds
            // "200,300,801,", and strType "2" builds "300,".
            if (strType.IndexOf("1") > -1)
            {
                sFilter1 = "200,";
            }
            if (strType.IndexOf("2") > -1)
            {
                sFilter1 += "300,";
            }
            if (strType.IndexOf("6") > -1)
            {
                sFilter1 += "801,";
            }
            // This removes the trailing comma. When none of 1, 2 or 6 is present, the filter
            // stays empty and no certificate type is listed.
            if (sFilter1 != "") sFilter1 = sFilter1.Substring(0, sFilter1.Length - 1);


            // For strType "126" the row filter becomes "CertTypeNum in (200,300,801)"; "1=0" is
            // false for every row.
            myView.RowFilter = sFilter1 == "" ? "1=0" : "CertTypeNum in (" + sFilter1 + ")";
            // Reassigning the filtered view and clearing the index and text leaves the combo
            // blank, so a query does not start limited to the first remaining type.
            comCertType.DataSource = myView;
            comCertType.SelectedIndex = -1;
            comCertType.Text = "";

            #endregion

            //修复了数据绑定的时候把查询看板弄到后面的bug。
            pnMain.BringToFront();
        }
        /// <summary>
        /// 获取企业类型
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                //当与打印服务器的连接还没有建立，则需要先连接，保证后面的sql能正常执行。
                try
                {
                    // Before building the filter, the getter makes sure MainLogic holds the print
                    // user's data by calling GetUserInfoAttr with CertPrintSysUserName from the
                    // CertPrint object. This check runs on every read but only does work while
                    // CurrentUserInfo is null.
                    MainLogic mainLogic = MainLogic.CreateInstance();
                    if (mainLogic.CurrentUserInfo == null)
                    {
                        // When no CertPrint object is registered nothing is loaded, and the filter
                        // is still built below.
                        if (EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint") != null)
                        {
                            string strError = "";
                            string str_CertPrintSysUserName = (((KCSJ.Common.CertPrint)EcaClientCSFramework.ECAPublicModule.ECAPublic.GetObject("CertPrint")).CertPrintSysUserName);
                            // strError is not inspected, and any exception is swallowed by the
                            // empty catch, so a failure here never stops the filter from being
                            // returned.
                            mainLogic.GetUserInfoAttr(str_CertPrintSysUserName, out strError);
                        }

                    }
                }
                catch (Exception ex)
                {
                }

                // Once strFilter is set it is returned as is. Only the first read reaches
                // UserAttr, GetCertType and the role switch.
                if (string.IsNullOrEmpty(strFilter))
                {
                    #region 先获取当前登陆用户可以录入市级颁发的什么类型的证书，勾线的checkbox框上的数据不让取

                    string sFilter2 = "";
                    string strType = CommonFunction.GetCertType();

                    // This uses the same digit mapping as InitFormBySelf, but a string with none
                    // of 1, 2 or 6 becomes "NULL" instead of an always-false filter.
                    if (strType.IndexOf("1") >-1)
                    {
                        sFilter2 = "200,";
                    }
                    if (strType.IndexOf("2") > -1)
                    {
                        sFilter2 += "300,";
                    }
                    if (strType.IndexOf("6") > -1)
                    {
                        sFilter2 += "801,";
                    }

                    // Example: strType "26" yields "300,801" and the clause " and
                    // tbcorpcertinfonew.CertTypeNum in (300,801)". With no match the clause is "in
                    // (NULL)", which SQL treats as true for no row, so the list stays empty.
                    sFilter2 = sFilter2 == "" ? "NULL" : sFilter2.Substring(0, sFilter2.Length - 1);
                    sFilter2 = " and tbcorpcertinfonew.CertTypeNum in (" + sFilter2 + ")";

                    #endregion

                    // Each of these keys must exist in UserAttr or the indexer throws, and nothing
                    // in this part of the getter catches it. Empty values become "-9999" or an
                    // empty string.
                    Dictionary<string, string> dictAttr = (Dictionary<string, string>)this.EcaPublic.GetObject("UserAttr");
                    string strManageDepCode = dictAttr["MANAGEDEPNUM"] != "" ? dictAttr["MANAGEDEPNUM"].ToString() : "-9999";

                    string strStateNum = dictAttr["STATENUM"] != "" ? dictAttr["STATENUM"].ToString() : "-9999";

                    string strManageDepName = dictAttr["MANAGEDEPNAME"] != "" ? dictAttr["MANAGEDEPNAME"].ToString() : "";

                    // strSql1 limits rows to the user's state and strSql2 adds the city; both
                    // exclude rows whose FullCorpcode starts with '043'. Values are inserted
                    // unquoted. Example: state 32 and city 05 give "tbCorpBasicInfo.StateNum=32
                    // and tbCorpBasicInfo.CityNum=05 and substring(...)<>'043'".
                    string strSql1 = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";
                    string strSql2 = "tbCorpBasicInfo.StateNum={0} and tbCorpBasicInfo.CityNum={1} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";

                    // Roles 3, 7, 4 and 5 get a single space, meaning no location limit. Roles 2
                    // and 9 get strSql1, and role 6 gets strSql2. Any other role leaves strFilter
                    // null, and the string concatenation below then treats it as empty.
                    switch (this.EcaPublic.Login.CurUser.RoleID)
                    {
                        case "3": 
                            {
                                //如果是建设部用户，那证书的范围还是全部证书
                                strFilter = " ";
                                break;
                            }
                        case "7":
                            {
                                strFilter = " ";
                                break;
                            }
                        case "2": 
                            {
                                // With the "-9999" fallback the clause reads
                                // "tbCorpBasicInfo.StateNum=-9999 and ...", which keeps the query
                                // well-formed.
                                strFilter = string.Format(strSql1, strStateNum);
                                break;
                            }
                        case "4": 
                            {
                                strFilter = " ";
                                break;
                            }
                        case "5": 
                            {
                                strFilter = " ";
                                break;
                            }
                        case "6": 
                            {
                                // Role 6 reads CITYNUM from a separate UserInfo instance rather
                                // than from UserAttr, trimmed so the value formats cleanly into
                                // strSql2.
                                BELRALIN.MI.OperationLogic.UserInfo userInfo = BELRALIN.MI.OperationLogic.UserInfo.CreateInstance();
                                string strCityNum = userInfo.UserAttr["CITYNUM"].Trim();

                                strFilter = string.Format(strSql2, strStateNum, strCityNum);
                                break;
                            }
                        case "9":
                            strFilter = string.Format(strSql1, strStateNum);
                            break;
                        default:
                            { break; }

                    }

                    //在后面加上当前登陆用户，可以颁发给什么类型的证书。
                    strFilter += sFilter2;

                }

                // Example: role 3 with types 1 and 2 returns "  and tbcorpcertinfonew.CertTypeNum
                // in (200,300)", which starts with spaces and "and", a shape that
                // btnExportDetail_Click detects. Role 2 returns the strSql1 text followed by the
                // same clause.
                return strFilter;
            }
        }
        protected override bool IsUseCheck
        {
            get
            {
                // Returns true unconditionally; the handlers in this class find the selected
                // certificates through the boolean CheckAll column of each data row.
                return true;
            }
        }
        //改变datagrid的颜色
        private void ManageControls(Control cs)
        {
            // Recursive walk over direct children. Only controls whose exact runtime type is one
            // of the container types listed below are searched further, so subclasses of those
            // types are not entered.
            foreach (Control c in cs.Controls)
            {
                //工具栏按钮管理
                if (c.GetType() == typeof(System.Windows.Forms.ToolStrip))
                {
                    // The exact type test means a MenuStrip or StatusStrip, both derived from
                    // ToolStrip, is skipped. Items are matched by Name, and only logins 100001 and
                    // 100002 are affected; for any other login every item keeps its visibility.
                    foreach (System.Windows.Forms.ToolStripItem item in ((System.Windows.Forms.ToolStrip)c).Items)
                    {
                        if (this.EcaPublic.Login.CurUser.LoginName == "100001")
                        {
                            // Login 100001 keeps only btnExportDetail, btnExport, btnClose and
                            // btnRefrush visible and hides every other item.
                            if (item.Name == "btnExportDetail")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnExport")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnClose") //退出
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnRefrush") //刷新
                            {
                                item.Visible = true;
                            }
                            else
                            {
                                item.Visible = false;
                            }
                        }
                       
                        if (this.EcaPublic.Login.CurUser.LoginName == "100002")
                        {
                            // Login 100002 keeps btnAddNew, btnExport, btnHuanZheng, btnLogout,
                            // btnUnLogout, btnExportDetail, btnClose, btnRefrush and btnBianGeng
                            // visible and hides everything else, including unnamed items.
                            if (item.Name == "btnAddNew")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnExport")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnHuanZheng")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnLogout")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnUnLogout")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnExportDetail")
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnClose") //退出
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnRefrush") //刷新
                            {
                                item.Visible = true;
                            }
                            else if (item.Name == "btnBianGeng")
                            {
                                item.Visible = true;
                            }
                            else
                            {
                                item.Visible = false;
                            }
                        }
                    }
                }

                // ToolStrip is not in this list, so its items are handled only by the loop above,
                // not by recursion.
                if (c.GetType() == typeof(Panel) || c.GetType() == typeof(DevExpress.XtraTab.XtraTabControl) || c.GetType() == typeof(ucPageNav) || c.GetType() == typeof(DevExpress.XtraTab.XtraTabPage) || c.GetType() == typeof(TableLayoutPanel))
                {
                    ManageControls(c);
                }
            }
        }
        #region 删除

        /// <summary>
        /// Order of steps: exactly one checked row, the user's confirmation, the IsPublic check,
        /// the level-digit check on CertCode by role, and the TitleLevel check for roles 2, 9 and
        /// 5. Then comes the print-server delete, and only after that succeeds the local delete and
        /// the refresh.
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            string strRoleID = this.EcaPublic.Login.CurUser.RoleID;
            List<DataRow> seldrs = new List<DataRow>();
            // BizData.Data must be a DataSet whose first table has a boolean CheckAll column; a
            // DBNull value there makes the unboxing cast throw, and this loop is outside the try
            // block.
            foreach (DataRow dr in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool bChecked = (bool)dr["CheckAll"];
                if (bChecked)
                {
                    seldrs.Add(dr);
                }
            }
            // Zero checked rows and several checked rows are rejected alike.
            if (seldrs.Count != 1)
            {
                MessageBox.Show("请选择一条要删除的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }

            // The confirmation comes before the checks on the row, so a user may confirm and still
            // be told afterwards that this certificate cannot be deleted.
            if (MessageBox.Show("删除后将不能恢复，确定要删除吗？?", "确认", MessageBoxButtons.YesNo) == DialogResult.No) return;
            DataRow seldr = seldrs[0];

            string strServerCertNum = string.Empty;
            string strSql = string.Empty;
            string strCorpCode = string.Empty;
            try
            {
                // IsPublic "1" stops the deletion before anything is sent to the server.
                if (seldr["IsPublic"].ToString() == "1")
                {
                    MessageBox.Show("该证书已经发布,不能删除！", "提示", MessageBoxButtons.OK);
                    return;
                }

                
                string CorpCode_ = seldr["CorpCode"].ToString();
                string CorpName_ = seldr["CorpName"].ToString();
                string strCertCode = seldr["CertCode"].ToString();
                // The level digit is the character at index 1 of CertCode, or at index 2 when
                // index 1 is W, compared without regard to case. Example: "AW2…" gives "2" and
                // "B1…" gives "1". A code shorter than two characters throws, and the catch below
                // handles it.
                string strCertCodeType = strCertCode.Substring(1, 1);
                if (strCertCodeType.ToUpper() == "W")
                {
                    strCertCodeType = strCertCode.Substring(2, 1);
                }
                // Role 3 may delete only level digit 1, and roles 2, 9 and 5 only digit 2. Role 6
                // and every other role are refused, whereas IsOperate accepts role 6 for digit 3.
                if (strRoleID == "3")
                {
                    if (strCertCodeType != "1")
                    {
                        MessageBox.Show("建设部不能删除省级生成的证书信息", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                else if (strRoleID == "2" || strRoleID == "9" || strRoleID == "5")
                {
                    if (strCertCodeType != "2")
                    {
                        MessageBox.Show("省级不能删除建设部生成的证书信息", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("没有删除新证书信息的权限", "提示", MessageBoxButtons.OK);
                    return;
                }
                // For roles 2, 9 and 5, types 200 and 300 with TitleLevel "1" are also refused;
                // type 801 has no level check.
                if (strRoleID == "2" || strRoleID == "9" || strRoleID == "5")
                {
                    string strLevel = seldr["TitleLevel"].ToString();

                    //证书类型
                    string strCertTypeNum = seldr["CertTypeNum"].ToString();
                    if (strCertTypeNum == "200" || strCertTypeNum == "300")
                    {
                        if (strLevel == "1")
                        {
                            MessageBox.Show("省级没有删除甲级证书的权限!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                }


                // ServerCertNum is the key for the local delete further down.
                strServerCertNum = seldr["ServerCertNum"].ToString();
                strCertCode = seldr["CertCode"].ToString();
                string strCertypeNum = string.Empty;
                // Maps 200 to 1, 300 to 2 and 801 to 6; any other type sends an empty type code to
                // DeleteCertificateInfo.
                if (seldr["CertTypeNum"].ToString() == "200")
                {
                    strCertypeNum = "1";
                }
                if (seldr["CertTypeNum"].ToString() == "300")
                {
                    strCertypeNum = "2";
                }
                if (seldr["CertTypeNum"].ToString() == "801")
                {
                    strCertypeNum = "6";
                }
                string strError = "";
                // The server delete runs first. If it reports failure, with the server's error
                // text or the generic message, the method returns before the local delete, so
                // tbCorpCertInfoNew is left unchanged.
                bool bRes = ((KCSJ.Common.CertPrint)this.EcaPublic.GetObject("CertPrint")).DeleteCertificateInfo(strCertypeNum, CorpCode_, strCertCode, CorpName_, out strError);
                if (!bRes)
                {
                    if (strError != "")
                    {
                        MessageBox.Show(strError, "提示", MessageBoxButtons.OK);
                        return;
                    }
                    MessageBox.Show("服务器端删除证书失败！", "提示", MessageBoxButtons.OK);
                    return;
                }

                //执行删除的sql语句
                strSql = "Delete From tbCorpCertInfoNew where ServerCertNum ='" + strServerCertNum.Replace("'", "''") + "'";
                // Single quotes in ServerCertNum are doubled before the value is embedded in the
                // SQL text. RefreshData then reloads the grid so the removed row disappears.
                this.EcaPublic.Database.ExecuteNonQuery(strSql);
                MessageBox.Show("证书删除成功!", "提示", MessageBoxButtons.OK);

                //刷新数据
                RefreshData();
            }
            catch
            {
                // Any exception from string indexing, the server call or the database ends here
                // with a generic message, and the grid is not refreshed.
                MessageBox.Show("证书删除失败!", "提示", MessageBoxButtons.OK);
            }

        }

        #endregion
        private void btnCertManageOperate_Click(object sender, EventArgs e)
        {
            // The sender's ToString() text selects the operation, so the strings compared below
            // ("延期", "注销", "取消注销") must match that text exactly.
            string strOperate = sender.ToString();
            string strRoleID = this.EcaPublic.Login.CurUser.RoleID;
            //判断是否选中了一条候选数据，并组合成可打印的数据集
            List<DataRow> seldrs = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool bChecked = (bool)dr["CheckAll"];
                if (bChecked)
                {
                    seldrs.Add(dr);
                }
            }
            if (seldrs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }

            //判断当前用户是否对应的管理证书管理权限
            if (!IsOperate(seldrs[0], strRoleID))
            {
                MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                return;
            }

            // This local check runs before the server lookup, so a row whose local CertStatusNum
            // is 4 is refused for 延期 without contacting the server.
            if (strOperate == "延期")
            {
                if (seldrs[0]["CertStatusNum"].ToString() == "4")
                {
                    MessageBox.Show(this, "该证书状态为注销状态，不能做延期操作！", "提示", MessageBoxButtons.OK);
                    return;
                }
            }

            string strCertypeNum = "";
            switch (seldrs[0]["CertTypeNum"].ToString())
            {
                case "200": strCertypeNum = "1"; break;
                case "300": strCertypeNum = "2"; break;
                case "801":
                    strCertypeNum = "6"; 
                    break;
                default:
                    break;
            }
            string strError = "";
            string strCorpCode = seldrs[0]["CorpCode"].ToString();
            MainLogic mainlogic = MainLogic.CreateInstance();
            // Lookup with fallback: if GetCertInfo_New returns nothing, the server's corp code is
            // read by company name. When that code exists and differs from the local CorpCode,
            // ModifyCorpCode is called with both codes and GetCertInfo is tried once more. If
            // ModifyCorpCode returns false, ds stays empty and the not-found message appears.
            DataSet ds = mainlogic.GetCertInfo_New(strCertypeNum, strCorpCode, seldrs[0]["CertCode"].ToString(), out strError);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                string strCorpName = seldrs[0]["CorpName"].ToString();
                string strCorpCode_Server = mainlogic.ReadCorpCode(strCertypeNum, strCorpName, out strError);
                // A null or empty server code, or one equal to the local code, gives the retry
                // nothing to change, so the not-found message is shown at once.
                if (strCorpCode_Server != null && strCorpCode_Server != "" && strCorpCode_Server != strCorpCode)
                {
                    bool bRes = mainlogic.ModifyCorpCode(strCorpCode_Server, strCorpCode, out strError);
                    if (bRes)
                        ds = mainlogic.GetCertInfo(strCertypeNum, strCorpCode, seldrs[0]["CertCode"].ToString(), out strError);
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                    return;
                }
            }

            if (strOperate == "延期")
            {
                // For 延期 the server state CertStateID must be "2" or "4"; the earlier check used
                // the local CertStatusNum instead.
                if (ds.Tables[0].Rows[0]["CertStateID"].ToString() != "2" && ds.Tables[0].Rows[0]["CertStateID"].ToString() != "4")
                {
                    MessageBox.Show(this, "只有证书的正本以及副本都处于发证或者已变更状态的时候才能进行延期操作！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            #region 弹出证书管理操作界面

            // The form is created for every operation text but shown modally only for the three
            // listed. RefreshData runs afterwards in all cases, including when the text matches
            // none of them.
            frmCertManage frmCM = new frmCertManage(strOperate, seldrs, this.EcaPublic, true); ;

            switch (strOperate)
            {
                case "延期":

                case "注销":

                case "取消注销":
                    frmCM.ShowDialog();
                    break;
                default:
                    break;
            }
            #endregion

            RefreshData();
            return;
        }
        /// <summary>
        /// 变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBianGeng_Click(object sender, EventArgs e)
        {
            // Follows the same steps as btnCertManageOperate_Click: one checked row, IsOperate,
            // refusal of local status 4, and a server lookup with corp-code fallback. The server
            // state must then be 2 or 4 before a modal ModifyCorpBasicInfo dialog opens.
            string strRoleID = this.EcaPublic.Login.CurUser.RoleID;
            //判断是否选中了一条候选数据，并组合成可打印的数据集
            List<DataRow> seldrs = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool bChecked = (bool)dr["CheckAll"];
                if (bChecked)
                {
                    seldrs.Add(dr);
                }
            }
            if (seldrs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            //判断当前用户是否对应的管理证书管理权限
            if (!IsOperate(seldrs[0], strRoleID))
            {
                MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                return;
            }
            if (seldrs[0]["CertStatusNum"].ToString() == "4")
            {
                MessageBox.Show(this, "该证书状态为注销状态，不能做变更操作！", "提示", MessageBoxButtons.OK);
                return;
            }
            
            DataRow dr1 = seldrs[0];
            string strCorpCode = dr1["CorpCode"].ToString();
            string strCertypeNum = "";
            switch (dr1["CertTypeNum"].ToString())
            {
                case "200": strCertypeNum = "1"; break;
                case "300": strCertypeNum = "2"; break;
                case "801":
                    strCertypeNum = "6"; 
                    break;
                default:
                    break;
            }
            string strError = "";
            MainLogic mainlogic = MainLogic.CreateInstance();
            // GetCertInfo_New first; on an empty result the same ReadCorpCode, ModifyCorpCode and
            // GetCertInfo sequence as in btnCertManageOperate_Click is tried.
            DataSet ds = mainlogic.GetCertInfo_New(strCertypeNum, strCorpCode, seldrs[0]["CertCode"].ToString(), out strError);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                string strCorpName = seldrs[0]["CorpName"].ToString();
                string strCorpCode_Server = mainlogic.ReadCorpCode(strCertypeNum, strCorpName, out strError);
                if (strCorpCode_Server != null && strCorpCode_Server != "" && strCorpCode_Server != strCorpCode)
                {
                    bool bRes = mainlogic.ModifyCorpCode(strCorpCode_Server, strCorpCode, out strError);
                    if (bRes)
                        ds = mainlogic.GetCertInfo(strCertypeNum, strCorpCode, seldrs[0]["CertCode"].ToString(), out strError);
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                    return;
                }
            }
             
           
            // Only the first row of the server result is inspected; a CertStateID other than "2"
            // or "4" ends the handler before the dialog.
            if (ds.Tables[0].Rows[0]["CertStateID"].ToString() != "2" && ds.Tables[0].Rows[0]["CertStateID"].ToString() != "4")
            {
                MessageBox.Show(this, "只有证书的正本以及副本都处于发证或者已变更状态的时候才能进行变更处理！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string strBGcert = seldrs[0]["CertCode"].ToString();
            #region 弹出证书管理操作界面

            // ModifyCorpBasicInfo receives the row's CorpID, the mapped type code, the corp code
            // and the certificate code. The using block disposes it after the modal dialog, and
            // the list is reloaded only when the dialog returns OK.
            CertificateManage.Certificate.ModifyCorpBasicInfo modifyCorpBasicInfo = new CertificateManage.Certificate.ModifyCorpBasicInfo("", seldrs[0]["CorpID"].ToString(), 1, this.EcaPublic, strCertypeNum, strCorpCode, strBGcert);
            using (modifyCorpBasicInfo)
            {
                if (modifyCorpBasicInfo.ShowDialog() == DialogResult.OK)
                {
                    RefreshData();
                }
            }

            #endregion

            return;
        }
       
        /// <summary>
        /// 换证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHuanZheng_Click(object sender, EventArgs e)
        {
            // drv and i track the grid row that matches the checked data row, because the edit
            // form below is built from a DataRowView rather than a DataRow.
            DataRowView drv = null;
            string strRoleID = this.EcaPublic.Login.CurUser.RoleID;
            int i = 0;
            //判断是否选中了一条候选数据，并组合成可打印的数据集
            List<DataRow> seldrs = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool bChecked = (bool)dr["CheckAll"];
                if (bChecked)
                {
                    seldrs.Add(dr);
                    // drv is taken from the grid row that shows this data table row.
                    drv = grdView.GetRow(grdView.GetRowHandle(i)) as DataRowView;
                }
                // i counts every data-table row, checked or not, so it stays equal to the row's
                // data-source index passed to GetRowHandle.
                i++;
            }
            if (seldrs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            //判断当前用户是否对应的管理证书管理权限
            if (!IsOperate(seldrs[0], strRoleID))
            {
                MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                return;
            }
            // This handler checks only the local status; it makes no server lookup before opening
            // the edit form.
            if (seldrs[0]["CertStatusNum"].ToString() == "4")
            {
                MessageBox.Show(this, "该证书状态为注销状态，不能做换证操作！", "提示", MessageBoxButtons.OK);
                return;
            }

            #region 弹出证书管理操作界面

            // The form opens only when some grid row has focus, but it is built from drv, the
            // checked row, which can be a different row. With no focused row the handler returns
            // silently.
            if (this.grdView.FocusedRowHandle > -1)
            {
                // An unset edit form name defaults to the full type name of frmECAEditForm before
                // ParserFormConfig resolves it.
                if (string.IsNullOrEmpty(bizTypeNode.EditFormName))
                {
                    bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                // The result is cast to frmNewCertInfoEditForm, so the configured edit form must
                // be of that type; a null result skips showing.
                frmNewCertInfoEditForm child = (frmNewCertInfoEditForm)ECACSFormTools.ParserFormConfig(this.EcaPublic, this.BizData, drv, bizTypeNode.EditFormID, bizTypeNode.EditFormName, "", bizTypeNode.EditFormControls);
                if (child != null)
                {
                    // Inside an MDI client the child joins the same MDI parent as this list,
                    // maximized and sized to the client area.
                    if (this.MDiClient != null)
                    {
                        child.MdiParent = this.MdiParent;
                        child.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                        child.Size = this.MDiClient.Size;
                    }
                    // IsHZOperate and Tag are set before Show. The form is modeless, and its
                    // closing is routed to frm_FormClosed.
                    child.IsHZOperate = true;
                    child.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                    child.Tag = this.Tag;
                    child.Show();
                }
            }
            #endregion

            return;
        }
       
        /// <summary>
        /// 增补副本打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZBFB_Click(object sender, EventArgs e)
        {
            // Runs the same selection, permission, local-status and server-lookup steps as the
            // other handlers. frmZSZB then receives the first server row, the type code and the
            // corp code, and the list is refreshed after the modal dialog closes.
            string strRoleID = this.EcaPublic.Login.CurUser.RoleID;
            //判断是否选中了一条候选数据，并组合成可打印的数据集
            List<DataRow> seldrs = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool bChecked = (bool)dr["CheckAll"];
                if (bChecked)
                {
                    seldrs.Add(dr);
                }
            }
            if (seldrs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }

            //判断当前用户是否对应的管理证书管理权限
            if (!IsOperate(seldrs[0], strRoleID))
            {
                MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                return;
            }
            if (seldrs[0]["CertStatusNum"].ToString() == "4")
            {
                MessageBox.Show(this, "该证书状态为注销状态，不能做增补副本操作！", "提示", MessageBoxButtons.OK);
                return;
            }
            string strCertypeNum = "";
            switch (seldrs[0]["CertTypeNum"].ToString())
            {
                case "200": strCertypeNum = "1"; break;
                case "300": strCertypeNum = "2"; break;
                case "801":
                    strCertypeNum = "6"; 
                    break;
                default:
                    break;
            }
            string strCorpCode = seldrs[0]["CorpCode"].ToString();
            string strError = "";
            MainLogic mainlogic = MainLogic.CreateInstance();
            // The server row fetched here, not the local grid row, is what frmZSZB works from.
            DataSet ds = mainlogic.GetCertInfo_New(strCertypeNum, strCorpCode, seldrs[0]["CertCode"].ToString(), out strError);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                string strCorpName = seldrs[0]["CorpName"].ToString();
                string strCorpCode_Server = mainlogic.ReadCorpCode(strCertypeNum, strCorpName, out strError);
                if (strCorpCode_Server != null && strCorpCode_Server != "" && strCorpCode_Server != strCorpCode)
                {
                    bool bRes = mainlogic.ModifyCorpCode(strCorpCode_Server, strCorpCode, out strError);
                    if (bRes)
                        ds = mainlogic.GetCertInfo(strCertypeNum, strCorpCode, seldrs[0]["CertCode"].ToString(), out strError);
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                    return;
                }
            }

            #region 弹出证书管理操作界面
            frmZSZB zszb = new frmZSZB(ds.Tables[0].Rows[0], strCertypeNum, strCorpCode);
            zszb.ShowDialog();
            #endregion

            RefreshData();
            return;
        }
       
        #region 此类的方法操作方法
        /// <summary>
        /// 判断当前用户是否有权限改变当前证书的状态
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="strUserRole"></param>
        /// <returns></returns>
        private bool IsOperate(DataRow dr, string strUserRole)
        {
            // Returns false when the row has no CertCode column. Otherwise the level digit is
            // taken as in btnDel_Click and matched: role 3 needs 1, roles 2, 9 and 5 need 2, role
            // 6 needs 3, and any other role gets false.
            if (dr.Table.Columns.Contains("CertCode"))
            {
                string strCertCode = dr["CertCode"].ToString();

                //证书编号的第一位是发证机构的类型
                string strCertCodeType = strCertCode.Substring(1, 1);
                // Example: "XW3…" skips the W and yields "3", which only role 6 accepts.
                if (strCertCodeType.ToUpper() == "W")
                {
                    strCertCodeType = strCertCode.Substring(2, 1);
                }

                if (strUserRole == "3")
                {
                    if (strCertCodeType == "1")
                        return true;
                    else
                        return false;
                }
                if (strUserRole == "2" || strUserRole == "9" || strUserRole == "5")
                {
                    if (strCertCodeType == "2")
                        return true;
                    else
                        return false;
                }
                if (strUserRole == "6")
                {
                    if (strCertCodeType == "3")
                        return true;
                    else
                        return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Before the base edit form opens, the copy count held on the print server (Counterparts)
        /// is written into CopyNumber, both in tbCorpCertInfoNew and in the grid row.
        /// </summary>
        protected override void  btnEdit_Click(object sender, EventArgs e)
        {
            //每次修改时获取该条记录打印次数
            try
            {
                //获企业名称 证书编号 更换证书 注销证书 
                string strError = "";
                // Works on the focused grid row, not the CheckAll selection. Any exception in this
                // block is swallowed, so base.btnEdit_Click always runs.
                DataRowView drowView = (DataRowView)grdView.GetRow(grdView.FocusedRowHandle);
                string strCertCode = drowView.Row["CertCode"].ToString();
                string strServerCertNum = drowView.Row["ServerCertNum"].ToString(); 
                string strCertypeNum = "";
                switch (drowView.Row["CertTypeNum"].ToString())
                {
                    case "200":
                        strCertypeNum = "1";
                        break;
                    case "300":
                        strCertypeNum = "2";
                        break;
                    case "801":
                        strCertypeNum = "6";
                        break;
                    default:
                        break;
                }
                string strCorpCode = drowView.Row["CorpCode"].ToString();
                MainLogic mainLogic = MainLogic.CreateInstance();
                // GetCertInfo is called directly here, without the GetCertInfo_New lookup or the
                // corp-code fallback used by the other handlers.
                DataSet ds = mainLogic.GetCertInfo(strCertypeNum, strCorpCode, strCertCode, out strError);

                if (ds != null && ds.Tables[0].Rows.Count != 0)
                {
                    if (ds.Tables[0].Rows[0]["Counterparts"] != null)//如果副本存在
                    {
                        //修改行政主管业务库的证书副本数
                        string sql = "update tbCorpCertInfoNew set CopyNumber = '" + ds.Tables[0].Rows[0]["Counterparts"].ToString().Replace("'", "''") + "' where ServerCertNum = '" + strServerCertNum.Replace("'", "''") + "'";
                        EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);
                        drowView.Row["CopyNumber"] = ds.Tables[0].Rows[0]["Counterparts"].ToString();
                    }
                }
            }
            catch { }
            base.btnEdit_Click(sender, e);
        }

        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            Form form = null;
            // An unset add form name defaults to the full type name of frmEcaAddForm.
            if (string.IsNullOrEmpty(bizTypeNode.AddFormName))
            {
                bizTypeNode.AddFormName = typeof(frmEcaAddForm).FullName;
            }
            base.ShowFrm(bizTypeNode.AddFormID, bizTypeNode.AddFormName, bizTypeNode.AddFormControls, null, false, ref form);
            // ShowFrm returns the opened form through the ref argument, and hooking FormClosed
            // lets the list react once the add form is done.
            form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
        }
        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Only a closed frmNewCertInfoAddForm is handled; any other form type is ignored.
            if (sender is frmNewCertInfoAddForm && (sender as frmNewCertInfoAddForm).DialogResult == DialogResult.OK)
            {
                // After an add that ends with DialogResult OK, a Tag of "CloseRefreshList" only
                // refreshes the list. Any other tag opens the edit form on the added data, passing
                // true as the last ShowFrm argument.
                if ((sender as frmNewCertInfoAddForm).Tag.ToString() == "CloseRefreshList")
                {
                    this.btnRefrush_Click(null, null);
                }
                else
                {
                    // CurData comes from frmECAForm, the type the sender is cast to here;
                    // DefaultView[0] is the first row of the added data.
                    DataRowView drv = (sender as frmECAForm).CurData.Tables[0].DefaultView[0];
                    ShowFrm(bizTypeNode.EditFormID, bizTypeNode.EditFormName, bizTypeNode.EditFormControls, drv, true);
                }
            }
        }
        protected void btnExportDetail_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            try
            {
                // Runs its own detail query instead of reading the grid. Only BizTypeFilter is
                // applied, not the values in the query controls, and rows are sorted by company
                // name.
                string strSql = @"select tbcorpbasicinfo.CorpName,tbcorpcertinfonew.CertCode ,tbcorpcertinfonew.CertTradeRange ,tbCertTitleLevelDic.TitleLevelName, tbcorpcertinfonew.CertEffectDate,tbCertTypeDic.CertTypeName,tbcorpcertinfonew.AwardDate,tbcorpbasicinfo.CorpCode,tbcorpbasicinfo.LegalMan,tbcorpbasicinfo.RegPrin, tbcorpbasicinfo.Postalcode,tbcorpbasicinfo.Address,tbcorpbasicinfo.OfficePhone,tbcorpbasicinfo.LinkManMobile,tbcorpcertinfonew.memo,tbcorpcertinfonew.AwardDepart, tbstatedic.stateName,tbcitydic.cityName,tbCertStatusDic.CertStatusName,tbcorpcertinfonew.CopyNumber,tbIsUploadDic.IsUploadName,tbISPublicDic.IsPublicName from tbcorpcertinfonew   inner  join tbcorpbasicinfo on tbcorpbasicinfo.corpid=tbcorpcertinfonew.corpid  left join tbCertTitleLevelDic on tbCertTitleLevelDic.TitleLevel=tbcorpcertinfonew.TitleLevel  left join tbstatedic on tbstatedic.statenum=tbcorpbasicinfo.statenum  left join tbcitydic on tbcitydic.CityNum=tbcorpbasicinfo.cityNum  left join tbCertStatusDic on tbCertStatusDic.CertStatusNum=tbcorpcertinfonew.CertStatusNum left join tbIsUploadDic on tbIsUploadDic.isUploadNum= tbcorpcertinfonew.IsUpload  left join tbISPublicDic on tbISPublicDic.IsPublic=tbcorpcertinfonew.IsPublic  left join tbCertTypeDic on tbCertTypeDic.CertTypeNum=tbcorpcertinfonew.CertTypeNum where {0} order by tbcorpbasicinfo.CorpName";


                // A filter that starts with "and " needs a leading "1=1 " to form a valid WHERE
                // clause. Example: "  and tbcorpcertinfonew.CertTypeNum in (200)" becomes "1=1 and
                // tbcorpcertinfonew.CertTypeNum in (200)". A filter that starts with a condition
                // is used unchanged, and a blank one leaves "1=1".
                string strFilter1 = "1=1";
                if (BizTypeFilter.Trim() != "")
                {
                   strFilter1 = BizTypeFilter.TrimStart().StartsWith("and ") ? "1=1 " + BizTypeFilter.TrimStart() : BizTypeFilter;
                }
                strSql = string.Format(strSql, strFilter1);
                ds = new DataSet();
                ds = this.EcaPublic.Database.ExecuteSql(strSql);
                ExportData(ds);
            }
            catch (Exception ex)
            {
                // Query failures and any exception from ExportData that escapes its own handling
                // are shown with the exception message.
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                ds = null;
            }
        }
        /// <summary>
        /// Builds the output file from the template resource BjOutExportDetail. The text before
        /// BeginLoop1 is written once, the text between BeginLoop1 and EndLoop1 is repeated for
        /// each row with its %Field% placeholders replaced, and the text after EndLoop1 ends the
        /// file.
        /// </summary>
        private void ExportData(DataSet ds) //导出新版证书明细
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "word文档(*.xls)|*.xls";
            sfd.Title = "选择导出路径";
            sfd.DefaultExt = ".xls";
            string strFileName = "导出新版证书明细表";
            sfd.FileName = strFileName;
            // Cancelling the save dialog ends the method with nothing written and the form left
            // open.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string sModelName = "BjOutExportDetail";
                    Stream stream = ConfigResMan.ModelResMan[sModelName, EnumECAConfig.Forms];
                    if (stream == null)
                    {
                        MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    byte[] Bytes = null;
                    string sModelText = "";
                    string sBodyText = "";
                    string sLine = "";
                    string sFootText = "";
                    StringBuilder buffer = new StringBuilder();

                    // The template is read in a single Read call for its full length and decoded
                    // as GB2312; the output is written in the same encoding.
                    Bytes = new byte[stream.Length];
                    stream.Read(Bytes, 0, (int)stream.Length);
                    stream.Close();
                    stream = null;

                    sModelText = System.Text.Encoding.GetEncoding("gb2312").GetString(Bytes);

                    // Worked example with the template "H\nBeginLoop1\nB\nEndLoop1\nF". beginIndex
                    // is 2, so the head is "H", because the character just before the marker is
                    // dropped. The body starts at 2+10+1=13 with length 15-2-10-2=1, giving "B"
                    // without its surrounding line breaks. A missing marker makes Substring throw,
                    // and the catch below handles it.
                    int beginIndex = sModelText.IndexOf("BeginLoop1");
                    sFootText = sModelText.Substring(0, beginIndex - 1);
                    buffer.Append(sFootText);

                    int endIndex = sModelText.IndexOf("EndLoop1");
                    sBodyText = sModelText.Substring(beginIndex + "BeginLoop1".Length + 1, endIndex - beginIndex - "BeginLoop1".Length - 2);

                    DataTable dt = ds.Tables[0];
                    if (dt != null)
                    {
                        #region 循环
                        // %Num% is a running number starting at 1. A placeholder absent from the
                        // template is simply left out, while a column missing from the query
                        // result throws.
                        int i = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            sLine = sBodyText.Replace("%Num%", i.ToString());
                            sLine = sLine.Replace("%CorpName%", dr["CorpName"].ToString());
                            sLine = sLine.Replace("%CertCode%", dr["CertCode"].ToString());
                            sLine = sLine.Replace("%CertTradeRange%", dr["CertTradeRange"].ToString());
                            sLine = sLine.Replace("%TitleLevelName%", dr["TitleLevelName"].ToString());
                            // Null or empty dates become empty text; other values are converted
                            // with Convert.ToDateTime and formatted as yyyy-MM-dd.
                            if (dr["CertEffectDate"] == DBNull.Value || dr["CertEffectDate"].ToString() == "")
                            {
                                sLine = sLine.Replace("%CertEffectDate%", dr["CertEffectDate"].ToString());
                            }
                            else
                            {
                                sLine = sLine.Replace("%CertEffectDate%", Convert.ToDateTime(dr["CertEffectDate"]).ToString("yyyy-MM-dd"));
                            }
                            sLine = sLine.Replace("%CertTypeName%", dr["CertTypeName"].ToString());
                            if (dr["AwardDate"] == DBNull.Value || dr["AwardDate"].ToString() == "")
                            {
                                sLine = sLine.Replace("%AwardDate%", dr["AwardDate"].ToString());
                            }
                            else
                            {
                                sLine = sLine.Replace("%AwardDate%", Convert.ToDateTime(dr["AwardDate"]).ToString("yyyy-MM-dd"));
                            }
                            sLine = sLine.Replace("%CorpCode%", dr["CorpCode"].ToString());
                            sLine = sLine.Replace("%LegalMan%", dr["LegalMan"].ToString());
                            sLine = sLine.Replace("%Postalcode%", dr["Postalcode"].ToString());
                            sLine = sLine.Replace("%Address%", dr["Address"].ToString());
                            sLine = sLine.Replace("%OfficePhone%", dr["OfficePhone"].ToString());
                            sLine = sLine.Replace("%RegPrin%", dr["RegPrin"].ToString());
                            sLine = sLine.Replace("%LinkManMobile%", dr["LinkManMobile"].ToString());
                            sLine = sLine.Replace("%memo%", dr["memo"].ToString());
                            sLine = sLine.Replace("%AwardDepart%", dr["AwardDepart"].ToString());
                            sLine = sLine.Replace("%stateName%", dr["stateName"].ToString());
                            sLine = sLine.Replace("%cityName%", dr["cityName"].ToString());
                            sLine = sLine.Replace("%CertStatusName%", dr["CertStatusName"].ToString());
                            sLine = sLine.Replace("%CopyNumber%", dr["CopyNumber"].ToString());
                            sLine = sLine.Replace("%IsUploadName%", dr["IsUploadName"].ToString());
                            sLine = sLine.Replace("%IsPublicName%", dr["IsPublicName"].ToString());
                            buffer.Append(sLine);
                            i++;
                        }

                        #endregion
                    }
                    // The footer starts "iEndLoop1".Length (9) characters after endIndex; in the
                    // example above that skips "EndLoop1" and the following line break and leaves
                    // "F".
                    sFootText = sModelText.Substring(endIndex + "iEndLoop1".Length);
                    buffer.Append(sFootText);

                    strFileName = sfd.FileName;

                    // FileMode.Create overwrites an existing file of the same name, and WriteLine
                    // adds one line break after the whole buffer.
                    FileStream file = new System.IO.FileStream(strFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    StreamWriter sw = new StreamWriter(file, System.Text.Encoding.GetEncoding("GB2312"));
                    sw.WriteLine(buffer.ToString());
                    sw.Close();
                    sw.Dispose();
                    file.Close();
                    file.Dispose();
                    file = null;

                    if (MessageBox.Show("导出成功,是否打开文件?", "导出...", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        try
                        {
                            // The file is opened through the shell with the "Open" verb, so
                            // whatever program the system associates with the file opens it; a
                            // failure only shows a message.
                            Process proc = new Process();
                            proc.StartInfo.FileName = strFileName;
                            proc.StartInfo.Verb = "Open";
                            proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            proc.Start();
                        }
                        catch
                        {
                            MessageBox.Show("没有发现文件或该文件正在使用中！", "打开失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Template, placeholder, date conversion and file errors all end here with the
                    // exception message.
                    MessageBox.Show("导出新版证书明细失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached whenever the save dialog was confirmed, after either success or an error
                // message, so the list form closes at the end of every confirmed export.
                this.Close();
            }
        }
    }
}
