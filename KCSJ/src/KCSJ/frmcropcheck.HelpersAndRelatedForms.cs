/*
 * Holds frmcropcheck helpers and several small framework forms. frmcropcheck's helpers switch its
 * four action buttons together and look up a display name through the dicstr table with one scalar
 * query. frmOldMIBasicInfoList limits the list by the logged-in user's role and attributes. It
 * uses the same filter for the initial data and for BizTypeFilter, and it deletes one checked
 * company's rows from two tables. frmRegisterPersonInfo needs an aptitude GUID, picked through
 * frmAptitudeView, before it saves. frmAptitudeCheck only forwards its arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EcaClientCSFramework;

namespace KCSJ
{
    public partial class frmcropcheck : Form
    {

        private void SetControlEnable(bool isenable)
        {
            bnt_ok.Enabled = isenable;
            bnt_print.Enabled = isenable;
            bnt_resert.Enabled = isenable;
            bnt_resertinfo.Enabled = isenable;
        }
        /// <summary>
        /// Builds the query from dicstr[key]: entries 0 and 1 are the selected columns, entry 2 is
        /// the table, and key itself is the column compared with value. Value is inserted as given,
        /// so a string value must already carry its quotes.
        /// </summary>
        private void GetDicName(string key, string value, ref string name)
        {
            // A key missing from dicstr gives an empty name without a database call.
            if (!dicstr.ContainsKey(key))
                name = "";
            else
            {
                string sql = "select {0},{1} from {2} where {3}= {4}";
                object o = ECAPublicModule.ECAPublic.Database.ExecuteScalar(string.Format(sql, dicstr[key][0], dicstr[key][1], dicstr[key][2], key, value));

                // Only the scalar result becomes the name, and a null result becomes an empty
                // string.
                name = o == null ? "" : o.ToString();
            }
        }
    }
    /// <summary>
    /// 历史监管系统的监管中心企业信息列表
    /// </summary>
    public class frmOldMIBasicInfoList : EcaClientCSFramework.CSForm.frmList
    {
        public frmOldMIBasicInfoList(EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
            // The data filter is set at construction, and BizTypeFilter returns the same
            // role-based condition.
            BizData.Filter = GetFilter();
        }

        protected override string BizTypeFilter
        {
            get
            {
                return GetFilter();
            }
        }
        protected override bool IsUseCheck
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 重写移除按钮的删除操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so checkRow gathers copies of the checked rows and
            // leaves the bound table untouched.
            DataTable checkRow = ((DataSet)BizData.Data).Tables[0].Clone();

            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                // Each row's CheckAll must hold a bool for this cast.
                bool isGo = (bool)row["CheckAll"];
                if (isGo)
                {
                    checkRow.Rows.Add(row.ItemArray);
                }
            }
            if (checkRow.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Exactly one checked row is required; both zero and several rows stop here.
                if (checkRow.Rows.Count > 1)
                {
                    MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (MessageBox.Show("确认删除选择的企业吗？", "注意", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Single quotes are doubled so the code can sit inside a quoted SQL literal.
                string corpCode = checkRow.Rows[0]["FullCorpCode"].ToString().Replace("'", "''");
                // The cert rows for this code are deleted before the basic-info row, and then the
                // list is reloaded.
                string delsql = "Delete From tbOldMICorpCertInfo where FullCorpCode='" + corpCode + "'";
                EcaPublic.Database.ExecuteNonQuery(delsql);
                delsql = "Delete From tbOldMICorpBasicInfo where FullCorpCode='" + corpCode + "'";
                EcaPublic.Database.ExecuteNonQuery(delsql);
                RefreshData();
            }
        }
        private string GetFilter()
        {
            string strFilter=string.Empty;
            Dictionary<string, string> dicAttr = EcaPublic.GetObject("UserAttr") as Dictionary<string, string>;
            // An empty STATENUM becomes -9999, so roles 2 and 9 still get a numeric condition such
            // as StateNum=-9999.
            string strStateNum = dicAttr["STATENUM"] != "" ? dicAttr["STATENUM"].ToString() : "-9999";
            string strOwnerCity = dicAttr["OWNERCITY"] != "" ? dicAttr["OWNERCITY"].ToString() : "";
            string rid = EcaPublic.Login.CurUser.RoleID;
            // Role 6 filters by owner city and leaves out codes that start with 043. Roles 2 and 9
            // filter by state number, and any other role gets an empty filter string.
            switch (rid)
            {
                case "6":
                    strFilter = string.Format("tbOldMICorpBasicInfo.OwnerCity='{0}' and tbOldMICorpBasicInfo.fullcorpcode not like '043%' ", strOwnerCity.Replace("'", "''"));
                    break;
                case "2":
                case "9":
                    strFilter = string.Format("tbOldMICorpBasicInfo.StateNum={0}", strStateNum);
                    break;
                default:
                    break;
            }

            return strFilter;
        }
    }
    /// <summary>
    /// 人员检验员注册
    /// </summary>
    public class frmRegisterPersonInfo:EcaClientCSFramework.CSForm.frmEcaAddForm
    {
        public frmRegisterPersonInfo(System.Xml.XmlDocument doc, EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
           
        }
 
        /// <summary>
        /// 如果审查资质为空，不允许保存。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // btnAptitude_Click fills Add_GUID, and while that value is empty the base save never
            // runs.
            if (string.IsNullOrEmpty(CurRowView.Row["Add_GUID"].ToString()))
            {
                MessageBox.Show("请先选择审查资质!","提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.btnSave_Click(sender, e);
        }
        protected void btnAptitude_Click(object sender, EventArgs e)
        {
            frmAptitudeView dlg = new frmAptitudeView();
            dlg.ShowDialog();
            if (dlg.GetAptitudeRow == null)
            {
                // When the dialog gives no row, the user is warned and nothing is written.
                MessageBox.Show("没有审查资质,将不能保存!");
                return;
            }
            DataRow row = dlg.GetAptitudeRow;
            System.Windows.Forms.Label lab = (System.Windows.Forms.Label)this["lab_AddGUID"];
            // The GUID reaches the current row only when a lab_AddGUID control exists; without it
            // the save check above keeps blocking.
            if (lab != null)
            {
                lab.Text = row["ADD_GUID"].ToString();
                this.CurRowView["ADD_GUID"] = row["ADD_GUID"].ToString();
            }
        }
    }
    /// <summary>
    /// Adds nothing to the base edit form except passing the row view through.
    /// </summary>
    public class frmAptitudeCheck:EcaClientCSFramework.CSForm.frmECAEditForm
    {
        public frmAptitudeCheck(System.Xml.XmlDocument doc, EcaClientCSFramework.IECAPublic ecaPublic, EcaClientCSFramework.IBizData bizData, System.Data.DataRowView drv)
            : base(doc, ecaPublic, bizData,drv)
        {

        }
    }
}
