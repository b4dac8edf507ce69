/*
 * Applies certificate status operations (publish, unpublish, extend, revoke and undo revocation)
 * to a batch of selected DataRows, both on a remote certificate service reached through the
 * CertPrint object and in a local certificate table. The constructors store the operation name,
 * the rows, the IECAPublic and the table name. Publish and unpublish run at once inside the
 * constructor; the other three wait for btnOK_Click. frmCertManage_Load fills the pickers from the
 * first row and fills the operator from the logged-in user. Each operation filters the rows, calls
 * the service per row when the new-system flag is set, then updates the table with SQL text built
 * through EscapeSql; extend, revoke and undo also log to tbCertStatusChangeLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EcaClientCSFramework;

namespace KCSJ
{
    public partial class frmCertManage : Form
    {
        #region 构造函数
        /// <summary>
        /// Builds the controls only. No rows or IECAPublic are set, yet frmCertManage_Load reads
        /// both, so showing a form made with this overload throws on load.
        /// </summary>
        public frmCertManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Compared literally against the Chinese operation names in the constructor switch and in
        /// btnOK_Click; any other text makes OK close the form without doing anything.
        /// </summary>
        string _strOperate;
        /// <summary>
        /// The selected rows. The first row alone supplies the dates shown on load and the CorpCode
        /// sent to the service for every row, so the list needs at least one entry.
        /// </summary>
        List<DataRow> _ListDataRows;
        /// <summary>
        /// Gives access to the logged-in user (name and RoleID), the Database used for every SQL
        /// statement, and the "CertPrint" object behind the remote calls.
        /// </summary>
        IECAPublic _EcaPublic;
        /// <summary>
        /// When true, every operation calls the remote certificate service for each row before
        /// touching the table; when false, only the table is updated.
        /// </summary>
        bool _bIsNewCert = true;

        /// <summary>
        /// Target of every UPDATE and SELECT here. The four-argument constructor picks one of two
        /// tables from IsNewCert; the five-argument one takes the caller's name as given.
        /// </summary>
        private string _strCertTableName = "";

        /// <param name="strOperate">操作类型(延期,注销,取消注销)</param>
        /// <param name="ListDataRows">操作记录集</param>
        /// <param name="EcaPublic">ECA方法</param>
        /// <param name="IsNewCert">是否新体系证书</param>
        public frmCertManage(string strOperate, List<DataRow> ListDataRows, IECAPublic EcaPublic, bool IsNewCert)
        {
            // Must run before the lines below, because they set the form Text and the dtpAwardDate
            // control that it creates.
            InitializeComponent();
            _bIsNewCert = IsNewCert;
            _strOperate = strOperate;
            _ListDataRows = ListDataRows;
            _EcaPublic = EcaPublic;

            // Here the flag picks both the table and whether the service is called; the other
            // constructor separates the two.
            if (IsNewCert)
                _strCertTableName = "tbCorpCertInfoNew";
            else
                _strCertTableName = "tbCaseCorpCertInfo";

            // Appends the operation name to the title, so the window shows which action OK will
            // perform.
            this.Text = this.Text + "_" + _strOperate;

            // The award date is display-only for every operation; extend writes it back only in
            // its branch for an empty expiry text.
            dtpAwardDate.Enabled = false;


            // Publish and unpublish need no input, so they run during construction and show their
            // own message boxes before Close. Every other operation name falls through and waits
            // for the OK button.
            switch (_strOperate)
            {
                case "发布":
                    CertPublic();
                    this.Close();
                    break;
                case "取消发布":
                    UndoCertPublic();
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Same flow as the four-argument constructor, except that the table comes from
        /// strCertTableName and IsNewCert only decides whether the remote service is called.
        /// </summary>
        public frmCertManage(string strOperate, List<DataRow> ListDataRows, IECAPublic EcaPublic, bool IsNewCert, string strCertTableName)
        {
            InitializeComponent();
            _bIsNewCert = IsNewCert;
            _strOperate = strOperate;
            _ListDataRows = ListDataRows;
            _EcaPublic = EcaPublic;
            // No check is made here; an empty name yields SQL with a missing table and fails
            // inside the operation's catch.
            _strCertTableName = strCertTableName;

            this.Text = this.Text + "_" + _strOperate;

            dtpAwardDate.Enabled = false;


            switch (_strOperate)
            {
                case "发布":
                    CertPublic();
                    this.Close();
                    break;
                case "取消发布":
                    UndoCertPublic();
                    this.Close();
                    break;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// Runs the operation chosen at construction. Close at the end runs even when the operation
        /// stopped early after a validation message, so the dialog closes either way.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            switch (_strOperate)
            {
                case "延期":
                    CertYanQi();
                    break;
                case "注销":
                    CertLogout();
                    break;
                case "取消注销":
                    CertUnLogout();
                    break;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmCertManage_Load(object sender, EventArgs e)
        {
            // Matches the form background to the shared client skin.
            this.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            // The dates go in as values: Mono's picker reads text only in its own long date format.
            if (_ListDataRows[0]["AwardDate"].ToString() != "") dtpAwardDate.Value = Convert.ToDateTime(_ListDataRows[0]["AwardDate"]);
            // ToString of a DBNull is empty, so a missing date leaves the picker at its default
            // value instead of making Convert throw.
            if (_ListDataRows[0]["CertEffectDate"].ToString() != "") dtpAvailableDate.Value = Convert.ToDateTime(_ListDataRows[0]["CertEffectDate"]);

            // The processing date defaults to today and the operator to the logged-in user name;
            // both can be edited before OK and are then written to the change log.
            dtpDealDate.Value = DateTime.Today;
            txtDealMan.Text = _EcaPublic.Login.CurUser.UserName;
        }
        #endregion


        #region 功能函数
        /// <summary>
        /// 公示证书
        /// </summary>
        private void CertPublic()
        {
            // The try wraps the whole method, so any failure (a missing column, a null CertPrint
            // from the as-cast, a database error) ends as a message box. Changes already made on
            // the service stay in place.
            try
            {
                // Collects each row's ServerCertNum quoted and escaped with a trailing comma. Rows
                // A and O'B give 'A','O''B', which later becomes the IN list.
                string strCert = "";
                string strFullCorpCode = _ListDataRows[0]["FullCorpCode"].ToString();
                string strCorpCode = _ListDataRows[0]["CorpCode"].ToString();
                // For RoleID 2, 9 or 5, rows whose table has a TitleLevel column holding "1" are
                // skipped and take no part in either the service call or the update. Other roles
                // keep every row.
                string strRoleid = _EcaPublic.Login.CurUser.RoleID;

                foreach (DataRow dr in _ListDataRows)
                {
                    if (strRoleid == "2" || strRoleid == "9" || strRoleid == "5")
                    {
                        if (dr.Table.Columns.IndexOf("TitleLevel") >= 0)
                        {
                            string TitleLevel = dr["TitleLevel"].ToString();
                            if (TitleLevel == "1")
                                continue;
                        }
                    }

                    // Added before the service call, so a row counts as selected even if the loop
                    // later stops on a service failure.
                    strCert = strCert + "'" + EscapeSql(dr["ServerCertNum"].ToString()) + "',";
                    if (_bIsNewCert)
                    {
                        string strCertCode = dr["CertCode"].ToString();
                        string strCertType = "";

                        // Maps CertTypeNum to the service's type code: 200 to 1, 300 to 2, 801 to
                        // 6. Any other value sends an empty type.
                        if (dr["CertTypeNum"].ToString() == "200")
                        {
                            //新体系建筑施工证书类 1
                            strCertType = "1";
                        }

                        if (dr["CertTypeNum"].ToString() == "300")
                        {
                            //新体系建筑监理证书类 2
                            strCertType = "2";
                        }

                        if (dr["CertTypeNum"].ToString() == "801")
                        {
                            //新体系项目经理安全生产资格证书 6
                            strCertType = "6";
                        }

                        string strPublicRes = "";
                        // Each row is published on the service one at a time. The first failure
                        // returns at once: rows before it remain published remotely, and the local
                        // table is not updated for any row.
                        bool _bRes = (_EcaPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).IssueCertificateInfo(strCertType, strCorpCode, strCertCode, out strPublicRes);
                        if (!_bRes)
                        {
                            // The service's own message is shown when it gives one; otherwise a
                            // generic failure text appears.
                            if (strPublicRes != "")
                            {
                                MessageBox.Show(strPublicRes, "提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show("服务器端发布证书失败！", "提示", MessageBoxButtons.OK);
                            }
                            return;
                        }
                    }
                }
                // Empty only when the role filter removed every row, since publish has no status
                // filter.
                if (strCert == "")
                {
                    MessageBox.Show("当前选择的证书省级不能操作！", "提示", MessageBoxButtons.OK);
                    return;
                }

                // Drops the trailing comma, turning 'A','O''B', into 'A','O''B'.
                strCert = strCert.Substring(0, strCert.Length - 1);

                // One statement marks every collected certificate as public (IsPublic=1).
                string strSql = "Update " + _strCertTableName + " set IsPublic=1 Where ServerCertNum in (" + strCert + ")";
                _EcaPublic.Database.ExecuteNonQuery(strSql);
                MessageBox.Show("发布成功！", "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// 取消发布
        /// </summary>
        private void UndoCertPublic()
        {
            try
            {
                // Mirrors CertPublic step for step: same role filter, same type mapping, same stop
                // on the first service failure. It calls the cancel-publish service method and
                // sets IsPublic back to 0.
                string strRoleid = _EcaPublic.Login.CurUser.RoleID;
                string strFullCorpCode = _ListDataRows[0]["FullCorpCode"].ToString();
                string strCorpCode = _ListDataRows[0]["CorpCode"].ToString();
                string strCert = "";

                foreach (DataRow dr in _ListDataRows)
                {
                    if (strRoleid == "2" || strRoleid == "9" || strRoleid == "5")
                    {
                        if (dr.Table.Columns.IndexOf("TitleLevel") >= 0)
                        {
                            string TitleLevel = dr["TitleLevel"].ToString();
                            if (TitleLevel == "1")
                                continue;
                        }
                    }

                    // Quoted and escaped just as in CertPublic, so the joined list can go straight
                    // into the IN clause.
                    strCert = strCert + "'" + EscapeSql(dr["ServerCertNum"].ToString()) + "',";

                    if (_bIsNewCert)
                    {
                        string strCertCode = dr["CertCode"].ToString();
                        string strCertType = "";

                        if (dr["CertTypeNum"].ToString() == "200")
                        {
                            //新体系建筑施工证书类 1
                            strCertType = "1";
                        }

                        if (dr["CertTypeNum"].ToString() == "300")
                        {
                            //新体系建筑监理证书类 2
                            strCertType = "2";
                        }

                        if (dr["CertTypeNum"].ToString() == "801")
                        {
                            //新体系项目经理安全生产资格证书 6
                            strCertType = "6";
                        }
                        string strPublicRes = "";
                        // A failure here returns before the update, leaving the whole table
                        // unchanged even for rows already cancelled on the service.
                        bool _bRes = (_EcaPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).CanceIssueCertificateInfo(strCertType, strCorpCode, strCertCode, out strPublicRes);
                        if (!_bRes)
                        {
                            if (strPublicRes != "")
                            {
                                MessageBox.Show(strPublicRes, "提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show("服务器端取消发布证书失败！", "提示", MessageBoxButtons.OK);
                            }
                            return;
                        }
                    }
                }
                if (strCert == "")
                {
                    MessageBox.Show("当前选择的证书省级不能操作。", "提示", MessageBoxButtons.OK);
                    return;
                }

                strCert = strCert.Substring(0, strCert.Length - 1);

                // Clears the public flag for all collected certificates in one statement.
                string strSql = "Update " + _strCertTableName + " set IsPublic=0 Where ServerCertNum in (" + strCert + ")";
                _EcaPublic.Database.ExecuteNonQuery(strSql);
                MessageBox.Show("操作完成", "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK);
                return;
            }
        }


        /// <summary>
        /// 延期
        /// </summary>
        private void CertYanQi()
        {
            // Both date checks run before the try and before any service or database call.
            if (dtpAwardDate.Text.Trim() == "")
            {
                MessageBox.Show("请选择发证日期。", "提示", MessageBoxButtons.OK);
                return;
            }
            if (dtpAvailableDate.Text.Trim() == "")
            {
                MessageBox.Show("请选择证书有效期。", "提示", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Extends validity. The selected expiry date is sent to the service for each
                // eligible row, then written to each certificate's row in the table, and one log
                // entry is added per certificate.
                string strRoleid = _EcaPublic.Login.CurUser.RoleID;
                string strFullCorpCode = _ListDataRows[0]["FullCorpCode"].ToString();
                string strCorpCode = _ListDataRows[0]["CorpCode"].ToString();
                string strCert = "";

                foreach (DataRow dr in _ListDataRows)
                {
                    if (strRoleid == "2" || strRoleid == "9" || strRoleid == "5")
                    {
                        if (dr.Table.Columns.IndexOf("TitleLevel") >= 0)
                        {
                            string TitleLevel = dr["TitleLevel"].ToString();
                            if (TitleLevel == "1")
                                continue;
                        }
                    }

                    // Rows with status 3 or 4 are skipped; the empty-list message below calls
                    // these withheld or revoked.
                    if (dr["CertStatusNum"].ToString() == "4" || dr["CertStatusNum"].ToString() == "3")
                    {
                        continue;
                    }

                    // Stored here unquoted and unescaped, because the list is split on commas
                    // later and each part is escaped when its own statement is built.
                    strCert = strCert + dr["ServerCertNum"].ToString() + ",";
                    if (_bIsNewCert)
                    {
                        string strCertCode = dr["CertCode"].ToString();
                        string strCertType = "";

                        if (dr["CertTypeNum"].ToString() == "200")
                        {
                            //新体系建筑施工证书类 1
                            strCertType = "1";
                        }
                        if (dr["CertTypeNum"].ToString() == "300")
                        {
                            //新体系建筑监理证书类 2
                            strCertType = "2";
                        }

                        if (dr["CertTypeNum"].ToString() == "801")
                        {
                            //新体系项目经理安全生产资格证书 6
                            strCertType = "6";
                        }

                        string strPublicRes = "";
                        // Sends the new expiry as yyyy-MM-dd. As in the other operations, the
                        // first failure returns before any table row is changed.
                        bool _bRes = (_EcaPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ExtendCertUsefulLife(strCertType, strCorpCode, strCertCode, dtpAvailableDate.Value.ToString("yyyy-MM-dd"), out strPublicRes);
                        if (!_bRes)
                        {
                            if (strPublicRes != "")
                            {
                                MessageBox.Show(strPublicRes, "提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show("服务器端延期证书失败！", "提示", MessageBoxButtons.OK);
                            }
                            return;
                        }
                    }
                }
                // Empty when every row was skipped by the role filter or by status 3 or 4.
                if (strCert == "")
                {
                    MessageBox.Show("当前选择的证书状态为暂扣或者注销，或者省级不能操作。", "提示", MessageBoxButtons.OK);
                    return;
                }

                strCert = strCert.Substring(0, strCert.Length - 1);

                // Splitting on commas gives one entry per collected certificate, e.g. "A,B" gives
                // A and B.
                string[] strArrCert = strCert.Split(',');

                string strSql = string.Empty;

                // Each certificate gets its own UPDATE, because the status written is computed
                // from the expiry date.
                for (int i = 0; i < strArrCert.Length; i++)
                {
                    string sreCertCode = "";
                    if (dtpAvailableDate.Text.Trim() != "")
                    {
                        try
                        {
                            // Status becomes 1 when the expiry text parses to today or later, and
                            // 2 when it is earlier or cannot be parsed. A date of yesterday gives
                            // 2; today gives 1.
                            if (DateTime.Parse(dtpAvailableDate.Text.Trim()) >= DateTime.Now.Date)
                            {
                                sreCertCode = "1";
                            }
                            else
                                sreCertCode = "2";
                        }
                        catch (Exception)
                        {
                            sreCertCode = "2";
                        }
                        // Writes the computed status and the picker's value as yyyy-MM-dd, leaving
                        // AwardDate untouched.
                        strSql = "Update " + _strCertTableName + " set CertStatusNum=" + sreCertCode + ",CertEffectDate='" + dtpAvailableDate.Value.ToString("yyyy-MM-dd") + "' Where ServerCertNum='" + EscapeSql(strArrCert[i]) + "'";
                    }
                    else
                    {
                        sreCertCode = "1";
                        // Reached only when the expiry text is empty. The status is set to 1,
                        // AwardDate is taken from the disabled award picker, and CertEffectDate is
                        // cleared.
                        strSql = "Update " + _strCertTableName + " set CertStatusNum=" + sreCertCode + ",AwardDate='" + dtpAwardDate.Value.ToString("yyyy-MM-dd") + "',CertEffectDate=null Where ServerCertNum='" + EscapeSql(strArrCert[i]) + "'";
                    }
                    _EcaPublic.Database.ExecuteNonQuery(strSql);
                }

                // Logging starts only after all updates have run, so an exception during the
                // updates leaves no log rows at all.
                for (int i = 0; i < strArrCert.Length; i++)
                {
                    strSql = "Insert into tbCertStatusChangeLog(CertChangeNum,ServerCertNum,ChangTypeName,Reason,Operater,OperationTime) values('{0}','{1}','{2}','{3}','{4}','{5}')";
                    // The "B" format wraps the GUID in braces, and that form is stored as
                    // CertChangeNum.
                    string strID = System.Guid.NewGuid().ToString("B");
                    string strAwardCert = EscapeSql(strArrCert[i]);
                    string sreCertReason = "延期证书";
                    string strDealReason = EscapeSql(txtDealReason.Text.Trim());
                    string strDealMan = EscapeSql(txtDealMan.Text.Trim());
                    // The processing date is written as the picker's ToString text in the current
                    // culture, inside a quoted literal.
                    string strDealDate = dtpDealDate.Value.ToString();

                    strSql = string.Format(strSql, strID, strAwardCert, sreCertReason, strDealReason, strDealMan, strDealDate);
                    _EcaPublic.Database.ExecuteNonQuery(strSql);
                }
                MessageBox.Show("操作完成", "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// 注销
        /// </summary>
        private void CertLogout()
        {
            try
            {
                // Checks the raw text without trimming, so a reason made only of spaces passes
                // here but is stored empty after Trim below.
                if (txtDealReason.Text == "")
                {
                    MessageBox.Show("注销原因不能为空！", "提示", MessageBoxButtons.OK);
                    return;
                }
                // Revokes certificates. Rows already at status 4 are skipped, the reason goes to
                // the service, then one UPDATE sets status 4 for every collected certificate and a
                // log row is added for each.
                string strRoleid = _EcaPublic.Login.CurUser.RoleID;
                string strFullCorpCode = _ListDataRows[0]["FullCorpCode"].ToString();
                string strCorpCode = _ListDataRows[0]["CorpCode"].ToString();
                string strCert = "";

                foreach (DataRow dr in _ListDataRows)
                {
                    if (strRoleid == "2" || strRoleid == "9" || strRoleid == "5")
                    {
                        if (dr.Table.Columns.IndexOf("TitleLevel") >= 0)
                        {
                            string TitleLevel = dr["TitleLevel"].ToString();
                            if (TitleLevel == "1")
                                continue;
                        }
                    }

                    if (dr["CertStatusNum"].ToString() == "4")
                    {
                        continue;
                    }

                    // Unlike extend, entries are quoted and escaped here, because the whole list
                    // is reused in the IN clause.
                    strCert = strCert + "'" + EscapeSql(dr["ServerCertNum"].ToString()) + "',";
                    if (_bIsNewCert)
                    {
                        string strCertCode = dr["CertCode"].ToString();
                        string strCertType = "";

                        if (dr["CertTypeNum"].ToString() == "200")
                        {
                            //新体系建筑施工证书类 1
                            strCertType = "1";
                        }
                        if (dr["CertTypeNum"].ToString() == "300")
                        {
                            //新体系建筑监理证书类 2
                            strCertType = "2";
                        }

                        if (dr["CertTypeNum"].ToString() == "801")
                        {
                            //新体系项目经理安全生产资格证书 6
                            strCertType = "6";
                        }

                        string strPublicRes = "";

                        // The untrimmed reason text is sent to the service, while the log below
                        // stores the trimmed text.
                        bool _bRes = (_EcaPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).LogoutCertificateInfo_New(strCertType, strCorpCode, strCertCode, txtDealReason.Text, out strPublicRes);
                        if (!_bRes)
                        {
                            if (strPublicRes != "")
                            {
                                MessageBox.Show(strPublicRes, "提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show("服务器端注销证书失败！", "提示", MessageBoxButtons.OK);
                            }
                            return;
                        }
                    }
                }
                // Empty when every row was already revoked (status 4) or removed by the role
                // filter.
                if (strCert == "")
                {
                    MessageBox.Show("当前选择的证书已经注销或者省级不能操作。", "提示", MessageBoxButtons.OK);
                    return;
                }

                strCert = strCert.Substring(0, strCert.Length - 1);
                string[] strArrCert = strCert.Split(',');

                // One statement sets status 4 on all collected certificates at once; no expiry
                // date is consulted.
                string strSql = "Update " + _strCertTableName + " set CertStatusNum=4 Where ServerCertNum in (" + strCert + ")";
                _EcaPublic.Database.ExecuteNonQuery(strSql);


                for (int i = 0; i < strArrCert.Length; i++)
                {
                    // {1} has no quotes in this template because each split entry already carries
                    // its own, e.g. 'O''B'. OperationTime comes from the database's getdate()
                    // rather than from dtpDealDate.
                    strSql = "Insert into tbCertStatusChangeLog(CertChangeNum,ServerCertNum,ChangTypeName,Reason,Operater,OperationTime) values('{0}',{1},'{2}','{3}','{4}',getdate())";
                    string strID = System.Guid.NewGuid().ToString("B");
                    string strAwardCert = strArrCert[i];
                    string sreCertReason = "注销证书";
                    string strDealReason = EscapeSql(txtDealReason.Text.Trim());
                    // The operator is stored with the public IP in 【】 brackets. When the lookup
                    // fails the brackets stay empty, e.g. a user name followed by 【】.
                    string strDealMan = EscapeSql(txtDealMan.Text.Trim() + "【" +GetLocalIP()+ "】");
                    string strDealDate = dtpDealDate.Value.ToString();

                    strSql = string.Format(strSql, strID, strAwardCert, sreCertReason, strDealReason, strDealMan, strDealDate);

                    _EcaPublic.Database.ExecuteNonQuery(strSql);
                }
                MessageBox.Show("操作完成", "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// 取消注销
        /// </summary>
        private void CertUnLogout()
        {
            try
            {
                // Undoes revocation. Only rows at status 4 are kept; each is reinstated on the
                // service, then given status 1 or 2 from its stored expiry date, and each is
                // logged.
                string strRoleid = _EcaPublic.Login.CurUser.RoleID;
                string strFullCorpCode = _ListDataRows[0]["FullCorpCode"].ToString();
                string strCorpCode = _ListDataRows[0]["CorpCode"].ToString();
                string strCert = "";

                foreach (DataRow dr in _ListDataRows)
                {
                    if (strRoleid == "2" || strRoleid == "9" || strRoleid == "5")
                    {
                        if (dr.Table.Columns.IndexOf("TitleLevel") >= 0)
                        {
                            string TitleLevel = dr["TitleLevel"].ToString();
                            if (TitleLevel == "1")
                                continue;
                        }
                    }

                    // Only revoked rows (status 4) are eligible; all others are skipped.
                    if (dr["CertStatusNum"].ToString() != "4")
                    {
                        continue;
                    }

                    // Unquoted and unescaped like in extend, because the list is split and each
                    // part is escaped in its own statement.
                    strCert = strCert + dr["ServerCertNum"].ToString() + ",";

                    if (_bIsNewCert)
                    {
                        string strCertCode = dr["CertCode"].ToString();
                        string strCertType = "";

                        if (dr["CertTypeNum"].ToString() == "200")
                        {
                            //新体系建筑施工证书类 1
                            strCertType = "1";
                        }
                        if (dr["CertTypeNum"].ToString() == "300")
                        {
                            //新体系建筑监理证书类 2
                            strCertType = "2";
                        }

                        if (dr["CertTypeNum"].ToString() == "801")
                        {
                            //新体系项目经理安全生产资格证书 6
                            strCertType = "6";
                        }

                        string strPublicRes = "";

                        // Stops on the first service failure before any table change, as in the
                        // other operations.
                        bool _bRes = (_EcaPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).CancelLogoutCertificateInfo_New(strCertType, strCorpCode, strCertCode, out strPublicRes);
                        if (!_bRes)
                        {
                            if (strPublicRes != "")
                            {
                                MessageBox.Show(strPublicRes, "提示", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show("服务器端取消注销证书失败！", "提示", MessageBoxButtons.OK);
                            }
                            return;
                        }
                    }
                }
                // Empty when none of the rows was revoked, or when the role filter removed them.
                if (strCert == "")
                {
                    MessageBox.Show("当前选择的证书没有注销或者省级不能操作。", "提示", MessageBoxButtons.OK);
                    return;
                }

                strCert = strCert.Substring(0, strCert.Length - 1);
                string[] strArrCert = strCert.Split(',');

                string strSql = string.Empty;

                // The restored status depends on each certificate's stored expiry, so it is read
                // back one by one instead of coming from the picker.
                for (int i = 0; i < strArrCert.Length; i++)
                {
                    string CertEffectDate = "";
                    strSql = "select CertEffectDate from " + _strCertTableName + " where ServerCertNum='" + EscapeSql(strArrCert[i]) + "'";
                    object objCertEffectDate = _EcaPublic.Database.ExecuteScalar(strSql);
                    // A DBNull result turns into "" through ToString, as does a null, so either
                    // case ends with status 1.
                    if (objCertEffectDate != null)
                    {
                        CertEffectDate = objCertEffectDate.ToString();
                    }
                    string sreCertCode = "";
                    if (CertEffectDate.Trim() != "")
                    {
                        try
                        {
                            // Same rule as extend: status 1 when the stored expiry is today or
                            // later, 2 when earlier or unparseable. Parsing uses the current
                            // culture.
                            if (DateTime.Parse(CertEffectDate) >= DateTime.Now.Date)
                            {
                                sreCertCode = "1";
                            }
                            else
                                sreCertCode = "2";
                        }
                        catch (Exception)
                        {
                            sreCertCode = "2";
                        }
                    }
                    else
                    {
                        sreCertCode = "1";
                    }
                    // Only CertStatusNum changes; both dates keep their stored values.
                    strSql = "Update " + _strCertTableName + " set CertStatusNum=" + sreCertCode + " Where ServerCertNum='" + EscapeSql(strArrCert[i]) + "'";
                    _EcaPublic.Database.ExecuteNonQuery(strSql);
                }

                // One log row per certificate with the trimmed reason and operator, which may be
                // empty because this operation does not require a reason.
                for (int i = 0; i < strArrCert.Length; i++)
                {
                    strSql = "Insert into tbCertStatusChangeLog(CertChangeNum,ServerCertNum,ChangTypeName,Reason,Operater,OperationTime) values('{0}','{1}','{2}','{3}','{4}','{5}')";
                    string strID = System.Guid.NewGuid().ToString("B");
                    string strAwardCert = EscapeSql(strArrCert[i]);
                    string sreCertReason = "取消注销证书";
                    string strDealReason = EscapeSql(txtDealReason.Text.Trim());
                    string strDealMan = EscapeSql(txtDealMan.Text.Trim());
                    string strDealDate = dtpDealDate.Value.ToString();

                    strSql = string.Format(strSql, strID, strAwardCert, sreCertReason, strDealReason, strDealMan, strDealDate);

                    _EcaPublic.Database.ExecuteNonQuery(strSql);
                }
                MessageBox.Show("操作完成", "提示", MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null passes through unchanged. Otherwise each single quote is doubled, so O'B
            // becomes O''B and stays inside a quoted SQL literal.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 获取本机公网IP
        /// </summary>
        public static string GetLocalIP()
        {
            // Fetches a text page from a fixed public web service and pulls the first address-like
            // substring out of it. It returns "" on any exception, and also when nothing matches,
            // because Match.Value is empty for a failed match.
            using (System.Net.WebClient vWebClient = new System.Net.WebClient())
            {
                try
                {
                    vWebClient.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    byte[] vByte = vWebClient.DownloadData("http://pv.sohu.com/cityjson?ie=utf-8");
                    string vRetStr = System.Text.Encoding.UTF8.GetString(vByte);
                    vWebClient.Dispose();

                    System.Text.RegularExpressions.Match vMatch = System.Text.RegularExpressions.Regex.Match(vRetStr, @"\d{2,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}");

                    return vMatch.Value;

                }
                catch (Exception)
                {
                    return "";

                }
            }

        }
        #endregion
    }
}
