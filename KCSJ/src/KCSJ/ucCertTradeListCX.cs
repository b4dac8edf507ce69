/*
 * Lists trade-area rows under the parent record of the enclosing frmMulView and keeps that
 * record's trade range in step with them. Add and edit open a frmCaseTradeArea dialog with the
 * parent row, and delete removes the rows whose CheckAll box is ticked. After each successful
 * change, UpdateCertTrade joins every TradeName into one string. It shows that string in the
 * txtCertTrade box and writes it to tbCaseCorpCertInfo.CertTradeRange for the parent's
 * SERVERCERTNUM and CorpID. The control must sit on a frmMulView, because each handler casts
 * FindForm() to that type.
 */
using System;
using System.Windows.Forms;
using System.Data;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;
using EcaClientCSFramework.CSView;
using DevExpress.XtraEditors;

namespace KCSJ
{
    public class ucCertTradeListCX : ucList
    {
        public ucCertTradeListCX(IECAPublic ecaPublic, BizTypeInfo bizTypeInfo)
            : base(ecaPublic, bizTypeInfo)
        {

        }        

        protected override bool IsUseCheck
        {
            get { return true; }
        }

        protected override void btnAddNew_Click(object sender, EventArgs e)
        {
            // The cast throws if the host form is not a frmMulView; passing null as the current
            // row opens the dialog for a new entry.
            frmMulView frm = (frmMulView)this.FindForm();
            DataRowView parentRow = frm.CurRowView;

            frmCaseTradeArea NewFrm = new frmCaseTradeArea(base.EcaPublic, parentRow, null);            
            NewFrm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
            if (NewFrm.ShowDialog() == DialogResult.OK)
            {
                //保存证书覆盖区域               
                UpdateCertTrade();
            }
        }

        protected override void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Clone copies only the schema, so checked rows are added as copies through
                // ItemArray rather than moved, since a DataRow cannot belong to two tables.
                DataTable dt = ((DataSet)this.BizData.Data).Tables[0].Clone();
                foreach (DataRow var in ((DataSet)BizData.Data).Tables[0].Rows)
                {
                    bool bb = (bool)var["CheckAll"];
                    if (bb == true)
                    {
                        dt.Rows.Add(var.ItemArray);
                    }
                }

                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("没有选中的行，请选择！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (MessageBox.Show("删除后将不能恢复，确定要删除吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        DataSet ds = new DataSet();
                        ds.Tables.Add(dt); //机构证书端删除记录要传删除表
                        this.BizData.Del(ds);
                        // The data is refreshed before UpdateCertTrade so that the joined trade
                        // string is rebuilt from the rows left after the delete.
                        this.RefreshData();
                        UpdateCertTrade();
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("内部错误，删除失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus.
            if (this.grdView.FocusedRowHandle > -1)
            {
                // An empty edit form name is filled with frmECAEditForm's full name before the
                // dialog opens.
                if (base.bizTypeNode.EditFormName == "")
                {
                    base.bizTypeNode.EditFormName = typeof(frmECAEditForm).FullName;
                }
                frmMulView frmParent = (frmMulView)this.FindForm();
                DataRowView parentRow = frmParent.CurRowView;
                DataRowView thisRow = this.grdView.GetRow(this.grdView.FocusedRowHandle) as DataRowView;
                frmCaseTradeArea NewFrm = new frmCaseTradeArea(base.EcaPublic, parentRow, thisRow, true);               
                NewFrm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                if (NewFrm.ShowDialog() == DialogResult.OK)
                {
                    UpdateCertTrade();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("没有选中的行！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Rows with TradeName "A", "B" and "C" give "A,B,C", and no rows give "", which clears
        /// CertTradeRange in the database.
        /// </summary>
        private void UpdateCertTrade()
        {
            string strTrade = "";
            int i = 0;
            foreach (DataRow row in ((DataSet)BizData.Data).Tables[0].Rows)
            {
                if (i == 0)
                {
                    strTrade += row["TradeName"].ToString();
                }
                else
                {
                    strTrade += "," + row["TradeName"].ToString();
                }
               i++;
            }
            frmMulView frm = this.FindForm() as frmMulView;
            // Find searches nested controls; the indexer throws when nothing matches, so the null
            // check only covers a match that is not a TextBox.
            TextBox textEditBoxTrade = frm.Controls.Find("txtCertTrade", true)[0] as TextBox;
            string strServerCertNum = frm.CurRowView.Row["SERVERCERTNUM"].ToString();
            string strCorpID = frm.CurRowView.Row["CorpID"].ToString();

            // CRLF pairs are stripped after joining, so line breaks inside a trade name do not
            // reach the textbox or the column.
            strTrade = strTrade.Replace("\r\n", "");
            if (textEditBoxTrade != null)
            {
                textEditBoxTrade.Text = strTrade;
            }

            // Each value goes through EscapeSql before it is spliced into the statement; a closing
            // quote right before "where" or "and" still parses, since the quote ends the literal.
            string strSql = "update tbCaseCorpCertInfo set CertTradeRange= '"
                + EscapeSql(strTrade) + "'where ServerCertNum='" + EscapeSql(strServerCertNum) + "'and CorpID='" + EscapeSql(strCorpID) + "'";
            base.EcaPublic.Database.ExecuteNonQuery(strSql);
            // Setting DialogResult on the host form closes it when it was shown with ShowDialog.
            frm.DialogResult = DialogResult.OK;
        }

        private static string EscapeSql(string value)
        {
            // Single quotes are doubled, so O'Neil becomes O''Neil, and null becomes an empty
            // string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
