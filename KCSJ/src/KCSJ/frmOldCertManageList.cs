/*
 * Shows a list of corporate certificate records with checkboxes and limits what each login role
 * may query, manage or delete. BizTypeFilter builds a SQL condition from the current user's RoleID
 * and the "UserAttr" dictionary that EcaPublic holds. The manage and delete handlers both collect
 * the rows whose CheckAll value is true and require exactly one. They then apply role rules based
 * on IsNewAp, a character of the certificate code and TitleLevel before acting. Deleting an
 * IsNewAp certificate first goes through the CertPrint object and only afterwards removes the
 * local row, after which the list is refreshed. Adding opens the add form, and when it closes with
 * OK the edit form opens on the new record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework;
using KCSJ.Common;
using BELRALIN.WBDT.Data;

namespace KCSJ
{
    /// <summary>
    /// 全媒体证书管理界面
    /// </summary>
    public class frmOldCertManageList : frmList
    {
        public frmOldCertManageList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        /// <summary>
        /// Roles 3, 7, 2, 4, 5 and 9 get a non-empty condition. Any other RoleID, including 6,
        /// returns an empty string.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                //比本省低的不能查询，只能查询本省或者全国的
                string bizTypeFilter = "";
                // The dictionary must contain the MANAGEDEPNUM, STATENUM and MANAGEDEPNAME keys,
                // because a missing key makes the indexer throw KeyNotFoundException. An empty
                // value is replaced by "-9999" (or "" for the name), so an empty STATENUM produces
                // StateNum=-9999 in the filter.
                Dictionary<string, string> userAttr = this.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string provinceID = userAttr["MANAGEDEPNUM"] != "" ? userAttr["MANAGEDEPNUM"].ToString() : "-9999";
                string stateNum = userAttr["STATENUM"] != "" ? userAttr["STATENUM"].ToString() : "-9999";
                string provinceName = userAttr["MANAGEDEPNAME"] != "" ? userAttr["MANAGEDEPNAME"].ToString() : ""; ;
                // {0} receives stateNum. For example, STATENUM "11" gives
                // "tbCorpBasicInfo.StateNum=11 and
                // substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'". That keeps only
                // corporations of that state whose full code does not begin with 043, since SQL
                // substring counts from 1.
                string provFilter = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";
                string role = base.EcaPublic.Login.CurUser.RoleID;
                // Every listed role uses the same IsNewAp clause. Rows with IsNewAp null or 0
                // always pass, and IsNewAp = 1 rows pass only when TitleLevel is set. Roles 2 and
                // 9 also AND in the state filter.
                switch (role)
                {
                    case "3":
                        bizTypeFilter+="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null))";
                        break;
                    case "7":
                        bizTypeFilter+="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null))";
                        break;
                    case "2": //省级
                        bizTypeFilter+="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null)) and " + string.Format(provFilter, stateNum);
                        break;
                    case "4": //企业
                        bizTypeFilter+="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null))";
                        break;
                    case "5"://图审机构
                        bizTypeFilter+="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null))";
                        break;
                    case "6"://工商部门
                        BizData.Filter="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null))";
                        break;
                    case "9"://城市级主管部门
                        bizTypeFilter+="(tbCaseCorpCertInfo.IsNewAp is null or tbCaseCorpCertInfo.IsNewAp = 0 or (tbCaseCorpCertInfo.IsNewAp = 1 and tbCaseCorpCertInfo.TitleLevel is not null)) and " + string.Format(provFilter, stateNum);
                        break;
                }
                return bizTypeFilter;
            }
        }
                /// <summary>
        /// 是否开启checkbox
        /// </summary>
        protected override bool IsUseCheck
        {
            // Returning true without any condition turns the checkboxes on for every role.
            get { return true; }
        }
        /// <summary>
        /// 单击证书操作按钮（挂失、注销。。）的处理方法,不在用，直接打开证书管理界面
        /// </summary>
        private void btnCertManageOperate_Click(object sender, EventArgs e)
        {
            // The operation name is the sender's ToString text. It must equal one of the three
            // names in the switch below for the dialog to open.
            string operateTypeName = sender.ToString();
            //正式证证书操作
            DataSet dsData = (DataSet)BizData.Data;
            string strUserRole = EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drCheck = new List<DataRow>();
            // Only rows of the first table are scanned. Each must hold a bool in CheckAll, or the
            // cast throws.
            foreach (DataRow dr in dsData.Tables[0].Rows)
            {
                bool blCheck = (bool)dr["CheckAll"];
                if (blCheck)
                {
                    drCheck.Add(dr);
                }
            }
            // Zero checked rows and several checked rows both stop here. Only exactly one row
            // reaches the IsOperate permission check.
            if (drCheck.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else if (!IsOperate(drCheck[0], strUserRole))
            {
                MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);

            }
            else
            {
                // Roles 2, 9 and 5 are refused any certificate with TitleLevel "1", even when
                // IsOperate allowed it.
                if (strUserRole == "2" || strUserRole == "9" || strUserRole == "5")//省级、市级
                {
                    string strTitleLevel = drCheck[0]["TitleLevel"].ToString();
                    if (strTitleLevel == "1")
                    {
                        MessageBox.Show("当前选择的证书省级不能操作!", "提示", MessageBoxButtons.OK);
                        return;
                    }
                }
                // The dialog gets the whole one-row list. RefreshData runs after any operation
                // name, whether or not the dialog was shown.
                frmCertManage frmCertInfoManage = new frmCertManage(operateTypeName, drCheck, base.EcaPublic, false);
                switch (operateTypeName)
                {
                    case "延期":
                    case "注销":
                    case "取消注销":
                        frmCertInfoManage.ShowDialog();
                        break;
                    default:
                        break;
                }
                RefreshData();
                return;
            }
        }
        
        /// <summary>
        /// The checks run in a fixed order: one checked row, confirmation, not published, code
        /// issuer versus role, TitleLevel for lower roles, the server-side delete for new
        /// certificates, and finally the local delete. The first failing check shows its message
        /// and returns without changing anything.
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            string strUserRole = EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drCheck = new List<DataRow>();
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool blCheck = (bool)dr["CheckAll"];
                if (blCheck)
                {
                    drCheck.Add(dr);
                }
            }
            if (drCheck.Count != 1)
            {
                MessageBox.Show("请选择一条要删除的证书记录！", "提示", MessageBoxButtons.OK);
            }
            else
            {
                if (MessageBox.Show("删除后将不能恢复，确定要删除吗？?", "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                else
                {
                    //删除远程服务上的数据
                    DataRow drCurrent = drCheck[0];
                    string strServerCertNum = string.Empty;
                    string strSQLInfoClient = string.Empty;
                    string strMessageInfo = string.Empty;
                    try
                    {
                        // IsPublic "1" blocks deletion for every role.
                        if (drCurrent["IsPublic"].ToString() == "1")//判断选择的企业证书是否已经发布,如果发布则不能删除
                        {
                            System.Windows.Forms.MessageBox.Show("该证书已经发布,不能删除！", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                            return;
                        }
                        //注销的证书允许删除
                        string CorpCode = drCurrent["CorpCode"].ToString();
                        string CorpName = drCurrent["CorpName"].ToString();
                        string strIsNewAP = drCurrent["ISNewAP"].ToString();
                        string strCertCode = drCurrent["CertCode"].ToString();//New-CertCode
                        if (strIsNewAP == "1")
                        {
                            // The issuer mark is the second character of the code, or the third
                            // when the second is "W". For example, "A1…" gives "1" and "AW2…"
                            // gives "2". Role 3 may delete only mark "1" and roles 2 and 9 only
                            // mark "2". Every other role, including 5, is refused any IsNewAp = 1
                            // certificate.
                            string strShengJiBanCertSymbol = strCertCode.Substring(1, 1);
                            if (strShengJiBanCertSymbol.ToUpper() == "W")
                            {
                                strShengJiBanCertSymbol = strCertCode.Substring(2, 1);
                            }
                            if (strUserRole == "3")//部级
                            {
                                if (strShengJiBanCertSymbol != "1")
                                {
                                    System.Windows.Forms.MessageBox.Show("建设部不能删除省级生成的证书信息", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                                    return;
                                }
                            }

                            else if (strUserRole == "2" || strUserRole == "9")//省级
                            {
                                if (strShengJiBanCertSymbol != "2")
                                {
                                    System.Windows.Forms.MessageBox.Show("省级不能删除建设部生成的证书信息", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                                    return;
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("没有删除新证书信息的权限", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                                return;
                            }
                        }
                        // This applies only to type numbers 200 and 300, so other types with
                        // TitleLevel "1" pass. Role 5 gets here only with certificates whose
                        // IsNewAp is not "1".
                        if (strUserRole == "2" || strUserRole == "9" || strUserRole == "5")//省级、市级
                        {
                            string strTitleLevel = drCurrent["TitleLevel"].ToString();
                            string strCertTypeNum = drCurrent["CertTypeNum"].ToString();
                            if (strCertTypeNum == "200" || strCertTypeNum == "300")
                            {
                                if (strTitleLevel == "1")
                                {
                                    MessageBox.Show("省级没有删除甲级证书的权限!", "提示", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        strServerCertNum = drCurrent["ServerCertNum"].ToString();
                        // Only IsNewAp "1" rows are deleted on the server side first. CertTypeNum
                        // 200 and 300 map to the type names passed to DeleteCertificateInfo, and
                        // any other number sends an empty string.
                        if (drCurrent["IsNewAp"].ToString() == "1")
                        {
                            strCertCode = drCurrent["CertCode"].ToString();
                            string strCertType = "";
                            if (drCurrent["CertTypeNum"].ToString() == "200")
                            {
                                strCertType = "工程勘察";
                            }
                            if (drCurrent["CertTypeNum"].ToString() == "300")
                            {
                                strCertType = "工程设计";
                            }
                            string strMsg = "";
                            bool blnResult = (EcaPublic.GetObject("CertPrint") as CertPrint).DeleteCertificateInfo(strCertType, CorpCode, strCertCode, CorpName, out strMsg);
                            // When the server call fails, its message is shown if it has one, or
                            // else a generic one. The method returns before the local row is
                            // touched.
                            if (!blnResult)
                            {
                                if (strMsg != "")
                                {
                                    MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK);
                                    return;
                                }
                                else
                                {
                                    MessageBox.Show("服务器端删除证书失败！", "提示", MessageBoxButtons.OK);
                                    return;
                                }
                            }
                        }
                        //本地工具删除数据
                        strSQLInfoClient = "Delete From tbCaseCorpCertInfo where ServerCertNum ='" + strServerCertNum.Replace("'", "''") + "'";
                        EcaPublic.Database.ExecuteNonQuery(strSQLInfoClient);
                        System.Windows.Forms.MessageBox.Show("证书删除成功!", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                        RefreshData();
                    }
                    catch
                    {
                        // Any exception from the code lookups, the CertPrint call or the local
                        // delete ends here. This path shows only this message and does not refresh
                        // the list.
                        System.Windows.Forms.MessageBox.Show("证书删除失败!", "提示", System.Windows.Forms.MessageBoxButtons.OK);

                    }
                }
            }
        }

        /// <summary>判断是否有操作新证书权限</summary>
        /// <param name="dr">要操作的数据行</param>
        /// <param name="strUserRole">当前角色</param>
        private bool IsOperate(DataRow dr, string strUserRole)
        {
            // Returns false when either column is missing. A row whose IsNewAP is not "1" is
            // always operable. Otherwise the same issuer-mark rule as deletion applies: role 3
            // needs "1", roles 2 and 9 need "2", and every other role gets false.
            if (dr.Table.Columns.Contains("CertCode") && dr.Table.Columns.Contains("IsNewAP"))
            {
                string strCertCode = dr["CertCode"].ToString();
                string strIsNewAP = dr["IsNewAP"].ToString();
                if (strIsNewAP == "1")
                {
                    // For example, code "AW1…" has "W" as its second character, so the mark
                    // becomes "1", which role 3 accepts.
                    string strShengJiBanCertSymbol = strCertCode.Substring(1, 1);
                    if (strShengJiBanCertSymbol.ToUpper() == "W")
                    {
                        strShengJiBanCertSymbol = strCertCode.Substring(2, 1);
                    }
                    if (strUserRole == "3")//部级
                    {
                        if (strShengJiBanCertSymbol == "1")
                            return true;
                        else
                            return false;
                    }
                    else if (strUserRole == "2" || strUserRole == "9")//省级
                    {
                        if (strShengJiBanCertSymbol == "2")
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
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 单击增加按钮响应的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            Form _form = null;
            // When the business type node names no add form, frmEcaAddForm is used.
            if (string.IsNullOrEmpty(bizTypeNode.AddFormName))
            {
                bizTypeNode.AddFormName = typeof(frmEcaAddForm).FullName;
            }
            // ShowFrm assigns _form through the ref argument. The FormClosed subscription on the
            // next line depends on it being non-null after the call.
            base.ShowFrm(bizTypeNode.AddFormID, bizTypeNode.AddFormName, bizTypeNode.AddFormControls, null, false, ref _form);
            _form.FormClosed += new FormClosedEventHandler(_form_FormClosed);
        }

        private void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This handler acts only when the closed form is a frmOldCertInfoAddForm; any other form
            // type is ignored.
            frmOldCertInfoAddForm addForm = sender as frmOldCertInfoAddForm;
            // A result other than OK, such as a cancelled add, leaves the list as it is and opens
            // no edit form.
            if (addForm != null && addForm.DialogResult == DialogResult.OK)
            {
                // The first row of the default view on the add form's first table becomes the
                // record that the edit form opens with.
                DataRowView drvData = ((frmOldCertInfoAddForm)sender).CurData.Tables[0].DefaultView[0];
                ShowFrm(bizTypeNode.EditFormID, bizTypeNode.EditFormName, bizTypeNode.EditFormControls, drvData, true);
            }
        }
    }
}
