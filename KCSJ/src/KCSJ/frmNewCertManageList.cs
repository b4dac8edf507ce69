/*
 * Lists certificates for managing, limits them by the user's role, province and the allowed
 * certificate types, and keeps edits in step with a separate certificate print server. OnShown
 * first checks that the print user can log in and closes the form if not. InitFormBySelf and
 * BizTypeFilter both turn the allowed type codes 1, 2 and 6 into CertTypeNum 200, 300 and 801,
 * while the button handlers map these back to send to the print server. Each action handler reads
 * the CheckAll column of the grid's data, needs exactly one checked row, and checks the rights in
 * IsOperate before it runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using IE=EcaFramework.EcaModel;
using System.Collections.Generic;
using EcaFramework.EcaModel;
using EcaClientCSFramework.CSView;
using DevExpress.Utils;
using CertPrintManage.OperationLogic;
using KCSJ.Common;

namespace KCSJ
{
    /// <summary>
    /// 包含打印模块的证书管理程序
    /// </summary>
    public partial class frmNewCertManageList : frmList
    {
        /// <summary>
        /// Holds the filter text built by BizTypeFilter. It is built only while empty, so after the
        /// first read the same filter serves for the rest of the form's life.
        /// </summary>
        private string strFilter;
        public frmNewCertManageList(EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        /// <summary>
        /// Runs after the base has shown the form. It works only as a login check for the print
        /// user: the created proxy is never used and is dropped in the finally block.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            CertProxy cert = null;
            try
            {
                // Any exception from creating the proxy counts as a failed login for the
                // certificate print user.
                cert = CertProxy.CreateInstance("2");
            }
            catch (Exception)
            {
                // The form is hidden before the message box so the unusable list is not seen
                // behind it, then closed once the user confirms.
                this.Hide();
                MessageBox.Show("对应证书打印用户登录失败,该模块无法使用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            finally
            {
                cert = null;
            }
        }
        /// <summary>
        /// Sets up the query controls. It locks the province box for some roles and limits the
        /// certificate type box to the types allowed by CommonFunction.GetCertType. Both controls
        /// are found by their upper-cased names, searching all child controls.
        /// </summary>
        protected override void InitFormBySelf()
        {
            System.Collections.Generic.Dictionary<string, string> dict = this.EcaPublic.GetObject("UserAttr") as System.Collections.Generic.Dictionary<string, string>;
            // An empty STATENUM attribute becomes "-9999", which no province selection is expected
            // to match.
            string stateName = dict["STATENUM"] != "" ? dict["STATENUM"].ToString() : "-9999";

            ComboBox comboBoxarea = this.Controls.Find("qryControl_StateNum".ToUpper(), true)[0] as ComboBox;
            // Roles 3, 5 and 7 may pick any province. Roles 2, 4, 6 and 9 get the combo set to
            // their own province and disabled. Any other role leaves the combo as it is.
            switch (this.EcaPublic.Login.CurUser.RoleID)
            {
                case "3":
                case "5":
                case "7":
                    break;

                case "2":
                case "4":
                case "6":
                case "9":
                    comboBoxarea.SelectedValue = stateName;
                    comboBoxarea.Enabled = false;

                    break;
            }
            // The combo's DataSource must be a DataView, since its RowFilter is changed in place
            // and set back as the source.
            ComboBox cbo_certTypeNum = this.Controls.Find("qryControl_CertTypeNum".ToUpper(), true)[0] as ComboBox;
            System.Data.DataView dv = (System.Data.DataView)cbo_certTypeNum.DataSource;
            string commaCertTypes = "";
            // When this gives a blank string, the method stops here and the type list stays as it
            // was bound.
            string certTypes = CertPrintManage.OperationLogic.CommonFunction.GetCertType();
            if (certTypes.Trim() == "")
                return;
            // Codes are found by substring search. For example, "1,6" matches 1 and 6, which gives
            // "200,801," and, after the trailing comma is cut, the filter "CertTypeNum in
            // (200,801)".
            if (certTypes.IndexOf("1") > -1)
            {
                commaCertTypes = "200,";
            }
            if (certTypes.IndexOf("2") > -1)
            {
                commaCertTypes += "300,";
            }
            if (certTypes.IndexOf("6") > -1)
            {
                commaCertTypes += "801,";
            }
            // Cuts the trailing comma. When none of the three codes matched, no certificate type
            // is listed.
            if (commaCertTypes != "") commaCertTypes = commaCertTypes.Substring(0, commaCertTypes.Length - 1);
            // "1=0" matches no row, so the type combo is empty when no allowed code was found.
            dv.RowFilter = commaCertTypes == "" ? "1=0" : "CertTypeNum in (" + commaCertTypes + ")";
            cbo_certTypeNum.DataSource = dv;
            // Clears the selection and text so the query starts with no certificate type chosen.
            cbo_certTypeNum.SelectedIndex = -1;
            cbo_certTypeNum.Text = "";
            pnMain.BringToFront();
        }

        /// <summary>
        /// Supplies the extra SQL condition for the list query, built from the user's role,
        /// province and allowed certificate types. It is cached in strFilter.
        /// </summary>
        protected override string BizTypeFilter
        {

            get
            {
                // Makes sure MainLogic has the print user's information loaded, using the
                // CertPrint user name, before GetCertType is used below. Any failure here is
                // ignored and the filter is still built.
                try
                {
                    MainLogic main = MainLogic.CreateInstance();
                    if (main.CurrentUserInfo == null)
                    {
                        if ((object)ECAPublicModule.ECAPublic.GetObject("CertPrint") != null)
                        {
                            string desKey = "";
                            string userName = (ECAPublicModule.ECAPublic.GetObject("CertPrint") as CertPrint).CertPrintSysUserName;

                            main.GetUserInfoAttr(userName, out desKey);
                        }
                       
                    }
                }
                catch (Exception)
                {
                }


                // The filter is built only while strFilter is null or empty. Later reads return
                // the cached text unchanged.
                if (string.IsNullOrEmpty(strFilter))
                {
                    string commaCertTypes = "";
                    string certTypes = CertPrintManage.OperationLogic.CommonFunction.GetCertType();
                    if (certTypes.IndexOf("1") > -1)
                    {
                        commaCertTypes = "200,";
                    }
                    if (certTypes.IndexOf("2") > -1)
                    {
                        commaCertTypes += "300,";
                    }
                    if (certTypes.IndexOf("6") > -1)
                    {
                        commaCertTypes += "801,";
                    }
                    // Same mapping as in InitFormBySelf. When no code matched, no certificate type
                    // is listed.
                    commaCertTypes = commaCertTypes == "" ? "NULL" : commaCertTypes.Substring(0, commaCertTypes.Length - 1);
                    // Worked example: allowed codes "1,2" give " and CertTypeNum in (200,300)".
                    // With no match it is "in (NULL)", which SQL never counts as true, so no
                    // certificate is listed.
                    string certtypefilter = " and CertTypeNum in (" + commaCertTypes + ")";

                    System.Collections.Generic.Dictionary<string, string> dict = this.EcaPublic.GetObject("UserAttr") as System.Collections.Generic.Dictionary<string, string>;
                    // Empty attributes fall back to "-9999", or to "" for the department name.
                    // Only stateName is used in the filter below.
                    string manageDepNum = dict["MANAGEDEPNUM"] != "" ? dict["MANAGEDEPNUM"].ToString() : "-9999";
                    string stateName = dict["STATENUM"] != "" ? dict["STATENUM"].ToString() : "-9999";
                    string managedepname = dict["MANAGEDEPNAME"] != "" ? dict["MANAGEDEPNAME"].ToString() : "";
                    // The {0} slot takes the user's province number. The second condition leaves
                    // out corporations whose FullCorpcode starts with "043".
                    string sqlFilter = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";//需要根据省份过滤

                    // Every listed role sees only new-style certificates (IsNewAp = 1) with no
                    // TitleLevel. Roles 2 and 9 are also limited to their own province. For
                    // example, role 2 in province 13 adds "tbCorpBasicInfo.StateNum=13 and …".
                    switch (this.EcaPublic.Login.CurUser.RoleID)
                    {
                        case "3"://部级(管理员)
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null";
                            break;
                        case "7"://部级(查看者)
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null";
                            break;
                        case "2"://省级(管理员)
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null and " + string.Format(sqlFilter, stateName);
                            break;
                        case "4":
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null";
                            break;
                        case "5":
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null";
                            break;
                        case "6":
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null";
                            break;
                        case "9":
                            strFilter = "tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is null and " + string.Format(sqlFilter, stateName);
                            break;
                    }
                    // The certificate type condition starts with " and", so it is added after the
                    // role condition.
                    strFilter += certtypefilter;
                }
                return strFilter;
            }
        }

        /// <summary>
        /// Turns on row checking in the list. The handlers below find the chosen certificate
        /// through each row's CheckAll value.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }

        //删除按钮
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes one checked certificate. It runs the permission checks, then deletes on the
            // print server for new-style certificates, then deletes the local row. A failure at
            // any step stops it before the local delete.
            string strUserRole = EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drLst = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool _value = (bool)dr["CheckAll"];
                if (_value)
                {
                    drLst.Add(dr);
                }
            }
            // Zero or several checked rows are both refused, so only one certificate can be
            // deleted at a time.
            if (drLst.Count != 1)
            {
                MessageBox.Show("请选择一条要删除的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                if (MessageBox.Show("删除后将不能恢复，确定要删除吗？?", "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                DataRow row = drLst[0];
                string serverCertNum = string.Empty;
                string sql = string.Empty;
                try
                {
                    // Published certificates (IsPublic "1") can never be deleted, whatever the
                    // role.
                    if (row["IsPublic"].ToString() == "1")
                    {
                        MessageBox.Show("该证书已经发布,不能删除！", "提示", MessageBoxButtons.OK);
                        return;
                    }
                    string corpcode = row["CorpCode"].ToString();
                    string corpName = row["CorpName"].ToString();
                    string isNewAP = row["ISNewAP"].ToString();	      //"Isnewap" 为 1 表示新证书
                    string certCode = row["CertCode"].ToString();
                    // For new certificates the issuing level is the second character of CertCode,
                    // or the third if the second is "W". For example, "A1…" gives "1" (ministry
                    // level), and "AW2…" gives "2" (province level). Role 3 may delete only level
                    // 1, and roles 2, 9 and 5 only level 2. Other roles may not delete new
                    // certificates.
                    if (isNewAP == "1")
                    {
                        string str1 = certCode.Substring(1, 1);
                        if (str1.ToUpper() == "W")
                        {
                            str1 = certCode.Substring(2, 1);
                        }
                        if (strUserRole == "3")
                        {
                            if (str1 != "1")
                            {
                                MessageBox.Show("建设部不能删除省级生成的证书信息", "提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        else if (strUserRole == "2" || strUserRole == "9" || strUserRole == "5")
                        {
                            if (str1 != "2")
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
                    }

                    //省级不能删除甲级证书
                    if (strUserRole == "2" || strUserRole == "9" || strUserRole == "5")
                    {
                        // For province roles, a grade "1" certificate of type 200 or 300 is
                        // blocked, whether it is new or old. Type 801 is not checked for grade.
                        string titleLevel = row["TitleLevel"].ToString();
                        string certTypeNum = row["CertTypeNum"].ToString();
                        if (certTypeNum == "200"
                            || certTypeNum == "300")
                        {
                            if (titleLevel == "1")
                            {
                                MessageBox.Show("省级没有删除甲级证书的权限!", "提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }

                    // ServerCertNum is the key for the local delete below.
                    serverCertNum = row["ServerCertNum"].ToString();	//证书ID

                    //打印服务器端删除证书信息
                    if (row["IsNewAp"].ToString() == "1")
                    {
                        certCode = row["CertCode"].ToString();
                        // Turns CertTypeNum back into the print server's type code: 200 to 1, 300
                        // to 2, 801 to 6. Any other value sends an empty code.
                        string prinServerCertType = "";
                        if (row["CertTypeNum"].ToString() == "200")
                            prinServerCertType = "1";
                        if (row["CertTypeNum"].ToString() == "300")
                            prinServerCertType = "2";
                        if (row["CertTypeNum"].ToString() == "801")
                            prinServerCertType = "6";

                        string errormsg = "";
                        // The print server is asked to delete first. If it fails, the method
                        // returns and the local record is kept. The server's own error text is
                        // shown when it gives one.
                        bool bl = (this.EcaPublic.GetObject("CertPrint") as CertPrint).DeleteCertificateInfo(prinServerCertType, corpcode, certCode, corpName, out errormsg);
                        if (!bl)
                        {
                            if (errormsg != "")
                            {
                                MessageBox.Show(errormsg, "提示", MessageBoxButtons.OK);
                                return;
                            }
                            MessageBox.Show("服务器端删除证书失败！", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }

                    //删除客户端证书信息
                    sql = "Delete From tbCaseCorpCertInfo where ServerCertNum ='" + serverCertNum.Replace("'", "''") + "'";
                    // Single quotes are doubled inside the quoted ServerCertNum literal before it
                    // goes into the SQL text.
                    EcaPublic.Database.ExecuteNonQuery(sql);
                    
                    MessageBox.Show("证书删除成功!", "提示", MessageBoxButtons.OK);
                    RefreshData();
                }
                catch
                {
                    // Any exception in the checks or deletes, such as a CertCode too short for
                    // Substring, ends here with a general failure message.
                    MessageBox.Show("证书删除失败!", "提示", MessageBoxButtons.OK);
                   
                }
            }
        }

        /// <summary>
        /// 证书状态处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCertManageOperate_Click(object sender, EventArgs e)
        {
            // The operation name comes from the sender's ToString value. Only "延期", "注销" and
            // "取消注销" open the status form below.
            string certStatus = sender.ToString();
            string strUserRole = EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drLst = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool _value = (bool)dr["CheckAll"];
                if (_value)
                {
                    drLst.Add(dr);
                }
            }
            if (drLst.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                // Certificates issued by another administrative level are refused before the print
                // server is queried.
                if (!IsOperate(drLst[0], strUserRole))
                {
                    MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                    return;
                }

                //注销状态的证书不允许延期
                if (certStatus == "延期")
                {
                    // A locally cancelled certificate (CertStatusNum "4") cannot be extended.
                    // Cancelling and undoing a cancel are not blocked here.
                    if (drLst[0]["CertStatusNum"].ToString() == "4")
                    {
                        MessageBox.Show(this, "该证书状态为注销状态，不能做延期操作！",
                     "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                string certType = "";

                // Same CertTypeNum to print server type mapping as in the delete handler. An
                // unmapped type sends an empty code.
                switch (drLst[0]["CertTypeNum"].ToString())
                { 
                    case "200":
                        certType = "1";
                        break;
                    case "300":
                        certType = "2";
                        break;
                    case "801":
                        certType = "6";
                        break;
                }
                string certInfo = "";
                string corpCode = drLst[0]["CorpCode"].ToString();
                MainLogic main = MainLogic.CreateInstance();
                // The print server's copy of the certificate is looked up by type, corporation
                // code and certificate code. A null result or an empty first table means the
                // server does not have it.
                var certsetinfo = main.GetCertInfo(certType, corpCode, drLst[0]["CertCode"].ToString(), out certInfo);  

                if (certsetinfo == null || certsetinfo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                    return;
                }

                if (certStatus == "延期")
                {
                    // Extension needs the server-side CertStateID to be "2" or "4", as the message
                    // says: issued or already changed.
                    if (certsetinfo.Tables[0].Rows[0]["CertStateID"].ToString() != "2" && certsetinfo.Tables[0].Rows[0]["CertStateID"].ToString() != "4")
                    {
                        MessageBox.Show(this, "只有证书的正本以及副本都处于发证或者已变更状态的时候才能进行延期操作！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                // The form gets the whole checked-row list and the operation name. It is built for
                // any name but shown only for the three handled operations.
                frmCertManage fm = new frmCertManage(certStatus, drLst, EcaPublic, true);
                switch (certStatus)
                {
                    case "延期":
                    case "注销":
                    case "取消注销":
                        fm.ShowDialog();
                        break;
                }
                // The list reloads after the dialog closes, whatever the dialog's result.
                RefreshData();
            }
        }

        /// <summary>
        /// 变更按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBianGeng_Click(object sender, EventArgs e)
        {
            // Opens the change form for one checked certificate. It uses the same selection,
            // rights, cancelled-status and print-server checks as the extension path, and the
            // server state must also be "2" or "4".
            string strUserRole = EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drLst = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool _value = (bool)dr["CheckAll"];
                if (_value)
                {
                    drLst.Add(dr);
                }
            }
            if (drLst.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                if (!IsOperate(drLst[0], strUserRole))
                {
                    MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                    return;
                }

                if (drLst[0]["CertStatusNum"].ToString() == "4")
                {
                    MessageBox.Show(this, "该证书状态为注销状态，不能做变更操作！",
                 "提示", MessageBoxButtons.OK);
                    return;
                }

                DataRow  certRDRow = drLst[0];
                string corpcode = certRDRow["CorpCode"].ToString();

                string certType = "";

                switch (certRDRow["CertTypeNum"].ToString())
                {
                    case "200":
                        certType = "1";
                        break;
                    case "300":
                        certType = "2";
                        break;
                    case "801":
                        certType = "6";
                        break;
                }
                string certInfo = "";
                MainLogic main = MainLogic.CreateInstance();
                var certsetinfo = main.GetCertInfo(certType, corpcode, drLst[0]["CertCode"].ToString(), out certInfo);  

                if (certsetinfo == null || certsetinfo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                    return;
                }
                if (certsetinfo.Tables[0].Rows[0]["CertStateID"].ToString() != "2" && certsetinfo.Tables[0].Rows[0]["CertStateID"].ToString() != "4")
                {
                    MessageBox.Show(this, "只有证书的正本以及副本都处于发证或者已变更状态的时候才能进行变更处理！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string certCode          = certRDRow["CertCode"].ToString();
                // The row's CorpID value, not ServerCertNum, is what goes to the change form as
                // its second argument.
                string serverCertNum     = certRDRow["CorpID"].ToString();
                
                // The change form is disposed when the block ends. The list reloads only when it
                // returns OK.
                using (CertificateManage.Certificate.ModifyCorpBasicInfo changeForm = new    CertificateManage.Certificate.ModifyCorpBasicInfo("", serverCertNum, 1, this.EcaPublic, certType, corpcode, certCode))
                {
                    if (changeForm.ShowDialog() == DialogResult.OK)
                    {
                        RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// 换证处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHuanZheng_Click(object sender, EventArgs e)
        {
            // Opens the edit form to replace (换证) one checked certificate. The form opens without
            // blocking, so this handler does not reload the list.
            DataRowView curRow = null;
            string strUserRole = EcaPublic.Login.CurUser.RoleID;
            int idx = 0;
            List<DataRow> drLst = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool _value = (bool)dr["CheckAll"];
                if (_value)
                {
                    drLst.Add(dr);
                    // curRow is taken from the grid row that shows this data table row. It is
                    // used as the edit form's data.
                    curRow = grdView.GetRow(grdView.GetRowHandle(idx)) as DataRowView;
                }
                // idx counts data table rows so that GetRowHandle(idx) finds the grid row that
                // shows the same data row.
                idx++;
            }
            if (drLst.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                if (!IsOperate(drLst[0], strUserRole))
                {
                    MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                    return;
                }

                if (drLst[0]["CertStatusNum"].ToString() == "4")
                {
                    MessageBox.Show(this, "该证书状态为注销状态，不能做换证操作！",
                 "提示", MessageBoxButtons.OK);
                    return;
                }
                // Nothing opens unless some grid row has focus, even though the edit data comes
                // from the checked row in curRow.
                if (grdView.FocusedRowHandle > -1)
                {

                    #region 根据窗口数据获取窗口 对象

                    // When no edit form is set up, the framework's generic edit form name is
                    // stored on the shared biz type node.
                    if (string.IsNullOrEmpty(bizTypeNode.EditFormName))
                    {
                        bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                    }
                    // The form built from configuration must be a frmCertInfoEditForm for this
                    // cast to succeed.
                    frmCertInfoEditForm frm = (frmCertInfoEditForm)(frmECAEditForm)ECACSFormTools.ParserFormConfig(EcaPublic, BizData, curRow, bizTypeNode.EditFormID, bizTypeNode.EditFormName, "", bizTypeNode.EditFormControls);
                    if (frm != null)
                    {
                        // Inside an MDI host the form opens as a maximized child, sized to the MDI
                        // client area.
                        if (MDiClient != null)
                        {
                            frm.MdiParent = this.MdiParent;
                            frm.WindowState = FormWindowState.Maximized;
                            frm.Size = MDiClient.Size;
                        }
                        frm.IsHZOperate = true;
                        frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                        frm.Tag = this.Tag;
                        // IsHZOperate marks the edit form as running a replacement. frm_FormClosed
                        // handles the follow-up when it closes.
                        frm.Show();
                    }
            
                    #endregion
                }
            }
        }

        /// <summary>
        /// 增补副本处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZBFB_Click(object sender, EventArgs e)
        {
            // Adds duplicate copies (增补副本) for one checked certificate. It needs the usual single
            // selection, rights and not-cancelled checks, and the certificate must be found on the
            // print server.
            string strUserRole = EcaPublic.Login.CurUser.RoleID;

            List<DataRow> drLst = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool _value = (bool)dr["CheckAll"];
                if (_value)
                {
                    drLst.Add(dr);
                }
            }
            if (drLst.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                if (!IsOperate(drLst[0], strUserRole))
                {
                    MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                    return;
                }

                if (drLst[0]["CertStatusNum"].ToString() == "4")
                {
                    MessageBox.Show(this, "该证书状态为注销状态，不能做增补副本操作！",
                "提示", MessageBoxButtons.OK);
                    return;
                }
                string certType = "";

                switch (drLst[0]["CertTypeNum"].ToString())
                { 
                    case "200":
                        certType = "1";
                        break;
                    case "300":
                        certType = "2";
                        break;
                    case "801":
                        certType = "6";
                        break;
                    }
                string certInfo = "";
                string corpcode = drLst[0]["CorpCode"].ToString();
                MainLogic main = MainLogic.CreateInstance();
                var certsetinfo = main.GetCertInfo(certType, corpcode, drLst[0]["CertCode"].ToString(), out certInfo);  

                if (certsetinfo == null || certsetinfo.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("证书打印服务器中未找到该证书信息！", "提示", MessageBoxButtons.OK);
                    return;
                }

                // The dialog gets the first print server row for the certificate, along with the
                // type code and corporation code. The list reloads after it closes.
                frmZSZB zt = new frmZSZB(certsetinfo.Tables[0].Rows[0], certType, corpcode);
                zt.ShowDialog();
                RefreshData();
            }
        }

        /// <summary>
        /// 判断当前权限是否可以操作该证书
        /// </summary>
        /// <param name="dr">单条证书数据</param>
        /// <param name="strUserRole">用户角色</param>
        /// <returns></returns>
        private bool IsOperate(DataRow dr, string strUserRole)
        {
            // Without both the CertCode and IsNewAP columns, nothing is allowed.
            if (dr.Table.Columns.Contains("CertCode") && dr.Table.Columns.Contains("IsNewAP"))
            {
                string certCode = dr["CertCode"].ToString();
                string isNewAP = dr["IsNewAP"].ToString();	      //"Isnewap" 为 1 表示新证书
                if (isNewAP == "1")
                {
                    // The issuing level digit is read as in the delete handler: for example, "B2…"
                    // or "BW2…" both give "2". Role 3 may act only on "1", and roles 2, 9 and 5
                    // only on "2". Every other role is refused for new certificates.
                    string str1 = certCode.Substring(1, 1);
                    if (str1.ToUpper() == "W")
                    {
                        str1 = certCode.Substring(2, 1);
                    }
                    if (strUserRole == "3")
                    {
                        if (str1 == "1")
                            return true;
                        else
                            return false;
                    }
                    else if (strUserRole == "2" || strUserRole == "9" || strUserRole == "5")
                    {
                        if (str1 == "2")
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
                    // Old-style certificates, where IsNewAP is not "1", may be handled by any
                    // role.
                    return true;
                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Before the normal edit opens, copies the print server's Counterparts value into the
        /// local CopyNumber column, both in the database and in the focused row. Any error is
        /// ignored, so the edit still opens.
        /// </summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string msg = "";
                var curRow = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
                string certCode = curRow.Row["CertCode"].ToString();
                string serverCertNum = curRow.Row["ServerCertNum"].ToString();
                string certType = "";

                switch (curRow.Row["CertTypeNum"].ToString())
                {
                    case "200":
                        certType = "1";
                        break;
                    case "300":
                        certType = "2";
                        break;
                    case "801":
                        certType = "6";
                        break;
                }
                string corpcode = curRow.Row["CorpCode"].ToString();
                MainLogic main = MainLogic.CreateInstance();
                var certsetinfo = main.GetCertInfo(certType, corpcode, certCode, out msg);  
                if (certsetinfo != null)
                {
                    if (certsetinfo.Tables[0].Rows.Count != 0)
                    {
                        // A DBNull value passes this null check, and ToString then writes it as an
                        // empty string.
                        if (certsetinfo.Tables[0].Rows[0]["Counterparts"] != null)
                        {
                            // Both values are quoted with single quotes doubled. The row is found
                            // by the focused row's ServerCertNum.
                            string sql = "update tbCaseCorpCertInfo set CopyNumber = '" + certsetinfo.Tables[0].Rows[0]["Counterparts"].ToString().Replace("'", "''") + "' where ServerCertNum = '" + serverCertNum.Replace("'", "''") + "'";
                            EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteNonQuery(sql);
                            curRow.Row["CopyNumber"] = certsetinfo.Tables[0].Rows[0]["Counterparts"].ToString();
                        }
                    }
                }
            }
            catch
            {
            }
            // The base edit runs after the sync, so it shows the updated CopyNumber.
            base.btnEdit_Click(sender, e);
        }
        /// <summary>
        /// Opens the add form, using the framework's generic add form when none is set up. It then
        /// hooks the form's closing to refresh the list or go on to editing.
        /// </summary>
        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            Form frm = null;

            if (string.IsNullOrEmpty(bizTypeNode.AddFormName))
            {
                bizTypeNode.AddFormName = typeof(frmEcaAddForm).FullName;
            }
            // ShowFrm hands back the opened form through ref frm, and that form gets the
            // FormClosed handler on the next line.
            this.ShowFrm(bizTypeNode.AddFormID, bizTypeNode.AddFormName, bizTypeNode.AddFormControls, null, false,ref frm);
            frm.FormClosed += new FormClosedEventHandler(_form_FormClosed);

        }
        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only a closed frmCertInfoAddForm is handled; any other form type is ignored. The Tag
            // "CloseRefreshList" only refreshes the list. Any other OK result opens the edit form
            // on the first row of the added data.
            if (sender is frmCertInfoAddForm && (sender as frmCertInfoAddForm).DialogResult == DialogResult.OK)
            {
                if ((sender as frmCertInfoAddForm).Tag.ToString() == "CloseRefreshList")
                {
                    btnRefrush_Click(null, null);
                }
                else
                {
                    var drv = (sender as frmECAForm).CurData.Tables[0].DefaultView[0];
                    this.ShowFrm(bizTypeNode.EditFormID, bizTypeNode.EditFormName, bizTypeNode.EditFormControls, drv, true);
                }
            }
        }
    }


}
