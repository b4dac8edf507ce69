/*
 * Builds a two-column grid that lists, for each column of the row's table, its caption and the
 * row's value as text. frmApCertView reuses it with its own title.
 */
using System.Data;
using System.Windows.Forms;

namespace KCSJ
{
    /// <summary>Read-only view of one record: each column's caption and value.</summary>
    public class frmApSupervisionView : Form
    {
        public frmApSupervisionView(DataRow row)
        {
            Text = "详细信息";
            Size = new System.Drawing.Size(640, 520);
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.Columns.Add("Field", "项目");
            grid.Columns.Add("Value", "内容");
            foreach (DataColumn c in row.Table.Columns)
                if (c.ColumnName != "CheckAll") grid.Rows.Add(c.Caption, row[c].ToString());
            Controls.Add(grid);
        }
    }

    /// <summary>View of a certificate-change application.</summary>
    public class frmApCertView : frmApSupervisionView
    {
        public frmApCertView(EcaClientCSFramework.IECAPublic ecaPublic, DataRow row) : base(row)
        {
            // Only the title differs from the base view.
            Text = "资质增补变更申请";
        }
    }
}
