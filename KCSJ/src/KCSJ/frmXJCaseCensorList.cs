/*
 * Lists case records for review in a grid with checkboxes, and limits the case-status query combo
 * to statuses 1, 3, 5 and 6 when the form initialises. Each button handler scans the first table
 * of the bound data set for rows whose CheckAll column is true and needs exactly one ticked row.
 * Review opens frmXJCaseCensor on the live row and then refreshes. Delete removes the case's rows
 * from six tables keyed by CaseNum and FullCorpCode. The personnel-result view opens
 * frmXJCaseCheckUserRepeat on a copied row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    public class frmXJCaseCensorList : EcaClientCSFramework.CSForm.frmDIYList
    {
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="ecaPublic"></param>
        /// <param name="bizType"></param>
        public frmXJCaseCensorList(IECAPublic ecaPublic, BizTypeInfo bizType)
            : base(ecaPublic, bizType)
        {
        }
        protected override void InitFormBySelf()
        {
            // Find searches nested controls by the upper-cased name. The [0] index throws if no
            // control matches, and a match that is not a ComboBox leaves cb null.
            ComboBox cb = this.Controls.Find("qryControl_CaseStatusNum".ToUpper(), true)[0] as ComboBox;
            DataView dv = (DataView)cb.DataSource;
            // The filter is set on the existing view, so the combo offers only those four status
            // values; assigning the data source again rebinds the list.
            dv.RowFilter = "CaseStatusNum in(1,3,5,6) ";
            cb.DataSource = dv;
            // Clearing both the index and the text means no status is preselected after filtering.
            cb.SelectedIndex = -1;
            cb.Text = "";
        }
        protected override string BizTypeFilter
        {
            get
            {
                string Filter = "";
                return Filter;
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
        /// 审查
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCaseCensor_Click(object sender, EventArgs e)
        {
            List<DataRow> lstRow = new List<DataRow>();
            foreach (DataRow aRow in ((System.Data.DataSet)this.BizData.Data).Tables[0].Rows)
            {
                // CheckAll holds the tick for each row; a DBNull there makes this cast throw.
                bool Addtor = (bool)aRow["CheckAll"];
                if (Addtor == true)
                {
                    lstRow.Add(aRow);
                }
            }
            // Zero ticks and several ticks both stop here; only a single ticked row goes on.
            if (lstRow.Count != 1)
            {
                MessageBox.Show("请选择一条要审查的记录！", "提示", MessageBoxButtons.OK);
                return;
            }

            DataRow dr = lstRow[0];

            // The dialog receives the live row from BizData, not a copy, and the list is refreshed
            // after the dialog closes.
            frmXJCaseCensor fd = new frmXJCaseCensor(dr);
            fd.ShowDialog();
            this.RefreshData();
        }

        /// <summary>
        /// 重写删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            string roleID = this.EcaPublic.Login.CurUser.RoleID;

            List<DataRow> lstRow = new List<DataRow>();
            foreach (DataRow aRow in ((System.Data.DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool Addtor = (bool)aRow["CheckAll"];
                if (Addtor == true)
                {
                    lstRow.Add(aRow);
                }
            }
            if (lstRow.Count != 1)
            {
                MessageBox.Show("请选择一条要删除的证书记录！", "提示", MessageBoxButtons.OK);
                return;
            }

            string errstr = string.Empty;

            // Confirmation comes after the single-row check, so the user is asked only when
            // exactly one row is ticked.
            if (System.Windows.Forms.MessageBox.Show("删除后将不能恢复，确定要删除吗？?", "确认",
                MessageBoxButtons.YesNo)
                == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            DataRow dr = lstRow[0];

            string deleteobj = string.Empty;
            try
            {
                string CaseNum = "";
                string DeleSql = "";
                string FullCorpCode = "";
                string CaseStatusNum = "";
                if (dr["CaseNum"] != DBNull.Value) CaseNum = dr["CaseNum"].ToString();
                if (dr["FullCorpCode"] != DBNull.Value) FullCorpCode = dr["FullCorpCode"].ToString();
                if (dr["CaseStatusNum"] != DBNull.Value) CaseStatusNum = dr["CaseStatusNum"].ToString();
                // CaseStatusNum is compared as text, so only the value 5 blocks deletion, and the
                // message says such a record has already passed filing. A null status becomes an
                // empty string and is let through.
                if (CaseStatusNum == "5")
                {
                    MessageBox.Show("该记录已经备案通过，不能删除！", "提示", MessageBoxButtons.OK);
                    return;
                }
                // Doubling single quotes keeps a quote in CaseNum or FullCorpCode inside the SQL
                // string literal that string.Format builds below. For example, O'Neil becomes
                // O''Neil.
                CaseNum = CaseNum.Replace("'", "''");
                FullCorpCode = FullCorpCode.Replace("'", "''");
                // The six deletes run in one transaction, so a failed one leaves the case whole.
                List<string> DeleSqls = new List<string>();
                DeleSql = "delete from tbXJCaseAptitude where CaseNum = '{0}' and FullCorpCode = '{1}'";
                DeleSqls.Add(string.Format(DeleSql, CaseNum, FullCorpCode));

                DeleSql = "delete from tbXJCaseBasicInfo where CaseNum = '{0}' and FullCorpCode = '{1}'";
                DeleSqls.Add(string.Format(DeleSql, CaseNum, FullCorpCode));

                DeleSql = "delete from tbXJCaseCheckUserRepeat where CaseNum = '{0}' and FullCorpCode = '{1}'";
                DeleSqls.Add(string.Format(DeleSql, CaseNum, FullCorpCode));

                DeleSql = "delete from tbXJCaseProject where CaseNum = '{0}' and FullCorpCode = '{1}'";
                DeleSqls.Add(string.Format(DeleSql, CaseNum, FullCorpCode));

                DeleSql = "delete from tbXJCaseRegPeople where CaseNum = '{0}' and FullCorpCode = '{1}'";
                DeleSqls.Add(string.Format(DeleSql, CaseNum, FullCorpCode));

                DeleSql = "delete from tbXJCaseUser where CaseNum = '{0}' and FullCorpCode = '{1}'";
                DeleSqls.Add(string.Format(DeleSql, CaseNum, FullCorpCode));
                // All six statements are passed together in one call. Any exception, from here or
                // from the steps above, is shown with its message by the catch block, and no
                // refresh happens.
                this.EcaPublic.Database.ExecuteNonQuery(DeleSqls);

                System.Windows.Forms.MessageBox.Show("删除成功!", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                this.RefreshData();
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除失败!" + ex.Message, "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 查看人员审查结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCheckPersonResult_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so ticked rows are added as new rows from their
            // ItemArray values. The row given to the dialog below belongs to this copy, not to
            // BizData.
            DataTable dtSelected = ((System.Data.DataSet)this.BizData.Data).Tables[0].Clone();

            foreach (DataRow aRow in ((System.Data.DataSet)this.BizData.Data).Tables[0].Rows)
            {
                bool Addtor = (bool)aRow["CheckAll"];
                if (Addtor == true)
                {
                    dtSelected.Rows.Add(aRow.ItemArray);
                }
            }
            // Unlike the other handlers, an empty selection and a multi-row selection get separate
            // messages.
            if (dtSelected.Rows.Count <= 0)
            {
                MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (dtSelected.Rows.Count > 1)
            {
                MessageBox.Show("请选单条数据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The notice says the supervision, construction and cost registered-personnel
            // libraries are not updated in real time, so duplicate-check results should be checked
            // against the paper materials.
            MessageBox.Show("因该结果中调用的监理、建造、造价注册人员库不是时时更新，查重结果可参考相应的纸质材料进行审查！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            frmXJCaseCheckUserRepeat frm = new frmXJCaseCheckUserRepeat(this.EcaPublic, dtSelected.Rows[0]);
            // Unlike review, no refresh follows this dialog.
            frm.ShowDialog();
        }
    }
}
