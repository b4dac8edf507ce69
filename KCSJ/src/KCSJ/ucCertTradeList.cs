/*
 * Shows the trade-scope rows that belong to the record selected in the hosting frmMulView, with
 * row check boxes turned on. Add and edit open frmCaseTradeArea with that host record, plus the
 * focused grid row when editing. When the dialog returns OK, UpdateCertTrade runs. Delete copies
 * the checked rows into a table with the same schema, passes it to BizData.Del, then refreshes the
 * list and runs UpdateCertTrade. UpdateCertTrade joins every row's TradeName, shows the result in
 * the host's txtCertTrade box and writes it to tbCaseCorpCertInfo for the host record's
 * ServerCertNum and CorpID.
 */
using System;

using System.Data;


using System.Windows.Forms;




using EcaClientCSFramework;

using EcaClientCSFramework.CSForm;

using EcaClientCSFramework.CSView;

namespace KCSJ
{
    public class ucCertTradeList : ucList
    {
        public ucCertTradeList(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {
        }

        /// <summary>
        /// Returning true turns on the check column. btnDel_Click casts each row's CheckAll value
        /// to bool, so that column must be present and non-null.
        /// </summary>
        protected override bool IsUseCheck
        {
            get { return true; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            // The host form must be a frmMulView, and its current row is the parent record. The
            // null third argument tells the dialog this is a new entry.
            DataRowView drv = ((frmMulView)FindForm()).CurRowView;
            frmCaseTradeArea frm = new frmCaseTradeArea(this.EcaPublic, drv, null);
            frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                UpdateCertTrade();
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone copies only the schema, so dt starts empty and gets copies of the checked
                // rows, e.g. 3 checked of 5 gives 3 rows.
                DataTable dt = BizData.Data.Tables[0].Clone();
                foreach (DataRow dr in BizData.Data.Tables[0].Rows)
                {
                    bool check = (bool)dr["CheckAll"];
                    if (check)
                    {
                        dt.Rows.Add(dr.ItemArray);
                    }
                }
                // If nothing is checked, the user is told and nothing is deleted.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        DataSet delDs = new DataSet();
                        delDs.Tables.Add(dt);
                        BizData.Del(delDs);
                        // The list is refreshed first so that the joined range is built only from
                        // the rows left after the delete.
                        RefreshData();
                        UpdateCertTrade();
                    }
                    catch
                    {
                        MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }
                }
            }
            catch
            {
                MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // FocusedRowHandle is below zero when no grid row has focus.
            if (grdView.FocusedRowHandle > -1)
            {
                // A default edit form name is set only when none is configured.
                if (string.IsNullOrEmpty(bizTypeNode.EditFormName))
                {
                    bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }

                DataRowView drv = ((frmMulView)FindForm()).CurRowView;
                DataRowView drviw = grdView.GetRow(grdView.FocusedRowHandle) as DataRowView;
                frmCaseTradeArea frm = new frmCaseTradeArea(this.EcaPublic, drv, drviw);
                frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateCertTrade();
                }
            }
            else
            {
                MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        ///更新真实性鉴别经营范围
        /// </summary>
        private void UpdateCertTrade()
        {
            // Rows named A, B and C give "A,B,C". With no rows the range stays empty, so the
            // stored value is cleared.
            string tradeRange = "";
            int i = 0;
            foreach (DataRow dr in BizData.Data.Tables[0].Rows)
            {
                if (i == 0)
                {
                    tradeRange += dr["TradeName"].ToString();
                }
                else
                {
                    tradeRange = tradeRange + "," + dr["TradeName"].ToString();
                }
                i++;
            }
            frmMulView frm = this.FindForm() as frmMulView;
            // Find searches nested controls too. Indexing [0] throws if no control has that name,
            // so the null check below only catches a match that is not a TextBox.
            TextBox txtctr = frm.Controls.Find("txtCertTrade", true)[0] as TextBox;
            string serverCertNum = frm.CurRowView.Row["SERVERCERTNUM"].ToString();
            string corpId = frm.CurRowView.Row["CorpID"].ToString();
            // Line breaks inside names are removed after the names are joined.
            tradeRange = tradeRange.Replace("\r\n", "");
            if (txtctr != null)
            {
                txtctr.Text = tradeRange;
            }
            // Single quotes in each value are doubled so they stay inside the SQL string literals.
            string eXnonqueryString = "update tbCaseCorpCertInfo set CertTradeRange= '" + tradeRange.Replace("'", "''") + "'where ServerCertNum='" + serverCertNum.Replace("'", "''") + "'and CorpID='" + corpId.Replace("'", "''") + "'";
            EcaPublic.Database.ExecuteNonQuery(eXnonqueryString);
            // Marks the host form's result as OK; if that form was shown modally, this also closes
            // it.
            frm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
