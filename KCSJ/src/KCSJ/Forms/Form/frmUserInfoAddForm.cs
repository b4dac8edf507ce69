/*
 * Collects a new user's role, names, organisation or expert, password and Rtx details from
 * controls that the base form builds from an XML description, checks them, and then writes the
 * user to the database. The constructor looks each control up by name. OnLoad hooks the role list
 * so that role value "8" switches input from the organisation list to the expert list.
 * DataValidating rejects incomplete or conflicting input and an existing login name. SaveData
 * reads the role and the matching list without null checks, so it relies on those checks having
 * passed; it inserts the staff row, links the role, then calls a stored procedure with the new
 * staff id.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using KCSJ.Common;
using System.Data ;
using RALVAZA .Tools .Encrypt;

namespace KCSJ.Forms.Form
{
    /// <summary>
    /// 用户管理-新增-子窗体
    /// </summary>
    public class frmUserInfoAddForm : frmEcaAddForm
    {
        /// <summary>
        /// 角色
        /// </summary>
        private ComboBox comUserRole;
        /// <summary>
        /// 登陆名称
        /// </summary>
        private TextBox txtLoginName;
        /// <summary>
        /// 显示名称
        /// </summary>
        private TextBox txtShowName;
        /// <summary>
        /// 管理机构
        /// </summary>
        private ComboBox comManageDepNum;
        /// <summary>
        /// 初始密码
        /// </summary>
        private TextBox txtInitPass;
        /// <summary>
        /// 重复密码
        /// </summary>
        private TextBox txtRepeatPass;
        /// <summary>
        /// 下次登录修改密码
        /// </summary>
        private CheckBox chkIsModifyPass;
        /// <summary>
        /// 选择专家
        /// </summary>
        private ComboBox comExpertNum;
        /// <summary>
        /// 服务器用户名
        /// </summary>
        private TextBox txtCertPrintDB_LoginName;

        /// <summary>
        /// Optional Rtx number: when filled it must parse as an int and is written unquoted into
        /// ST_RtxNum; when empty, the SQL word null is written instead.
        /// </summary>
        private TextBox txtRtxNum;

        /// <summary>
        /// Rtx password, stored trimmed with quotes doubled but without the MD5 step that the login
        /// password goes through.
        /// </summary>
        private TextBox txtRtxPass;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="ecaPublic"></param>
        /// <param name="bizData"></param>
        public frmUserInfoAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
            // Every lookup uses the base form's name indexer with an as-cast, so the XML must
            // define each of these names with the matching control type; otherwise the field stays
            // null, and only comUserRole is null-checked later.
            comUserRole = this ["comUserRole"] as ComboBox;

            txtLoginName = this ["txtLoginName"] as TextBox;

            txtShowName = this ["txtShowName"] as TextBox;

            txtInitPass = this ["txtInitPass"] as TextBox;

            txtRepeatPass = this ["txtRepeatPass"] as TextBox;

            comManageDepNum = this ["comManageDepNum"] as ComboBox;

            chkIsModifyPass = this ["chkIsModifyPass"] as CheckBox;

            comExpertNum = this ["comExpertNum"] as ComboBox;

            txtCertPrintDB_LoginName = this ["txtCertPrintDB_LoginName"] as TextBox;

            txtRtxNum = this ["txtRtxNum"] as TextBox;

            txtRtxPass = this ["txtRtxPass"] as TextBox;

        }

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first and the role handler is attached only afterwards, so
            // selection changes made during the base load do not toggle the expert and
            // organisation lists.
            base.OnLoad (e);
            InitFormEvents();
            // Forced on and disabled, so every new user is shown with this option set and it
            // cannot be cleared here.
            chkIsModifyPass.Checked = true;
            chkIsModifyPass.Enabled = false;
        }

        /// <summary>
        /// 初始化控制的控件事件
        /// </summary>
        protected void InitFormEvents()
        {
            // Guarded because the field comes from an as-cast lookup and may be null.
            if (comUserRole != null)
            {
                comUserRole.SelectedIndexChanged += new EventHandler(comUserRole_SelectedIndexChanged);
            }
        }

        private void comUserRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Role value "8" is the expert role, as SaveData's own comment marks it. Experts are
            // tied to an entry in comExpertNum and every other role to an organisation in
            // comManageDepNum, so only one of the two lists is enabled at a time.
            if (comUserRole.SelectedValue.ToString() == "8")
            {
                comExpertNum.Enabled = true;
                comManageDepNum.Enabled = false;                
            }
            else
            {
                // The expert choice is cleared before the list is disabled, so switching back to
                // role 8 starts with no expert chosen and DataValidating will ask for one.
                comExpertNum.SelectedIndex = -1;
                comExpertNum.Enabled = false;
                comManageDepNum.Enabled = true;
                comExpertNum.SelectedIndex = -1;
            }
        }

        protected override void SaveData()
        {
            // strSql1 and strSql2 differ only in the sixth column: ManageDepNum for ordinary
            // roles, ExpertNum for the expert role. {0} and {7} are unquoted, so ST_ID and the Rtx
            // number go in as numbers or the bare word null.
            string strSql1 = "insert into Sys_StaffDef(ST_ID,ST_NAME,ST_LOGINNAME,ST_PASSWD,ST_INITPASSWD,ManageDepNum,CertPrintDB_LoginName,ST_RtxNum,ST_RtxPassWord) values({0},'{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}')";
            string strSql2 = "insert into Sys_StaffDef(ST_ID,ST_NAME,ST_LOGINNAME,ST_PASSWD,ST_INITPASSWD,ExpertNum,CertPrintDB_LoginName,ST_RtxNum,ST_RtxPassWord) values({0},'{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}')";
            // NodeId receives the new staff id, PNodeId the selected role value, and isUser is
            // always 1 in the call below.
            string strSql3 = "insert into Sys_UserRole(RelationId,NodeId,PNodeId,isUser) values({0},{1},{2},{3})";
            // One key is taken for the new staff row and reused for the role link and the key
            // procedure, so all three statements refer to the same user.
            string loc_NewSTNum = clsUtility.getMaxPKVlaue(ECAPublic, "SYS_STAFFDEF", "ST_ID");
            // The bare text null, not a quoted string, so an empty field stores SQL NULL; for
            // example " 1234 " becomes 1234 and "" becomes null.
            string loc_strRtxNumText = "null";
            if (txtRtxNum.Text.Trim () !="")
                loc_strRtxNumText=txtRtxNum.Text .Trim ();
            
            if (comUserRole.SelectedValue.ToString() == "8")//选择的专家角色
            {
                
                // ST_PASSWD and ST_INITPASSWD both get the MD5 of the same trimmed password. Text
                // values have single quotes doubled so that a name containing ' stays inside its
                // SQL literal.
                ECAPublic.Database.ExecuteNonQuery(string.Format(strSql2, loc_NewSTNum, txtShowName.Text.Trim().Replace("'", "''"),
               txtLoginName.Text.Trim().Replace("'", "''"), EncryptUtility.MD5Encrypt(txtInitPass.Text.Trim()), EncryptUtility.MD5Encrypt(txtInitPass.Text.Trim()), comExpertNum.SelectedValue.ToString(), txtCertPrintDB_LoginName.Text.Trim().Replace("'", "''"),loc_strRtxNumText ,txtRtxPass .Text .Trim ().Replace("'", "''")));
            }
            else
            {
            
            ECAPublic.Database.ExecuteNonQuery(string.Format(strSql1, loc_NewSTNum, txtShowName.Text.Trim().Replace("'", "''"),
                txtLoginName.Text.Trim().Replace("'", "''"), EncryptUtility.MD5Encrypt(txtInitPass.Text.Trim()), EncryptUtility.MD5Encrypt(txtInitPass.Text.Trim()), comManageDepNum.SelectedValue.ToString(), txtCertPrintDB_LoginName.Text.Trim().Replace("'", "''"),loc_strRtxNumText,txtRtxPass .Text .Trim ().Replace("'", "''")));
            }

            // The role-link key is taken only after the staff insert, from SYS_USERROLE's own key
            // column.
            string loc_NewUserRoleNum = clsUtility.getMaxPKVlaue(ECAPublic, "SYS_USERROLE", "RELATIONID");

            ECAPublic.Database.ExecuteNonQuery(string.Format(strSql3, loc_NewUserRoleNum, loc_NewSTNum, comUserRole.SelectedValue, 1));

            //产生RSA密钥

            ECAPublic.Database.ExecuteNonQuery(string.Format("exec InsertPersonSecretKey {0}",loc_NewSTNum));
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses that control and returns false.
        /// </summary>
        protected override bool DataValidating()
        {
            if (comUserRole.SelectedIndex == -1)
            {
                MessageBox.Show("请选择用户角色！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                comUserRole.Focus();
                return false;
            }
            if (txtLoginName.Text.Trim() == "")
            {
                MessageBox.Show("请输入登陆名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtLoginName.Focus();
                return false;
            }
            if (txtShowName.Text.Trim() == "")
            {
                MessageBox.Show("请输入显示名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtShowName.Focus();
                return false;
            }
            // Only the list that matches the role is required: role 8 needs an expert, any other
            // role an organisation. The role-selected check above has already passed, so
            // SelectedValue is set here.
            if (comUserRole.SelectedValue.ToString() != "8")
            {
                if (comManageDepNum.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择所属机构！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comManageDepNum.Focus();
                    return false;
                }
            }
            else
            {
                if (comExpertNum.SelectedIndex == -1)
                {
                    MessageBox.Show("请选择专家！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    comExpertNum.Focus();
                    return false;
                }
            }
            // Compares trimmed text, so " abc" and "abc" count as equal; SaveData hashes the
            // trimmed value as well.
            if (txtInitPass.Text.Trim () != txtRepeatPass .Text.Trim())
            {
                MessageBox.Show("两次输入的密码不一致！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);              
                txtRepeatPass.Focus();
                return false;
            }
            // After the equality check, both boxes hold the same trimmed text, and this fails only
            // when both are literally empty.
            if (txtInitPass.Text == ""&&txtRepeatPass .Text =="")
            {
                MessageBox.Show("密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);              
                txtRepeatPass.Focus();
                return false;
            }
            // int.Parse accepts surrounding whitespace but not other characters or values outside
            // int range: " 12 " passes and is saved as 12, while "12a" or "99999999999" is
            // rejected.
            if (txtRtxNum.Text.Trim() != "")
            {
                try
                {
                    int.Parse(txtRtxNum.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Rtx号码请输入数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtRtxNum.Focus();
                    return false;
                }
            }
            try
            {
                // The name is trimmed and quote-doubled exactly as SaveData will store it, and any
                // matching row means the name is taken. A database error is shown and also returns
                // false.
                string strSql = "select * from SYS_STAFFDEF where ST_LOGINNAME='" + txtLoginName.Text.Trim().Replace("'", "''") + "'";
                DataSet ds = ECAPublic.Database.ExecuteSql(strSql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("该登录用户名已经存在，请更换其他用户名！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtLoginName.Focus();
                    return false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
    }
}
