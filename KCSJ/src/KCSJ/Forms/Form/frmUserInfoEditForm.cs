/*
 * Edits an existing staff account in Sys_StaffDef. The constructor caches controls that the base
 * form builds from the XML layout. OnLoad locks the role and login name and wires two handlers,
 * which keep the password boxes and the expert and managing-department pickers enabled to match
 * the checkbox and the role. DataValidating checks the fields that SaveData depends on, such as a
 * chosen role, matching passwords and a numeric RTX number. SaveData then writes one UPDATE
 * statement keyed by the ST_ID of the bound row.
 */
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using RALVAZA.Tools.Encrypt;
using System.Xml;

namespace KCSJ.Forms.Form
{
    public class frmUserInfoEditForm : frmECAEditForm
    {
        #region 构造
        /// <summary>
        /// Each control is looked up by name through the form's indexer; the as-cast leaves a field
        /// null if the name is missing or the control has another type.
        /// </summary>
        public frmUserInfoEditForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData, System.Data.DataRowView drv)
            : base(doc, ecaPublic, bizData, drv)
        {
            comUserRole = this["comUserRole"] as ComboBox;
            txtLoginName = this["txtLoginName"] as TextBox;
            txtShowName = this["txtShowName"] as TextBox;
            txtInitPass = this["txtInitPass"] as TextBox;
            txtRepeatPass = this["txtRepeatPass"] as TextBox;
            comManageDepNum = this["comManageDepNum"] as ComboBox;
            chkIsModifyPass = this["chkIsModifyPass"] as CheckBox;
            comExpertNum = this["comExpertNum"] as ComboBox;
            txtCertPrintDB_LoginName = this["txtCertPrintDB_LoginName"] as TextBox;
            txtRtxNum = this["txtRtxNum"] as TextBox;
            txtRtxPass = this["txtRtxPass"] as TextBox;
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Handlers are attached first; the two direct calls below pass a null sender and args,
            // which neither handler reads, so the enable states match the current checkbox and
            // role before the user touches anything.
            InitFormEvents();
            // Role and login name are shown but locked, and SaveData never writes them, so this
            // form cannot change either.
            comUserRole.Enabled = false;
            txtLoginName.Enabled = false;
            chkIsModifyPass_Click(null, null);
            comUserRole_SelectedIndexChanged(null, null);
        }

        protected void InitFormEvents()
        {
            // The null checks cover controls missing from the layout; without them += would throw
            // NullReferenceException.
            if (chkIsModifyPass != null)
            {
                chkIsModifyPass.Click += new EventHandler(chkIsModifyPass_Click);
            }

            if (comUserRole != null)
            {
                comUserRole.SelectedIndexChanged += new EventHandler(comUserRole_SelectedIndexChanged);
            }
        }

        private void comUserRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Role value "8" switches the form to the expert picker: SelectedValue 8 enables
            // comExpertNum and disables comManageDepNum, while any other value clears the expert
            // choice and enables the department picker. SaveData and DataValidating branch on the
            // same test, so all three must stay in step.
            if (comUserRole.SelectedValue.ToString() == "8")
            {
                comExpertNum.Enabled = true;
                comManageDepNum.Enabled = false;
            }
            else
            {
                // Clearing the selection leaves comExpertNum blank for other roles; SaveData does
                // not write ExpertNum in that branch.
                comExpertNum.SelectedIndex = -1;
                comExpertNum.Enabled = false;
                comManageDepNum.Enabled = true;
            }
        }

        private void chkIsModifyPass_Click(object sender, EventArgs e)
        {
            if (chkIsModifyPass.Checked)
            {
                txtInitPass.Enabled = true;
                txtRepeatPass.Enabled = true;

                txtInitPass.Focus();
            }
            else
            {
                txtInitPass.Enabled = false;
                txtRepeatPass.Enabled = false;
            }
        }

        protected override void SaveData()
        {
            string sql = string.Empty;

            // The literal null is spliced unquoted, so an empty RTX box writes SQL NULL. A
            // non-empty value also goes in unquoted as a number, which relies on DataValidating's
            // int.Parse check. Example: " 1234 " becomes ST_RtxNum=1234, and "" becomes
            // ST_RtxNum=null.
            string rtxnum ="null";            
            if(txtRtxNum.Text.Trim()!="")
            rtxnum = txtRtxNum.Text.Trim();
            

            // Only one of ExpertNum and ManageDepNum is updated, chosen by the role-8 test; the
            // other column keeps its stored value. Free-text values have single quotes doubled
            // before they go into quoted literals.
            if (comUserRole.SelectedValue.ToString() == "8")
            {
                sql = "Update Sys_StaffDef set " +
                             "ST_NAME='" + txtShowName.Text.Trim().Replace("'", "''") + "'" +
                            ", ExpertNum='" + comExpertNum.SelectedValue + "'" +
                            ",CertPrintDB_LoginName = '" + txtCertPrintDB_LoginName.Text.Trim().Replace("'", "''") + "'" +
                            ",ST_RtxNum="+ rtxnum+"" +
                            ",ST_RtxPassWord='" + txtRtxPass.Text.Trim().Replace("'", "''")+"'";
            }
            else
            {
                sql = "Update Sys_StaffDef set " +
                             "ST_NAME='" + txtShowName.Text.Trim().Replace("'", "''") + "'" +
                            ", ManageDepNum='" + comManageDepNum.SelectedValue + "'" +
                            ",CertPrintDB_LoginName = '" + txtCertPrintDB_LoginName.Text.Trim().Replace("'", "''") + "'" +
                            ",ST_RtxNum=" + rtxnum + "" +
                            ",ST_RtxPassWord='" + txtRtxPass.Text.Trim().Replace("'", "''")+"'";
            }

            // ST_PASSWD is appended only when the checkbox is ticked and holds the MD5Encrypt
            // result of the trimmed entry; otherwise the stored password is left as it is.
            if (chkIsModifyPass.Checked)
                sql += ",ST_PASSWD='" + RALVAZA
                    .Tools.Encrypt.EncryptUtility.MD5Encrypt(txtInitPass.Text.Trim())
                    + "'";

            // The WHERE clause must come last, because the optional password assignment above is
            // appended to the SET list.
            sql +=" where ST_ID=" + CurRowView.Row["ST_ID"].ToString();

            ECAPublic.Database.ExecuteNonQuery(sql);
        }

        protected override bool DataValidating()
        {
            // Checks run in this order and stop at the first failure, which shows a prompt,
            // focuses the offending control and returns false.
            if (comUserRole.SelectedIndex == -1)
            {
                MessageBox.Show("请选择用户角色！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                comUserRole.Focus();
                return false;
            }
            if (txtLoginName.Text.Trim() == "")
            {
                MessageBox.Show("请输入登陆名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtLoginName.Focus();
                return false;
            }
            if (txtShowName.Text.Trim() == "")
            {
                MessageBox.Show("请输入显示名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtShowName.Focus();
                return false;
            }

            // Which picker is required follows the same role-8 rule as SaveData, so the column
            // that SaveData writes always has a selection.
            if (comUserRole.SelectedValue.ToString() != "8")
            {
                if (comManageDepNum.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择所属机构！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comManageDepNum.Focus();
                    return false;
                }
            }
            else
            {
                if (comExpertNum.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择专家！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    comExpertNum.Focus();
                    return false;
                }
            }

            if (chkIsModifyPass.Checked)
            {
                // Both entries are compared after trimming, which matches the trimmed value that
                // SaveData hashes.
                if (txtInitPass.Text.Trim() != txtRepeatPass.Text.Trim())
                {
                    MessageBox.Show("两次输入的密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtRepeatPass.Focus();
                    return false;
                }
            }
            if (txtRtxNum.Text.Trim() != "")
            { 
                try
                {
                    // int.Parse accepts surrounding whitespace, so " 12 " passes and SaveData
                    // writes 12. Text that is non-numeric or outside the Int32 range throws and
                    // lands in the catch.
                    int.Parse(txtRtxNum.Text);
                }
                catch {
                    MessageBox.Show("Rtx号码请输入数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtRtxNum.Focus();
                    return false;
                }
            }
            return true;
        }

        private ComboBox comUserRole;
        private TextBox txtLoginName;
        private TextBox txtShowName;
        private ComboBox comManageDepNum;
        private TextBox txtInitPass;
        private TextBox txtRepeatPass;
        private CheckBox chkIsModifyPass;
        private ComboBox comExpertNum;
        private TextBox txtCertPrintDB_LoginName;
        private TextBox txtRtxNum;
        private TextBox txtRtxPass;
    }
}
