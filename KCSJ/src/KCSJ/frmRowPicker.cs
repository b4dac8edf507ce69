using System;
using System.Data;
using System.Windows.Forms;

namespace KCSJ
{
    /// <summary>
    /// A dialog that shows the rows of one query and hands back the row chosen with OK or a double
    /// click (null when closed without one). Base of frmAptitudeView and frmCorpInfo.
    /// </summary>
    public class frmRowPicker : Form
    {
        protected readonly DataGridView grid = new DataGridView();
        protected DataRowView Picked;

        public frmRowPicker(string title, DataTable rows)
        {
            Text = title;
            Size = new System.Drawing.Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DataSource = rows.DefaultView;
            grid.CellDoubleClick += btnOK_Click;
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom };
            ok.Click += btnOK_Click;
            Controls.Add(grid);
            Controls.Add(ok);
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            if (grid.CurrentRow == null) return;
            Picked = grid.CurrentRow.DataBoundItem as DataRowView;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>审查资质: picks a qualification standard (tbCheckAptitude, by ADD_GUID).</summary>
    public class frmAptitudeView : frmRowPicker
    {
        public frmAptitudeView()
            : base("选择审查资质", EcaClientCSFramework.ECAPublicModule.ECAPublic.Database
                .ExecuteSql("select ADD_GUID,AptitudeName,Registeredcapital from tbCheckAptitude order by ADD_GUID").Tables[0])
        {
        }

        public DataRow GetAptitudeRow { get { return Picked == null ? null : Picked.Row; } }
    }

    /// <summary>Picks a company of tbCorpBasicInfo (frmIncorporate).</summary>
    public class frmCorpInfo : frmRowPicker
    {
        public frmCorpInfo(EcaClientCSFramework.IECAPublic ecaPublic)
            : base("选择企业", ecaPublic.Database.ExecuteSql("select CorpID,CorpName,CorpCode,FullCorpCode from tbCorpBasicInfo order by CorpName").Tables[0])
        {
        }

        public DataRowView CurData { get { return Picked; } }
    }
}
