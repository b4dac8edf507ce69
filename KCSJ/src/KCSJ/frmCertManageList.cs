/*
 * A certificate list form built on frmList that limits which rows are listed according to the
 * logged-in user's role, and deletes one checked certificate at a time. BizTypeFilter builds an
 * SQL condition from the user attributes stored under "UserAttr". IsUseCheck turns on the
 * check-box selection that btnDel_Click reads from the first table of BizData. Before deleting,
 * the form checks publication status, the role against a flag character in the certificate code,
 * and the certificate grade. For new-format rows it then asks the CertPrint service to remove the
 * server copy, and only after that deletes the local tbCaseCorpCertInfo row and refreshes the
 * list. IsOperate applies the same code-flag rule but returns a bool instead of showing messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using KCSJ.Common;

namespace KCSJ
{
    public class frmCertManageList : frmList
    {
        #region 主调函数
        public frmCertManageList(IECAPublic ecaPublic, BizTypeInfo bizType) 
            : base(ecaPublic, bizType) { }
        #endregion

        #region 条件加载
        /// <summary>
        /// Only roles "2" and "9" get a non-empty condition: rows must belong to the user's
        /// STATENUM, and FullCorpcode must not start with '043'. Every other role, including a role
        /// ID that matches no case, gets an empty string. For example, STATENUM "11" gives
        /// "tbCorpBasicInfo.StateNum=11 and
        /// substring(tbCorpBasicInfo.FullCorpcode,1,3)&lt;&gt;'043'", and an empty STATENUM gives
        /// StateNum=-9999.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                string strSQLFilter = "";
                // The dictionary indexer throws KeyNotFoundException if any of the three keys is
                // missing, and a null userAttr throws on the first lookup.
                Dictionary<string, string> userAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string strDepNum;
                string strStateNum;
                string strDepName;
                if (userAttr["MANAGEDEPNUM"] != "")
                {
                    strDepNum = userAttr["MANAGEDEPNUM"].ToString();
                }
                else
                {
                    strDepNum = "-9999";
                }

                if (userAttr["STATENUM"] != "")
                {
                    strStateNum = userAttr["STATENUM"].ToString();
                }
                else
                {
                    strStateNum = "-9999";
                }

                if (userAttr["MANAGEDEPNAME"] != "")
                {
                    strDepName = userAttr["MANAGEDEPNAME"].ToString();
                }
                else
                {
                    strDepName = "";
                }

                // The {0} placeholder is filled without quotes, so the state number is written
                // into the SQL as a bare literal.
                string strNotInCorpCode = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";
                switch (EcaPublic.Login.CurUser.RoleID)
                {
                    case "3": //建设部数据管理
                        strSQLFilter = "";
                        break;
                    case "7": //建设部一级注册
                        strSQLFilter = "";
                        break;
                    case "2": //省级数据管理
                        strSQLFilter = string.Format(strNotInCorpCode,strStateNum);
                        break;
                    case "4": //省级一级注册
                        strSQLFilter = "";
                        break;
                    case "5": //市级数据管理
                        strSQLFilter = "";
                        break;
                    case "6": //市级一级注册
                        strSQLFilter = "";
                        break;
                    case "9": //省级总和统计
                        strSQLFilter = string.Format(strNotInCorpCode,strStateNum);
                        break;
                }

                return strSQLFilter;
            }
        }
        /// <summary>
        /// Returning true asks the base list for check-based selection; btnDel_Click depends on
        /// each row having a bool "CheckAll" column.
        /// </summary>
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region 单据操作
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            string curUserRole = EcaPublic.Login.CurUser.RoleID;
            List<DataRow> checkedRows = new List<DataRow>();
            // Every row of the first table is scanned. This loop runs outside the try block, so a
            // DBNull in CheckAll throws on the bool cast instead of showing the failure message.
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                bool isCheck = (bool)dr["CheckAll"];
                if (isCheck)
                {
                    checkedRows.Add(dr);
                }
            }

            // Exactly one row must be checked; zero rows and two or more rows both get the same
            // prompt.
            if (checkedRows.Count != 1)
            {
                MessageBox.Show("请选择一条要删除的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            else
            {
                if (MessageBox.Show("删除后将不能恢复，确定要删除吗？?", "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                DataRow dr = checkedRows[0];
                string strCertNewNum = string.Empty;
                string strSql = string.Empty;
                string strMsg = string.Empty;
                // Any exception from here on, including short codes, a missing CertPrint object or
                // a database error, ends in the generic failure message.
                try
                {
                    //证书已经发布的，不能删除
                    if (dr["IsPublic"].ToString() == "1")
                    {
                        MessageBox.Show("该证书已经发布,不能删除！", "提示", MessageBoxButtons.OK);
                        return;
                    }

                    string strFullCorpCode = dr["FullCorpCode"].ToString();
                    string strCorpCode = dr["CorpCode"].ToString();
                    string strIsNewAP = dr["ISNewAP"].ToString();
                    string strCertCode = dr["CertCode"].ToString();

                    // For a new-format certificate, the creator flag is the second character of
                    // CertCode, or the third when the second is 'W' in either case. For example,
                    // "A1…" gives "1" and "AW2…" gives "2". Role "3" may delete only flag "1",
                    // roles "2" and "9" only flag "2", and any other role no new-format
                    // certificate at all.
                    if (strIsNewAP == "1")
                    {
                        string strFlage = strCertCode.Substring(1, 1);
                        if (strFlage.ToUpper() == "W")
                        {
                            strFlage = strCertCode.Substring(2, 1);
                        }

                        if (curUserRole == "3")
                        {
                            if (strFlage != "1")
                            {
                                MessageBox.Show("建设部不能删除省级生成的证书信息", "提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                        else if (curUserRole == "2" || curUserRole == "9")
                        {
                            if (strFlage != "2")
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
                    
                    // Roles "2", "9" and "5" cannot delete a TitleLevel "1" certificate of type
                    // 200 or 300; all three roles see the same message.
                    if (curUserRole == "2" || curUserRole == "9" || curUserRole == "5")
                    {
                        string strTitlelevel = dr["TitleLevel"].ToString();
                        string strCertType = dr["CertTypeNum"].ToString();
                        if (strCertType == "200" || strCertType == "300")
                        {
                            if (strTitlelevel == "1")
                            {
                                MessageBox.Show("省级没有删除甲级证书的权限!", "提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }

                    // ServerCertNum is read here because it is the key for the local delete
                    // further down.
                    strCertNewNum = dr["ServerCertNum"].ToString();
                    #region 服务器端删除新证书编号
                    if (dr["IsNewAp"].ToString() == "1")
                    {
                        strCertCode = dr["CertCode"].ToString();
                        string strCertificateType = "";
                        // Types 200 and 300 map to their category names; any other type sends an
                        // empty category string to the service.
                        if (dr["CertTypeNum"].ToString() == "200")
                        {
                            strCertificateType = "工程勘察";
                        }
                        if (dr["CertTypeNum"].ToString() == "300")
                        {
                            strCertificateType = "工程设计";
                        }
                        string strHasSignCertXML = "";
                        // The server copy is removed before the local row. If the service returns
                        // false, the method stops and the local row stays in place. A non-empty
                        // out string is shown as the reason; otherwise a generic server failure
                        // message is shown.
                        bool isSucess = (EcaPublic.GetObject("CertPrint") as CertPrint).DeleteCertificateInfo(
                            strCertificateType, strCorpCode, strCertCode, dr["CorpName"].ToString(), out strHasSignCertXML);
                        if (!isSucess)
                        {
                            if (strHasSignCertXML != "")
                            {
                                MessageBox.Show(strHasSignCertXML, "提示", MessageBoxButtons.OK);
                                return;
                            }
                            else
                            {
                                MessageBox.Show("服务器端删除证书失败！", "提示", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    #endregion
                    // Single quotes in the number are doubled so the value stays inside the SQL
                    // string literal. Old-format rows reach this point without any server call, so
                    // only the local row is removed for them.
                    strSql = "Delete From tbCaseCorpCertInfo where ServerCertNum ='" + strCertNewNum.Replace("'", "''") + "'";
                    EcaPublic.Database.ExecuteNonQuery(strSql);
                    

                    MessageBox.Show("证书删除成功!", "提示", MessageBoxButtons.OK);
                    
                    // The list is reloaded so that the deleted row disappears from the grid.
                    this.RefreshData();
                }
                catch
                {
                    MessageBox.Show("证书删除失败!", "提示", MessageBoxButtons.OK);
                }
            }
        }
        #region 在双版本权限中加增加新证书是否可以编辑
        /// <summary>
        /// Decides whether a row may be edited using the same flag rule as btnDel_Click. It returns
        /// false when CertCode or IsNewAP is missing from the table, and true for any row whose
        /// IsNewAP is not "1". For new-format rows, role "3" may edit only flag "1", roles "2" and
        /// "9" only flag "2", and other roles get false. A CertCode shorter than the flag position
        /// throws from Substring.
        /// </summary>
        private bool IsOperate(DataRow dr, string strUserRole)
        {
            //列名:CertCode,Isnewap
            if (dr.Table.Columns.Contains("CertCode") && dr.Table.Columns.Contains("IsNewAP"))
            {
                string strCertCode = dr["CertCode"].ToString();
                string strIsNewAp = dr["IsNewAP"].ToString();
                if (strIsNewAp == "1")
                {
                    string strFlage = strCertCode.Substring(1, 1);
                    if (strFlage.ToUpper() == "W")
                    {
                        strFlage = strCertCode.Substring(2, 1);
                    }

                    if (strUserRole == "3")//部
                    {
                        if (strFlage == "1") return true;
                        else return false;
                    }
                    else if (strUserRole == "2" || strUserRole == "9")//省
                    {
                        if (strFlage == "2") return true;
                        else return false;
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
        #endregion  
        #endregion
    }
}
