/*
 * Loads one firm's record for a certificate from the certificate service, shows each column as an
 * editable field and value row, and sends back only the edited values. The constructor fetches the
 * data through the CertProxy for the certificate type and turns the first row into a two-column
 * table. AcceptChanges then marks every row unchanged, so that RowState later shows just the
 * user's edits. On OK, the modified rows become elements of a CorpBasicInfo XML string passed to
 * CertPrint's ModifyCorpBasicInfo_New. A failure shows the error text and keeps the form open.
 */
using System;
using System.Data;
using System.Text;
using System.Security;
using System.Windows.Forms;
using EcaClientCSFramework;

namespace CertificateManage.Certificate
{
    /// <summary>
    /// 变更: the firm's data of a certificate as the certificate server holds it, edited and sent back
    /// (KCSJ.Common.CertPrint.ModifyCorpBasicInfo_New). Opened by frmNewCertManageList(2).
    /// </summary>
    public class ModifyCorpBasicInfo : Form
    {
        private readonly IECAPublic _EcaPublic;
        private readonly string _CertType, _CorpCode, _CertCode;
        private readonly DataGridView grid = new DataGridView();
        private DataRow _Corp;

        public ModifyCorpBasicInfo(string strTitle, string strCorpID, int nType, IECAPublic p, string certType, string corpCode, string certCode)
        {
            _EcaPublic = p; _CertType = certType; _CorpCode = corpCode; _CertCode = certCode;
            Text = "企业信息变更 " + strTitle;
            Size = new System.Drawing.Size(520, 480);
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom };
            ok.Click += btnOK_Click;
            Controls.Add(grid);
            Controls.Add(ok);
            string err;
            DataSet ds = KCSJ.CertProxy.CreateInstance(certType).GetSingleCorpBasicInfo(corpCode, certCode, out err);
            // With no data the grid keeps a null DataSource, so a later OK returns at once without
            // sending anything.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            _Corp = ds.Tables[0].Rows[0];
            DataTable t = new DataTable();
            t.Columns.Add("字段"); t.Columns.Add("值");
            foreach (DataColumn c in _Corp.Table.Columns)
                t.Rows.Add(c.ColumnName, _Corp[c].ToString());
            // Field names stay read-only because each one becomes an element name in the XML that
            // is sent.
            t.Columns[0].ReadOnly = true;
            t.AcceptChanges();
            grid.DataSource = t;
        }

        /// <summary>The changed fields, as plain elements, go to the server.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DataTable t = grid.DataSource as DataTable;
            if (t == null) return;
            StringBuilder xml = new StringBuilder("<CorpBasicInfo>");
            foreach (DataRow r in t.Rows)
                if (r.RowState == DataRowState.Modified)
                    xml.AppendFormat("<{0}>{1}</{0}>", r[0], SecurityElement.Escape(r[1].ToString()));
            xml.Append("</CorpBasicInfo>");
            string err;
            if (!((KCSJ.Common.CertPrint)_EcaPublic.GetObject("CertPrint")).ModifyCorpBasicInfo_New(_CertType, _CorpCode, xml.ToString(), _CertCode, out err))
            {
                MessageBox.Show(this, err, Text);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
