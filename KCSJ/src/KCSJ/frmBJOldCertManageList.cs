/*
 * Lists certificate rows from tbBJCorpCertInfoOld and runs the actions on them: management
 * operations through frmCertManage, ZB and FB printing, voiding printed records, deleting, adding,
 * and exporting to a template-based file. Each row action first gathers the rows whose CheckAll
 * column is true and insists on exactly one. The current user's RoleID drives both the list filter
 * in BizTypeFilter, which the export query also reuses, and which title levels a role may act on.
 * Printing passes the row's fields to BjgwCertPrint classes chosen by CertTypeNum 100 or 200,
 * voiding writes CertStateID 1 back through SQL, and most actions end with RefreshData to reload
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Resource;
using EcaFramework.EcaModel;
using RALVAZA.PrintI;
using EcaFramework;
using RALVAZA.Data;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using RALVAZA.Tools;
using System.IO;


    
namespace KCSJ
{
    public class frmBJOldCertManageList : EcaClientCSFramework.CSForm.frmList 
    {
        /// <summary>
        /// Adds no state of its own; all data access goes through the base form's EcaPublic and
        /// BizData.
        /// </summary>
        public frmBJOldCertManageList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }

        /// <summary>
        /// Recomputed on every read from the "UserAttr" dictionary and the login role, so each read
        /// reflects the current user.
        /// </summary>
        protected override string BizTypeFilter
        {
            get
            {
                // Roles that match no case keep this empty string.
                string bizTypeFilter = "";
                // The dictionary must contain the MANAGEDEPNUM, STATENUM and MANAGEDEPNAME keys,
                // because the indexer throws KeyNotFoundException for a missing key.
                Dictionary<string, string> UserAttr = base.EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
                string depNum = UserAttr["MANAGEDEPNUM"] != "" ? UserAttr["MANAGEDEPNUM"].ToString() : "-9999";
                // An empty STATENUM is replaced with -9999 so the formatted clause still reads
                // "StateNum=-9999" rather than an incomplete "StateNum=".
                string stateNum = UserAttr["STATENUM"] != "" ? UserAttr["STATENUM"].ToString() : "-9999";
                string depName = UserAttr["MANAGEDEPNAME"] != "" ? UserAttr["MANAGEDEPNAME"].ToString() : "";
                // {0} receives stateNum. The clause also drops companies whose FullCorpcode starts
                // with '043'.
                string filter = "tbCorpBasicInfo.StateNum={0} and substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'";
                switch (base.EcaPublic.Login.CurUser.RoleID)
                {
                    case "3":
                    case "4":
                    case "5":
                    case "7"://省级
                        // A single space, not an empty string, is returned for these roles.
                        // Callers that Trim the value, such as btnExportDetail_Click, treat it as
                        // "no filter".
                        bizTypeFilter = " ";
                        break;
                    case "2":
                    case "9":
                        // Example: STATENUM "12" gives "tbCorpBasicInfo.StateNum=12 and
                        // substring(tbCorpBasicInfo.FullCorpcode,1,3)<>'043'".
                        bizTypeFilter = string.Format(filter, stateNum);
                        break;
                    case "6":  //资质企业
                        BizData.Filter = " ";
                        break;
                }
                return bizTypeFilter;
            }
        }

        /// <summary>
        /// The flag is always true. Every handler below picks rows through the CheckAll column
        /// instead of the grid's current row.
        /// </summary>
        protected override bool IsUseCheck
        {
            get { return true; }
        }

        /// <summary>
        /// 证书管理操作
        /// </summary>
        private void btnCertManageOperate_Click(object sender, EventArgs e)
        {
            // The sender's string form serves as the operation name. It is passed to frmCertManage
            // and also matched in the switch below.
            string strBtnText = sender.ToString();
            string userRole = base.EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drs = new List<DataRow>();
            bool checkSigle;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                // The unboxing cast requires CheckAll to hold a bool in every row. A DBNull value
                // there throws InvalidCastException.
                checkSigle = (bool)dr["CheckAll"];
                if (checkSigle)
                {
                    drs.Add(dr);
                }
            }
            // Zero or several checked rows both stop here. The same rule holds in every row
            // handler in this class.
            if (drs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            if (!IsOperate(drs[0], userRole))
            {
                MessageBox.Show("非本行政主管部门颁发的证书,不允许操作！", "提示", MessageBoxButtons.OK);
                return;
            }
            // Roles 2, 9 and 5 may not act on certificates whose TitleLevel is "1". Other roles
            // skip this check.
            if (userRole == "2" || userRole == "9" || userRole == "5")
            {
                string titleLevel = drs[0]["TitleLevel"].ToString();
                if (titleLevel == "1")
                {
                    MessageBox.Show("当前选择的证书省级不能操作!", "提示", MessageBoxButtons.OK);
                    return;
                }
            }
            // The form is built for any operation name, but it is only shown for the three
            // captions listed in the switch.
            frmCertManage certmanageFrm = new frmCertManage(strBtnText, drs, base.EcaPublic, false, "tbBJCorpCertInfoOld");
            switch (strBtnText)
            {
                case "延期":
                case "注销":
                case "取消注销":
                    certmanageFrm.ShowDialog();
                    break;
            }
            // Runs even when no dialog was shown, so an unmatched caption still reloads the grid.
            this.RefreshData();
        }


        private void btnPrintZB_Click(object sender, EventArgs e)
        {
            List<DataRow> drs = new List<DataRow>();
            bool checkSigle;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                checkSigle = (bool)dr["CheckAll"];
                if (checkSigle)
                {
                    drs.Add(dr);
                }
            }
            if (drs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            // CertStateID "2" or "4" counts as already printed. btnCancelZB_Click only accepts
            // rows in these same two states, and it resets them to 1 so this print is allowed
            // again.
            if (drs[0]["CertStateID"].ToString() == "2" || drs[0]["CertStateID"].ToString() == "4")
            {
                MessageBox.Show(this, "当前选择的证书正本已经发证，不能再次打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BjgwCertPrint.KanChaCertPrint kcCert = null;
            BjgwCertPrint.UrbanPlanCertPrint cupCert = null;
            string strErr = "";
            bool bPrint = false;
            try
            {
                string certTypeNum = drs[0]["CertTypeNum"].ToString();
                string certServCode = drs[0]["ServerCertNum"].ToString();
                string ReportCertCode = drs[0]["CertCode"].ToString();
                string ReportCorpName = drs[0]["CorpName"].ToString();
                // The level display name comes from a lookup column. For type 100 it also selects
                // the replacement range text.
                string ReportCertLevel = drs[0]["TITLELEVEL_TITLELEVELNAME_ECALOOKUPFIELD"].ToString();
                string ReportDateStart = drs[0]["AwardDate"].ToString();
                string ReportDateEnd = drs[0]["CertEffectDate"].ToString();
                string ReportCertRange = drs[0]["CertTradeRange"].ToString();
                // Only types 100 and 200 print anything. Any other CertTypeNum falls through to
                // RefreshData without a print call.
                if (certTypeNum == "100")//城市规划编制
                {
                    // For 乙级 and 丙级 the stored CertTradeRange is replaced with fixed wording. Any
                    // other level prints the row's own range.
                    if (ReportCertLevel == "乙级")
                    {
                        ReportCertRange = "1、 镇、20万现状人口以下城市总体规划的编制；2、 镇、登记注册所在地城市和100万现状人口以下城市相关专项规划的编制；3、 详细规划的编制；4、 乡、村庄规划的编制；5、 建设工程项目规划选址的可行性研究。";
                    }
                    else if (ReportCertLevel == "丙级")
                    {
                        ReportCertRange = "1、镇总体规划（县人民政府所在地镇除外）的编制；2、镇、登记注册所在地城市和20万现状人口以下城市的相关专项规划及控制性详细规划的编制；3、修建性详细规划的编制；4、乡、村庄规划的编制；5、中、小型建设工程项目规划选址的可行性研究。";
                    }
                    cupCert = new BjgwCertPrint.UrbanPlanCertPrint();
                    // The return value and strErr are assigned but never read, so a failed print
                    // shows no message unless PrintZB throws.
                    bPrint = cupCert.PrintZB(certServCode, ReportCertCode, ReportCorpName, ReportCertLevel, ReportDateStart, ReportDateEnd, ReportCertRange, out  strErr);
                }
                else if (certTypeNum == "200") //工程勘察
                {
                    // The table names and column names are set here for KanChaCertPrint.PrintZB,
                    // which receives the DataSet. The first table holds the company name and the
                    // second holds the certificate fields.
                    DataTable dtCorpInfo = new DataTable("tbCorpBasicInfoFieldManage");
                    dtCorpInfo.Columns.Add("CorpName", typeof(string));
                    DataRow drCorpInfo = dtCorpInfo.NewRow();
                    drCorpInfo["CorpName"] = drs[0]["CorpName"].ToString();
                    dtCorpInfo.Rows.Add(drCorpInfo);
                    DataTable dtCertInfo = new DataTable("tbCertificateInfoFieldManage");
                    dtCertInfo.Columns.Add("CertID", typeof(string));
                    dtCertInfo.Columns.Add("CertLevel", typeof(string));
                    dtCertInfo.Columns.Add("AptitudeBoundPrint", typeof(string));
                    dtCertInfo.Columns.Add("OrganDate", typeof(DateTime));
                    dtCertInfo.Columns.Add("EndDate", typeof(DateTime));
                    DataRow drCertInfo = dtCertInfo.NewRow();
                    drCertInfo["CertID"] = drs[0]["CertCode"].ToString();
                    drCertInfo["CertLevel"] = ReportCertLevel;
                    drCertInfo["AptitudeBoundPrint"] = drs[0]["CertTradeRange"].ToString();
                    // The dates are copied as raw values into DateTime columns. A value that
                    // cannot convert to DateTime throws ArgumentException inside the try.
                    drCertInfo["OrganDate"] = drs[0]["AwardDate"];
                    drCertInfo["EndDate"] = drs[0]["CertEffectDate"];
                    dtCertInfo.Rows.Add(drCertInfo);
                    DataSet dsCert = new DataSet();
                    dsCert.Tables.Add(dtCorpInfo);
                    dsCert.Tables.Add(dtCertInfo);
                    kcCert = new BjgwCertPrint.KanChaCertPrint();
                    bPrint = kcCert.PrintZB(certServCode, dsCert, out strErr);
                }
                // Sits inside the try, so it is skipped when printing throws.
                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Only clears the locals; no Dispose is called on the print objects.
                kcCert = null;
                cupCert = null;
            }
        }

        private void btnPrintFB_Click(object sender, EventArgs e)
        {
            List<DataRow> drs = new List<DataRow>();
            bool checkSigle;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                checkSigle = (bool)dr["CheckAll"];
                if (checkSigle)
                {
                    drs.Add(dr);
                }
            }
            if (drs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            BjgwCertPrint.KanChaCertPrint kcCert = null;
            BjgwCertPrint.UrbanPlanCertPrint cupCert = null;
            string strErr = "";
            bool bPrint = false;
            // Declared outside the try so that the finally block can dispose it.
            frmSelectCopyPrintForm copyPrintForm = null;
            try
            {
                string certTypeNum = drs[0]["CertTypeNum"].ToString();
                string certServerCode = drs[0]["ServerCertNum"].ToString();
                string ReportCorpName = drs[0]["CorpName"].ToString();
                string ReportAddress = drs[0]["Address"].ToString();
                string ReportOfficePhone = drs[0]["OfficePhone"].ToString();
                string ReportFaxNo = drs[0]["FaxNo"].ToString();
                string ReportLegalMan = drs[0]["LegalMan"].ToString();
                string ReportCertCode = drs[0]["CertCode"].ToString();
                string ReportCertLevel = drs[0]["TITLELEVEL_TITLELEVELNAME_ECALOOKUPFIELD"].ToString();
                string ReportAwardDate = drs[0]["AwardDate"].ToString();
                string ReportCertEffectDate = drs[0]["CertEffectDate"].ToString();
                string ReportCertTradeRange = drs[0]["CertTradeRange"].ToString();
                int copyNum = 0;
                // The dialog receives the server number and the type. What it leaves in Tag
                // depends on the type, as the two branches below show.
                copyPrintForm = new frmSelectCopyPrintForm(certServerCode, certTypeNum);
                List<string> selectedCopys = new List<string>();
                // Cancelling the dialog prints nothing. The finally block still disposes the
                // dialog.
                if (copyPrintForm.ShowDialog() == DialogResult.OK)
                {
                    if (certTypeNum == "200")
                    {
                        // For type 200, Tag is read as a List<string> of the selected copies. The
                        // "as" cast yields null if Tag holds anything else.
                        selectedCopys = copyPrintForm.Tag as List<string>;
                        DataTable dtCorpInfo = new DataTable("tbCorpBasicInfoFieldManage");
                        dtCorpInfo.Columns.Add("CorpName", typeof(string));
                        dtCorpInfo.Columns.Add("Address", typeof(string));
                        dtCorpInfo.Columns.Add("CorpBirthDate", typeof(string));
                        dtCorpInfo.Columns.Add("EconomicPropertyID", typeof(string));
                        dtCorpInfo.Columns.Add("RegPrin", typeof(string));
                        dtCorpInfo.Columns.Add("LicenseNum", typeof(string));
                        dtCorpInfo.Columns.Add("LegalMan", typeof(string));
                        dtCorpInfo.Columns.Add("LegalManDuty", typeof(string));
                        dtCorpInfo.Columns.Add("CoprCMan", typeof(string));
                        dtCorpInfo.Columns.Add("CorpDManDuty", typeof(string));
                        dtCorpInfo.Columns.Add("PrincipalUnitNum", typeof(string));
                        DataRow drCorpInfo = dtCorpInfo.NewRow();
                        drCorpInfo["CorpName"] = drs[0]["CorpName"].ToString();
                        drCorpInfo["Address"] = drs[0]["Address"].ToString();
                        // CorpBirthYear is copied into a column named CorpBirthDate.
                        drCorpInfo["CorpBirthDate"] = drs[0]["CorpBirthYear"].ToString();
                        string economicType = drs[0]["EconTypeNum"].ToString();
                        // A blank EconTypeNum leaves the cell DBNull instead of running a lookup.
                        // Otherwise the number is concatenated unquoted into the SQL, so it must
                        // be numeric text.
                        if (economicType.Trim() != "")
                        {
                            string economicName = base.EcaPublic.Database.ExecuteScalar("select EconTypeName from tbEconTypeDic where EconTypeNum=" + economicType).ToString();
                            // The column named EconomicPropertyID receives the looked-up name
                            // text, not the number.
                            drCorpInfo["EconomicPropertyID"] = economicName;
                        }
                        else
                        {
                            drCorpInfo["EconomicPropertyID"] = DBNull.Value;
                        }
                        drCorpInfo["RegPrin"] = drs[0]["RegPrin"];
                        drCorpInfo["LicenseNum"] = drs[0]["LicenseNum"];
                        drCorpInfo["LegalMan"] = drs[0]["LegalMan"];
                        drCorpInfo["LegalManDuty"] = drs[0]["LegalManDuty"];
                        drCorpInfo["CoprCMan"] = drs[0]["CoprCMan"];
                        drCorpInfo["CorpDManDuty"] = drs[0]["CorpDManDuty"];
                        string principalUnitNum = drs[0]["PrincipalUnitNum"].ToString();
                        // Uses the same pattern as the economic type: a blank value stores DBNull,
                        // and a non-blank one has its name looked up from tbPrincipalUnitDic and
                        // stored under the PrincipalUnitNum column.
                        if (principalUnitNum.Trim() != "")
                        {
                            string principalUnitName = base.EcaPublic.Database.ExecuteScalar("select PrincipalUnitName from tbPrincipalUnitDic where PrincipalUnitNum=" + principalUnitNum).ToString();
                            drCorpInfo["PrincipalUnitNum"] = principalUnitName;
                        }
                        else
                        {
                            drCorpInfo["PrincipalUnitNum"] = DBNull.Value;
                        }
                        dtCorpInfo.Rows.Add(drCorpInfo);
                        DataTable dtCertInfo = new DataTable("tbCertificateInfoFieldManage");
                        dtCertInfo.Columns.Add("CertID", typeof(string));
                        dtCertInfo.Columns.Add("AptitudeBoundPrint", typeof(string));
                        dtCertInfo.Columns.Add("OrganDate", typeof(DateTime));
                        dtCertInfo.Columns.Add("EndDate", typeof(DateTime));
                        DataRow drCertInfo = dtCertInfo.NewRow();
                        drCertInfo["CertID"] = drs[0]["CertCode"].ToString();
                        drCertInfo["AptitudeBoundPrint"] = drs[0]["CertTradeRange"].ToString();
                        drCertInfo["OrganDate"] = drs[0]["AwardDate"];
                        drCertInfo["EndDate"] = drs[0]["CertEffectDate"];
                        dtCertInfo.Rows.Add(drCertInfo);
                        DataSet dsCert = new DataSet();
                        dsCert.Tables.Add(dtCorpInfo);
                        dsCert.Tables.Add(dtCertInfo);

                        kcCert = new BjgwCertPrint.KanChaCertPrint();
                        // Unlike PrintZB, this call also receives the type number, the level name
                        // and the selected copy list.
                        bPrint = kcCert.PrintFB(certServerCode, certTypeNum, ReportCertLevel, dsCert, selectedCopys, out  strErr);
                    }
                    else if (certTypeNum == "100")//城市规划编制
                    {
                        // This wording is a separate literal from the one in btnPrintZB_Click. A
                        // change to a range text has to be made in both handlers.
                        if (ReportCertLevel == "乙级")
                        {
                            ReportCertTradeRange = "1、 镇、20万现状人口以下城市总体规划的编制；2、 镇、登记注册所在地城市和100万现状人；    " +
                                                   "口以下城市相关专项规划的编制；3、 详细规划的编制；4、 乡、村庄规划的编制；5、 建设工程项目规划选址的可行性研究。";
                        }
                        else if (ReportCertLevel == "丙级")
                        {
                            ReportCertTradeRange = "1、镇总体规划（县人民政府所在地镇除外）的编制；2、镇、登记注册所在地城市和20万现状人口以下城；   " +
                                                   "市的相关专项规划及控制性详细规划的编制；3、修建性详细规划的编制；4、乡、村庄规划的编制；5、中、小型建设工程项目规划选址的可行性研究。";
                        }
                        // For type 100, Tag holds a copy count rather than a list. int.Parse
                        // throws FormatException for non-numeric text, and the catch below reports
                        // it.
                        copyNum = int.Parse(copyPrintForm.Tag.ToString());
                        cupCert = new BjgwCertPrint.UrbanPlanCertPrint();
                        bPrint = cupCert.PrintFB(certServerCode, ReportCertCode, ReportCorpName, ReportCertLevel, ReportAwardDate, ReportCertEffectDate, ReportOfficePhone, ReportFaxNo,
                            ReportAddress, ReportLegalMan, copyNum, ReportCertTradeRange, out  strErr);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs even when the try fails before copyPrintForm is assigned.
                copyPrintForm.Dispose();
                copyPrintForm = null;
                kcCert = null;
                cupCert = null;
            }
        }

        private void btnCancelZB_Click(object sender, EventArgs e)
        {
            List<DataRow> drs = new List<DataRow>();
            bool checkSigle;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                checkSigle = (bool)dr["CheckAll"];
                if (checkSigle)
                {
                    drs.Add(dr);
                }
            }
            if (drs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            // The user confirms before the state is checked, so a not-yet-printed row is reported
            // only after the Yes answer.
            if (MessageBox.Show(this, "您确信要作废当前选择的证书正本吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                string certServerCode = drs[0]["ServerCertNum"].ToString();
                string certState = drs[0]["CertStateID"].ToString();
                // Only rows in state 2 or 4 can be voided, which mirrors the already-printed test
                // in btnPrintZB_Click.
                if (certState != "2" && certState != "4")
                {
                    MessageBox.Show(this, "当前选择的证书正本还未发证！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Doubling single quotes keeps a quote inside ServerCertNum from ending the string
                // literal. Every row with that ServerCertNum returns to state 1 with its print
                // user and date cleared.
                string strSql = string.Format("update tbBJCorpCertInfoOld set PrintUserID=null,PrintDate=null,CertStateID=1 where ServerCertNum='{0}'", certServerCode.Replace("'", "''"));
                base.EcaPublic.Database.ExecuteSql(strSql);
                MessageBox.Show(this, "作废正本成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCancelFB_Click(object sender, EventArgs e)
        {
            List<DataRow> drs = new List<DataRow>();
            bool checkSigle;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                checkSigle = (bool)dr["CheckAll"];
                if (checkSigle)
                {
                    drs.Add(dr);
                }
            }
            if (drs.Count != 1)
            {
                MessageBox.Show("请选择一条要操作的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            frmSelectCopyForm copyForm = null;
            try
            {
                // The row's ServerCertNum is used as CertID for the copy table and for the
                // selection dialog.
                string CertID = drs[0]["ServerCertNum"].ToString();
                copyForm = new frmSelectCopyForm(CertID);
                if (copyForm.ShowDialog() == DialogResult.OK)
                {
                    // Tag's string form goes straight into the IN (...) list, so it must already
                    // be a comma-separated list of copy numbers, for example "1,3" giving
                    // "CopyNumber in (1,3)".
                    string copyNum = copyForm.Tag.ToString();
                    string strSql = string.Format("update tbBJCorpCertInfoOldCopyPrint set PrintUserID=null,PrintDate=null,CertStateID=1 where CertID='{0}' and CopyNumber in ({1})", CertID.Replace("'", "''"), copyNum);
                    base.EcaPublic.Database.ExecuteSql(strSql);
                    MessageBox.Show(this, "作废副本成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    RefreshData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs even when the try fails before copyForm is assigned.
                copyForm.Dispose();
                copyForm = null;
            }
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            string userRole = base.EcaPublic.Login.CurUser.RoleID;
            List<DataRow> drs = new List<DataRow>();
            bool checkSigle;
            foreach (DataRow dr in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                checkSigle = (bool)dr["CheckAll"];
                if (checkSigle)
                {
                    drs.Add(dr);
                }
            }
            if (drs.Count != 1)
            {
                MessageBox.Show("请选择一条要删除的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            // The YesNo dialog returns only Yes or No, so anything other than No continues to the
            // delete.
            if (MessageBox.Show("删除后将不能恢复，确定要删除吗？?", "确认", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            DataRow dr1 = drs[0];
            string serverCertId = string.Empty;
            string delSql = string.Empty;
            string strSql = string.Empty;
            try
            {
                string ReportCorpCode = dr1["CorpCode"].ToString();
                string ReportCorpName = dr1["CorpName"].ToString();
                string ReportCertCode = dr1["CertCode"].ToString();
                // Roles 2, 9 and 5 are blocked only for TitleLevel "1" on types 200 and 300. Type
                // 100 rows at that level can still be deleted by these roles.
                if (userRole == "2" || userRole == "9" || userRole == "5")
                {
                    string ReportCertLevel = dr1["TitleLevel"].ToString();
                    string ReportCertLevelType = dr1["CertTypeNum"].ToString();
                    if (ReportCertLevelType == "200" || ReportCertLevelType == "300")
                    {
                        if (ReportCertLevel == "1")
                        {
                            MessageBox.Show("省级没有删除甲级证书的权限!", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
                serverCertId = dr1["ServerCertNum"].ToString();
                // The delete matches on ServerCertNum with quotes doubled, so every row sharing
                // that number is removed, not just the checked one.
                delSql = "Delete From tbBJCorpCertInfoOld where ServerCertNum ='" + serverCertId.Replace("'", "''") + "'";
                // The confirmation text says deleted rows cannot be restored.
                base.EcaPublic.Database.ExecuteNonQuery(delSql);
                MessageBox.Show("证书删除成功!", "提示", MessageBoxButtons.OK);
                RefreshData();
            }
            catch
            {
                // The bare catch discards the exception, so the user sees only a generic failure
                // without the cause.
                MessageBox.Show("证书删除失败!", "提示", MessageBoxButtons.OK);
            }
        }
        private bool IsOperate(DataRow dr, string strUserRole)
        {
            return true;
        }
        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            Form frm = null;
            // When no add form is configured, the default is written back into bizTypeNode, so
            // later calls see it as already set.
            if (string.IsNullOrEmpty(bizTypeNode.AddFormName))
            {
                bizTypeNode.AddFormName = typeof(frmEcaAddForm).FullName;
            }
            // ShowFrm fills frm through the ref parameter. The line after it subscribes to
            // FormClosed on that instance, so frm must be non-null on return.
            base.ShowFrm(bizTypeNode.AddFormID, bizTypeNode.AddFormName,
                bizTypeNode.AddFormControls, null, false, ref frm);
            frm.FormClosed +=new FormClosedEventHandler(_form_FormClosed);
        }

        /// <summary>
        /// Fires when the add form closes. Only a DialogResult of OK continues to the edit form.
        /// </summary>
        void _form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The cast requires the closed form to be a frmBJOldCertInfoAddForm. Any other add
            // form type throws InvalidCastException.
            frmBJOldCertInfoAddForm h = (frmBJOldCertInfoAddForm)sender;
            if (h.DialogResult == DialogResult.OK)
            {
                // The first row of the saved form's first table becomes the record for the edit
                // form, which opens right after the add form closes.
                DataRowView data = ((frmECAForm)sender).CurData.Tables[0].DefaultView[0];
                base.ShowFrm(bizTypeNode.EditFormID, bizTypeNode.EditFormName,
                bizTypeNode.EditFormControls, data, true);
            }
        }

        //导出新报表明细表
        protected void btnExportDetail_Click(object sender, EventArgs e)
        {
            DataSet dsExport = null;
            try
            {
                // "1=1" keeps "where {0}" valid when no filter applies.
                string whereStr = "1=1";
                string sqlText = @"select tbcorpbasicinfo.CorpName,tbBJCorpCertInfoOld.CertCode 
                            ,tbBJCorpCertInfoOld.CertTradeRange ,tbCertTitleLevelDic.TitleLevelName,
                            tbBJCorpCertInfoOld.CertEffectDate,tbCertTypeDic.CertTypeName,
                            tbBJCorpCertInfoOld.AwardDate,tbcorpbasicinfo.CorpCode,tbcorpbasicinfo.LegalMan,tbcorpbasicinfo.RegPrin, 
                            tbcorpbasicinfo.Postalcode,tbcorpbasicinfo.Address,tbcorpbasicinfo.OfficePhone,tbcorpbasicinfo.LinkManMobile,tbBJCorpCertInfoOld.memo,tbBJCorpCertInfoOld.AwardDepart,
                            tbstatedic.stateName,tbcitydic.cityName,tbCertStatusDic.CertStatusName,tbBJCorpCertInfoOld.CopyNumber,tbIsUploadDic.IsUploadName,tbISPublicDic.IsPublicName                   
                            from tbBJCorpCertInfoOld  
                            inner  join tbcorpbasicinfo on tbcorpbasicinfo.corpid=tbBJCorpCertInfoOld.corpid 
                            left join tbCertTitleLevelDic on tbCertTitleLevelDic.TitleLevel=tbBJCorpCertInfoOld.TitleLevel 
                            left join tbstatedic on tbstatedic.statenum=tbcorpbasicinfo.statenum 
                            left join tbcitydic on tbcitydic.CityNum=tbcorpbasicinfo.cityNum 
                            left join tbCertStatusDic on tbCertStatusDic.CertStatusNum=tbBJCorpCertInfoOld.CertStatusNum
                            left join tbIsUploadDic on tbIsUploadDic.isUploadNum= tbBJCorpCertInfoOld.IsUpload 
                            left join tbISPublicDic on tbISPublicDic.IsPublic=tbBJCorpCertInfoOld.IsPublic 
                            left join tbCertTypeDic on tbCertTypeDic.CertTypeNum=tbBJCorpCertInfoOld.CertTypeNum                        
                                where {0} order by tbcorpbasicinfo.CorpName";
                // Trim turns the single-space result for the roles 3, 4, 5 and 7 into empty, so
                // those roles export every row. Roles 2 and 9 export with the same state-number
                // clause the list uses.
                if (this.BizTypeFilter.Trim() != "")
                {
                    whereStr = this.BizTypeFilter;
                }
                // The filter text is placed into the query as-is, so it has to be valid SQL over
                // the joined table names shown above.
                sqlText = string.Format(sqlText, whereStr);
                dsExport = new DataSet();
                // The DataSet created on the line before is replaced by the one ExecuteSql
                // returns.
                dsExport = base.EcaPublic.Database.ExecuteSql(sqlText);
                ExportData(dsExport);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                dsExport = null;                
            }
        }

        /// <summary>        /// 导出数据        /// </summary>      
        private void ExportData(DataSet ds)
        {
            // Confirming this dialog is the only path that writes a file. Cancelling returns
            // without closing the form.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "word文档(*.xls)|*.xls";

            saveFileDialog1.Title = "选择导出路径";
            saveFileDialog1.DefaultExt = ".xls";
            string defaultname = "导出旧版证书明细表";

            saveFileDialog1.FileName = defaultname;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string modelName = "BjOutExportDetail";
                    // The template is loaded as a stream from the model resource manager by name.
                    // A null stream ends the export with a message.
                    Stream stream = EcaFramework.EcaModel.ConfigResMan.ModelResMan[modelName, (EnumECAConfig)7];
                    if (stream == null)
                    {
                        MessageBox.Show("模板文件读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    byte[] buffer = null;
                    string strModelContent = "";
                    string strLoop = "";
                    string strContent = "";
                    string strNew = "";
                    StringBuilder sbReport = new StringBuilder();
                    // The whole template is read in a single Read call sized from stream.Length.
                    buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, (int)stream.Length);
                    stream.Close();
                    stream = null;
                    // The template is decoded as gb2312, and the output is written with the same
                    // encoding below.
                    strModelContent = Encoding.GetEncoding("gb2312").GetString(buffer);
                    // If the "BeginLoop1" marker is missing, IndexOf returns -1 and Substring(0,
                    // -2) throws. The outer catch then shows the export-failed message.
                    int intStart = strModelContent.IndexOf("BeginLoop1");
                    // The header is everything before the marker minus one more character, so the
                    // single character just before "BeginLoop1" is dropped too.
                    strNew = strModelContent.Substring(0, intStart - 1);
                    sbReport.Append(strNew);

                    int intEnd = strModelContent.IndexOf("EndLoop1");
                    // The loop body starts one character after "BeginLoop1" and ends one character
                    // before "EndLoop1". Example: BeginLoop1 at 100 and EndLoop1 at 150 give start
                    // 111 and length 150-100-10-2 = 38, which covers characters 111 to 148.
                    strLoop = strModelContent.Substring(intStart + "BeginLoop1".Length + 1, intEnd - intStart - "BeginLoop1".Length - 2);

                    #region 替换换行
                    DataTable dt = ds.Tables[0];
                    if (dt != null)
                    {
                        // i is the one-based row number that fills %Num%.
                        int i = 1;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each row starts from a fresh copy of the loop body, so placeholders
                            // left over from one row never carry into the next.
                            strContent = strLoop.Replace("%Num%", i.ToString());
                            strContent = strContent.Replace("%CorpName%", dr["CorpName"].ToString());
                            strContent = strContent.Replace("%CertCode%", dr["CertCode"].ToString());
                            strContent = strContent.Replace("%CertTradeRange%", dr["CertTradeRange"].ToString());
                            strContent = strContent.Replace("%TitleLevelName%", dr["TitleLevelName"].ToString());
                            // Empty or DBNull dates are written as their empty string form. Other
                            // values are converted and formatted as yyyy-MM-dd, for example
                            // 2010-03-05.
                            if (dr["CertEffectDate"] == DBNull.Value || dr["CertEffectDate"].ToString() == "")
                            {
                                strContent = strContent.Replace("%CertEffectDate%", dr["CertEffectDate"].ToString());
                            }
                            else
                            {
                                strContent = strContent.Replace("%CertEffectDate%", Convert.ToDateTime(dr["CertEffectDate"]).ToString("yyyy-MM-dd"));
                            }
                            strContent = strContent.Replace("%CertTypeName%", dr["CertTypeName"].ToString());
                            if (dr["AwardDate"] == DBNull.Value || dr["AwardDate"].ToString() == "")
                            {
                                strContent = strContent.Replace("%AwardDate%", dr["AwardDate"].ToString());
                            }
                            else
                            {
                                strContent = strContent.Replace("%AwardDate%", Convert.ToDateTime(dr["AwardDate"]).ToString("yyyy-MM-dd"));
                            }
                            strContent = strContent.Replace("%CorpCode%", dr["CorpCode"].ToString());
                            strContent = strContent.Replace("%LegalMan%", dr["LegalMan"].ToString());
                            strContent = strContent.Replace("%Postalcode%", dr["Postalcode"].ToString());
                            strContent = strContent.Replace("%Address%", dr["Address"].ToString());
                            strContent = strContent.Replace("%OfficePhone%", dr["OfficePhone"].ToString());
                            strContent = strContent.Replace("%RegPrin%", dr["RegPrin"].ToString());
                            strContent = strContent.Replace("%LinkManMobile%", dr["LinkManMobile"].ToString());
                            strContent = strContent.Replace("%memo%", dr["memo"].ToString());
                            strContent = strContent.Replace("%AwardDepart%", dr["AwardDepart"].ToString());
                            strContent = strContent.Replace("%stateName%", dr["stateName"].ToString());
                            strContent = strContent.Replace("%cityName%", dr["cityName"].ToString());
                            strContent = strContent.Replace("%CertStatusName%", dr["CertStatusName"].ToString());
                            strContent = strContent.Replace("%CopyNumber%", dr["CopyNumber"].ToString());
                            strContent = strContent.Replace("%IsUploadName%", dr["IsUploadName"].ToString());
                            strContent = strContent.Replace("%IsPublicName%", dr["IsPublicName"].ToString());
                            sbReport.Append(strContent);
                            i = i + 1;
                        }
                    }
                    #endregion
                    // The tail starts at EndLoop1 plus the length of "iEndLoop1", which is 9
                    // characters. That skips the 8-character marker and the one character after
                    // it.
                    strNew = strModelContent.Substring(intEnd + "iEndLoop1".Length);
                    sbReport.Append(strNew);

                    string strFileName = saveFileDialog1.FileName;
                    FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("gb2312"));
                    // WriteLine adds a line break after the whole report. FileMode.Create
                    // overwrites an existing file at the chosen path.
                    sw.WriteLine(sbReport.ToString());
                    sw.Close();
                    sw.Dispose();
                    fs.Close();
                    fs.Dispose();
                    fs = null;

                    if (MessageBox.Show("导出成功,是否打开文件?", "导出...", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        try
                        {
                            // Opening through the file name lets the shell pick the program
                            // registered for the chosen extension.
                            System.Diagnostics.Process openWord = new System.Diagnostics.Process();
                            openWord.StartInfo.FileName = strFileName;
                            openWord.StartInfo.Verb = "Open";
                            openWord.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            openWord.Start();
                        }
                        catch
                        {
                            // Any failure to start that program ends up here, and the export
                            // itself is still kept.
                            MessageBox.Show("没有发现文件或该文件正在使用中！", "打开失败", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出旧版证书明细失败：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The list form closes after every confirmed save dialog, whether the export
                // succeeded or failed into the catch above.
                base.Close();
            }
        }

    }
}
