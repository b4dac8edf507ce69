/*
 * Reuses the frmCaseTradeAreaNew dialog but replaces its save. The chosen trade, bound, level and
 * primary flag are written to a line row of ListTable. Every line name of that certificate is then
 * read back, joined by commas, and stored as CertTradeRange both in CertTable and in the caller's
 * row. frmBJTradeAreaOld runs the same save against the old-format tables by changing the two
 * table names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace KCSJ
{
    /// <summary>Trade line of a filed certificate of the earlier format: the dialog of frmCaseTradeAreaNew, saving the
    /// line to tbCaseCertListInfo with its name, and the certificate's range as the lines' names joined by commas, as
    /// the callers' grids and deletes read them.</summary>
    public class frmCaseTradeArea : frmCaseTradeAreaNew
    {
        readonly IECAPublic ecaPublic;
        /// <summary>
        /// cert is the certificate row (CorpID, ServerCertNum, CertTradeRange). trade is the line
        /// being edited, or null for a new line.
        /// </summary>
        readonly DataRowView cert, trade;
        /// <summary>
        /// The table names are joined into the SQL text, so subclasses must set them before any
        /// save runs.
        /// </summary>
        protected string ListTable = "tbCaseCertListInfo", CertTable = "tbCaseCorpCertInfo";

        public frmCaseTradeArea(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow) : base(ecaPublic, certRow, tradeRow)
        {
            this.ecaPublic = ecaPublic;
            cert = certRow;
            trade = tradeRow;
        }

        /// <summary>isView (the query list's trade tab): the line is shown, not saved.</summary>
        public frmCaseTradeArea(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow, bool isView) : this(ecaPublic, certRow, tradeRow)
        {
            // Controls.Find searches child controls too. In view mode every control named btnSave
            // is disabled.
            foreach (System.Windows.Forms.Control c in Controls.Find("btnSave", true)) c.Enabled = !isView;
        }

        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // find returns the first control with that name and throws if none exists.
            Func<string, Control> find = n => Controls.Find(n, true)[0];
            ComboBox type = (ComboBox)find("cmbTradeType"), bound = (ComboBox)find("cmbTradeBound"), level = (ComboBox)find("cmbTitleLevel");
            if (type.SelectedValue == null || type.SelectedValue.ToString() == "")
            {
                MessageBox.Show("请选择证书行业或专业名称！", "提示", MessageBoxButtons.OK);
                return;
            }
            // An optional combo with no selection or an empty value is written as DBNull.
            Func<ComboBox, object> value = c => c.SelectedValue == null || c.SelectedValue.ToString() == "" ? (object)DBNull.Value : c.SelectedValue.ToString();
            // A new line gets a braced GUID key, and an edited line keeps its ServerCertListNum.
            // The name is the type text, then the bound in parentheses if there is one, then the
            // level: type A, bound B and level C give "A(B)C".
            var ps = new[] { new SqlParameter("@key", trade == null ? Guid.NewGuid().ToString("B") : trade["ServerCertListNum"].ToString()),
                new SqlParameter("@corp", cert["CorpID"].ToString()), new SqlParameter("@cert", cert["ServerCertNum"].ToString()),
                new SqlParameter("@type", type.SelectedValue.ToString()), new SqlParameter("@bound", value(bound)), new SqlParameter("@level", value(level)),
                new SqlParameter("@pri", ((CheckBox)find("chbIsPriTrade")).Checked ? 1 : 0),
                new SqlParameter("@name", type.Text + (bound.Text == "" ? "" : "(" + bound.Text + ")") + level.Text) };
            // A new line is first inserted with only its key, firm and certificate (ps[0] to
            // ps[2]), so the single update below fills both new and edited lines.
            if (trade == null)
                ecaPublic.Database.ExecuteNonQuery("insert into " + ListTable + " (ServerCertListNum,CorpID,ServerCertNum) values (@key,@corp,@cert)", ps.Take(3).ToArray());
            // Passes the key together with @type through @name.
            ecaPublic.Database.ExecuteNonQuery("update " + ListTable + " set TradeTypeNum=@type,TradeBoundNum=@bound,TitleLevel=@level,IsPriTrade=@pri,TradeName=@name where ServerCertListNum=@key",
                new[] { ps[0] }.Concat(ps.Skip(3)).ToArray());
            // The range holds this line and every other line of the same firm's certificate, in
            // the order the query returns them.
            string range = string.Join(",", ecaPublic.Database.ExecuteSql("select TradeName from " + ListTable + " where ServerCertNum=@cert and CorpID=@corp", ps[1], ps[2])
                .Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            ecaPublic.Database.ExecuteNonQuery("update " + CertTable + " set CertTradeRange=@range where ServerCertNum=@cert and CorpID=@corp", new[] { new SqlParameter("@range", range), ps[1], ps[2] });
            // The range is also written into the caller's row.
            cert["CertTradeRange"] = range;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Trade line of an old-format certificate: the same dialog on tbBJCertListInfoOld and tbBJCorpCertInfoOld.</summary>
    public class frmBJTradeAreaOld : frmCaseTradeArea
    {
        public frmBJTradeAreaOld(IECAPublic ecaPublic, DataRowView certRow, DataRowView tradeRow) : base(ecaPublic, certRow, tradeRow)
        {
            // These names replace the base ones after the base constructor has run, and the save
            // reads them only when clicked.
            ListTable = "tbBJCertListInfoOld";
            CertTable = "tbBJCorpCertInfoOld";
        }
    }
}
