/*
 * Adds a certificate record for a company chosen through a selection dialog, and lets the user
 * edit that company's details on the same form. The constructor finds controls by name through the
 * base indexer and narrows the certificate-type list; OnLoad then wires the company-select,
 * certificate-type and effect-date handlers. Choosing a company copies the static drSelectedCorp
 * row into the controls and CurRowView, and sets strCorpID, which both the company update and the
 * certificate row use. Save runs DataValidating, which also writes the edited company fields to
 * tbCorpBasicInfo and rejects a duplicate certificate code. BeforeSave then fills CurRowView, and
 * SaveCertData inserts the certificate plus one print-copy row per copy, deleting them again if an
 * insert fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using static EcaClientCSFramework.Resource.Images;
using RALVAZA.Data;
using KCSJ.Common;
using SortOrder=System.Windows.Forms.SortOrder;
using System.Data.SqlClient;
using EcaClientCSFramework.Controls;

namespace KCSJ
{
    public class frmBJOldCertInfoAddForm : frmEcaAddForm
    {
        /// <summary>
        /// The picker only feeds the text box below; BeforeSave and DataValidating read the effect
        /// date from the text box, so an empty text box means no effect date.
        /// </summary>
        private DateTimePicker dtpCertEffectDate;
        private TextBox txtCertEffectDate;
        protected bool m_IsCorpInfoExist = false;
        protected XmlDocument _doc = null;
        /// <summary>
        /// Stays empty until InitSelectedCorp runs; btnGetCertCode_Click treats empty as "no
        /// company chosen", and it is the CorpID used by the company UPDATE and the certificate
        /// INSERT.
        /// </summary>
        private string strCorpID = "";
        /// <summary>
        /// Static, so one value is shared by every instance of this form and outlives each of them;
        /// nothing in this class assigns it, and InitSelectedCorp only reads it after the selection
        /// dialog returns OK.
        /// </summary>
        public static DataRow drSelectedCorp = null;//保存所选择企业的信息
        /// <summary>
        /// Filled lazily by the MDiClient property on first successful lookup.
        /// </summary>
        private MdiClient _MDiClient;//某些时候需要访问，缓存，避免多次查询
        #region 构造函数
        /// <summary>
        /// Counts dtpCertEffectDate.ValueChanged events so the handler can ignore the first two.
        /// </summary>
        private int m_iCount = 0;
        /// <summary>
        /// Control lookups come after the base constructor, so the named controls already exist;
        /// InitForm runs here, before OnLoad wires any handler, so its changes raise no handler in
        /// this class.
        /// </summary>
        public frmBJOldCertInfoAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
            _doc = doc;
            txtCertEffectDate = this["txtCertEffectDate"] as TextBox;
            dtpCertEffectDate = this["dtpCertEffectDate"] as DateTimePicker;
            InitForm();
        }
        #endregion

        /// <summary>
        /// base.OnLoad runs first and the handlers are attached afterwards, so nothing the base
        /// load does to these controls reaches the handlers below.
        /// </summary>
        protected override void OnLoad(EventArgs e)//窗体加载时
        {
            base.OnLoad(e);
            InitFormEvents();
        }

        /// <summary>
        /// Sets up the award department, the certificate-type list and control visibility from the
        /// logged-in user's attributes.
        /// </summary>
        private void InitForm()
        {
            
            #region 获取用户权限
            string sCertType = "";
            // The Dictionary indexer throws KeyNotFoundException if any of the three keys is
            // missing; an empty value is replaced by the default on the right of each conditional.
            Dictionary<string, string> uAttr = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
            string sDepNum = uAttr["MANAGEDEPNUM"] != "" ? uAttr["MANAGEDEPNUM"].ToString() : "-9999";
            string sDepName = uAttr["MANAGEDEPNAME"] != "" ? uAttr["MANAGEDEPNAME"].ToString() : "";
            string sAreaNum = uAttr["STATENUM"] != "" ? uAttr["STATENUM"].ToString() : "-9999";


            // Fixed type list fed into the combo's filter below, giving the expression CertTypeNum
            // in (100,200).
            sCertType = "100,200";

            #endregion

            (this["txtAwardDepart"] as TextBox).Text = sDepName;
            // The ECAComboBox wrapper is read from the control's Tag; if the Tag holds anything
            // else, cmb is null and the filter is not applied.
            ECAComboBox cmb = this["cmbCertType"].Tag as ECAComboBox;
            if (cmb != null)
            {
                cmb.DictFilter = "CertTypeNum in ("+sCertType+")";
                cmb.Text = "";
                // DropDownList stops free typing, so a chosen type always comes from the list and
                // SelectedValue is set.
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            
            // These list controls and buttons are hidden and the trade-range box is made editable;
            // the form uses only the single-record fields.
            this["lbInfo"].Visible = false;
            this["btnSubAdd"].Visible = false;
            this["btnSubDelete"].Visible = false;
            this["btnSubRefresh"].Visible = false;
            this["btnSubExport"].Visible = false;
            this["dataGridView1"].Visible = false;
            (this["txtCertTradeRange"] as TextBox).ReadOnly = false;

            // BringToFront moves the text box to the top of the z-order, so it is drawn above any
            // sibling it overlaps.
            this.txtCertEffectDate.Visible = true;
            this.txtCertEffectDate.BringToFront();
 
        }

        /// <summary>
        /// Each call adds one more subscription per control; it is called once, from OnLoad, so
        /// every handler runs once per event.
        /// </summary>
        protected void InitFormEvents()//初始化窗体事件
        {
            //搜索企业
            Button btnSelectCorp = this["btnSelectCorp"] as Button;
            if (btnSelectCorp != null)
            {
                btnSelectCorp.Click += new EventHandler(btnSelectCorp_Click);
            }
            // The same control whose Tag held the ECAComboBox in InitForm; here the control itself
            // is cast to ComboBox.
            ComboBox cmbCertType = this["cmbCertType"] as ComboBox;
            if (cmbCertType != null)
            {
                cmbCertType.SelectedIndexChanged += new EventHandler(cmbCertType__SelectedIndexChanged);
            }
            //发证日期

            if (dtpCertEffectDate != null)
            {
                dtpCertEffectDate.ValueChanged += new EventHandler(dtpCertEffectDate_ValueChanged);
            }
        }

        /// <summary>
        /// 日期选择器改变时间
        /// 它会自动触及数据表列的时间格式(保存默认时间格式到数据库,所以要重置下日期文本框控件
        /// 有两种方法:
        /// 1.采用文本框输入日期,重设日期控件的值来限制日期输入范围--采用此方法
        /// 2.取消日期控件的ValueChanged时间(重写方法;事件移除不明显;文本框输入过程中会触发多次)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpCertEffectDate_ValueChanged(object sender, EventArgs e)
        {
            // Trace: the first and second ValueChanged leave the text box untouched; from the
            // third on, each change writes the picker value as yyyy-MM-dd into txtCertEffectDate.
            m_iCount++;
            if (m_iCount > 2)//因为窗体初始化，实例化，时会触发3次控件默认时间设置，所以需要取消前面的操作
                txtCertEffectDate.Text = dtpCertEffectDate.Value.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 新增证书信息时，初始化已选择的企业
        /// </summary>
        private void InitSelectedCorp()
        {
            // With no selected row nothing changes, so the company already on the form and
            // strCorpID are kept.
            if (drSelectedCorp != null)
            {
                // Setting strCorpID here is what later lets validation, the company update and the
                // certificate INSERT proceed against this company.
                strCorpID = drSelectedCorp["CorpID"].ToString();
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
                // A DataRow indexer returns DBNull rather than null for a missing value, and
                // DBNull.ToString() is empty, so the empty-string test is what actually skips the
                // combo and row update.
                if (drSelectedCorp["StateNum"] != null && drSelectedCorp["StateNum"].ToString() != "")
                {
                    (this["cmbState"] as ComboBox).SelectedValue = drSelectedCorp["StateNum"].ToString();
                    CurRowView["StateNum"] = drSelectedCorp["StateNum"].ToString();
                }
                ((ComboBox)this["cmbCity"]).Text = drSelectedCorp["OwnerCity"].ToString();
                CurRowView["OwnerCity"] = drSelectedCorp["OwnerCity"].ToString();
                if (drSelectedCorp["PrincipalUnitNum"] != null && drSelectedCorp["PrincipalUnitNum"].ToString() != "")
                {
                    (this["cmbPrincipalUnit"] as ComboBox).SelectedValue = drSelectedCorp["PrincipalUnitNum"].ToString();
                    CurRowView["PrincipalUnitNum"] = drSelectedCorp["PrincipalUnitNum"].ToString();
                }
                if (drSelectedCorp["EconTypeNum"] != null && drSelectedCorp["EconTypeNum"].ToString() != "")
                {
                    (this["cmbEconType"] as ComboBox).SelectedValue = drSelectedCorp["EconTypeNum"].ToString();
                    CurRowView["EconTypeNum"] = drSelectedCorp["EconTypeNum"].ToString();
                }
                // The row receives the selected company's values; SaveModifyedCorpInfo later
                // overwrites these same row columns with whatever the controls hold at save time.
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

        //证书类别改变
        private void cmbCertType__SelectedIndexChanged(object sender, EventArgs e)
        {
            // sVal decides copy count and title-level choices; any value other than the two
            // handled below leaves both untouched.
            string sVal = (this["cmbCertType"] as ComboBox).SelectedValue.ToString();
            // Type "100" gives 2 copies and title levels 1–3; type "200" gives 4 copies and adds
            // level 9. Each branch reloads cmbTitleLevel and preselects level "2".
            if (sVal == "100")
            {
                (this["txtCopyNumber"] as TextBox).Text = "2";
                CurRowView["CopyNumber"] = "2";
                // setListControl reloads the combo from the query, so the previous list and
                // selection are replaced before "2" is selected.
                clsUtility.setListControl(ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
                (this["cmbTitleLevel"] as ComboBox).SelectedValue = "2";
            }
            else if (sVal == "200")
            {
                (this["txtCopyNumber"] as TextBox).Text = "4";
                CurRowView["CopyNumber"] = "4";

                clsUtility.setListControl(ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3,9)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
                (this["cmbTitleLevel"] as ComboBox).SelectedValue = "2";
            }
        }

        //搜索企业-设置已经选择的企业
        private void btnSelectCorp_Click(object sender, EventArgs e)
        {
            // The dialog is modal; only an OK result copies the selection, and Cancel leaves the
            // current company in place.
            frmSelectCorp objFrmSelectCorp = new frmSelectCorp(ECAPublic,2);//添加查询标记
            if (objFrmSelectCorp.ShowDialog() == DialogResult.OK)
            {
                InitSelectedCorp();
            }
        }

        /// <summary>
        /// Checks the preconditions for a certificate code: a company must be chosen (strCorpID
        /// non-empty) and a certificate type selected; on failure it moves to the right tab and
        /// focuses the missing field.
        /// </summary>
        private void btnGetCertCode_Click(object sender, EventArgs e)
        {
            (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
            if (strCorpID == "")
            {
                MessageBox.Show("请选择要添加证书的企业！", "提示", MessageBoxButtons.OK);
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtCorpName"].Focus();
            }
            else if ((this["cmbCertType"] as ComboBox).SelectedValue == null)
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["cmbCertType"].Focus();
                MessageBox.Show("请选择证书类别！", "提示", MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Called from Save only after DataValidating passes, so the effect-date text is either
        /// empty or already known to parse.
        /// </summary>
        protected override void BeforeSave()//新建证书前，更新数据表里的行
        {
            CurRowView["CaseStatusNum"] = "5";
            // Stored as a formatted string with seconds, not as a DateTime.
            CurRowView["CaseDate"] =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            // No effect date stores DBNull and counts the certificate as status "1".
            if (txtCertEffectDate.Text.Trim() == "")
            {
                CurRowView["CertEffectDate"] = System.DBNull.Value;
                CurRowView["CertStatusNum"] = "1";//有效证
            }
            else
            {
                CurRowView["CertEffectDate"] = DateTime.Parse(txtCertEffectDate.Text.Trim());
                try
                {
                    // Compared with today's date at midnight: an effect date of today gives "1",
                    // any earlier day gives "2".
                    if (DateTime.Parse(txtCertEffectDate.Text.Trim()) >= DateTime.Today)
                        CurRowView["CertStatusNum"] = "1";//有效证
                    else
                        CurRowView["CertStatusNum"] = "2";//过期证
                }
                catch
                {
                    CurRowView["CertStatusNum"] = "2";//过期证
                }
            }
            CurRowView["IsPublic"] = "1";
            // Trimmed here, while DataValidating rejects only an exactly empty code, so a code of
            // spaces would be saved as empty.
            CurRowView["CertCode"] = this["txtCertCode"].Text.Trim();//证书编号
            CurRowView["CertTypeNum"] = (this["cmbCertType"] as ComboBox).SelectedValue.ToString();
            // SelectedValue is set because DataValidating has already required a selected index in
            // cmbTitleLevel.
            CurRowView["TitleLevel"] = (this["cmbTitleLevel"] as ComboBox).SelectedValue.ToString();
            CurRowView["AwardDate"] = (this["dtpAwardDate"] as DateTimePicker).Value;//发证日期
            CurRowView["AwardDepart"] = this["txtAwardDepart"].Text.Trim();
            // An empty copy count becomes DBNull, which makes SaveCertData skip the print-copy
            // rows.
            if (this["txtCopyNumber"].Text.Trim() != "")
                CurRowView["CopyNumber"] = this["txtCopyNumber"].Text.Trim();
            else
                CurRowView["CopyNumber"] = System.DBNull.Value;

            CurRowView["CertTradeRange"] = this["txtCertTradeRange"].Text.Trim();
            CurRowView["Memo"] = this["txtMemo"].Text.Trim();
            // A fresh GUID per save; it is the certificate's key and the CertID that links each
            // print-copy row, and the catch in SaveCertData deletes by it.
            CurRowView["ServerCertNum"] = Guid.NewGuid().ToString();
            // Overwrites the CorpID set in InitSelectedCorp with the same value, so the row always
            // carries the current strCorpID.
            CurRowView["CorpID"] = strCorpID;

        }

        /// <summary>
        /// Shows the certificate tab and then runs the full Save; the int result of Save is not
        /// used here.
        /// </summary>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
            Save();
        }

        /// <summary>
        /// 添加数据到数据库
        /// </summary>
        /// <returns></returns>
        private bool SaveCertData()
        {
            // Writes the certificate and its copy rows directly with parameterized SQL; returns
            // true on success, false after attempting to remove whatever it already wrote.
            try
            {
                // The parameter names match the column list one to one; the values come from
                // CurRowView, which BeforeSave has just filled.
                string sql = "INSERT INTO tbBJCorpCertInfoOld(" +
                             "ServerCertNum,CertCode,AwardDate,AwardDepart,CertEffectDate,CertStatusNum,CertTradeRange," +
                             "CertTypeNum,CopyNumber,CorpID,CaseDate,CaseStatusNum,IsPublic,memo,AddUserID,TitleLevel,CertStateID)" +
                             " values(@ServerCertNum,@CertCode,@AwardDate,@AwardDepart,@CertEffectDate,@CertStatusNum,@CertTradeRange,@CertTypeNum,@CopyNumber,@CorpID,@CaseDate,@CaseStatusNum,@IsPublic,@memo,@AddUserID,@TitleLevel,@CertStateID)";
                SqlParameter[] sqlParams = {
                     new SqlParameter("@ServerCertNum", CurRowView["ServerCertNum"]),
                     new SqlParameter("@CertCode", CurRowView["CertCode"]),                    
                     new SqlParameter("@AwardDate", CurRowView["AwardDate"]),
                     new SqlParameter("@AwardDepart", CurRowView["AwardDepart"]),
                     new SqlParameter("@CertEffectDate", CurRowView["CertEffectDate"]),
                     new SqlParameter("@CertStatusNum", CurRowView["CertStatusNum"]),
                     new SqlParameter("@CertTradeRange", CurRowView["CertTradeRange"]),
                     new SqlParameter("@CertTypeNum", CurRowView["CertTypeNum"]),
                     new SqlParameter("@CopyNumber", CurRowView["CopyNumber"]),
                     new SqlParameter("@CorpID", CurRowView["CorpID"]),
                     new SqlParameter("@CaseDate", CurRowView["CaseDate"]),
                     new SqlParameter("@CaseStatusNum", CurRowView["CaseStatusNum"]),
                     new SqlParameter("@IsPublic", CurRowView["IsPublic"]),
                     new SqlParameter("@memo", CurRowView["memo"]),
                     new SqlParameter("@AddUserID",ECAPublic.Login.CurUser.UserID),//分证书工作人员编号 
                     new SqlParameter("@TitleLevel", CurRowView["TitleLevel"]),
                     new SqlParameter("@CertStateID", "1")
                    };
                // The certificate row is written first, so the copy rows below can reference its
                // ServerCertNum.
                ECAPublic.Database.ExecuteNonQuery(sql, sqlParams);//保存证书数据

                //保存证书打印信息
                if (CurRowView["CopyNumber"] != System.DBNull.Value)
                {

                    // int.Parse throws on non-numeric text, which jumps to the catch and undoes
                    // the certificate row; a value of 0 inserts no copy rows.
                    int iNum = int.Parse(CurRowView["CopyNumber"].ToString());
                    for (int i = 1; i <= iNum; i++)
                    {
                        // Trace: code "A123" with 2 copies gives "A123 [2-1]" and "A123 [2-2]".
                        string certCopyID = CurRowView["CertCode"].ToString()+" ["+iNum+"-"+i+"]";

                        sql = "insert into tbBJCorpCertInfoOldCopyPrint(" +
                            "CertID,CertCopyID,CopyNumber,CertStateID)" +
                            " values(@CertID,@CertCopyID,@CopyNumber,@CertStateID)";

                        // In this table CopyNumber holds the copy's index i, not the total.
                        sqlParams = new SqlParameter[] {                
                            new SqlParameter("@CertID", CurRowView["ServerCertNum"]),
                            new SqlParameter("@CertCopyID", certCopyID),                    
                            new SqlParameter("@CopyNumber", i.ToString()),
                            new SqlParameter("@CertStateID","1")                   
                        };
                        ECAPublic.Database.ExecuteNonQuery(sql, sqlParams);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors during cleanup are swallowed so the method still returns false and Save
                // reports the failure.
                try
                {
                    // Rows already written for this certificate are removed so an unsuccessful save leaves none behind.
                    ECAPublic.Database.ExecuteNonQuery("delete from tbBJCorpCertInfoOldCopyPrint where CertID=@CertID", new SqlParameter[] { new SqlParameter("@CertID", CurRowView["ServerCertNum"]) });
                    ECAPublic.Database.ExecuteNonQuery("delete from tbBJCorpCertInfoOld where ServerCertNum=@ServerCertNum", new SqlParameter[] { new SqlParameter("@ServerCertNum", CurRowView["ServerCertNum"]) });
                }
                catch
                {
                }
                return false;
            }
        }


        /// <summary>
        /// Returns 0 on success, -1 when validation fails, and 1 when the certificate insert fails
        /// or any step throws.
        /// </summary>
        protected override int Save()
        {
            try
            {
                // DataValidating is not read-only: it writes the edited company fields to the
                // database before the duplicate-code check.
                if (DataValidating())
                {
                    // Must run before SaveCertData, which reads every value from CurRowView.
                    BeforeSave();

                    // A failed insert stops here, before the base-class steps below run.
                    if (!SaveCertData())
                    {
                        MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 1;
                    }
                    // These base steps run only after the direct inserts succeeded; if one of them
                    // throws, the catch reports "保存失败" and returns 1 while the inserted rows
                    // remain.
                    SaveGridViewData();
                    CurData.AcceptChanges();
                    AfterSave();
                    if (CurRowView != null)
                    {
                        CurRowView.EndEdit();
                    }
                    ShowSaveTip();
                    AfterSaveAll();
                }
                else
                {
                    return -1;
                }
            }
            catch (Exception ee)
            {
                // Any exception from validation, BeforeSave or the later steps ends here with
                // result 1.
                MessageBox.Show("保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each moving to the tab that
        /// holds the field, focusing it and showing a message; certificate fields come first, then
        /// company fields, then the company write and the duplicate-code check.
        /// </summary>
        protected override bool DataValidating()
        {
            // Only an exactly empty code is rejected here; whitespace is trimmed later, in
            // BeforeSave.
            if (this["txtCertCode"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["txtCertCode"].Focus();
                MessageBox.Show("证书编号不能为空，请输入证书编号！", "提示", MessageBoxButtons.OK);
                return false;

            }

            // SelectedIndex is -1 when nothing is chosen, and with DropDownList no typed text can
            // stand in for a selection.
            if ((this["cmbCertType"] as ComboBox).SelectedIndex < 0)
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["cmbCertType"].Focus();
                MessageBox.Show("请选择证书分类！", "提示", MessageBoxButtons.OK);
                return false;
            }

            if (this["dtpAwardDate"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["dtpAwardDate"].Focus();
                MessageBox.Show("发证日期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }

            if (txtCertEffectDate.Text.Trim() != "")
            {
                try
                {
                    // Parsing only to test the format; a failure shows the message and stops
                    // validation.
                    DateTime.Parse(txtCertEffectDate.Text.Trim());
                }
                catch (Exception ex)
                {
                    (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                    txtCertEffectDate.Focus();
                    MessageBox.Show("证书有效期输入不合法，请输入正确格式(yyyy-MM-dd)！", "提示", MessageBoxButtons.OK);
                    return false;
                }

                // The parsed text has a midnight time while the award picker's Value may carry a
                // time of day, so an effect date on the award day is rejected and the next day
                // passes.
                if (DateTime.Parse(txtCertEffectDate.Text.Trim()) <= (this["dtpAwardDate"] as DateTimePicker).Value)
                {
                    (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                    this["dtpCertEffectDate"].Focus();
                    MessageBox.Show("证书有效期必须大于发证日期！", "提示", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (this["txtAwardDepart"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["txtAwardDepart"].Focus();
                MessageBox.Show("发证部门不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }

            // cmbTitleLevel is filled only by the certificate-type handler, so with no type chosen
            // it has no selectable items.
            if ((this["cmbTitleLevel"] as ComboBox).SelectedIndex < 0)
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as XtraTabPage;
                this["cmbTitleLevel"].Focus();
                MessageBox.Show("请选择证书级别！", "提示", MessageBoxButtons.OK);
                return false;
            }
            try
            {
                // The company founding date must parse as a DateTime; this text is also written
                // unchanged to CorpBirthYear.
                DateTime.Parse(this["txtCorpBirthYear"].Text.Trim());
            }
            catch (Exception ex)
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtCorpBirthYear"].Focus();
                MessageBox.Show("请输入标准日期格式的企业成立时间，如‘2008-08-08’！", "提示", MessageBoxButtons.OK);
                return false;
            }
            // The combos below are checked by their Text only; SaveModifyedCorpInfo still calls
            // SelectedValue.ToString() on them.
            if (this["cmbState"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["cmbState"].Focus();
                MessageBox.Show("请选择所在省份！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["cmbCity"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["cmbCity"].Focus();
                MessageBox.Show("请选择所在城市！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["cmbEconType"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["cmbEconType"].Focus();
                MessageBox.Show("请选择经营性质！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["cmbPrincipalUnit"].Text == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["cmbPrincipalUnit"].Focus();
                MessageBox.Show("请选择注册货币！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtLegalMan"].Text.Trim() == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtLegalMan"].Focus();
                MessageBox.Show("请输入法定代表人！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtLegalManDuty"].Text.Trim() == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtLegalManDuty"].Focus();
                MessageBox.Show("请输入法定代表人职务！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtCoprCMan"].Text.Trim() == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtCoprCMan"].Focus();
                MessageBox.Show("请输入单位负责人！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtCorpDManDuty"].Text.Trim() == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtCorpDManDuty"].Focus();
                MessageBox.Show("请输入单位负责人职务！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtTechMan"].Text.Trim() == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtTechMan"].Focus();
                MessageBox.Show("请输入技术负责人！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtTechManTitle"].Text.Trim() == "")
            {
                (this["tabControl"] as XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as XtraTabPage;
                this["txtTechManTitle"].Focus();
                MessageBox.Show("请输入技术负责人的职称或执业资格！", "提示", MessageBoxButtons.OK);
                return false;
            }
            // This UPDATE is committed before the duplicate-code check below, so a rejected
            // certificate code still leaves the company changes saved.
            if (!SaveModifyedCorpInfo())
            {
                MessageBox.Show("企业信息保存失败！", "提示", MessageBoxButtons.OK);
                return false;
            }

            // Check returns true when the code already exists in tbBJCorpCertInfoOld.
            if (Check(this["txtCertCode"].Text))
            {
                MessageBox.Show("该证书编号已经存在，请换别的编号！", "提示", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lazily finds and caches the first MdiClient among the parent's controls; it returns null
        /// when the form has no MdiParent or none is found, and then searches again on the next
        /// access.
        /// </summary>
        protected MdiClient MDiClient//取主窗体上的MdiClient
        {
            get
            {
                if (_MDiClient == null && MdiParent != null)
                {
                    for (int i = 0; i < MdiParent.Controls.Count; ++i)
                    {
                        if (MdiParent.Controls[i] is MdiClient)
                        {
                            _MDiClient = (MdiClient)MdiParent.Controls[i];
                            break;
                        }
                    }
                }
                return _MDiClient;
            }
        }
        /// <summary>
        /// 检查编号是否存在
        /// </summary>
        /// <param name="strID">编号</param>
        /// <returns>没有返回false，有则返回true</returns>
        private bool Check(string strID)
        {
            // An empty code is reported as not existing without a query.
            if (strID != "")
            {
                // Single quotes are doubled so the code stays inside the SQL string literal.
                string strSql = "select count(*) from tbBJCorpCertInfoOld where CertCode='" + strID.Replace("'", "''") + "'";
                try
                {
                    // The COUNT(*) scalar is parsed via its string form; one or more matching rows
                    // means the code is taken.
                    int iCount = int.Parse(ECAPublic.Database.ExecuteScalar(strSql).ToString());
                    if (iCount >= 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    // A failed query or parse is reported as "not existing", so validation lets
                    // the save continue.
                    return false;
                }
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 保存修改的企业信息(当用户在录入证书信息过程中，修改了基本信息时修改相应的字段到基本表)
        /// </summary>
        /// <returns></returns>
        protected bool SaveModifyedCorpInfo()
        {
            // Pushes the company fields from the controls to tbCorpBasicInfo for strCorpID, then
            // mirrors them into CurRowView; returns false on any exception.
            try
            {
                string strSql =
                    "update tbCorpBasicInfo set CorpName = @CorpName,CorpCode = @CorpCode,Address = @Address,CoprCMan = @CoprCMan,CorpDManDuty = @CorpDManDuty,LegalMan = @LegalMan,LegalManDuty = @LegalManDuty,LicenseNum = @LicenseNum,OfficePhone = @OfficePhone,Postalcode = @Postalcode,RegPrin = @RegPrin,TechMan=@TechMan,TechManTitle=@TechManTitle,CorpBirthYear=@CorpBirthYear,StateNum=@StateNum, OwnerCity=@OwnerCity,PrincipalUnitNum=@PrincipalUnitNum, EconTypeNum=@EconTypeNum where CorpID = @CorpID";
                // A combo with no SelectedValue makes ToString() throw here, which the catch turns
                // into a false result and the "企业信息保存失败" message in DataValidating.
                SqlParameter[] sqlParams = {
                    new SqlParameter("@CorpName", this["txtCorpName"].Text.Trim()),
                    new SqlParameter("@CorpCode", this["txtCorpCode"].Text.Trim()),
                    new SqlParameter("@Address", this["txtAddress"].Text.Trim()),
                    new SqlParameter("@CoprCMan", this["txtCoprCMan"].Text.Trim()),
                    new SqlParameter("@CorpDManDuty", this["txtCorpDManDuty"].Text.Trim()),
                    new SqlParameter("@LegalMan", this["txtLegalMan"].Text.Trim()),
                    new SqlParameter("@LegalManDuty", this["txtLegalManDuty"].Text.Trim()),
                    new SqlParameter("@LicenseNum", this["txtLicenseNum"].Text.Trim()),
                    new SqlParameter("@OfficePhone", this["txtOfficePhone"].Text.Trim()),
                    new SqlParameter("@Postalcode", this["txtPostalcode"].Text.Trim()),
                    new SqlParameter("@RegPrin", this["txtRegPrin"].Text.Trim()),
                    new SqlParameter("@TechMan", this["txtTechMan"].Text.Trim()),
                    new SqlParameter("@TechManTitle", this["txtTechManTitle"].Text.Trim()),
                    new SqlParameter("@CorpBirthYear", this["txtCorpBirthYear"].Text.Trim()),
                    new SqlParameter("@StateNum", (this["cmbState"] as ComboBox).SelectedValue.ToString()),
                    new SqlParameter("@OwnerCity", ((ComboBox)this["cmbCity"]).Text.Trim()),
                    new SqlParameter("@PrincipalUnitNum", (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString()),
                    new SqlParameter("@EconTypeNum", (this["cmbEconType"] as ComboBox).SelectedValue.ToString()),
                    new SqlParameter("@CorpID", strCorpID)
                    };
                // The row is updated only after the database UPDATE returns, so a failed UPDATE
                // leaves CurRowView unchanged.
                ECAPublic.Database.ExecuteNonQuery(strSql, sqlParams);

                // Keeps CurRowView in step with what was just written, including values the user
                // edited after choosing the company.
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
                CurRowView["OwnerCity"] = ((ComboBox)this["cmbCity"]).Text.Trim();
                CurRowView["PrincipalUnitNum"] = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                CurRowView["EconTypeNum"] = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();

                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes DataValidating fail, so no certificate is inserted.
                return false;
            }
        }
    }
}
