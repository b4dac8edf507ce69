using System.Data;
using System.Windows.Forms;

namespace BELRALIN.ValneRa
{
    /// <summary>Old-certificate section of the detail form (held by frmAcceptCL, not placed on a page).</summary>
    public class ucCertInfo : ucPublic
    {
        public bool IsGruidDel { get; set; }
    }

    /// <summary>Read-only view of what an application asks for: its items (new application) or its changes.</summary>
    public class ucCertInfoView : ucPublic
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public ucCertInfoView()
        {
            Controls.Add(grid);
        }

        public override void InitForm()
        {
            base.InitForm();
            string table = (IsBG == 1 ? JSSLTable.SLB_tbCorpAptitudeDatumInfo : JSSLTable.SLB_tbBGSX).ToString();
            grid.DataSource = Data.Tables.Contains(table) ? Data.Tables[table].DefaultView : null;
        }
    }
}
