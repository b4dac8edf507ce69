/*
 * Shows and saves a company's base information for a qualification application, reading and
 * writing one shared DataSet (Data) through the Tag on each control, written
 * "table:column[:dictionary[:filter]]". ZZLX picks the one type-specific sub-panel that is placed
 * into pnlLX. Each ZZLX change reshuffles the rows and then recomputes the group box height. The
 * province, city and district combos cascade by filtering copies of the area dictionary in
 * DicData. BindControl loads values and the mail or pick-up choice. BeforSave must run in a fixed
 * order: SavaDataControl copies visible tagged controls into Data, then IsPostCert is set, then
 * FillData derives the application row and the managing-department rows from what was just
 * written.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using BELRALIN.WBDT.Data;

namespace BELRALIN.ValneRa.JSSL
{
    public partial class ucCorpBaseInfo : ucPublic
    {
        public ucCorpBaseInfo()
        {
            InitializeComponent();
            this.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            // The check box lets the user leave the founding date unset; FillData turns an
            // unchecked picker into DBNull, and BindControl checks it only when Regdate holds a
            // value.
            dtpCorpBirthDate.ShowCheckBox = true;
            // One click toggles a department's check, with no need to select the item first.
            checkedListBoxPro.CheckOnClick = true;
        }
        #region 初始化

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after the base load so gbCorpBasicInfo is sized for whichever sub-panels are
            // visible at that moment. The designer hides all seven, so unless a type was already
            // applied only panel19 plus the 20-pixel margin is counted.
            ResetHight();
        }
        public override void InitForm()
        {
            base.InitForm();
            // Applies the current ZZLX straight after base initialisation, so the matching
            // sub-panel and row layout are in place before data is shown.
            AfterZZLXChange();
        }
        protected override void AfterZZLXChange()
        {
            // Hook the base class calls when the qualification type changes; it just forwards the
            // current ZZLX.
            aptKindSelectedIndexChange(ZZLX);
        }
        #endregion
        public void aptKindSelectedIndexChange(int ZZLX)
        {
            // Detaching every sub-panel first means only the one added below is a child of pnlLX.
            // SavaDataControl and getControlHeight walk only children, so detached panels are
            // neither saved nor measured. Codes with no case, such as 11 or 14, and also 15, leave
            // pnlLX empty.
            pnlLX.Controls.Clear();
            switch (ZZLX)
            {
                case 1://勘察证
                    pnlLX.Controls.Add(ucKanCha1);
                    ucKanCha1.Visible = true;
                    break;
                case 2://工程设计甲
                case 3://工程设计乙
                case 5://工程设计丙
                case 13://联合体设计
                    // One design panel serves four codes. For example, ZZLX 3 lands here and
                    // ucSheJi1 becomes the only child of pnlLX.
                    pnlLX.Controls.Add(ucSheJi1);
                    ucSheJi1.Visible = true;
                    break;
                case 4://施工总包资质
                    pnlLX.Controls.Add(ucShiGong1);
                    ucShiGong1.Visible = true;
                    break;
                case 16://外商投资企业
                    pnlLX.Controls.Add(ucWaiShang1);
                    ucWaiShang1.Visible = true;
                    break;
                case 6://工程造价
                    pnlLX.Controls.Add(ucGCZaoJia1);
                    ucGCZaoJia1.Visible = true;
                    break;
                case 7://房地产开发
                case 9://物业管理
                case 10://房地产中介
                    pnlLX.Controls.Add(ucFangDiChan1);
                    ucFangDiChan1.Visible = true;
                    // Codes 7, 9 and 10 share the real-estate panel but hide its real-capital
                    // label, unit and fields. Because the same instance is reused, each branch
                    // sets all four flags so values left by an earlier type do not carry over.
                    ucFangDiChan1.lblRealPin.Visible = false;
                    ucFangDiChan1.lblUnit.Visible = false;
                    ucFangDiChan1.FDC_txtRealPrin.Visible = false;
                    ucFangDiChan1.FDC_cmbRealPUnitNum.Visible = false;
                    break;
                case 8://房地产开发暂定一级
                    pnlLX.Controls.Add(ucFangDiChan1);
                    ucFangDiChan1.Visible = true;
                    // Code 8 reuses the same panel and shows the four real-capital controls that
                    // codes 7, 9 and 10 hide.
                    ucFangDiChan1.lblRealPin.Visible = true;
                    ucFangDiChan1.lblUnit.Visible = true;
                    ucFangDiChan1.FDC_txtRealPrin.Visible = true;
                    ucFangDiChan1.FDC_cmbRealPUnitNum.Visible = true;
                    break;
                case 12://园林绿化
                    pnlLX.Controls.Add(ucYuanLin1);
                    ucYuanLin1.Visible = true;
                    break;
                case 15://广告制作
                    // For code 15 the capital row (panel5), the founding date and economic type
                    // row (panel24) and the phone and postcode row (panel25) are hidden. panel6,
                    // which holds the office phone, is moved into panel21 at panel5's old spot,
                    // (368,0), so the phone stays visible while its original row is hidden.
                    panel5.Visible = false;
                    panel24.Visible = false;
                    panel25.Visible = false;
                    panel21.Controls.Add(panel6);
                    panel6.Location = panel5.Location;
                    break;
            }
            // Runs for every code other than 15, including codes with no case above. It undoes an
            // earlier code-15 layout by showing the three rows again and putting panel6 back at
            // the origin of panel25.
            if (ZZLX != 15)
            {
                panel5.Visible = true;
                panel24.Visible = true;
                panel25.Visible = true;
                panel25.Controls.Add(panel6);
                panel6.Location = new Point(0, 0);
            }
            // The visible sub-panel has changed, so the group box height must be recomputed or the
            // rows below would overlap or leave a gap.
            ResetHight();
        }
        #region 方法
        protected override void AfterAreaChange()
        {
            // CorpOwnerType 0 shows the provincial department checklist and 1 shows the central
            // department label. Any other value changes nothing.
            switch (CorpOwnerType)
            {
                case 0:
                    DataTable dt = DicData.Tables[dicTable.dicProvDept.ToString()];
                    DataView dv = new DataView(dt);
                    // Only departments whose AreaID equals the current AreaID stay in the list.
                    // The view is bound directly, so each checklist item is a DataRowView;
                    // SetCheckListBox and FillData rely on that.
                    dv.RowFilter = string.Format("AreaID='{0}'", AreaID);
                    checkedListBoxPro.DataSource = dv;
                    checkedListBoxPro.DisplayMember = "AreaDeptName";
                    checkedListBoxPro.ValueMember = "ID";

                    // A single department is checked automatically. Otherwise the checks are
                    // restored from the rows already saved in Data.
                    if (checkedListBoxPro.Items.Count == 1)
                    {
                        checkedListBoxPro.SetItemChecked(0, true);
                    }
                    else
                    {
                        SetCheckListBox();
                    }
                    // The 50-pixel change to gbCensorInfo happens only when panelpro actually
                    // changes visibility, so repeated calls with the same owner type do not keep
                    // growing or shrinking the box.
                    if (!panelpro.Visible) gbCensorInfo.Height += 50;
                    panelpro.Visible = true;
                    paneldept.Visible = false;
                    // When _IsNewAdd is 3 the checklist is left disabled, even though it was just
                    // refilled and pre-checked.
                    if (_IsNewAdd == 3) checkedListBoxPro.Enabled = false;
                    break;
                case 1:
                    labelDept.Text = AreaName;
                    // Mirror of the 50-pixel adjustment above: the box shrinks only if the
                    // checklist was showing.
                    if (panelpro.Visible) gbCensorInfo.Height -= 50;
                    panelpro.Visible = false;
                    paneldept.Visible = true;
                    break;
            }
        }
        private void SetCheckListBox()
        {
            // The checklist Tag is "SLB_tb_SQFirstManOrg:ManOrgID", so deptstrs[0] names the table
            // that holds the saved department rows.
            string[] deptstrs = checkedListBoxPro.Tag.ToString().Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            if (Data.Tables[deptstrs[0]].Rows.Count > 0)
            {
                string deptid;
                // For each saved row, the first list item whose AreaDeptID equals the row's
                // ManOrgID is checked. A saved ID that matches no item in the filtered list is
                // skipped. The work is rows × items.
                foreach (DataRow dr1 in Data.Tables[deptstrs[0]].Rows)
                {
                    deptid = dr1["ManOrgID"].ToString();
                    for (int i = 0; i < checkedListBoxPro.Items.Count; i++)
                    {
                        DataRowView dr2 = checkedListBoxPro.Items[i] as DataRowView;
                        if (dr2["AreaDeptID"].ToString() == deptid)
                        {
                            checkedListBoxPro.SetItemChecked(i, true);
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        #region 检查输入数据
        private bool checkOtherPart()
        {
            // Required-field checks for the type-specific panel. The first empty field shows its
            // message and returns false. Codes with no case pass without any check.
            switch (ZZLX)
            {
                case 1://勘察证
                    {
                        if (ucKanCha1.KC_txtManageDepart.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入主管部门");
                            return false;
                        }
                        if (ucKanCha1.KC_txtApproveDepart.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入批准部门");
                            return false;
                        }
                        // Unlike the other fields, the fee combo's text is tested for null or
                        // empty without trimming.
                        if (null == ucKanCha1.KC_cmbIsFee.Text || ucKanCha1.KC_cmbIsFee.Text.Equals(""))
                        {
                            MessageBox.Show("请选择是否对外收费");
                            return false;
                        }
                        if (ucKanCha1.KC_tb_duty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位法人代表");
                            return false;
                        }
                        if (ucKanCha1.KC_tb_dutyMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位代表职务");
                            return false;
                        }
                        if (ucKanCha1.KC_tb_DeptDutyMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人");
                            return false;
                        }
                        if (ucKanCha1.KC_tb_deptDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人职务");
                            return false;
                        }
                    }
                    return true;
                case 2://工程设计甲
                case 3://工程设计乙
                case 5://工程设计丙
                case 13://联合体设计
                    {
                        if (ucSheJi1.SJ_txtLegalMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人");
                            return false;
                        }
                        if (ucSheJi1.SJ_txtLegalManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人职务");
                            return false;
                        }
                        if (ucSheJi1.SJ_txtCorpCMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人");
                            return false;
                        }
                        if (ucSheJi1.SJ_txtCorpCManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人职务");
                            return false;
                        }
                        if (ucSheJi1.SJ_txtTechMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人");
                            return false;
                        }
                        if (ucSheJi1.SJ_txtTechManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职称或职业资格");
                            return false;
                        }
                    }
                    return true;
                case 4://施工总包资质
                    {
                        if (ucShiGong1.SG_txtLegalMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人");
                            return false;
                        }
                        if (ucShiGong1.SG_txtLegalManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人职务");
                            return false;
                        }
                        if (ucShiGong1.SG_txtLegalManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人职称");
                            return false;
                        }
                        if (ucShiGong1.SG_txtCorpCMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人");
                            return false;
                        }
                        if (ucShiGong1.SG_txtCorpCManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人职务");
                            return false;
                        }
                        if (ucShiGong1.SG_txtCorpCManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入单位负责人职称");
                            return false;
                        }
                        if (ucShiGong1.SG_txtTechMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人");
                            return false;
                        }
                        if (ucShiGong1.SG_txtTechManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职务");
                            return false;
                        }
                        if (ucShiGong1.SG_txtTechManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职称");
                            return false;
                        }
                    }
                    return true;
                case 6://工程造价
                    {
                        if (ucGCZaoJia1.ZJ_txtLegalMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人");
                            return false;
                        }
                        if (ucGCZaoJia1.ZJ_txtLegalManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人职称");
                            return false;
                        }
                        if (ucGCZaoJia1.ZJ_txtTechMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人");
                            return false;
                        }
                        if (ucGCZaoJia1.ZJ_txtTechManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职称");
                            return false;
                        }
                        if (ucGCZaoJia1.ZJ_txtBank.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入开户银行");
                            return false;
                        }
                        if (ucGCZaoJia1.ZJ_txtZJCertNum.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入造价工程师注册证号");
                            return false;
                        }
                    }
                    return true;
                case 7://房地产开发
                case 8://房地产开发
                case 9://物业管理
                case 10://房地产中介
                    {
                        if (ucFangDiChan1.FDC_txtLegalMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人");
                            return false;
                        }
                    }
                    // The real-estate codes check only the legal representative, then break to the
                    // final return true instead of returning inside the case.
                    break;
                case 12://园林绿化
                    {
                        if (ucYuanLin1.YL_txtLegalMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法人代表");
                            return false;
                        }
                        if (ucYuanLin1.YL_txtLegalManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法人代表职务");
                            return false;
                        }
                        if (ucYuanLin1.YL_txtLegalManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法人代表职称");
                            return false;
                        }
                        if (ucYuanLin1.YL_txtTechMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术人负责人！");
                            return false;
                        }
                        if (ucYuanLin1.YL_txtTechManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职务");
                            return false;
                        }
                        if (ucYuanLin1.YL_txtTechManTitle.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职称");
                            return false;
                        }
                    }
                    return true;
                case 16://外商
                    {
                        if (ucWaiShang1.WS_txtLegalMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人");
                            return false;
                        }
                        if (ucWaiShang1.WS_txtLegalManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人职务");
                            return false;
                        }
                        if (ucWaiShang1.WS_cmbLegalManCountry.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入法定代表人国籍");
                            return false;
                        }
                        if (ucWaiShang1.WS_txtCorpCMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入企业负责人");
                            return false;
                        }
                        if (ucWaiShang1.WS_txtCorpCManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入企业负责人职务");
                            return false;
                        }
                        if (ucWaiShang1.WS_cmbDutyManCountry.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入企业负责人国籍");
                            return false;
                        }
                        if (ucWaiShang1.WS_txtTechMan.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人");
                            return false;
                        }
                        if (ucWaiShang1.WS_txtTechManDuty.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人职务");
                            return false;
                        }
                        if (ucWaiShang1.WS_cmbTechManCountry.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入技术负责人国籍");
                            return false;
                        }
                        if (ucWaiShang1.WS_tbCardNum.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请输入外商投资企业批准证书号");
                            return false;
                        }
                    }
                    return true;
            }
            return true;
        }
        #endregion


        #region 保存及检查数据
        public override void BeforSave()
        {
            // The order matters. SavaDataControl writes the tagged controls into Data first.
            // FillData then copies OrgID and CorpName from that freshly written base row, so
            // running it earlier would copy stale values.
            base.BeforSave();
            SavaDataControl(this);
            //保存是否邮寄
            Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsPostCert"] = radyouji.Checked ? 1 : 0;
            // IsPostCert has been set from the mail button on the line above; FillData now fills
            // the application row and rebuilds the department rows.
            FillData();
        }
        public override bool ValidateForm()
        {
           
            // Checks run in a fixed order and stop at the first failure, moving focus to the
            // offending box. Company name and organisation code are required; most later checks
            // apply only when their field is non-empty.
            if (string.IsNullOrEmpty(txtCorpName.Text.Trim()))
            {
                MessageBox.Show("请输入企业名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtCorpName.Focus();
                return false;
            }
            else
            {
                if (!string.IsNullOrEmpty(txtCorpName.Text.Trim()))
                {
                    // The name counts as too long when tools.BlockString with limit 100 returns
                    // something shorter than the trimmed text. The address below uses the same
                    // rule with 100, and the mailing address with 50.
                    if (tools.BlockString(txtCorpName.Text.Trim(), 100).Length < txtCorpName.Text.Trim().Length)
                    {
                        MessageBox.Show("企业名称输入超长!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtCorpName.Focus();
                        return false;
                    }

                    // tools.IsHasChinaNum returning true is reported as full-width characters. The
                    // same check is repeated for the address, office phone, fax, mobile and
                    // contact phone.
                    if (tools.IsHasChinaNum(txtCorpName.Text.Trim()))
                    {
                        MessageBox.Show("企业名称不能输入全角字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtCorpName.Focus();
                        return false;
                    }
                }

                if (string.IsNullOrEmpty(txtCorpCode.Text.Trim()))
                {
                    MessageBox.Show("请输入组织机构代码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtCorpCode.Focus();
                    return false;
                }
                else {
                    if (!txtCorpCode.Text.Trim().Equals(""))
                    {
                        // The code is not trimmed before tools.IsOrgID, although the empty test
                        // above trims it.
                        if (!tools.IsOrgID(txtCorpCode.Text))
                        {
                            MessageBox.Show("组织机构代码格式不正确!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtCorpCode.Focus();
                            txtCorpCode.SelectAll();
                            return false;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtDetailAddr.Text.Trim()))
                    {
                        if (tools.BlockString(txtDetailAddr.Text.Trim(), 100).Length < txtDetailAddr.Text.Trim().Length)
                        {
                            MessageBox.Show("详细地址输入超长!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDetailAddr.Focus();
                            return false;
                        }
                        if (tools.IsHasChinaNum(txtDetailAddr.Text.Trim()))
                        {
                            MessageBox.Show("详细地址不能输入全角字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtDetailAddr.Focus();
                            return false;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtPostCode.Text.Trim()))
                    {
                        // The postcode must be exactly six characters and also parse as an int.
                        // For example, "100000" passes, while "10000a" passes the length test but
                        // fails TryParse.
                        if (!(txtPostCode.Text.Trim().Length == 6))
                        {
                            MessageBox.Show("邮政编码输入格式不正确!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtPostCode.SelectAll();
                            return false;
                        }
                        int postCode = -1;
                        if (!(int.TryParse(txtPostCode.Text.Trim(), out postCode)))
                        {
                            MessageBox.Show("邮政编码输入格式不正确!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtPostCode.SelectAll();
                            return false;
                        }
                    }

                    if (!txtRegPrin.Text.Trim().Equals(""))
                    {
                        double regPrin;
                        // Registered capital only has to parse as a double; the parsed value is
                        // not kept, and SavaDataControl later stores the raw text.
                        if (!(double.TryParse(txtRegPrin.Text.Trim(), out regPrin)))
                        {
                            MessageBox.Show("注册资本金输入不正确!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtRegPrin.Focus();
                            txtRegPrin.SelectAll();
                            return false;
                        }
                    }

                    if (!txtOfficePhone.Text.Trim().Equals(""))
                    {
                        if (tools.IsHasChinaNum(txtOfficePhone.Text.Trim()))
                        {
                            MessageBox.Show("办公电话不能输入全角字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtOfficePhone.Focus();
                            return false;
                        }

                    }

                    if (!txtFax.Text.Trim().Equals(""))
                    {
                        if (tools.IsHasChinaNum(txtFax.Text.Trim()))
                        {
                            MessageBox.Show("“资质联系人信息”里传真不能输入全角字符", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtFax.Focus();
                            return false;
                        }

                    }
                    if (!textBox55.Text.Trim().Equals(""))
                    {
                        if (tools.IsHasChinaNum(textBox55.Text.Trim()))
                        {
                            MessageBox.Show("“资质联系人信息”里手机号不能输入全角字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            textBox55.Focus();
                            return false;
                        }

                    } 
                    if (!textBox54.Text.Trim().Equals(""))
                    {
                        if (tools.IsHasChinaNum(textBox54.Text.Trim()))
                        {
                            MessageBox.Show("“资质联系人信息”里联系人电话不能输入全角字符!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            textBox54.Focus();
                            return false;
                        }

                    }

                    // This limit is 50, although the designer allows 100 characters in txtadrr.
                    // The check also runs when the field is empty.
                    if (tools.BlockString(txtadrr.Text.Trim(), 50).Length < txtadrr.Text.Trim().Length)
                    {
                        MessageBox.Show("“资质联系人信息”里通讯地址长度超出限制!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtadrr.Focus();
                        return false;
                    }
                    return true;
                }
            }
        }
        #endregion
        private void cmbCorpStateNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, for example before the combo is bound or after outCall with
            // index -1, returns and leaves the city list as it was.
            if (cmbCorpStateNum.SelectedValue == null) return;
            string stateNum = cmbCorpStateNum.SelectedValue.ToString();
            // The dictionary table is copied so the city and district combos each filter their own
            // DefaultView. A DataTable has a single DefaultView, so filtering the shared table
            // would change the other combo's rows too.
            DataTable dt = DicData.Tables[dicTable.dicArea.ToString()].Copy();
            DataView dv = dt.DefaultView;
            // The province value is placed unquoted in the filter, so it must be a
            // numeric-compatible value such as "Class2ID=12 and ClassDeep=3".
            dv.RowFilter = string.Format("Class2ID={0} and ClassDeep=3", stateNum);
            cmbCorpCity.DataSource = dv;
            // Calls the city handler directly so the district list is rebuilt against the newly
            // bound city list.
            cmbCorpCity_SelectedIndexChanged(sender, e);
        }
        private void cmbCorpCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no city selected, the always-false filter " 1<>1 " binds an empty view, which
            // clears the district combo.
            if (cmbCorpCity.SelectedValue == null)
            {
                DataTable dt = DicData.Tables[dicTable.dicArea.ToString()].Copy();
                DataView dv = dt.DefaultView;
                dv.RowFilter = " 1<>1 ";
                cmbCorpArea.DataSource = dv;
            }
            else
            {
                string cityNum = cmbCorpCity.SelectedValue.ToString();
                DataTable dt = DicData.Tables[dicTable.dicArea.ToString()].Copy();
                DataView dv = dt.DefaultView;
                // Districts are the ClassDeep 4 rows whose Class3ID equals the selected city
                // value.
                dv.RowFilter = string.Format("Class3ID={0}  and ClassDeep=4", cityNum);
                cmbCorpArea.DataSource = dv;
            }

        }
        /// <summary>
        /// 外部调用改变的方法
        /// </summary>
        /// <param name="index"></param>
        public override void outCall(int index)
        {
            // Sets the province by index and then runs the cascade by hand. The handler ignores
            // its arguments, so passing nulls is fine.
            cmbCorpStateNum.SelectedIndex = index;
            cmbCorpStateNum_SelectedIndexChanged(null, null);
        }

        #region 数据绑定及保存

        private void FillData()
        {
            // The application row always takes the current owner type. FirstManOrgName then comes
            // either from the checked departments or from AreaName.
            DataRow dr_Sq = Data.Tables[JSSLTable.SLB_tb_CorpSQInfo.ToString()].Rows[0];
            dr_Sq["CorpOwnerType"] = CorpOwnerType;
            // Department rows are rebuilt only for owner type 0 with at least one checked item.
            // Otherwise the existing SLB_tb_SQFirstManOrg rows are left as they are.
            if (CorpOwnerType == 0 && checkedListBoxPro.CheckedItems.Count > 0)
            {
                for (int i = 0; i < Data.Tables[JSSLTable.SLB_tb_SQFirstManOrg.ToString()].Rows.Count; i++)
                {
                    // Each existing department row is marked deleted before the checked items are
                    // added again as new rows.
                    Data.Tables[JSSLTable.SLB_tb_SQFirstManOrg.ToString()].Rows[i].Delete();
                }
                StringBuilder firstManOrgName = new StringBuilder();
                foreach (DataRowView drv in checkedListBoxPro.CheckedItems)
                {
                    // Names are joined with "、", so checking departments A and B gives "A、B" once
                    // the trailing separator is removed.
                    firstManOrgName.Append(drv["AreaDeptName"]);
                    firstManOrgName.Append("、");
                    DataRow dr = Data.Tables[JSSLTable.SLB_tb_SQFirstManOrg.ToString()].NewRow();
                    // The "B" format gives a GUID wrapped in braces; the row is linked to its
                    // application through SQGUID.
                    dr["Row_GUID"] = Guid.NewGuid().ToString("B");
                    dr["SQGUID"] = dr_Sq["Row_GUID"];
                    dr["ManOrgID"] = drv["AreaDeptID"];
                    dr["ManOrgName"] = drv["AreaDeptName"];
                    Data.Tables[JSSLTable.SLB_tb_SQFirstManOrg.ToString()].Rows.Add(dr);
                }
                // The trailing separator can always be removed here, because the guard above
                // guarantees at least one checked item.
                firstManOrgName.Remove(firstManOrgName.Length - 1, 1);
                dr_Sq["FirstManOrgName"] = firstManOrgName.ToString();
            }
            else
            {
                dr_Sq["FirstManOrgName"] = AreaName;
            }

            dr_Sq["OrgID"] = Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["OrgID"].ToString();
            dr_Sq["CorpName"] = Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["CorpName"].ToString();
            // An unchecked date overwrites the column named by the picker's Tag (table and column)
            // with DBNull.
            if (!dtpCorpBirthDate.Checked)
            {
                string[] tagCorPbirDate = dtpCorpBirthDate.Tag.ToString().Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                Data.Tables[tagCorPbirDate[0]].Rows[0][tagCorPbirDate[1]] = DBNull.Value;
            }
        }
        private void FrmBindControl(Control con)
        {
        }
        protected override void BindControl(Control con)
        {
            FrmBindControl(con);
            // The base binds the tagged controls first; the date check box and radio buttons are
            // then set from the bound base row.
            base.BindControl(con);
            if (Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["Regdate"].ToString()))
                {
                    dtpCorpBirthDate.Checked = true;
                }
                else
                {
                    dtpCorpBirthDate.Checked = false;
                }
                // A DBNull IsPostCert selects on-site pickup. Setting the radio buttons fires
                // their CheckedChanged handlers, which write IsPostCert (0 or 1) back into the row
                // and toggle the mailing fields, so binding can change Data.
                if (Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsPostCert"]==DBNull.Value)
                {
                    radyouji.Checked = false;
                    radxiancang.Checked = true;
                }
                else
                {
                    // The unbox requires IsPostCert to be stored as an Int32. Any value other than
                    // 1 selects on-site pickup.
                    if (1 == (int)Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsPostCert"])
                    {
                        radyouji.Checked = true;
                        radxiancang.Checked = false;
                    } else
                    {
                        radyouji.Checked = false;
                        radxiancang.Checked = true;
                    }
                }
            }
            // When _IsNewAdd is 3 the date picker stays disabled after binding.
            if (_IsNewAdd == 3)
            {
                dtpCorpBirthDate.Enabled = false;
            }
        }

        private void SavaDataControl(Control con)
        {
            // Control.Visible also reflects hidden parents. When the code is 15, for instance,
            // everything inside panel5, panel24 and panel25 is skipped and not written. Controls
            // without a Tag are skipped, but their children are still visited below.
            if (con.Tag != null && con.Visible)
            {
                string[] options = con.Tag.ToString().Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                // A Tag needs at least table and column. A combo Tag such as
                // "...:RegCountry:dicArea:ClassDeep = 4" has four parts, and only the first two
                // choose where the value goes.
                if (options.Length > 1)
                {
                    string tableName = options[0];
                    string colName = options[1];
                    // Only combos with a third Tag part take this branch. Other control kinds,
                    // such as the date picker and the checked list, are not written by this
                    // method.
                    if (options.Length > 2 && con is ComboBox)
                    {
                        string dic = options[2];
                        ComboBox cmb = con as ComboBox;
                        try
                        {
                            if (Data.Tables[tableName].Rows.Count > 0)
                            {
                                string valueMember = cmb.ValueMember;
                                // Nothing selected, or a selected value of "-1", stores DBNull.
                                // Otherwise the ValueMember column of the selected DataRowView is
                                // stored as text.
                                if (cmb.SelectedIndex < 0 || cmb.SelectedValue.ToString().Equals("-1"))
                                    Data.Tables[tableName].Rows[0][colName] = DBNull.Value;
                                else
                                {
                                    DataRowView drv = cmb.SelectedItem as DataRowView;
                                    Data.Tables[tableName].Rows[0][colName] = drv[valueMember].ToString();
                                }
                            }
                        }
                        catch
                        {
                            // Any failure in the combo branch, such as a missing table or column,
                            // is shown to the user with the control's name.
                            MessageBox.Show(con.Name + "配置不正确！", "错误:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (Data.Tables[tableName].Rows.Count > 0 && con is TextBox)
                            {
                                Type dataType = Data.Tables[tableName].Columns[colName].DataType;
                                // For non-string columns, empty text becomes DBNull because the
                                // column cannot hold "". Non-empty text is assigned as a string
                                // and converted by the DataRow to the column type.
                                if (!dataType.ToString().Equals("System.String"))
                                {
                                    if (string.IsNullOrEmpty(con.Text.Trim()))
                                    {
                                        Data.Tables[tableName].Rows[0][colName] = DBNull.Value;
                                    }
                                    else
                                    {
                                        Data.Tables[tableName].Rows[0][colName] = con.Text;
                                    }
                                }
                                else
                                {
                                    Data.Tables[tableName].Rows[0][colName] = con.Text;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A write failure is shown by putting the exception message into the
                            // text box itself.
                            con.Text = ex.Message;
                        }
                    }

                }
            }

            // Recursion covers the whole control tree, starting from the user control passed in by
            // BeforSave.
            foreach (Control dr in con.Controls)
            {
                SavaDataControl(dr);
            }
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        private void ResetHight()
        {
            // Base height is panel19 (169) plus 20, plus every visible sub-panel in pnlLX. For
            // example, with ucSheJi1 (92) showing, 189 + 92 gives 281.
            int totalHeight = panel19.Height+20;
            getControlHeight(pnlLX, ref totalHeight);
            gbCorpBasicInfo.Height = totalHeight;
        }
        /// <summary>
        /// 获取控件本身加上子控件的总高度
        /// </summary>
        /// <param name="con">控件</param>
        /// <param name="c_height">返回总高度</param>
        private void getControlHeight(Control con, ref int c_height)
        {
            // Only visible ucPublic instances add height; pnlLX itself is a plain Panel and is not
            // counted. The walk goes down into UserControl children only, so nested plain panels
            // are not searched.
            if (con is ucPublic && con.Visible)
            {
                c_height += con.Height;
            }
            foreach (Control item in con.Controls)
            {
                if (item is UserControl)
                {
                    getControlHeight(item, ref c_height);
                }
            }
        }

        private void checkedListBoxPro_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both check and uncheck, but acts only when on-site pickup becomes checked:
            // it writes 0 and hides the fax, postcode and mailing address boxes with their labels.
            if (radxiancang.Checked)
            {
                Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsPostCert"] = 0;
                txtFax.Visible = false;
                txtyoubian.Visible = false;
                txtadrr.Visible = false;
                label60.Visible = false;
                label87.Visible = false;
                label23.Visible = false;
            }
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            // The mail counterpart: it writes 1 and shows the same three boxes and labels again.
            // Contact name and phones stay visible in both modes.
            if (radyouji.Checked)
            {
                Data.Tables[JSSLTable.SLB_tb_SBCorpBaseInfo.ToString()].Rows[0]["IsPostCert"] = 1;
                txtFax.Visible = true;
                txtyoubian.Visible = true;
                txtadrr.Visible = true;
                label60.Visible = true;
                label87.Visible = true;
                label23.Visible = true;
            }
        }
    }
}
