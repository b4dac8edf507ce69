/*
 * Dialog for choosing a company from tbCorpBasicInfo. On load it lists the rows visible to the
 * logged-in user's role and state, and it can be limited to one FullCorpCode. The query button
 * narrows that same base SQL by name or code. On OK, the chosen company's full row, with state,
 * city, economic type and principal unit names joined in, is stored in the static drSelectedCorp
 * of the form chosen by the type number. The caller reads the outcome from DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;


using EcaClientCSFramework;
namespace KCSJ {
    /// <summary>
    /// 选择企业
    /// </summary>
    public partial class frmSelectCorp : Form {
        /// <summary>
        /// Built in the Load handler and reused as the base statement by the query button.
        /// </summary>
        string strSQL = "";
        string _FullCorpCode = "";
        IECAPublic _ecaPublic = null;
        /// <summary>
        /// Chooses which form receives the selected row: 0, 1, 2, 3 or 11. Any other value stores
        /// nothing, but OK still closes the dialog with DialogResult.OK.
        /// </summary>
        int iType = 0;

        
        public frmSelectCorp(IECAPublic ecaPublic,int intType) {
            InitializeComponent();
            _ecaPublic = ecaPublic;
            iType = intType;
        }

        /// <summary>
        /// The extra code restricts the initial list to the company whose FullCorpCode matches
        /// exactly.
        /// </summary>
        public frmSelectCorp(IECAPublic ecaPublic, int intType, string strFullCorpCode) {
            InitializeComponent();
            _ecaPublic = ecaPublic;
            iType = intType;
            _FullCorpCode = strFullCorpCode;
        }

        private void btnOK_Click(object sender, EventArgs e) {
            if (dataGridView1.SelectedRows.Count == 0) {
                MessageBox.Show("请选择一个企业！", "提示", MessageBoxButtons.OK);
                return;
            }
            // The id comes from the hidden colCorpID column. MultiSelect is off, so index 0 is the
            // single selected row.
            String corpID = dataGridView1.SelectedRows[0].Cells["colCorpID"].Value.ToString();
            String sSql = "select t1.*,t2.StateName,t3.CityName,t4.EconTypeName,t5.PrincipalUnitName " +
                                            "from tbCorpBasicInfo t1 left join tbStateDic t2 on t1.StateNum = t2.StateNum " +
                                            "left join tbCityDic t3 on t1.CityNum = t3.CityNum " + 
                                            "left join tbEconTypeDic t4 on t1.EconTypeNum = t4.EconTypeNum " +
                                            "left join tbPrincipalUnitDic t5 on t1.PrincipalUnitNum = t5.PrincipalUnitNum " +
                                            "where CorpID = '{0}'";
            if (iType == 0)
                frmOldCertInfoAddForm.drSelectedCorp = _ecaPublic.Database.ExecuteSql(string.Format(sSql,corpID)).Tables[0].Rows[0];
            else if (iType == 1)
                frmNewCertInfoAddForm.drSelectedCorp = _ecaPublic.Database.ExecuteSql(string.Format(sSql, corpID)).Tables[0].Rows[0];
            else if(iType==2)//北京的企业选择事件
                frmBJOldCertInfoAddForm.drSelectedCorp = _ecaPublic.Database.ExecuteSql(string.Format(sSql, corpID)).Tables[0].Rows[0];
            else if (iType == 3)
                frmCertInfoAddForm.drSelectedCorp = _ecaPublic.Database.ExecuteSql(string.Format(sSql, corpID)).Tables[0].Rows[0];
            else if (iType == 11)//合格证书变更   
                frmNewCertInfoEditForm.drSelectedCorp = _ecaPublic.Database.ExecuteSql(string.Format(sSql, corpID)).Tables[0].Rows[0];

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnQuery_Click(object sender, EventArgs e) {
            if (txtCorpName.Text.Trim() == "" && txtCorpCode.Text.Trim() == "") {
                MessageBox.Show("请输入查询条件！","提示",MessageBoxButtons.OK);
                return;
            }

            String sQuery = "";
            if (txtCorpName.Text.Trim() != "")
            {
                // Quotes are doubled so the text stays inside the SQL literal; the %...% pattern
                // matches the text anywhere in the column.
                sQuery = strSQL + " and CorpName like '%" + txtCorpName.Text.Trim().Replace("'", "''") + "%' ";
            }
            if (txtCorpCode.Text.Trim() != "")
            {
                sQuery = strSQL + " and CorpCode like '%" + txtCorpCode.Text.Trim().Replace("'", "''") + "%'";
            }

            DataSet ds = _ecaPublic.Database.ExecuteSql(sQuery);
            dataGridView1.DataSource = ds.Tables[0];
        }

        private void frmSelectCorp_Load(object sender, EventArgs e) {
            this.BackColor = EcaClientCSFramework.CSForm.SMClientSKin.FormBackColor;
            Dictionary<String, String> dic = _ecaPublic.GetObject("UserAttr") as Dictionary<String, String>;
            // Empty department or state attributes become "-9999" before being placed in the SQL.
            String UserDepNum = dic["MANAGEDEPNUM"] != "" ? dic["MANAGEDEPNUM"].ToString() : "-9999";
            String UserDepName = dic["MANAGEDEPNAME"] != "" ? dic["MANAGEDEPNAME"].ToString() : "";
            String UserState = dic["STATENUM"] != "" ? dic["STATENUM"].ToString() : "-9999";

            // "where 1=1" lets every filter below be appended with a leading " and ".
            strSQL = "Select CorpID, CorpName,CorpCode from tbCorpBasicInfo where 1=1 ";


            // 系统登录型为：企业用户的时候不进行判断
            if (_ecaPublic.Login.CurUser.RoleID != "3") {
                // Role "5" sees only companies whose FullCorpCode starts with "043". Other roles
                // see only their own state and exclude that prefix.
                if (_ecaPublic.Login.CurUser.RoleID == "5") {
                    strSQL += " and substring(FullCorpcode,1,3)='043'";
                } else {
                    strSQL = strSQL + " and StateNum =" + UserState + " and substring(FullCorpcode,1,3)<>'043'";
                }
            }

            if (_FullCorpCode != "")
                strSQL = strSQL + " and FullCorpCode='" + _FullCorpCode.Replace("'", "''") + "'";

            DataSet ds = _ecaPublic.Database.ExecuteSql(strSQL);
            dataGridView1.DataSource = ds.Tables[0];
        }
    }
}
