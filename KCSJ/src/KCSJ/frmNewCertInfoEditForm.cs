/*
 * Edits one certificate record held in CurRowView, together with its company details and its list
 * of trade rows from tbCertListInfoNew. The constructor and InitForm prepare fields and lock the
 * type and code controls. OnLoad wires the buttons, decides which actions stay visible from the
 * user's role and a digit in the certificate code, and checks the certificate's state through
 * MainLogic. Both save paths run DataValidating, which also writes company data to
 * tbCorpBasicInfo, then BeforeSave to copy controls into the row and SaveCertData to update
 * tbCorpCertInfoNew. The upload path then builds company and certificate XML and sends them
 * through MainLogic or the CertPrint object, setting IsUpload to 1 only on success. The grid's
 * add, double-click and delete handlers change trade rows and keep CertTradeRange in step with
 * them.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.Controls;
using CertPrintManage.OperationLogic;
using RALVAZA.PrintI;

namespace KCSJ
{
    //证书信息编辑窗口
    public class frmNewCertInfoEditForm : EcaClientCSFramework.CSForm.frmECAEditForm
    {
        /// <summary>
        /// Found by control name in the constructor; the as-cast leaves it null when that control
        /// is not a TextBox.
        /// </summary>
        private System.Windows.Forms.TextBox txtCertEffectDate;
        /// <summary>
        /// Public switch that chooses the behaviour for the other mode: when true, OnLoad skips the
        /// cancellation check, upload goes through ExchangeCertBasicInfo_New, and
        /// SaveModifyedCorpInfo adds change notes to the memo. Any change must happen before OnLoad
        /// runs.
        /// </summary>
        public bool IsHZOperate = false;
        /// <summary>
        /// Award date text as shown right after OnLoad binds the form; SaveModifyedCorpInfo
        /// compares the current text against it to detect a changed award date.
        /// </summary>
        private string strOldAwardDate = "";
        /// <summary>
        /// Trimmed company name captured in OnLoad; SaveModifyedCorpInfo compares against it to add
        /// or remove the "原企业名称" note in the memo.
        /// </summary>
        private string strOldCorpName = "";
        /// <summary>
        /// Set to true only after a save gets through validation without an exception;
        /// btnClose_Click reads it to decide whether to ask about saving, and nothing resets it
        /// after later edits.
        /// </summary>
        private bool m_bIsSaved = false;

        /// <summary>
        /// Static, so every instance of this form shares the one row. This form only reads it, in
        /// InitSelectedCorp, after frmSelectCorp returns OK.
        /// </summary>
        public static DataRow drSelectedCorp = null;

        public frmNewCertInfoEditForm(System.Xml.XmlDocument doc, IECAPublic ecaPublic,
                        IBizData bizData, System.Data.DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            // Only the trimmed length is tested, but the untrimmed LicenseNum value is what gets
            // copied, and it replaces whatever CorpCode held before anything else reads CorpCode.
            if (CurRowView["LicenseNum"].ToString().Trim().Length == 18)
            {//营业执照是18位的将营业执照放到组织机构代码字段上
                CurRowView["CorpCode"] = CurRowView["LicenseNum"];
            }

            txtCertEffectDate = this["txtCertEffectDate"] as TextBox;

            // Runs before the form is shown, so the combo filter, drop-down styles and read-only
            // flags are in place before OnLoad binds data and sets visibility.
            InitForm();
        }

        /// <summary>
        /// Order matters here: handlers are wired first, then role-based visibility is set, then
        /// the cancellation check and the navigation-node check can only hide more buttons and
        /// detach the grid's double-click. Later steps never make a button visible again.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitFormEvents();

            (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
            #region 智能生成的证书编号验证
            // Assumes CertCode has at least two characters, or three when the second is W, because
            // Substring throws otherwise.
            string certNum = CurRowView["CertCode"].ToString();
            string roleId = ECAPublic.Login.CurUser.RoleID;
            ToolStripItem btnUpCertInfo = this.ToolStrip.Items["btnUpCertInfo"];
            ToolStripItem btnSave = this.ToolStrip.Items["btnSave"];
            // The second character picks the issuing level, unless it is W in either case, when
            // the third is used: "A2..." gives "2" and "AW3..." gives "3".
            string type = certNum.Substring(1, 1);
            if (type.ToUpper() == "W")
            {
                type = certNum.Substring(2, 1);
            }
            // Each role must match one code digit: role 3 with "1", roles 2, 9 and 5 with "2",
            // role 6 with "3". Any other role loses save and upload. On a mismatch the province
            // and city roles also lose the grid's add and delete buttons, while role 3 keeps them.
            if (roleId == "3") //部级
            {
                if (type == "1")
                {
                    btnSave.Visible = true;
                    btnUpCertInfo.Visible = true;
                }
                else
                {
                    btnSave.Visible = false;
                    btnUpCertInfo.Visible = false;
                }
            }
            else if (roleId == "2" || roleId == "9" || roleId == "5")//省级
            {
                if (type == "2")
                {
                    btnSave.Visible = true;
                    btnUpCertInfo.Visible = true;
                }
                else
                {
                    btnSave.Visible = false;
                    btnUpCertInfo.Visible = false;
                    this["btnSubAdd"].Visible = false;
                    this["btnSubDelete"].Visible = false;
                }
            }
            else if (roleId == "6") //地市
            {
                if (type == "3")
                {
                    btnSave.Visible = true;
                    btnUpCertInfo.Visible = true;
                }
                else
                {
                    btnSave.Visible = false;
                    btnUpCertInfo.Visible = false;
                    this["btnSubAdd"].Visible = false;
                    this["btnSubDelete"].Visible = false;
                }
            }
            else
            {
                btnSave.Visible = false;
                btnUpCertInfo.Visible = false;
            }
            #endregion

            this["cmbTitleLevel"].Visible = false;           //冗余控件，用于绑定数据库当前表所有证书等级（等级不区分）
            this["lbTitleLevel"].Visible = false;            //标签也不显示

            #region 证书状态
            // Compared as text, so only an exact "1" counts as uploaded; null, DBNull or any other
            // value shows the not-uploaded message.
            string isUpload = CurRowView["IsUpload"].ToString();
            if (isUpload == "1")
            {
                this["lbIsUpload"].Text = "证书信息已上传！";
            }
            else
            {
                this["lbIsUpload"].Text = "证书信息未上传！";
            }

            #endregion

            // The grid is bound before the old award date and name are captured. Both values come
            // from the controls as displayed, so later comparisons are between display texts.
            BindNewApGridView();
            strOldAwardDate = this["dtpAwardDate"].Text;
            strOldCorpName = this["txtCorpName"].Text.Trim();
            if (!IsHZOperate) //非核准-变更操作
            {
                #region 检查证书基础库中该证书是否已被注销
                string strPrintCertType = "";
                string strErrInfo = "";
                string strCertTypeNum = CurRowView["CertTypeNum"].ToString();
                // Maps the local type number to the print system's type: 200 becomes 1, 300
                // becomes 2, 801 becomes 6. Any other number passes an empty type to GetCertInfo.
                switch (strCertTypeNum)
                {
                    case "200":
                        strPrintCertType = "1";//企业
                        break;
                    case "300":
                        strPrintCertType = "2";//勘察设计
                        break;
                    case "801":
                        strPrintCertType = "6"; //新证书类型
                        break;
                }

                string strCorpCode = CurRowView["CorpCode"].ToString();
                CertPrintManage.OperationLogic.MainLogic clsLogic = CertPrintManage.OperationLogic.MainLogic.CreateInstance();
                // strErrInfo is not inspected. The check runs only when a DataSet comes back whose
                // first table has rows, and only that table's first row is read.
                DataSet dsCertInfo = clsLogic.GetCertInfo(strPrintCertType, strCorpCode, this["txtCertCode"].Text, out strErrInfo);
                if (dsCertInfo != null && dsCertInfo.Tables[0].Rows.Count != 0)
                {

                    //该企业该证书已经注销
                    if (dsCertInfo.Tables[0].Rows[0]["CertStateID"].ToString() == "2" ||
                        dsCertInfo.Tables[0].Rows[0]["CertStateID"].ToString() == "3" ||
                        dsCertInfo.Tables[0].Rows[0]["CertStateID"].ToString() == "4" ||
                        dsCertInfo.Tables[0].Rows[0]["CertStateID"].ToString() == "5"
                        )
                    {
                        // States 2 to 5 make the form read-only: this hides every edit, upload and
                        // grid button, even ones the role check left visible, and removes the
                        // double-click editor.
                        btnSave.Visible = false;
                        btnUpCertInfo.Visible = false;
                        this["btnSubAdd"].Visible = false;
                        this["btnSubDelete"].Visible = false;
                        this["btnSubRefresh"].Visible = false;
                        this["btnSubExport"].Visible = false;
                        DataGridView dtCatalog = this["dataGridView1"] as DataGridView;
                        if (dtCatalog != null)
                        {
                            // Detaches the handler InitFormEvents attached, so double-clicking a
                            // trade row no longer opens frmCaseTradeAreaNew.
                            dtCatalog.CellDoubleClick -= this.dataGridView1_CellDoubleClick;
                        }
                    }
                }

                #endregion
            }
            if (this.Tag != null)
            {
                // When the form was opened from the navigation node with this exact ID, it becomes
                // read-only in the same way as a cancelled certificate.
                if ((this.Tag as FormMan).Node.BizNav.ID == "{0F7D65F8-8537-42CA-BF38-633D1DBCE0BE}")
                {
                    btnSave.Visible = false;
                    btnUpCertInfo.Visible = false;
                    this["btnSubAdd"].Visible = false;
                    this["btnSubDelete"].Visible = false;
                    this["btnSubRefresh"].Visible = false;
                    this["btnSubExport"].Visible = false;
                    DataGridView dtCatalog = this["dataGridView1"] as DataGridView;
                    if (dtCatalog != null)
                    {
                        dtCatalog.CellDoubleClick -= this.dataGridView1_CellDoubleClick;
                    }
                }
            }
        }

        //绑定证书行业列表
        private void BindNewApGridView()
        {
            // Rebuilds the trade grid from the database on every call; the add, delete, refresh
            // and double-click handlers all call it. The query filters on the row's current
            // ServerCertNum and CorpID, so after InitSelectedCorp changes CorpID the next rebind
            // shows rows stored under the new company.
            string strCertTypeNum = CurRowView["CertTypeNum"].ToString();
            string serverCertNum = CurRowView["ServerCertNum"].ToString();
            string corpId = CurRowView["CorpID"].ToString();

            #region 业绩网格初始化
            if (strCertTypeNum == "801")  //建站企业
            {
                DataGridView dgvCertInfo = this["dataGridView1"] as DataGridView;
                // Columns are cleared before being added again, so repeated calls do not pile up
                // duplicate columns.
                dgvCertInfo.Columns.Clear();
                DataGridViewTextBoxColumn dgvCol1 = new DataGridViewTextBoxColumn();
                dgvCol1.Name = "colTradeTypeNum";
                dgvCol1.HeaderText = "行业名称";
                dgvCol1.DataPropertyName = "TradeTypeName";
                dgvCol1.Width = 150;
                dgvCertInfo.Columns.Add(dgvCol1);

                DataGridViewTextBoxColumn dgvCol12 = new DataGridViewTextBoxColumn();
                dgvCol12.Name = "colTitleLevel";
                dgvCol12.HeaderText = "资质等级";
                dgvCol12.DataPropertyName = "TitleLevelName";
                dgvCol12.Width = 150;
                dgvCertInfo.Columns.Add(dgvCol12);

                DataGridViewTextBoxColumn dgvCol2 = new DataGridViewTextBoxColumn();
                dgvCol2.Name = "colIsPriTrade";
                dgvCol2.HeaderText = "是否主行业";
                dgvCol2.DataPropertyName = "IsPriTradeName";
                dgvCol2.Width = 150;
                dgvCertInfo.Columns.Add(dgvCol2);
                // For type 801 the primary-trade flag is turned into text in SQL: 0 becomes 否 and
                // 1 becomes 是. Any other value falls outside the CASE and yields NULL, which shows
                // as a blank cell.
                string strSql = "Select tbCertListInfoNew.*, tbTradeTypeDic.TradeTypeName, tbCertTitleLevelDic.TitleLevelName,CASE tbCertListInfoNew.IsPriTrade WHEN 0 THEN '否' WHEN 1 THEN '是' END AS IsPriTradeName  from tbCertListInfoNew tbCertListInfoNew  Left Outer Join tbTradeTypeDic tbTradeTypeDic on tbCertListInfoNew.TradeTypeNum=tbTradeTypeDic.TradeTypeNum  Left Outer Join tbCertTitleLevelDic tbCertTitleLevelDic on tbCertListInfoNew.TitleLevel=tbCertTitleLevelDic.TitleLevel  where ServerCertNum='{0}' and CorpID = '{1}' ORDER BY tbCertListInfoNew.CorpID, tbCertListInfoNew.ServerCertNum, tbCertListInfoNew.TradeTypeNum";
                // Both filter values go through SqlText, which doubles single quotes before they
                // are placed inside the quoted literals.
                DataSet dsCertInfo = ECAPublic.Database.ExecuteSql(string.Format(strSql, SqlText(serverCertNum), SqlText(corpId)));

                dgvCertInfo.DataSource = dsCertInfo.Tables[0];
            }
            else //其他类型的证书
            {
                DataGridView dgvCertInfo = this["dataGridView1"] as DataGridView;
                dgvCertInfo.Columns.Clear();

                DataGridViewTextBoxColumn dgvCol1 = new DataGridViewTextBoxColumn();
                dgvCol1.Name = "colTradeTypeNum";
                dgvCol1.HeaderText = "行业名称";
                dgvCol1.DataPropertyName = "TradeTypeName";
                dgvCol1.Width = 150;
                dgvCertInfo.Columns.Add(dgvCol1);

                DataGridViewTextBoxColumn dgvCol2 = new DataGridViewTextBoxColumn();
                dgvCol2.Name = "colTradeBoundName";
                dgvCol2.HeaderText = "专业名称";
                dgvCol2.DataPropertyName = "TradeBoundName";
                dgvCol2.Width = 150;
                dgvCertInfo.Columns.Add(dgvCol2);

                DataGridViewTextBoxColumn dgvCol3 = new DataGridViewTextBoxColumn();
                dgvCol3.Name = "colTitleLevel";
                dgvCol3.HeaderText = "资质等级";
                dgvCol3.DataPropertyName = "TitleLevelName";
                dgvCol3.Width = 100;
                dgvCertInfo.Columns.Add(dgvCol3);

                DataGridViewTextBoxColumn dgvCol4 = new DataGridViewTextBoxColumn();
                dgvCol4.Name = "colTradeTypeBoundChildMark";
                dgvCol4.HeaderText = "专业分项";
                dgvCol4.DataPropertyName = "TradeTypeBoundChildMark";
                dgvCol4.Width = 360;
                dgvCertInfo.Columns.Add(dgvCol4);

                // Other types also join the bound dictionary on both TradeTypeNum and
                // TradeBoundNum. Because every join is a left outer join, a row with no dictionary
                // match still appears, with blank names.
                string strSql = "Select tbCertListInfoNew.*, tbTradeTypeDic.TradeTypeName,tbTradeTypeBoundDic.TradeBoundName, tbCertTitleLevelDic.TitleLevelName  from tbCertListInfoNew tbCertListInfoNew  Left Outer Join tbTradeTypeDic tbTradeTypeDic on tbCertListInfoNew.TradeTypeNum=tbTradeTypeDic.TradeTypeNum  Left Outer Join tbTradeTypeBoundDic tbTradeTypeBoundDic on tbCertListInfoNew.TradeTypeNum=tbTradeTypeBoundDic.TradeTypeNum and tbCertListInfoNew.TradeBoundNum=tbTradeTypeBoundDic.TradeBoundNum  Left Outer Join tbCertTitleLevelDic tbCertTitleLevelDic on tbCertListInfoNew.TitleLevel=tbCertTitleLevelDic.TitleLevel  where ServerCertNum='{0}' and CorpID = '{1}' ORDER BY tbCertListInfoNew.CorpID, tbCertListInfoNew.ServerCertNum, tbCertListInfoNew.TradeTypeNum";
                DataSet dsCertInfo = ECAPublic.Database.ExecuteSql(string.Format(strSql, SqlText(serverCertNum), SqlText(corpId)));
                dgvCertInfo.DataSource = dsCertInfo.Tables[0];
            }
            #endregion
        }

        /// <summary>
        /// Each handler is attached only when the indexer returns a control of type Button; any
        /// other type or a missing control skips that wiring without an error.
        /// </summary>
        protected void InitFormEvents()
        {
            Button btnImport = this["btnUpCertInfo"] as Button;
            if (btnImport != null)
            {
                btnImport.Click += new EventHandler(btnUpCertInfo_Click);
            }
            DataGridView dtCatalog = this["dataGridView1"] as DataGridView;
            if (dtCatalog != null)
            {
                dtCatalog.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            }
            Button btnAdd = this["btnSubAdd"] as Button;
            if (btnAdd != null)
            {
                btnAdd.Click += new EventHandler(btnSubAdd_Click);
            }
            Button btnDelete = this["btnSubDelete"] as Button;
            if (btnDelete != null)
            {
                btnDelete.Click += new EventHandler(btnSubDelete_Click);
            }
            Button btnRefresh = this["btnSubRefresh"] as Button;
            if (btnRefresh != null)
            {
                btnRefresh.Click += new EventHandler(btnSubRefresh_Click);
            }
            Button btnExport = this["btnSubExport"] as Button;
            if (btnExport != null)
            {
                btnExport.Click += new EventHandler(btnSubExport_Click);
            }

            Button btnSelectCorp = this["btnSelectCorp"] as Button;
            if (btnSelectCorp != null)
            {
                btnSelectCorp.Click += new EventHandler(btnSelectCorp_Click);
            }
        }

        //绑定界面控件
        private void InitForm()
        {
            // Any exception is shown in a message box and not rethrown, so the constructor still
            // completes even if a control is missing and the remaining setup steps are skipped.
            try
            {
                //证书所属市州
                (this["cmbCity"] as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
                (this["cmbPrincipalUnit"] as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
                (this["cmbEconType"] as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;

                //------------------新证书类型------------------------
                string certType = "200,300,801";
                // Used to preselect the type combo; the filter on the next lines limits that combo
                // to types 200, 300 and 801.
                string strCertTypeNum = CurRowView["CertTypeNum"].ToString();

                ECAComboBox cmbCertType = this["cmbCertType"].Tag as ECAComboBox;
                if (cmbCertType != null)
                {
                    cmbCertType.DictFilter = "CertTypeNum in (" + certType + ")";
                }

                (this["cmbCertType"] as ComboBox).SelectedValue = strCertTypeNum;
                // The type and code cannot be edited here. BeforeSave still reads both back from
                // these controls into the row.
                this["cmbCertType"].Enabled = false;
                (this["txtCertCode"] as TextBox).ReadOnly = true;

                //发证部门，企业代码只读
                (this["txtAwardDepart"] as TextBox).Enabled = true;
                (this["txtAwardDepart"] as TextBox).ReadOnly = true;
                (this["txtCorpCode"] as TextBox).Enabled = true;
                (this["txtCorpCode"] as TextBox).ReadOnly = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the same save sequence as btnSave_Click, without the save tip, before uploading. A
        /// validation failure or an exception returns before any upload, and the data saved in this
        /// step stays saved even if a later check stops the upload.
        /// </summary>
        private void btnUpCertInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataValidating())
                {
                    BeforeSave();
                    SaveCertData();

                    SaveGridViewData();
                    CurData.AcceptChanges();

                    AfterSave();

                    AfterSaveAll();
                    // Marked saved before the upload checks run, so closing the form will not
                    // prompt again even if the upload fails.
                    m_bIsSaved = true;
                }
                else
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("保存失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            //建设部要求 资质/证书 —— > 专项(专项只有一个主行业，其他为副项) 否则重新打印的时候证书上有两个admitproject。
            if (CurRowView["CertTypeNum"].ToString() == "801")
            {
                // Counts primary trade rows (IsPriTrade = 1) for this company and certificate
                // number; type 801 needs at least one before upload. int.Parse requires the scalar
                // to be a whole number.
                string strQuerry = @"Select count(*) from tbCertListInfoNew WHERE CorpID = '{0}' AND ServerCertNum = '{1}' and IsPriTrade=1";
                strQuerry = string.Format(strQuerry, SqlText(CurRowView["CorpID"].ToString()), SqlText(CurRowView["ServerCertNum"].ToString()));
                object obj = EcaClientCSFramework.ECAPublicModule.ECAPublic.Database.ExecuteScalar(strQuerry);
                if (!(int.Parse(obj.ToString()) > 0))
                {
                    MessageBox.Show("证书行业中必须有一个是主行业，请先设置一个主行业再上传！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;

            // For a published certificate the user must confirm; answering No stops only the
            // upload, because the save above has already been written.
            string isPublic = CurRowView["IsPublic"].ToString();
            if (isPublic == "1")
            {
                if (System.Windows.Forms.MessageBox.Show("该证书已经发布上传后必须重新打印证书，确认上传吗?", "确认", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            #region 执行上传
            string strErrInfo = "";

            // Read but not used later in this method; the calls below use corpCode.
            string fullCorpCode = CurRowView["FullCorpCode"].ToString();
            string corpCode = CurRowView["CorpCode"].ToString();

            // Both XML texts are built from the controls and the trade rows as they stand after
            // the save above.
            string sCertInfo = GetCertInfoXML();
            string sCorpBasicInfo = GetCorpBasicInfoXML();
            string strCertType = "";
            // Same type mapping as in OnLoad: 200 gives 1, 300 gives 2, 801 gives 6. A null
            // selection or any other value leaves the type empty.
            if ((this["cmbCertType"] as ComboBox).SelectedValue != null)
            {
                if ((this["cmbCertType"] as ComboBox).SelectedValue.ToString() == "200")
                    strCertType = "1";//企业	
                else if ((this["cmbCertType"] as ComboBox).SelectedValue.ToString() == "300")
                    strCertType = "2";//勘察设计
                else if ((this["cmbCertType"] as ComboBox).SelectedValue.ToString() == "801")
                    strCertType = "6";//(新资质)
            }

            bool bResult = false;
            // In this mode, if the first exchange fails with an error text containing "证书基本信息不存在",
            // the code looks up the company code stored under this type and company name. When it
            // finds a different one, it renames that code to the current one and retries through
            // CertPrint.ExchangeCertBasicInfo. strErrInfo is overwritten at each call, so the
            // label shows the message from the last call made.
            if (IsHZOperate)//核准——变更操作再执行一遍
            {
                //该方法提供对建设部证书基础库数据的全面更改工作。
                //如果提醒证书信息不存在，则可能是证书当时上传的时候，企业代码与建筑业企业系统不一致导致，批量更新CorpCode

                CertPrintManage.OperationLogic.MainLogic clsLogic = CertPrintManage.OperationLogic.MainLogic.CreateInstance();

                bResult = clsLogic.ExchangeCertBasicInfo_New(corpCode, this["txtCertCode"].Text, strCertType,
                    sCorpBasicInfo, sCertInfo, out strErrInfo);

                //未找到企业的证书，在进行一次证书编号和企业代码组合的上传
                if ((bResult == false) && strErrInfo.Contains("证书基本信息不存在"))
                {
                    //未找到证书，先使用证书信息的编号和企业名称，搜索eca服务器上的该企业代码
                    string strCorpName = this["txtCorpName"].Text.Trim();
                    // The CertPrint object is fetched from ECAPublic again at each use; the
                    // as-cast needs it to be a KCSJ.Common.CertPrint.
                    string strOldCompanyCode = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ReadCorpCode(strCertType, strCorpName, out strErrInfo);

                    //已经找到老的企业代码，使用老的代码修改为新的企业代码
                    if (strOldCompanyCode != null && strOldCompanyCode != "" && strOldCompanyCode != corpCode)
                    {
                        bool isSucceed = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ModifyCorpCode(strOldCompanyCode, corpCode, out strErrInfo);
                        if (isSucceed)
                            bResult = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ExchangeCertBasicInfo(corpCode, this["txtCertCode"].Text, strCertType, sCorpBasicInfo, sCertInfo, out strErrInfo);
                    }
                }
            }
            else//查看——上传操作
            {
                // Company data is sent first and certificate data only if that succeeds. A failure
                // at either step leaves bResult false and strErrInfo holding that step's message.
                bResult = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ModifyCorpBasicInfo_New(strCertType, corpCode, sCorpBasicInfo, this["txtCertCode"].Text, out strErrInfo);
                if (bResult)
                {
                    bResult = (ECAPublic.GetObject("CertPrint") as KCSJ.Common.CertPrint).ModifyCertBasicInfo_New(strCertType, this["txtCertCode"].Text, sCertInfo, out strErrInfo);
                }
            }
            if (!bResult)
            {
                // On failure IsUpload stays 0, both in CurRowView and in the database, because
                // BeforeSave and SaveCertData reset it during the save above.
                this["lbIsUpload"].Text = "上传证书信息失败！ " + strErrInfo;
            }
            else
            {
                string sSvrCertNum = CurRowView["ServerCertNum"].ToString();
                // The flag is set by ServerCertNum alone, without CorpID, in the database and then
                // in memory; the status label is cleared, not set to the uploaded text.
                string strSql1 = "update tbCorpCertInfoNew set IsUpload = 1 where ServerCertNum='" + SqlText(sSvrCertNum) + "'";
                ECAPublic.Database.ExecuteNonQuery(strSql1);
                CurRowView["IsUpload"] = "1";
                this["lbIsUpload"].Text = "";
                MessageBox.Show("上传成功！", "提示", MessageBoxButtons.OK);
            }
            #endregion
        }

        private void btnSelectCorp_Click(object sender, EventArgs e)
        {
            // The dialog is opened with the current company's full code; only an OK result
            // triggers copying from drSelectedCorp.
            frmSelectCorp frm = new frmSelectCorp(ECAPublic, SelCorpType.BussinessEConpration, CurRowView["FullCorpCode"].ToString());
            if (frm.ShowDialog() == DialogResult.OK)
            {
                InitSelectedCorp();
            }
        }

        //初始化企业信息
        private void InitSelectedCorp()
        {
            // Nothing happens when no company row is set. Otherwise each field goes both to its
            // control and to CurRowView. The grid is not rebound here, even though CorpID changes
            // what BindNewApGridView and GetCertInfoXML query and which company row
            // SaveModifyedCorpInfo updates.
            if (drSelectedCorp != null)
            {
                CurRowView["CorpID"] = drSelectedCorp["CorpID"].ToString();
                CurRowView["FullCorpCode"] = drSelectedCorp["FullCorpCode"].ToString();

                this["txtCorpName"].Text = drSelectedCorp["CorpName"].ToString();
                this["txtCorpCode"].Text = drSelectedCorp["CorpCode"].ToString();
                this["txtAddress"].Text = drSelectedCorp["Address"].ToString();
                this["txtCoprCMan"].Text = drSelectedCorp["CoprCMan"].ToString();
                this["txtCorpDManDuty"].Text = drSelectedCorp["CorpDManDuty"].ToString();
                this["txtLegalMan"].Text = drSelectedCorp["LegalMan"].ToString();
                this["txtLegalManDuty"].Text = drSelectedCorp["LegalManDuty"].ToString();
                this["txtLicenseNum"].Text = drSelectedCorp["LicenseNum"].ToString();
                this["txtOfficePhone"].Text = drSelectedCorp["OfficePhone"].ToString();
                this["txtPostalcode"].Text = drSelectedCorp["Postalcode"].ToString();
                this["txtRegPrin"].Text = drSelectedCorp["RegPrin"].ToString();
                this["txtTechMan"].Text = drSelectedCorp["TechMan"].ToString();
                this["txtTechManTitle"].Text = drSelectedCorp["TechManTitle"].ToString();
                this["txtCorpBirthYear"].Text = drSelectedCorp["CorpBirthYear"].ToString();

                // A combo and its row value change only when the source value is neither DBNull
                // nor blank; otherwise the previous selection and row value are kept.
                if (drSelectedCorp["StateNum"] != DBNull.Value && drSelectedCorp["StateNum"].ToString().Trim() != "")
                {
                    (this["cmbState"] as ComboBox).SelectedValue = drSelectedCorp["StateNum"].ToString();
                    CurRowView["StateNum"] = drSelectedCorp["StateNum"].ToString();
                }

                if (drSelectedCorp["CityNum"] != DBNull.Value && drSelectedCorp["CityNum"].ToString().Trim() != "")
                {
                    (this["cmbCity"] as ComboBox).SelectedValue = drSelectedCorp["CityNum"].ToString();
                    CurRowView["CityNum"] = drSelectedCorp["CityNum"].ToString();
                    // OwnerCity is copied only together with a non-blank CityNum.
                    CurRowView["OwnerCity"] = drSelectedCorp["OwnerCity"].ToString();
                }

                if (drSelectedCorp["PrincipalUnitNum"] != DBNull.Value && drSelectedCorp["PrincipalUnitNum"].ToString().Trim() != "")
                {
                    (this["cmbPrincipalUnit"] as ComboBox).SelectedValue = drSelectedCorp["PrincipalUnitNum"].ToString();
                    CurRowView["PrincipalUnitNum"] = drSelectedCorp["PrincipalUnitNum"].ToString();
                }
                if (drSelectedCorp["EconTypeNum"] != DBNull.Value && drSelectedCorp["EconTypeNum"].ToString().Trim() != "")
                {
                    (this["cmbEconType"] as ComboBox).SelectedValue = drSelectedCorp["EconTypeNum"].ToString();
                    CurRowView["EconTypeNum"] = drSelectedCorp["EconTypeNum"].ToString();
                }
                CurRowView["CorpName"] = drSelectedCorp["CorpName"].ToString();
                CurRowView["CorpCode"] = drSelectedCorp["CorpCode"].ToString();
                CurRowView["Address"] = drSelectedCorp["Address"].ToString();
                CurRowView["CoprCMan"] = drSelectedCorp["CoprCMan"].ToString();
                CurRowView["CorpDManDuty"] = drSelectedCorp["CorpDManDuty"].ToString();
                CurRowView["LegalMan"] = drSelectedCorp["LegalMan"].ToString();
                CurRowView["LegalManDuty"] = drSelectedCorp["LegalManDuty"].ToString();
                CurRowView["LicenseNum"] = drSelectedCorp["LicenseNum"].ToString();
                CurRowView["OfficePhone"] = drSelectedCorp["OfficePhone"].ToString();
                CurRowView["Postalcode"] = drSelectedCorp["Postalcode"].ToString();
                CurRowView["RegPrin"] = drSelectedCorp["RegPrin"].ToString();
                CurRowView["TechMan"] = drSelectedCorp["TechMan"].ToString();
                CurRowView["TechManTitle"] = drSelectedCorp["TechManTitle"].ToString();
                CurRowView["CorpBirthYear"] = drSelectedCorp["CorpBirthYear"].ToString();



            }
        }


        //保存证书信息
        private void SaveCertData()
        {
            //弹出窗口，保存子窗体数据即可
            try
            {
                // Only these columns of tbCorpCertInfoNew are written. Other values that
                // BeforeSave puts in CurRowView, such as AwardDepart and CertCode, are not part of
                // this statement.
                string strSql = "update tbCorpCertInfoNew set AwardDate='{0}', CertEffectDate='{1}',CertStatusNum='{2}',CertTradeRange='{3}',CopyNumber={4},IsUpload={5},memo='{6}' where ServerCertNum='{7}'";
                // CopyNumber and IsUpload go in unquoted through SqlNumber, so a copy count like "
                // 3 " becomes 3, while text such as "three" or an empty box throws
                // FormatException. AwardDate is a DateTime that SqlText turns into text in the
                // current culture's format.
                strSql = string.Format(strSql, SqlText(CurRowView["AwardDate"]), SqlText(CurRowView["CertEffectDate"]), SqlText(CurRowView["CertStatusNum"]), SqlText(CurRowView["CertTradeRange"]), SqlNumber(CurRowView["CopyNumber"]), SqlNumber(CurRowView["IsUpload"]), SqlText(CurRowView["memo"]), SqlText(CurRowView["ServerCertNum"]));
                ECAPublic.Database.ExecuteNonQuery(strSql);
            }
            catch (System.Exception ex)
            {
                // Rethrown so that the calling click handler shows it as a save failure and skips
                // the remaining save steps.
                throw ex;
            }

        }

        /// <summary>
        /// DataValidating runs first and already writes the company row, so company changes are
        /// stored even if SaveCertData later throws. Every exception is shown with the "保存失败"
        /// prefix and the form stays open.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataValidating())
                {
                    BeforeSave();
                    SaveCertData();

                    SaveGridViewData();
                    CurData.AcceptChanges();

                    AfterSave();

                    this.ShowSaveTip();

                    AfterSaveAll();
                    this.m_bIsSaved = true;
                }
                else
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("保存失败！" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        //当单机一条【证书行业信息】记录时，弹出编辑窗口
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Works from CurrentRow, not e.RowIndex, so a double-click anywhere in the grid opens
            // whichever row is current, and nothing happens when there is none. The bound
            // DataRowView is passed so the dialog edits that existing row.
            System.Windows.Forms.DataGridView dgvCertInfo = this["dataGridView1"] as System.Windows.Forms.DataGridView;
            if (dgvCertInfo.CurrentRow != null)
            {
                frmCaseTradeAreaNew frm = new frmCaseTradeAreaNew(ECAPublic, CurRowView, dgvCertInfo.CurrentRow.DataBoundItem as System.Data.DataRowView);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The grid is rebuilt only on OK, but the range text below is refreshed from
                    // CurRowView whatever the dialog returns.
                    BindNewApGridView();
                }
                //子窗体编辑后，需要刷新父一级的行业范围
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
            }
        }

        private void btnSubExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // The content written is tab-separated text in the system default ANSI code page
            // (GetEncoding(0)), saved with an .xls name.
            saveFileDialog.Filter = "Execl files (*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = "保存为Excel文件";
            saveFileDialog.FileName = "证书行业.xls";
            saveFileDialog.ShowDialog();
            // The dialog's result is not checked. A cancelled dialog keeps the default name
            // "证书行业.xls", which has no colon, so the method returns, while a chosen full path such
            // as one starting with a drive letter and colon goes on.
            if (saveFileDialog.FileName.IndexOf(":") < 0) return;

            System.IO.Stream myStream;
            myStream = saveFileDialog.OpenFile();
            System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
            string str = "";

            try
            {

                // First line: every column header, tab-separated, in grid column order.
                for (int i = 0; i < (this["dataGridView1"] as System.Windows.Forms.DataGridView).ColumnCount; i++)
                {
                    if (i > 0)
                    {
                        str += "\t";
                    }
                    str += (this["dataGridView1"] as System.Windows.Forms.DataGridView).Columns[i].HeaderText;
                }
                sw.WriteLine(str);

                // One line per grid row, with every cell in column order.
                for (int j = 0; j < (this["dataGridView1"] as System.Windows.Forms.DataGridView).Rows.Count; j++)
                {
                    string tempStr = "";
                    for (int k = 0; k < (this["dataGridView1"] as System.Windows.Forms.DataGridView).Columns.Count; k++)
                    {
                        if (k > 0)
                        {
                            tempStr += "\t";
                        }
                        // A cell whose Value is null throws here; the catch below shows the full
                        // exception text and the file keeps only the lines written so far.
                        tempStr += (this["dataGridView1"] as System.Windows.Forms.DataGridView).Rows[j].Cells[k].Value.ToString();
                    }
                    sw.WriteLine(tempStr);
                }
                sw.Close();
                myStream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sw.Close();
                myStream.Close();
            }
        }

        private void btnSubRefresh_Click(object sender, EventArgs e)
        {
            BindNewApGridView();
        }

        private void btnSubDelete_Click(object sender, EventArgs e)
        {
            // The emptiness check uses SelectedRows, but the record deleted is taken from
            // CurrentRow further down.
            System.Windows.Forms.DataGridView dgvCertInfo = this["dataGridView1"] as System.Windows.Forms.DataGridView;
            if (dgvCertInfo.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择一条要删除的记录！", "提示", MessageBoxButtons.OK);
                return;
            }
            else
            {
                if (MessageBox.Show("确定要删除该记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string strCertTradeRange = "";

                    #region 权限验证（2009.7.8）
                    // Applies the same role-to-digit rule as OnLoad, but here role 3 is also
                    // blocked when the digit is not "1", and any other role gets a message instead
                    // of hidden buttons.
                    string serverCertNum = CurRowView["SERVERCERTNUM"].ToString();
                    string corpID = CurRowView["CorpID"].ToString();
                    string certCode = CurRowView["CertCode"].ToString();
                    string roleId = ECAPublic.Login.CurUser.RoleID;
                    // Same digit extraction as in OnLoad, with the same precondition on the code's
                    // length.
                    string type = certCode.Substring(1, 1);
                    if (type.ToUpper() == "W")
                    {
                        type = certCode.Substring(2, 1);
                    }
                    if (roleId == "3") //部级
                    {
                        if (type == "1")
                        {
                        }
                        else
                        {
                            MessageBox.Show("建设部不能删除省级生成的证书行业信息", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else if (roleId == "2" || roleId == "9" || roleId == "5")//省级
                    {
                        if (type == "2")
                        {
                        }
                        else
                        {
                            MessageBox.Show("省级不能删除建设部生成的证书行业信息", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else if (roleId == "6") //地市
                    {
                        if (type == "3")
                        {
                        }
                        else
                        {
                            MessageBox.Show("地市不能删除部省级生成的证书行业信息", "提示", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("没有删除新证书行业信息的权限", "提示", MessageBoxButtons.OK);
                        return;
                    }

                    #endregion

                    #region 选择一条记录删除

                    string strServerCertListNum = (dgvCertInfo.CurrentRow.DataBoundItem as System.Data.DataRowView)["ServerCertListNum"].ToString();

                    // Deletes a single trade row by its own key; the certificate row's range text
                    // is rebuilt from what remains.
                    string strDeleteSql = @"delete from tbCertListInfoNew where ServerCertListNum = '" + SqlText(strServerCertListNum) + "'";
                    ECAPublic.Database.ExecuteNonQuery(strDeleteSql);

                    #endregion

                    // Rows are ordered by trade type name, then level, then bound name, so rows
                    // that share a type and level are adjacent and the loop below can merge them.
                    string strSql = "SELECT t2.TRADEBOUNDNAME, t3.TRADETYPENAME, t4.TitleLevelName FROM tbCertListInfoNew t1 LEFT OUTER JOIN TBTRADETYPEBOUNDDIC t2 ON t1.TradeTypeNum = t2.TRADETYPENUM AND t1.TradeBoundNum = t2.TRADEBOUNDNUM LEFT OUTER JOIN TBTRADETYPEDIC t3 ON t1.TradeTypeNum = t3.TRADETYPENUM LEFT OUTER JOIN tbCertTitleLevelDic t4 ON t1.TitleLevel = t4.TitleLevel where t1.ServerCertNum='" + SqlText(serverCertNum) + "'and t1.CorpID='" + SqlText(corpID) + "' ORDER BY t3.TRADETYPENAME, t4.TitleLevelName,t2.TRADEBOUNDNAME";
                    DataSet dsem = ECAPublic.Database.ExecuteSql(strSql);
                    string strTemp1 = "";
                    string strTemp2 = "";
                    // Bound names in the first list get no suffix after their brackets; trade type
                    // names in the second list make the suffix "专项" instead of "专业".
                    List<string> ls1 = new List<string>(CertPrintManage.OperationLogic.CommonFunction.arSP); //专业
                    List<string> ls2 = new List<string>(CertPrintManage.OperationLogic.CommonFunction.arSP2); //专项
                    // Worked example, with B1 and B2 in neither list: rows (A, L1, B1), (A, L1,
                    // B2) and (C, L2, no bound) first give "A(B1)专业L1；", then the merge gives
                    // "A(B1、B2)专业L1；", then the third row appends "CL2；". Trimming the last
                    // separator leaves "A(B1、B2)专业L1；CL2".
                    for (int i = 0; i < dsem.Tables[0].Rows.Count; i++)
                    {
                        string strZhongle = "专业";
                        if (strTemp1 == dsem.Tables[0].Rows[i]["TRADETYPENAME"].ToString() && strTemp2 == dsem.Tables[0].Rows[i]["TitleLevelName"].ToString())
                        {
                            // A merge inserts "、" and the new bound name before the last ")" in
                            // the whole string, which belongs to the group appended just before.
                            int ll = strCertTradeRange.LastIndexOf(")");
                            string str1 = strCertTradeRange.Substring(0, ll);
                            string str2 = strCertTradeRange.Substring(ll);
                            strCertTradeRange = str1 + "、" + dsem.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + str2;
                        }
                        else
                        {
                            strCertTradeRange += dsem.Tables[0].Rows[i]["TRADETYPENAME"].ToString();
                            foreach (string ss in ls2)
                            {
                                if (ss.Equals(dsem.Tables[0].Rows[i]["TRADETYPENAME"].ToString()))
                                {
                                    strZhongle = "专项";
                                    break;
                                }
                            }
                            if (dsem.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() != "")
                            {
                                if (ls1.Contains(dsem.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString()))
                                {
                                    strCertTradeRange += "(" + dsem.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")";
                                }
                                else
                                {
                                    strCertTradeRange += "(" + dsem.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() + ")" + strZhongle;
                                }
                            }
                            if (dsem.Tables[0].Rows[i]["TitleLevelName"].ToString() != "")
                            {
                                strCertTradeRange += dsem.Tables[0].Rows[i]["TitleLevelName"].ToString();
                            }
                            strCertTradeRange += "；";
                            // When a row has no bound name the stored type is null. Null never
                            // equals a row's text, so such a row is never merged into by the next
                            // row.
                            strTemp1 = dsem.Tables[0].Rows[i]["TRADEBOUNDNAME"].ToString() != "" ? dsem.Tables[0].Rows[i]["TRADETYPENAME"].ToString() : null;
                            strTemp2 = dsem.Tables[0].Rows[i]["TitleLevelName"].ToString();
                        }
                    }
                    if (strCertTradeRange != "")
                    {
                        // Drops the single trailing "；"; an empty result, when no rows remain, is
                        // left as it is.
                        strCertTradeRange = strCertTradeRange.Substring(0, strCertTradeRange.Length - 1);
                    }
                    //刷新行业范围
                    string strUpdateSql = @"update tbCorpCertInfoNew set CertTradeRange= '" + SqlText(strCertTradeRange) + "'where ServerCertNum='" + SqlText(serverCertNum) + "'and CorpID='" + SqlText(corpID) + "'";
                    ECAPublic.Database.ExecuteNonQuery(strUpdateSql);
                    CurRowView["CertTradeRange"] = strCertTradeRange;
                    this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
                    BindNewApGridView();//重新加载证书行业列表 2009.7.8
                }
            }
        }

        /// <summary>
        /// 打开子录页面添加证书行业
        /// </summary>
		private void btnSubAdd_Click(object sender, EventArgs e)
        {
            try
            {

                // A null row view asks the dialog for a new row. Its result is ignored; the range
                // text and the grid are refreshed after every close.
                frmCaseTradeAreaNew frm = new frmCaseTradeAreaNew(ECAPublic, CurRowView, (System.Data.DataRowView)null);
                frm.ShowDialog();
                //子窗体编辑后，需要刷新父一级的行业范围
                this["txtCertTradeRange"].Text = CurRowView["CertTradeRange"].ToString();
                BindNewApGridView();// 重新加载 证书行业 列表
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK);
            }
        }

        //检查必输项
        protected override bool DataValidating()
        {
            // Checks run in this order and stop at the first failure. Each failure selects the
            // certificate tab, focuses the control, shows a message and returns false.
            if (this["txtCertCode"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCertCode"].Focus();
                MessageBox.Show("证书编号不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["dtpAwardDate"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["dtpAwardDate"].Focus();
                MessageBox.Show("发证日期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["dtpCertEffectDate"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["dtpCertEffectDate"].Focus();
                MessageBox.Show("有效期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            else if ((this["dtpCertEffectDate"] as DateTimePicker).Value <= (this["dtpAwardDate"] as DateTimePicker).Value)
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["dtpCertEffectDate"].Focus();
                MessageBox.Show("证书有效期必须大于发证日期！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtAwardDepart"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtAwardDepart"].Focus();
                MessageBox.Show("发证部门不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtCopyNumber"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCopyNumber"].Focus();
                MessageBox.Show("副本数量不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            //证书编号重复性验证
            if (this.Check(this["txtCertCode"].Text))
            {
                MessageBox.Show("该证书编号已经存在，请换别的编号！", "提示", MessageBoxButtons.OK);
                return false;
            }

            //证书中包含甲级资质项且证书到期日要延长，该证书不能办理，该企业需要到住建部办理
            if (this.CurRowView["CertTradeRange"].ToString().Contains("甲级") && (this["dtpCertEffectDate"] as DateTimePicker).Value > DateTime.Parse(this.CurRowView["CertEffectDate"].ToString()))
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["dtpCertEffectDate"].Focus();
                MessageBox.Show("该证书包含部级审批权限的资质项，不能延长有效期，部级资质项请到住建部办理延续！", "提示", MessageBoxButtons.OK);
                return false;
            }

            // When the company tab exists, validation itself writes the company row to the
            // database, so a true result means tbCorpBasicInfo has already been updated.
            if (this["tpCorpBasic"] != null)
            {
                if (!SaveModifyedCorpInfo())
                {
                    MessageBox.Show("企业信息保存失败！", "提示", MessageBoxButtons.OK);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Does nothing here; the trade grid is written only through the add, double-click and
        /// delete handlers.
        /// </summary>
        protected override void SaveGridViewData()
        {
        }

        /// <summary>
        /// Copies the controls into CurRowView and derives the status. An effective date at or
        /// after today's midnight gives "1", and an earlier one gives "2". An exception also gives
        /// "2". DataValidating rejects an empty effective date, so the empty branch is reached only
        /// when BeforeSave is called without that check.
        /// </summary>
        protected override void BeforeSave()
        {
            //根据有效期设置证书状态
            if (this["dtpCertEffectDate"].Text == "")
            {
                CurRowView["CertStatusNum"] = "1"; //有效
            }
            else
            {
                try
                {
                    if ((this["dtpCertEffectDate"] as DateTimePicker).Value >= DateTime.Today)
                        CurRowView["CertStatusNum"] = "1"; //有效
                    else
                        CurRowView["CertStatusNum"] = "2"; //过期
                }
                catch
                {
                    CurRowView["CertStatusNum"] = "2"; //过期
                }
            }

            // Every save clears the upload flag, so any change must be uploaded again before
            // IsUpload returns to 1.
            CurRowView["IsUpload"] = "0"; //修改数据后，尚未上传
            CurRowView["CertCode"] = this["txtCertCode"].Text.Trim();
            // Needs a selected type; a null SelectedValue throws and the save is reported as
            // failed.
            CurRowView["CertTypeNum"] = (this["cmbCertType"] as ComboBox).SelectedValue.ToString();
            // AwardDate is stored as a DateTime, while CertEffectDate is stored as text from
            // Value.ToString(), in the current culture's format and with the time. DataValidating
            // later parses this text back with DateTime.Parse.
            CurRowView["AwardDate"] = (this["dtpAwardDate"] as DateTimePicker).Value;
            CurRowView["CertEffectDate"] = (this["dtpCertEffectDate"] as DateTimePicker).Value.ToString();
            CurRowView["AwardDepart"] = this["txtAwardDepart"].Text.Trim();
            CurRowView["CopyNumber"] = this["txtCopyNumber"].Text.Trim();
            CurRowView["CertTradeRange"] = this["txtCertTradeRange"].Text.Trim();
            CurRowView["Memo"] = this["txtMemo"].Text.Trim();
            return;
        }

        protected override void AfterSaveAll()
        {
            return;
        }

        /// <summary>
        /// Before the first successful save, answering Yes runs the save and leaves the form open;
        /// answering No closes it. In either closing branch the result is OK, whether or not
        /// anything was saved.
        /// </summary>
        protected override void btnClose_Click(object sender, EventArgs e)
        {
            //关闭窗体时，若数据没有保存，要提示是否保存，yes执行保存，no关闭窗体
            if (!this.m_bIsSaved)//没有保存
            {
                if (System.Windows.Forms.MessageBox.Show(this, "数据未保存，是否保存？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The save handler does not use its sender or arguments, so nulls are passed.
                    btnSave_Click(null, null);
                    return;
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            //证书信息核准时————校验证书上传状态
            ToolStripItem btnSave = this.ToolStrip.Items["btnSave"];
            if (btnSave.Visible)
            {
                if (this["lbIsUpload"].Text != "证书信息已上传！")
                {
                }
            }
        }

        //检查是否存在相同的证书编号
        private bool Check(string strID)
        {
            // An empty code counts as no duplicate. A count of 1 or more returns true, and any
            // database or parse exception returns false, the same as not found.
            if (strID != "")
            {
                string strCmd = "";
                strCmd = "select count(CertTypeNum) from tbCorpCertInfoNew where CertCode='" + SqlText(strID) + "'" + " and ServerCertNum<>'" + SqlText(CurRowView["SERVERCERTNUM"].ToString()) + "'";
                int nCount;
                try
                {
                    nCount = int.Parse(ECAPublic.Database.ExecuteScalar(strCmd).ToString());
                    if (nCount < 1)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 组装字符给哪个XML文档对象,准备上传
        /// </summary>
        /// <returns></returns>
        private string GetCertInfoXML()
        {
            // Starts from a fixed template and fills each child element by name. Only type 801's
            // template has mastercerttitlelevelid, and it comes after aptitudebound, so the
            // primary level is already known when the loop reaches it.
            string corpID = CurRowView["CorpID"].ToString();
            string serverCertNum = CurRowView["ServerCertNum"].ToString();
            string strCertTypeNum = CurRowView["CertTypeNum"].ToString();

            string strCertInfo = "";

            if (strCertTypeNum == "801") //当证书类型是新的的时候，构建这个xml文档
            {
                strCertInfo = "<?xml version=\"1.0\" encoding=\"gb2312\"?><CertBasicInfo><aptitudeboundprint></aptitudeboundprint><counterparts></counterparts><enddate></enddate><mark></mark><organdate></organdate><organname></organname><aptitudebound><Item tradetype=\"\" tradetypebound=\"\" grade=\"\" tradetypeboundchildmark=\"\" /></aptitudebound><mastercerttitlelevelid></mastercerttitlelevelid></CertBasicInfo>";

            }
            else //其他类型
            {
                strCertInfo = "<?xml version=\"1.0\" encoding=\"gb2312\"?><CertBasicInfo><aptitudeboundprint></aptitudeboundprint><counterparts></counterparts><enddate></enddate><mark></mark><organdate></organdate><organname></organname><aptitudebound><Item tradetype=\"\" tradetypebound=\"\" grade=\"\" tradetypeboundchildmark=\"\" /></aptitudebound></CertBasicInfo>";
            }

            XmlDocument docCertInfo = new XmlDocument();
            docCertInfo.LoadXml(strCertInfo);
            XmlNode nodeCertInfo = docCertInfo.SelectSingleNode("/CertBasicInfo");
            string strMasterTitleLevelID = "";
            foreach (XmlNode nodeCert in nodeCertInfo.ChildNodes)
            {
                switch (nodeCert.Name)
                {
                    case "aptitudeboundprint": nodeCert.InnerText = this["txtCertTradeRange"].Text;
                        break;
                    case "counterparts": nodeCert.InnerText = this["txtCopyNumber"].Text;
                        break;
                    // Both dates are written as yyyy-MM-dd from the pickers, not from CurRowView.
                    case "enddate": nodeCert.InnerText = (this["dtpCertEffectDate"] as DateTimePicker).Value.ToString("yyyy-MM-dd");
                        break;
                    case "mark": nodeCert.InnerText = this["txtMemo"].Text;
                        break;
                    case "organdate": nodeCert.InnerText = (this["dtpAwardDate"] as DateTimePicker).Value.ToString("yyyy-MM-dd");
                        break;
                    case "organname": nodeCert.InnerText = this["txtAwardDepart"].Text;
                        break;
                    case "aptitudebound":
                        //删除原先的节点
                        foreach (XmlNode ND in nodeCert.ChildNodes)
                        {
                            nodeCert.RemoveChild(ND);
                        }
                        //重构节点，必须自上而下重构，否则下层数据出不来
                        try
                        {
                            string strSqlQueryCurrentData = "";
                            if (strCertTypeNum == "801") //建站企业
                            {
                                // For type 801 the trade type name is aliased as TRADEBOUNDNAME
                                // and TRADETYPENAME is an empty literal. Each item's tradetype
                                // attribute is therefore empty and tradetypebound carries the
                                // trade type name.
                                strSqlQueryCurrentData = "Select tbCertListInfoNew.IsPriTrade, tbTradeTypeDic.TradeTypeName as TRADEBOUNDNAME,'' as TRADETYPENAME,  tbCertTitleLevelDic.TitleLevelName,tbCertListInfoNew.TradeTypeBoundChildMark  from tbCertListInfoNew tbCertListInfoNew  Left Outer Join tbTradeTypeDic tbTradeTypeDic on tbCertListInfoNew.TradeTypeNum=tbTradeTypeDic.TradeTypeNum  Left Outer Join tbCertTitleLevelDic tbCertTitleLevelDic on tbCertListInfoNew.TitleLevel=tbCertTitleLevelDic.TitleLevel  WHERE tbCertListInfoNew.CorpID = '{0}' AND tbCertListInfoNew.ServerCertNum = '{1}' order by TRADEBOUNDNAME";
                            }
                            else //其他类型
                            {
                                strSqlQueryCurrentData = "SELECT t2.TRADEBOUNDNAME,t3.TRADETYPENAME,t4.TitleLevelName,t1.TradeTypeBoundChildMark  FROM tbCertListInfoNew t1 LEFT OUTER JOIN tbTradeTypeBoundDic t2 ON t1.TradeTypeNum = t2.TRADETYPENUM AND t1.TradeBoundNum = t2.TRADEBOUNDNUM LEFT OUTER JOIN TBTRADETYPEDIC t3 ON t1.TradeTypeNum = t3.TRADETYPENUM LEFT OUTER JOIN tbCertTitleLevelDic t4 ON t1.TitleLevel = t4.TitleLevel WHERE t1.CorpID = '{0}' AND t1.ServerCertNum = '{1}' order by TRADETYPENAME,TRADEBOUNDNAME";
                            }
                            DataSet dsCurTrade = ECAPublic.Database.ExecuteSql(string.Format(strSqlQueryCurrentData, SqlText(corpID), SqlText(serverCertNum)));
                            foreach (System.Data.DataRow dr in dsCurTrade.Tables[0].Rows)
                            {
                                XmlNode nd = docCertInfo.CreateElement("Item");

                                XmlAttribute tradetype = docCertInfo.CreateAttribute("tradetype");
                                // This one type name is shortened to "劳务类" in the fetched DataRow
                                // before it goes into the attribute; the database is not touched.
                                if (dr["TRADETYPENAME"].ToString() == "工程勘察劳务类") dr["TRADETYPENAME"] = "劳务类";
                                tradetype.InnerText = dr["TRADETYPENAME"].ToString();
                                nd.Attributes.Append(tradetype);

                                XmlAttribute tradetypebound = docCertInfo.CreateAttribute("tradetypebound");
                                tradetypebound.InnerText = dr["TRADEBOUNDNAME"].ToString();
                                nd.Attributes.Append(tradetypebound);

                                XmlAttribute grade = docCertInfo.CreateAttribute("grade");
                                grade.InnerText = dr["TitleLevelName"].ToString();
                                nd.Attributes.Append(grade);

                                if (strCertTypeNum == "801") //当证书类型是新的的时候，构建这个xml文档
                                {
                                    XmlAttribute ismaster = docCertInfo.CreateAttribute("ismaster");
                                    ismaster.InnerText = dr["IsPriTrade"].ToString();
                                    nd.Attributes.Append(ismaster);
                                }

                                XmlAttribute tradetypeboundchildmark = docCertInfo.CreateAttribute("tradetypeboundchildmark");
                                tradetypeboundchildmark.InnerText = dr["TradeTypeBoundChildMark"].ToString();
                                nd.Attributes.Append(tradetypeboundchildmark);

                                nodeCert.AppendChild(nd);

                                //如果是主行业，则需要记录主项的资质等级
                                if (strCertTypeNum == "801" && dr["IsPriTrade"].ToString() == "1")
                                {
                                    strMasterTitleLevelID = dr["TitleLevelName"].ToString();
                                }
                            }
                        }
                        catch
                        {
                        }

                        break;
                    case "mastercerttitlelevelid": nodeCert.InnerText = strMasterTitleLevelID;
                        break;
                }
            }
            // InnerXml includes the declaration from the template, so the returned text always
            // states gb2312 as its encoding.
            return docCertInfo.InnerXml;
        }


        /// <summary>
        /// 将选定的企业信息编辑到XML文档中，准备上传
        /// </summary>
        /// <returns></returns>
        private string GetCorpBasicInfoXML()
        {
            // Every value except cityid and provincenum comes straight from the form controls.
            // corpintro is always left empty.
            string strCorpInfo = "<?xml version=\"1.0\" encoding=\"gb2312\"?><CorpBasicInfo><address></address><cityid></cityid><coprcman></coprcman><corpbirthdate></corpbirthdate><corpcode></corpcode><corpdmanduty></corpdmanduty><corpintro></corpintro><corpname></corpname><economicpropertyid></economicpropertyid><legalman></legalman><legalmanduty></legalmanduty><licensenum></licensenum><officephone></officephone><postalcode></postalcode><principalunitnum></principalunitnum><provincenum></provincenum><regprin></regprin><technicman></technicman><technicmanduty></technicmanduty></CorpBasicInfo>";
            XmlDocument docCorpInfo = new XmlDocument();
            docCorpInfo.LoadXml(strCorpInfo);
            XmlNode nodeCorpInfo = docCorpInfo.SelectSingleNode("/CorpBasicInfo");
            foreach (XmlNode nodeCorp in nodeCorpInfo.ChildNodes)
            {
                switch (nodeCorp.Name)
                {
                    case "address": nodeCorp.InnerText = this["txtAddress"].Text.Trim();
                        break;
                    case "cityid":
                        // A FullCorpCode starting with "043" forces fixed city and province
                        // values; otherwise the combo's SelectedValue is used, or empty text when
                        // nothing is selected.
                        if (CurRowView["FullCorpCode"].ToString().StartsWith("043")) //长沙
                        {
                            nodeCorp.InnerText = "43001";
                        }
                        else
                        {
                            if ((this["cmbCity"] as ComboBox).SelectedValue != null)
                                nodeCorp.InnerText = (this["cmbCity"] as ComboBox).SelectedValue.ToString();
                            else
                                nodeCorp.InnerText = "";
                        }
                        break;
                    case "coprcman": nodeCorp.InnerText = this["txtCoprCMan"].Text.Trim();
                        break;
                    // The birth-year box goes through GetFullDate, so a parsable value is sent as
                    // yyyy-MM-dd and anything else is sent as typed.
                    case "corpbirthdate": nodeCorp.InnerText = this.GetFullDate(this["txtCorpBirthYear"].Text.Trim());
                        break;
                    case "corpcode": nodeCorp.InnerText = this["txtCorpCode"].Text.Trim();
                        break;
                    case "corpdmanduty": nodeCorp.InnerText = this["txtCorpDManDuty"].Text.Trim();
                        break;
                    case "corpintro":
                        break;
                    case "corpname": nodeCorp.InnerText = this["txtCorpName"].Text.Trim();
                        break;
                    case "economicpropertyid":
                        if ((this["cmbEconType"] as ComboBox).SelectedValue != null)
                            nodeCorp.InnerText = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();
                        else
                            nodeCorp.InnerText = "";
                        break;
                    case "legalman": nodeCorp.InnerText = this["txtLegalMan"].Text.Trim();
                        break;
                    case "legalmanduty": nodeCorp.InnerText = this["txtLegalManDuty"].Text.Trim();
                        break;
                    case "licensenum": nodeCorp.InnerText = this["txtLicenseNum"].Text.Trim();
                        break;
                    case "officephone": nodeCorp.InnerText = this["txtOfficePhone"].Text.Trim();
                        break;
                    case "postalcode": nodeCorp.InnerText = this["txtPostalcode"].Text.Trim();
                        break;
                    case "principalunitnum":
                        if ((this["cmbPrincipalUnit"] as ComboBox).SelectedValue != null)
                            nodeCorp.InnerText = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                        else
                            nodeCorp.InnerText = "";
                        break;
                    case "provincenum":
                        if (CurRowView["FullCorpCode"].ToString().StartsWith("043")) //长沙
                        {
                            nodeCorp.InnerText = "43";
                        }
                        else
                        {
                            if ((this["cmbState"] as ComboBox).SelectedValue != null)
                                nodeCorp.InnerText = (this["cmbState"] as ComboBox).SelectedValue.ToString();
                            else
                                nodeCorp.InnerText = "";
                        }
                        break;

                    case "regprin": nodeCorp.InnerText = this["txtRegPrin"].Text.Trim();
                        break;
                    case "technicman": nodeCorp.InnerText = this["txtTechMan"].Text.Trim();
                        break;
                    // The duty element is filled from the title text box.
                    case "technicmanduty": nodeCorp.InnerText = this["txtTechManTitle"].Text.Trim();
                        break;
                }
            }
            return docCorpInfo.InnerXml;
        }

        /// <summary>
        /// A text that DateTime.Parse accepts in the current culture is returned as yyyy-MM-dd with
        /// a zero-padded month and day; text that fails to parse is returned unchanged.
        /// </summary>
        private string GetFullDate(string strDate)
        {
            try
            {
                return DateTime.Parse(strDate).ToString("yyyy-MM-dd");
            }
            catch (System.Exception)
            {
                return strDate;
            }
        }

        /// <summary>
        /// Null becomes empty text, and every single quote is doubled, so O'Neil becomes O''Neil.
        /// DBNull also yields empty text because its ToString is empty.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and NumberStyles.Number, so " 1,200 " gives "1200" and
        /// "3.50" keeps its scale as "3.50". Null, DBNull and blank all become empty text, on which
        /// decimal.Parse throws FormatException.
        /// </summary>
        private static string SqlNumber(object value)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Called from DataValidating. In the other mode it maintains change notes in the memo
        /// first; in every mode it then writes the company fields from the controls to
        /// tbCorpBasicInfo and mirrors them into CurRowView. Returns false on any exception.
        /// </summary>
        protected bool SaveModifyedCorpInfo()
        {
            try
            {
                //核准——变更操作时：由于企业名称和发证日期发生变更，备注框中需增加变更部分内容
                if (IsHZOperate)
                {
                    // A changed name, with a known old name, adds the "原企业名称" note once. The
                    // IndexOf check stops it being added twice across repeated saves.
                    if (this["txtCorpName"].Text.Trim() != strOldCorpName && strOldCorpName != "")
                    {
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) < 0)
                            {
                                this["txtMemo"].Text = this["txtMemo"].Text + "\r\n" + "原企业名称：" + strOldCorpName;
                            }
                        }
                        else
                            this["txtMemo"].Text = "原企业名称：" + strOldCorpName;
                    }
                    else
                    {
                        // Otherwise the old-name note is removed, which undoes it when the name is
                        // typed back, and trailing line breaks are trimmed.
                        if (this["txtMemo"].Text.Trim() != "")
                        {
                            if (this["txtMemo"].Text.IndexOf("原企业名称：" + strOldCorpName) >= 0)
                            {
                                this["txtMemo"].Text = this["txtMemo"].Text.Replace("原企业名称：" + strOldCorpName, "");
                                if (this["txtMemo"].Text != "")
                                {
                                    this["txtMemo"].Text = this["txtMemo"].Text.TrimEnd('\r', '\n');
                                }
                            }
                        }
                    }

                    // The award-date note is added only when both texts are non-empty and differ,
                    // and only when the memo does not already contain the old date text anywhere.
                    // This note is never removed.
                    if (this["dtpAwardDate"].Text != "" && strOldAwardDate != "")
                    {
                        if (this["dtpAwardDate"].Text != strOldAwardDate)
                        {
                            if (this["txtMemo"].Text.Trim() != "")
                            {
                                if (this["txtMemo"].Text.IndexOf(strOldAwardDate) < 0)
                                {
                                    this["txtMemo"].Text = this["txtMemo"].Text + "\r\n" + "原发证日期：" + strOldAwardDate;
                                }
                            }
                            else
                                this["txtMemo"].Text = "原发证日期：" + strOldAwardDate;
                        }
                    }
                }
                // BeforeSave later copies the trimmed memo from the same text box, so the row ends
                // up with the trimmed text.
                CurRowView["Memo"] = this["txtMemo"].Text;

                // StateNum, PrincipalUnitNum and EconTypeNum go in unquoted through SqlNumber;
                // CityNum is quoted text, and OwnerCity takes the city combo's display text. A
                // null SelectedValue or a non-numeric value throws before the statement runs,
                // which makes this method return false.
                string strSql = "update tbCorpBasicInfo set CorpName = '{0}',CorpCode = '{1}',Address = '{2}'," +
                    "CoprCMan = '{3}',CorpDManDuty = '{4}',LegalMan = '{5}',LegalManDuty = '{6}',LicenseNum = '{7}',OfficePhone = '{8}'," +
                    "Postalcode = '{9}',RegPrin = '{10}',TechMan='{11}',TechManTitle='{12}',CorpBirthYear='{13}',StateNum={14}, OwnerCity='{15}'," +
                    "PrincipalUnitNum={16}, EconTypeNum={17},CityNum='{18}' where CorpID = '{19}'";
                ECAPublic.Database.ExecuteNonQuery(string.Format(strSql, SqlText(this["txtCorpName"].Text.Trim()), SqlText(this["txtCorpCode"].Text.Trim()), SqlText(this["txtAddress"].Text.Trim()),
                    SqlText(this["txtCoprCMan"].Text.Trim()), SqlText(this["txtCorpDManDuty"].Text.Trim()), SqlText(this["txtLegalMan"].Text.Trim()), SqlText(this["txtLegalManDuty"].Text.Trim()),
                    SqlText(this["txtLicenseNum"].Text.Trim()), SqlText(this["txtOfficePhone"].Text.Trim()), SqlText(this["txtPostalcode"].Text.Trim()), SqlText(this["txtRegPrin"].Text.Trim()),
                    SqlText(this["txtTechMan"].Text.Trim()), SqlText(this["txtTechManTitle"].Text.Trim()), SqlText(this["txtCorpBirthYear"].Text.Trim()), SqlNumber((this["cmbState"] as ComboBox).SelectedValue.ToString())
                    , SqlText((this["cmbCity"] as ComboBox).Text.Trim()), SqlNumber((this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString()), SqlNumber((this["cmbEconType"] as ComboBox).SelectedValue.ToString()), SqlText((this["cmbCity"] as ComboBox).SelectedValue.ToString()), SqlText(CurRowView["CorpID"].ToString())));

                // The in-memory row is updated only after the database update has returned without
                // an exception.
                CurRowView["CorpName"] = this["txtCorpName"].Text.Trim();
                CurRowView["CorpCode"] = this["txtCorpCode"].Text.Trim();
                CurRowView["Address"] = this["txtAddress"].Text.Trim();
                CurRowView["CoprCMan"] = this["txtCoprCMan"].Text.Trim();
                CurRowView["CorpDManDuty"] = this["txtCorpDManDuty"].Text.Trim();
                CurRowView["LegalMan"] = this["txtLegalMan"].Text.Trim();
                CurRowView["LegalManDuty"] = this["txtLegalManDuty"].Text.Trim();
                CurRowView["LicenseNum"] = this["txtLicenseNum"].Text.Trim();
                CurRowView["OfficePhone"] = this["txtOfficePhone"].Text.Trim();
                CurRowView["Postalcode"] = this["txtPostalcode"].Text.Trim();
                CurRowView["RegPrin"] = this["txtRegPrin"].Text.Trim();
                CurRowView["TechMan"] = this["txtTechMan"].Text.Trim();
                CurRowView["TechManTitle"] = this["txtTechManTitle"].Text.Trim();
                CurRowView["CorpBirthYear"] = this["txtCorpBirthYear"].Text.Trim();
                CurRowView["StateNum"] = (this["cmbState"] as ComboBox).SelectedValue.ToString();
                CurRowView["CityNum"] = (this["cmbCity"] as ComboBox).SelectedValue.ToString();
                CurRowView["OwnerCity"] = (this["cmbCity"] as ComboBox).Text.Trim();
                CurRowView["PrincipalUnitNum"] = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                CurRowView["EconTypeNum"] = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();
                return true;

            }
            catch (System.Exception)
            {
                // The exception text is discarded; DataValidating shows its own "企业信息保存失败" message
                // and stops the save.
                return false;
            }
        }



    }
}
