using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using EcaClientCSFramework;
using EcaClientCSFramework.CSForm;

namespace KCSJ
{
    /// <summary>
    /// Adds a certificate of the certificate lists: the company is chosen in frmSelectCorp (type 3), which hands
    /// it over in drSelectedCorp; its columns fill the record and the controls named "txt" + column.
    /// On a save the list is asked to refresh (Tag "CloseRefreshList").
    /// </summary>
    public class frmCertInfoAddForm : frmEcaAddForm
    {
        public static DataRow drSelectedCorp = null;

        public frmCertInfoAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
            Tag = "";
        }

        protected virtual int SelectType { get { return 3; } }
        protected virtual DataRow SelectedCorp { get { return drSelectedCorp; } }

        protected void btnSelectCorp_Click(object sender, EventArgs e)
        {
            using (frmSelectCorp frm = new frmSelectCorp(ECAPublic, SelectType))
                if (frm.ShowDialog() != DialogResult.OK || SelectedCorp == null)
                    return;
            foreach (DataColumn c in SelectedCorp.Table.Columns)
            {
                if (CurRowView.Row.Table.Columns.Contains(c.ColumnName))
                    CurRowView[c.ColumnName] = SelectedCorp[c];
                Control con = this["txt" + c.ColumnName];
                if (con != null) con.Text = SelectedCorp[c].ToString();
            }
        }

        protected override void AfterSave()
        {
            Tag = "CloseRefreshList";
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The same for the new-format certificates (frmSelectCorp type 1).</summary>
    public class frmNewCertInfoAddForm : frmCertInfoAddForm
    {
        public static new DataRow drSelectedCorp = null;

        public frmNewCertInfoAddForm(XmlDocument doc, IECAPublic ecaPublic, IBizData bizData)
            : base(doc, ecaPublic, bizData)
        {
        }

        protected override int SelectType { get { return 1; } }
        protected override DataRow SelectedCorp { get { return drSelectedCorp; } }
    }
}
