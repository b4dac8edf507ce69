/*
 * A data-entry form for an existing certificate, built on frmEcaAddForm. The constructor looks up
 * controls and sets defaults, and OnLoad attaches the event handlers. Picking a corporation copies
 * the static drSelectedCorp row into the controls, into CurRowView and into strCorpID.
 * DataValidating checks the fields, writes the edited corporation data to tbCorpBasicInfo and
 * rejects duplicate certificate codes. BeforeSave fills the status columns, and btnSave_Click
 * stamps the current user onto the saved certificate row after the base save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.Controls;
using EcaClientCSFramework.CSForm;
using static EcaClientCSFramework.ECAPublicModule;
using KCSJ.Common;

namespace KCSJ
{
    /// <summary>
    /// Form for entering a certificate for an existing corporation; the record being edited is
    /// exposed by the base class as CurRowView.
    /// </summary>
    public class frmOldCertInfoAddForm : frmEcaAddForm
    {
        /// <summary>
        /// The picker and text box below both hold the certificate effective date. The picker's
        /// changes are copied into the text box, and BeforeSave and DataValidating read only the
        /// text box.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpCertEffectDate;
        private System.Windows.Forms.TextBox txtCertEffectDate;
        private System.Windows.Forms.MdiClient _MDiClient;
        /// <summary>
        /// Static, so it is shared by every instance of this form. InitSelectedCorp reads it after
        /// the corporation dialog returns OK.
        /// </summary>
        public static DataRow drSelectedCorp = null;
        protected bool m_IsCorpInfoExist = false;
        protected XmlDocument _doc = null;
        /// <summary>
        /// The selected corporation's CorpID, or "" while none is selected. btnGetCertCode_Click
        /// tests it, and SaveModifyedCorpInfo uses it in its WHERE clause.
        /// </summary>
        private string strCorpID="";
        /// <summary>
        /// Counts the effective-date picker's ValueChanged events. It is never reset.
        /// </summary>
        private int m_iCount=0;
        public frmOldCertInfoAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
            _doc = doc;


            // Controls are fetched by name through the base indexer; the `as` casts give null if
            // the control is not of that type.
            txtCertEffectDate =this["txtCertEffectDate"] as TextBox;


            dtpCertEffectDate = this["dtpCertEffectDate"] as DateTimePicker;

            // InitForm runs here, before OnLoad attaches any handlers, so the values it sets do
            // not fire them.
            InitForm();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Handlers are attached only after the base load has run, so changes made during
            // construction and base loading do not trigger them.
            InitFormEvents();
        }

        /// <summary>
        /// 初始化整个窗体
        /// </summary>
        private void InitForm()
        {
            string MANAGEDEPNUM = "";

            // The user attributes must be a dictionary containing the MANAGEDEPNAME, MANAGEDEPNUM
            // and STATENUM keys; a missing key makes the Dictionary indexer throw
            // KeyNotFoundException.
            Dictionary<string, string> dctUserInfo = ECAPublic.GetObject("UserAttr") as Dictionary<string, string>;
          
                 // An empty attribute falls back to "-9999" for the two numbers and to "" for the
                 // department name.
                 MANAGEDEPNUM = dctUserInfo["MANAGEDEPNUM"] != "" ? dctUserInfo["MANAGEDEPNUM"].ToString() : "-9999";
                string MANAGEDEPNAME = dctUserInfo["MANAGEDEPNAME"] != "" ? dctUserInfo["MANAGEDEPNAME"].ToString() : "";
                string STATENUM = dctUserInfo["STATENUM"] != "" ? dctUserInfo["STATENUM"].ToString() : "-9999";
        
            string strCertType = "100,200";
            TextBox txtAwardDepart = (this["txtAwardDepart"] as TextBox);
            // The award department defaults to the user's managing department name; if that name
            // is empty, DataValidating will block saving until the user types one.
            txtAwardDepart.Text = MANAGEDEPNAME;
        
            ECAComboBox certTypeCmb = this["cmbCertType"].Tag as ECAComboBox;
            if (certTypeCmb != null)
            {
                // The filter limits the type list to codes 100 and 200, the two values
                // cmbCertType__SelectedIndexChanged knows how to handle.
                certTypeCmb.DictFilter = "CertTypeNum in (" + strCertType + ")";
                certTypeCmb.Text = "";
                certTypeCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            

            // The label, the sub-record buttons and the grid inherited from the base add form are
            // hidden; only the single certificate record is edited here.
            this["lbInfo"].Visible = false;

            this["btnSubAdd"].Visible = false;
            this["btnSubDelete"].Visible = false;
            this["btnSubRefresh"].Visible = false;
            this["btnSubExport"].Visible = false;
            this["dataGridView1"].Visible = false;

            (this["txtCertTradeRange"] as TextBox).ReadOnly = false;

            // BringToFront moves the text box to the top of its parent's z-order, so it is drawn
            // above any sibling that overlaps it.
            txtCertEffectDate.Visible = true;
            txtCertEffectDate.BringToFront();

        }

        protected void InitFormEvents()
        {
            Button btn = this["btnSelectCorp"] as Button;
            if (btn != null)
            {
                btn.Click += new EventHandler(btnSelectCorp_Click);
            }

            ComboBox cmbCertType = this["cmbCertType"] as ComboBox;
            if (cmbCertType != null)
            {
                cmbCertType.SelectedIndexChanged += new EventHandler(cmbCertType__SelectedIndexChanged);
            }
            // The picker may be missing from the layout, so the handler is attached only when the
            // lookup in the constructor succeeded.
            if (dtpCertEffectDate != null)
            {
                dtpCertEffectDate.ValueChanged += new EventHandler(dtpCertEffectDate_ValueChanged);
            }
        }
        /// <summary>
        /// 日期选择控件同步
        /// </summary>
        private void dtpCertEffectDate_ValueChanged(object sender, EventArgs e)
        {
            
            // The first two ValueChanged events are ignored, and the text box is written only from
            // the third one onward. For example, counts 1 and 2 leave the text unchanged, and
            // count 3 writes the picker value as yyyy-MM-dd.
            m_iCount= m_iCount + 1;
            if (m_iCount > 2)
                txtCertEffectDate.Text = dtpCertEffectDate.Value.ToString("yyyy-MM-dd");

        }
        /// <summary>
        /// 初始化用户企业基本情况窗体中的公共信息，为新办证书申报使用。
        /// </summary>
        private void InitSelectedCorp()
        {
            // A null drSelectedCorp leaves the form and strCorpID untouched.
            if (drSelectedCorp != null)
            {
                //记录
                strCorpID = drSelectedCorp["CorpID"].ToString();
                // Both CorpID and FullCorpCode go into the record even though neither has a text
                // box on this form.
                CurRowView["CorpID"] = drSelectedCorp["CorpID"].ToString();
                CurRowView["FullCorpCode"] = drSelectedCorp["FullCorpCode"].ToString();

                //界面重设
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
                // For a null column, the DataRow indexer returns DBNull, whose ToString() is "".
                // The empty-string tests below therefore skip null lookup values and leave the
                // combo box selection as it was.
                this["txtCorpBirthYear"].Text = drSelectedCorp["CorpBirthYear"].ToString();

                //cmbState
                if (drSelectedCorp["StateNum"] != null && drSelectedCorp["StateNum"].ToString() != "")
                {
                    (this["cmbState"] as ComboBox).SelectedValue = drSelectedCorp["StateNum"].ToString();
                    CurRowView["StateNum"] = drSelectedCorp["StateNum"].ToString();
                }

                //cmbCity
                (this["cmbCity"] as ComboBox).Text = drSelectedCorp["OwnerCity"].ToString();
                // OwnerCity is set through Text rather than SelectedValue, and it is copied even
                // when empty.
                CurRowView["OwnerCity"] = drSelectedCorp["OwnerCity"].ToString();
                
                //cmbPrincipalUnit
                if (drSelectedCorp["PrincipalUnitNum"] != null && drSelectedCorp["PrincipalUnitNum"].ToString() != "")
                {
                    (this["cmbPrincipalUnit"] as ComboBox).SelectedValue = drSelectedCorp["PrincipalUnitNum"].ToString();
                    CurRowView["PrincipalUnitNum"] = drSelectedCorp["PrincipalUnitNum"].ToString();
                }
                
                //cmbEconType
                if (drSelectedCorp["EconTypeNum"] != null && drSelectedCorp["EconTypeNum"].ToString() != "")
                {
                    (this["cmbEconType"] as ComboBox).SelectedValue = drSelectedCorp["EconTypeNum"].ToString();
                    CurRowView["EconTypeNum"] = drSelectedCorp["EconTypeNum"].ToString();
                }

                //记录值
                CurRowView["CorpName"] = drSelectedCorp["CorpName"].ToString();
                // The record is filled from the selected row directly, so it matches the
                // corporation even if the user edits nothing. SaveModifyedCorpInfo later
                // overwrites these columns with the edited text.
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

        /// <summary>
        /// 根据证书类别加载可选的证书级别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCertType__SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null while nothing is selected, for example after InitForm clears
            // the text; the title-level list is then left as it was.
            object oCertTypeValue = (this["cmbCertType"] as ComboBox).SelectedValue;
            if (oCertTypeValue == null)
                return;
            string m_sCertTypeLevel = oCertTypeValue.ToString();
            // Type 100 offers title levels 1 to 3, and type 200 also offers level 9. Any other
            // value keeps the previous list.
            if (m_sCertTypeLevel == "100")
            {
                clsUtility.setListControl(ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
            }
            else if (m_sCertTypeLevel == "200")
            {
                clsUtility.setListControl(ECAPublic, "Select TitleLevel,TitleLevelName from tbCertTitleLevelDic where TitleLevel in (1,2,3,9)", this["cmbTitleLevel"] as ComboBox, "TitleLevelName", "TitleLevel", false);
            }
        }
        /// <summary>
        /// 选择要新增证书的企业
        /// 选择新办时，打开选择企业窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectCorp_Click(object sender, EventArgs e)
        {
            // The 0 argument is passed through to frmSelectCorp. If the dialog is cancelled, no
            // fields change.
            frmSelectCorp frmSelect = new frmSelectCorp(ECAPublic,0);
            if (frmSelect.ShowDialog() == DialogResult.OK)
            {
                InitSelectedCorp();
            }
        }

        /// <summary>
        /// 获取证书编码前检查是否已选择企业和证书类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetCertCode_Click(object sender, EventArgs e)
        {
            (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
            // The corporation check uses strCorpID, which only InitSelectedCorp sets. Typing a
            // name into txtCorpName does not count as a selection.
            if (strCorpID == "")
            {
                MessageBox.Show("请选择要添加证书的企业！", "提示", MessageBoxButtons.OK);
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCorpName"].Focus();
            }
            else if ((this["cmbCertType"] as ComboBox).SelectedValue == null)
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbCertType"].Focus();
                MessageBox.Show("请选择证书类别！", "提示", MessageBoxButtons.OK);
            }
        }

        protected override void BeforeSave()
        {
            // Every saved record gets case status "5" and a case date taken from the local clock
            // at save time.
            CurRowView["CaseStatusNum"] = "5";
            CurRowView["CaseDate"] =  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            //统一维护证书有效期到证书表
            if (txtCertEffectDate.Text.Trim() == "")
            {
                // The certificate status is derived from the effective date. No date gives "1"; a
                // date of today or later gives "1"; an earlier date gives "2". For example, a date
                // of yesterday is below DateTime.Today, so the status is "2".
                CurRowView["CertEffectDate"] = System.DBNull.Value;
                CurRowView["CertStatusNum"] = "1";
            }
            else
            {
                // DataValidating already rejects text that DateTime.Parse cannot read, so this
                // parse sees validated text.
                CurRowView["CertEffectDate"] = DateTime.Parse(txtCertEffectDate.Text.Trim());
                try
                {
                    if (DateTime.Parse(txtCertEffectDate.Text.Trim()) >= System.DateTime.Today)
                        CurRowView["CertStatusNum"] = "1";
                    else
                        CurRowView["CertStatusNum"] = "2";
                }
                catch
                {
                    CurRowView["CertStatusNum"] = "2";
                }
            }
            // IsUpload is cleared and IsPublic set to "1" on every save, whatever the date branch
            // chose.
            CurRowView["IsUpload"] = System.DBNull.Value;
            CurRowView["IsPublic"] = "1";
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;

            // The certificate tab is selected before the base save, so any message raised during
            // the save appears over that tab.
            base.btnSave_Click(sender, e);

            //修改证书表中的审批人信息
            try
            {
                // After the base save, the row's ServerCertNum identifies the stored certificate.
                // Both ProvinceCensorID and AddUserID on that row are set to the logged-in user's
                // ID.
                string strCertNum = CurRowView["ServerCertNum"].ToString();
                // An empty ServerCertNum skips the update. Any exception from reading the column
                // or running the update is caught and dropped, so the save itself still stands.
                if (strCertNum == "")
                    return;
                else
                    ECAPublic.Database.ExecuteNonQuery("Update tbCaseCorpCertInfo set ProvinceCensorID=" + EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.UserID + ",AddUserID=" + EcaClientCSFramework.ECAPublicModule.ECAPublic.Login.CurUser.UserID + " where ServerCertNum='" + EscapeSql(strCertNum) + "'"); 
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure stops validation. Each failure
        /// switches to the tab that holds the field, focuses the field, shows a message and returns
        /// false.
        /// </summary>
        protected override bool DataValidating()
        {
            // The certificate code is compared untrimmed, so a code of only spaces passes this
            // check.
            if (this["txtCertCode"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCertCode"].Focus();
                MessageBox.Show("证书编号不能为空，请输入证书编号！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if ((this["cmbCertType"] as ComboBox).SelectedIndex < 0)
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbCertType"].Focus();
                MessageBox.Show("请选择证书分类！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["dtpAwardDate"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["dtpAwardDate"].Focus();
                MessageBox.Show("发证日期不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            // The effective date is optional. When it is present, it must parse and must come
            // after the award date.
            if (txtCertEffectDate.Text.Trim() != "")
            {
                //标准日期格式yyyy-MM-dd
                try
                {
                    DateTime dtCertEffectDate = DateTime.Parse(txtCertEffectDate.Text.Trim());
                }
                catch (Exception ex)
                {
                    (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                    txtCertEffectDate.Focus();
                    MessageBox.Show("证书有效期输入不合法，请输入正确格式(yyyy-MM-dd)！", "提示", MessageBoxButtons.OK);
                    return false;
                }
                // The parsed date has a midnight time, while the award picker's Value can carry a
                // time of day. An effective date on the same day as the award date is therefore
                // equal or earlier, and is rejected.
                if (DateTime.Parse(txtCertEffectDate.Text.Trim()) <= (this["dtpAwardDate"] as DateTimePicker).Value)
                {
                    (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                    this["dtpCertEffectDate"].Focus();
                    MessageBox.Show("证书有效期必须大于发证日期！", "提示", MessageBoxButtons.OK);
                    return false;
                }
            }
            if (this["txtAwardDepart"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["txtAwardDepart"].Focus();
                MessageBox.Show("发证部门不能为空！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if ((this["cmbTitleLevel"] as ComboBox).SelectedIndex < 0)
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCertInfo"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbTitleLevel"].Focus();
                MessageBox.Show("请选择证书级别！", "提示", MessageBoxButtons.OK);
                return false;
            }
            try
            {
                // The founding date is required. Empty text makes DateTime.Parse throw
                // FormatException, which is reported as a bad format, so a corporation row without
                // CorpBirthYear cannot be saved until it is filled in.
                DateTime corpBirthYear = DateTime.Parse(this["txtCorpBirthYear"].Text.Trim());
            }
            catch (Exception ex)
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCorpBirthYear"].Focus();
                MessageBox.Show("请输入标准日期格式的企业成立时间，如‘2008-08-08’！", "提示", MessageBoxButtons.OK);
                return false;
            }
            // The corporation checks test only Text. SaveModifyedCorpInfo later calls
            // SelectedValue.ToString(), so typed text that matches no list item passes here and
            // fails there.
            if (this["cmbState"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbState"].Focus();
                MessageBox.Show("请选择所在省份！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["cmbCity"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbCity"].Focus();
                MessageBox.Show("请选择所在城市！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["cmbEconType"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbEconType"].Focus();
                MessageBox.Show("请选择经营性质！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["cmbPrincipalUnit"].Text == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["cmbPrincipalUnit"].Focus();
                MessageBox.Show("请选择注册货币！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtLegalMan"].Text.Trim() == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtLegalMan"].Focus();
                MessageBox.Show("请输入法定代表人！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtLegalManDuty"].Text.Trim() == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtLegalManDuty"].Focus();
                MessageBox.Show("请输入法定代表人职务！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtCoprCMan"].Text.Trim() == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCoprCMan"].Focus();
                MessageBox.Show("请输入单位负责人！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtCorpDManDuty"].Text.Trim() == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtCorpDManDuty"].Focus();
                MessageBox.Show("请输入单位负责人职务！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtTechMan"].Text.Trim() == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtTechMan"].Focus();
                MessageBox.Show("请输入技术负责人！", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this["txtTechManTitle"].Text.Trim() == "")
            {
                (this["tabControl"] as DevExpress.XtraTab.XtraTabControl).SelectedTabPage = this["tab_tpCorpBasic"] as DevExpress.XtraTab.XtraTabPage;
                this["txtTechManTitle"].Focus();
                MessageBox.Show("请输入技术负责人的职称或执业资格！", "提示", MessageBoxButtons.OK);
                return false;
            }

            //将修改后的企业信息保存回企业基本信息表
            if (!SaveModifyedCorpInfo())
            {
                // The corporation table is written during validation, before the duplicate-code
                // check below. A duplicate code therefore still leaves tbCorpBasicInfo updated.
                MessageBox.Show("企业信息保存失败！", "提示", MessageBoxButtons.OK);
                return false;
            }

            // Check returns true only when a matching certificate row exists. Its own errors count
            // as "not found", so they do not block saving.
            if (Check(this["txtCertCode"].Text))
            {
                MessageBox.Show("该证书编号已经存在，请换别的编号！", "提示", MessageBoxButtons.OK);
                return false;
            }

            //设置新办标记
            CurRowView["IsNewAp"] = "0";

            // IsNewAp is set to "0" only when every check has passed.
            return true;
        }

        /// <summary>
        /// 获取父MDI窗体
        /// </summary>
        protected MdiClient MDiClient
        {
            // The MdiClient is found lazily by scanning the MDI parent's controls and is cached
            // once found. If the form has no MDI parent, or the parent has no MdiClient, the
            // property returns null, and the next access scans again.
            get
            {
                if (_MDiClient == null)
                {
                    if (MdiParent != null)
                    {
                        foreach (Control ctl in MdiParent.Controls)
                        {
                            if (ctl is MdiClient)
                            {
                                _MDiClient = ctl as MdiClient;
                                break;
                            }
                        }
                    }
                }
                return _MDiClient;
            }
        }

        //检查证书号是否存在
        private bool Check(string strID)
        {
            if (strID != "")
            {
                // A code counts as taken only on rows whose IsNewAp is 0 or null, whose TitleLevel
                // is set and whose CertStatusNum is not 4. Rows with status 4 or IsNewAp of 1
                // never block reuse.
                string sql = "select count(*) from tbCaseCorpCertInfo where (tbCaseCorpCertInfo.IsNewAp = 0 or tbCaseCorpCertInfo.IsNewAp is null) and tbCaseCorpCertInfo.TitleLevel is not null and CertCode='" + EscapeSql(strID) + "' and CertStatusNum<>4";

                try
                {
                    // The scalar is parsed through its string form. Any error from the query or
                    // the parse falls to the catch and reports "not found".
                    int count = int.Parse(ECAPublic.Database.ExecuteScalar(sql).ToString());
                    if (count < 1)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            else
            {
                // An empty code is never reported as a duplicate.
                return false;
            }
        }

        /// <summary>
        /// 用户修改企业信息后，同步更新企业基本信息表和当前记录中的企业信息。
        /// </summary>
        protected bool SaveModifyedCorpInfo()
        {
            try
            {
                // Text columns are quoted and escaped. StateNum, PrincipalUnitNum and EconTypeNum
                // are inserted unquoted from the combo boxes' SelectedValue, and a null
                // SelectedValue throws, which the catch turns into false.
                string strSql = "update tbCorpBasicInfo set CorpName = '{0}',CorpCode = '{1}',Address = '{2}',CoprCMan = '{3}',CorpDManDuty = '{4}',LegalMan = '{5}',LegalManDuty = '{6}',LicenseNum = '{7}',OfficePhone = '{8}',Postalcode = '{9}',RegPrin = '{10}',TechMan='{11}',TechManTitle='{12}',CorpBirthYear='{13}',StateNum={14}, OwnerCity='{15}',PrincipalUnitNum={16}, EconTypeNum={17} where CorpID = '{18}'";
                // Each text value is trimmed before it is escaped. The WHERE clause uses
                // strCorpID, so the row updated is the one chosen through the selection dialog.
                ECAPublic.Database.ExecuteNonQuery(string.Format(strSql, EscapeSql(this["txtCorpName"].Text.Trim()), EscapeSql(this["txtCorpCode"].Text.Trim()), EscapeSql(this["txtAddress"].Text.Trim()), EscapeSql(this["txtCoprCMan"].Text.Trim()), EscapeSql(this["txtCorpDManDuty"].Text.Trim()), EscapeSql(this["txtLegalMan"].Text.Trim()), EscapeSql(this["txtLegalManDuty"].Text.Trim()), EscapeSql(this["txtLicenseNum"].Text.Trim()), EscapeSql(this["txtOfficePhone"].Text.Trim()), EscapeSql(this["txtPostalcode"].Text.Trim()), EscapeSql(this["txtRegPrin"].Text.Trim()), EscapeSql(this["txtTechMan"].Text.Trim()), EscapeSql(this["txtTechManTitle"].Text.Trim()), EscapeSql(this["txtCorpBirthYear"].Text.Trim()), (this["cmbState"] as ComboBox).SelectedValue.ToString(), EscapeSql((this["cmbCity"] as ComboBox).Text.Trim()), (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString(), (this["cmbEconType"] as ComboBox).SelectedValue.ToString(), EscapeSql(strCorpID)));

                // The record is updated only after the database statement has returned, so a
                // failed update leaves CurRowView as it was.
                CurRowView["CorpName"] = base["txtCorpName"].Text.Trim();
                CurRowView["CorpCode"] = base["txtCorpCode"].Text.Trim();
                CurRowView["Address"] = base["txtAddress"].Text.Trim();
                CurRowView["CoprCMan"] = base["txtCoprCMan"].Text.Trim();
                CurRowView["CorpDManDuty"] = base["txtCorpDManDuty"].Text.Trim();
                CurRowView["LegalMan"] = base["txtLegalMan"].Text.Trim();
                CurRowView["LegalManDuty"] = base["txtLegalManDuty"].Text.Trim();
                CurRowView["LicenseNum"] = base["txtLicenseNum"].Text.Trim();
                CurRowView["OfficePhone"] = base["txtOfficePhone"].Text.Trim();
                CurRowView["Postalcode"] = base["txtPostalcode"].Text.Trim();
                CurRowView["RegPrin"] = base["txtRegPrin"].Text.Trim();
                CurRowView["TechMan"] = base["txtTechMan"].Text.Trim();
                CurRowView["TechManTitle"] = base["txtTechManTitle"].Text.Trim();
                CurRowView["CorpBirthYear"] = base["txtCorpBirthYear"].Text.Trim();
                CurRowView["StateNum"] = (this["cmbState"] as ComboBox).SelectedValue.ToString();
                CurRowView["OwnerCity"] = (this["cmbCity"] as ComboBox).Text.Trim();
                CurRowView["PrincipalUnitNum"] = (this["cmbPrincipalUnit"] as ComboBox).SelectedValue.ToString();
                CurRowView["EconTypeNum"] = (this["cmbEconType"] as ComboBox).SelectedValue.ToString();

                return true;
            }
            catch (Exception e)
            {
                // Every exception becomes false; DataValidating then shows a generic failure
                // message without the cause.
                return false;
            }
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a value inside its quoted SQL literal; for example,
            // it's becomes it''s. A null value becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
